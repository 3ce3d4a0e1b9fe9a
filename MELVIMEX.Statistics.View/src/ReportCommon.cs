/*
 * Carries query parameters only: a statistics screen sets the object ID, time range, payment-state
 * Type and report name before the report form reads them.
 */
using System;
using System.Windows.Forms;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 报表窗体基类: 报表类(按库名、类名创建)从统计界面取得的查询参数
    /// </summary>
    public class ReportCommon : Form
    {
        /// <summary>对象ID(客户/供应商)</summary>
        public int InObjectID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>款项状态: 0 所有款项, 1 已收款, 2 欠收款</summary>
        public int Type { get; set; }
        /// <summary>报表名</summary>
        public string ReportName { get; set; }
    }
}
