/*
 * Shows product activation records whose activation day falls in a chosen date range, and exports
 * the grid to Excel. Init presets the range to the last SysParameter.SelectDays days up to now and
 * runs a first query. The query button repeats that query with the picker values. Both paths fetch
 * a DataTable from FW_ProductActiveManager with a where clause, store it in dtActive, bind it to
 * the grid and then call SetColumnCaption. Each button query and each confirmed export writes a
 * success entry to the system log.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.AntiCounterfeit.View.View
{/// <summary>
    /// 激活查询窗口
    /// </summary>
    public partial class FW_SelectFilterActiveList : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// Created in Init, and again in SelectData if still null, so the query button works even
        /// if Init has not run.
        /// </summary>
        FW_ProductActiveManager _FW_ProductActiveManager = null;

        public FW_SelectFilterActiveList()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            _FW_ProductActiveManager = new FW_ProductActiveManager();
            // If SelectDays is 7, the start picker gets the time seven days before now, and the
            // day-based filter then covers eight whole days, today included.
            xfDatTimPicStartDate.Value = DateTime.Now.AddDays(-SysParameter.SelectDays);
            xfDaTimPicEndDate.Value = DateTime.Now;
            // Both sides go through dbo.FormatDate, so the range compares whole days and includes
            // the end day. The dates are put into the text as yyyyMMdd, whatever the culture.
            dtActive = _FW_ProductActiveManager.GetProductActiveList(string.Format(CultureInfo.InvariantCulture,
                " where dbo.FormatDate(ActiveTime) between dbo.FormatDate('{0:yyyyMMdd}') and dbo.FormatDate('{1:yyyyMMdd}') "
                , xfDatTimPicStartDate.Value
                , xfDaTimPicEndDate.Value
                ));
            // The returned table replaces dtActive, so the grid shows the query's columns rather
            // than the columns set up in the designer.
            this.xfdgvActiveList.DataSource = dtActive;
            SetColumnCaption();
            this.xfdgvActiveList.ContextMenuStrip = null;
        }

        /// <summary>
        /// 表名用表头显示
        /// </summary>
        private void SetColumnCaption() 
        {     
            // Returns on a grid with no columns; otherwise each name looked up below is expected
            // to be a column of the returned table.
            if (this.xfdgvActiveList.Columns.Count == 0)
                return;
            this.xfdgvActiveList.Columns["StorageOutBillID"].HeaderText = "出库单号";
            this.xfdgvActiveList.Columns["ApplyBarCodeID"].HeaderText = "申请单";
            this.xfdgvActiveList.Columns["ActiveType"].HeaderText = "激活形式";
            this.xfdgvActiveList.Columns["GoodsID"].HeaderText = "货品编号";
            this.xfdgvActiveList.Columns["GoodsName"].HeaderText = "货品名称";
            this.xfdgvActiveList.Columns["ActiveCount"].HeaderText = "激活数量";
            this.xfdgvActiveList.Columns["ActiveUserName"].HeaderText = "激活人";
            this.xfdgvActiveList.Columns["ActiveTime"].HeaderText = "激活时间";

            this.xfdgvActiveList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfdgvActiveList);

            //设置DataGridView显示属性
            xfdgvActiveList.SetDGColumnsStyle();

            // ActiveUser is hidden while ActiveUserName stays visible, so the person appears by
            // name only.
            this.xfdgvActiveList.Columns["InActiveID"].Visible = false;
            this.xfdgvActiveList.Columns["ActiveUser"].Visible = false; 
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            SelectData();
        }

        private void SelectData()
        {
            if (_FW_ProductActiveManager == null)
                _FW_ProductActiveManager = new FW_ProductActiveManager();
            dtActive = _FW_ProductActiveManager.GetProductActiveList(string.Format(CultureInfo.InvariantCulture,
              " where dbo.FormatDate(ActiveTime) between dbo.FormatDate('{0:yyyyMMdd}') and dbo.FormatDate('{1:yyyyMMdd}') "
              , xfDatTimPicStartDate.Value
              , xfDaTimPicEndDate.Value
              ));
            //如果没有返回结果
            if (dtActive.Rows.Count == 0)
            {
                // The message does not stop the method; the empty table is still bound below, so
                // the grid is cleared rather than keeping the previous rows.
                MsgBox.ShowMsgOKInformation("没有你所查询的数据信息");
            }
            // Unlike Init, this path binds through bsAcitveList instead of setting the table
            // directly as the grid's source.
            this.bsAcitveList.DataSource = dtActive;
            // SetColumnCaption is called again after binding, so the captions and hidden columns
            // are reapplied to the regenerated columns.
            this.xfdgvActiveList.DataSource = this.bsAcitveList;
            SetColumnCaption();

            // Logged after every query, including one that returned no rows.
            Sys_LogManager.InsertSys_Log(this.Text, "历史激活查询", "", "成功");
        }

        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            //返回数据为0则跳出
            if (this.xfdgvActiveList.Rows.Count == 0)
            {
                // Rows.Count counts only data rows here, because the designer sets
                // AllowUserToAddRows to false.
                MsgBox.ShowMsgOKInformation("没有你所要导出的数据信息");
                return;
            }

            //提示信息
            DialogResult dr = MsgBox.ShowMsgOKCancelQuestion("确定要导出数据吗？");
            if (dr == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // Exports the grid itself, so only what it currently holds is written.
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfdgvActiveList, "历史激活查询");
                Sys_LogManager.InsertSys_Log(this.Text, "历史激活查询导出", "", "成功");
                this.Cursor = Cursors.Default;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
