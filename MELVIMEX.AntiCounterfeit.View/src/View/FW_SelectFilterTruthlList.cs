/*
 * Lists query records for a chosen date range in a grid and can export them to Excel. Init presets
 * the range to end now and start SysParameter.SelectDays earlier, loads rows through
 * FW_SelectTruthManager.GetSomeTruth with a SQL where clause, and binds the resulting table to the
 * grid through bsTruthList. The query button repeats that load with the pickers' current values.
 * After each load, SetColumnCaption renames and styles the columns, and both the query and the
 * export write a system log entry.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.AntiCounterfeit.Logic;


namespace MELVIMEX.AntiCounterfeit.View.View
{
    /// <summary>
    /// 历史防伪查询窗体
    /// </summary>
    public partial class FW_SelectFilterTruthlList : BaseForm
    {
        /// <summary>
        /// Created and configured in InitializeComponent, which fills the form below the filter
        /// group box.
        /// </summary>
        private XFDataGridView xfdgvTruthList;

        #region 管理状态

        /// <summary>
        /// 防伪管理
        /// </summary>
        FW_SelectTruthManager _FW_SelectTruthManager = null;

        #endregion

        /// <summary>
        /// 防伪
        /// </summary>
        public FW_SelectFilterTruthlList()
        {
            InitializeComponent();
        }

        #region 初始化加载
        /// <summary>
        /// 窗体初始化方法
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            // If SelectDays is 7, the start picker is seven days before the current time.
            xfDatTimPicStartDate.Value = DateTime.Now.AddDays(-SysParameter.SelectDays);
            xfDaTimPicEndDate.Value = DateTime.Now;
            _FW_SelectTruthManager = new FW_SelectTruthManager();
            // Both dates are formatted as yyyyMMdd with the invariant culture and passed through
            // dbo.FormatDate, so the filter compares days, and the time of day in the pickers
            // plays no part.
            dtTruth = _FW_SelectTruthManager.GetSomeTruth(string.Format(CultureInfo.InvariantCulture, " where dbo.FormatDate(SelectTime) between dbo.FormatDate('{0:yyyyMMdd}')  and dbo.FormatDate('{1:yyyyMMdd}') ",
                                                                          xfDatTimPicStartDate.Value, xfDaTimPicEndDate.Value));
            //绑定数据源
            bsTruthList.DataSource = dtTruth;
            xfdgvTruthList.DataSource = bsTruthList;

             //设置DataGridView列标题行
            SetColumnCaption();
            xfdgvTruthList.ContextMenuStrip = null;
        }


        #endregion

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Lookups by column name below need the bound columns to exist; the early return
            // covers the case where binding produced no columns.
            if (xfdgvTruthList.Columns.Count == 0) return;
            xfdgvTruthList.Columns["BarCodeValue"].HeaderText = "条码";
            xfdgvTruthList.Columns["SelectUser"].HeaderText = "查询人";
            xfdgvTruthList.Columns["SelectTime"].HeaderText = "查询时间";
            xfdgvTruthList.Columns["Phone"].HeaderText = "查询电话";
            xfdgvTruthList.Columns["Area"].HeaderText = "查询区域";
            xfdgvTruthList.Columns["Result"].HeaderText = "查询结果";
            xfdgvTruthList.Columns["DealUserName"].HeaderText = "处理人";

            xfdgvTruthList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            SetDataGridViewColumn.SetCustomDefColumn(xfdgvTruthList);
            xfdgvTruthList.SetDGColumnsStyle();
            // The ID column stays in the table but is hidden from the user.
            xfdgvTruthList.Columns["InSelectTruthID"].Visible = false;
        }



        #region 事件

        //搜索条件
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {

            SelectData();
        }


        /// <summary>
        /// 查询实现功能
        /// </summary>
        private void SelectData()
        {
            // Creates the manager on demand, so a query still works if Init has not created it.
            if (_FW_SelectTruthManager == null) _FW_SelectTruthManager = new FW_SelectTruthManager();

            dtTruth = _FW_SelectTruthManager.GetSomeTruth(string.Format(CultureInfo.InvariantCulture, " where dbo.FormatDate(SelectTime) between dbo.FormatDate('{0:yyyyMMdd}') and dbo.FormatDate('{1:yyyyMMdd}') ",
                                                                        xfDatTimPicStartDate.Value, xfDaTimPicEndDate.Value)); 
            // An empty result only shows a notice; it is still bound, so the grid is cleared.
            if (dtTruth.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所查询的数据信息");
            }
            // Rebinding through the BindingSource regenerates the grid's columns, so the captions
            // are set again.
            bsTruthList.DataSource = dtTruth;
            SetColumnCaption();
            MELVIMEX.SystemSet.Logic.Sys_LogManager.InsertSys_Log(this.Text, "历史防伪查询", "", "成功");
        }

        //导出
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so a count of zero means no data rows.
            if (xfdgvTruthList.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所要导出的数据信息");
                return;
            }
            DialogResult re = MsgBox.ShowMsgOKCancelQuestion("确定要导出数据吗？");
            // Any answer other than OK cancels the export before the cursor changes.
            if (re != DialogResult.OK) return;
            this.Cursor = Cursors.WaitCursor;
            ExportToExcel.DataGridViewExportToExcel(xfdgvTruthList, "历史防伪查询");
            MELVIMEX.SystemSet.Logic.Sys_LogManager.InsertSys_Log(this.Text, "历史防伪查询导出", "", "成功");
            this.Cursor = Cursors.Default;
        }



        //关闭
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


    
  


    }
}
