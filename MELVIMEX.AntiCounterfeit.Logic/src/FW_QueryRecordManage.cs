/*
 * Reads sampled query records through the stored procedure Proc_QueryRecordManage.
 */
using System.Data;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.AntiCounterfeit.Logic
{
    /// <summary>
    /// 防伪——抽样查询记录。
    /// </summary>
    public class FW_QueryRecordManage : MELVIMEX.ListData.DataObjectBase
    {
        #region 方法

        /// <summary>
        /// 查询防伪——抽样查询记录
        /// </summary>
        /// <param name="filter">条件</param>
        /// <returns>数据集</returns>
        public DataTable SelectFWResult(string filter)
        {
            //声明IDataAccess
            IDataAccess da = this.DataAccess;
            // The filter text goes to the procedure unchanged, so its expected form is set by
            // Proc_QueryRecordManage.
            return da.GetDataTableByProc("Proc_QueryRecordManage", filter);
        }
        #endregion
    }
}
