/*
 * Shows product cancellation records whose bill date falls in a chosen date range, in a read-only
 * grid that can be exported to Excel. Init sets the default range, from SysParameter.SelectDays
 * days ago to now, loads the rows through FW_ProductCancelManager and binds them via bsCancelList
 * to the grid. SelectData repeats the same query for whatever range the pickers hold. Each query
 * and each export writes an entry through Sys_LogManager.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.AntiCounterfeit.Logic;

namespace MELVIMEX.AntiCounterfeit.View.View
{
    public partial class FW_SelectFilterCancelList : BaseForm
    {

        public FW_SelectFilterCancelList()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.TabText = Text;
            base.Init();
            _FW_ProductCancelManager = new FW_ProductCancelManager();
            // With SelectDays = 7, the start picker is set to exactly one week before the current
            // moment.
            xfDatTimPicStartDate.Value = DateTime.Now.AddDays(-SysParameter.SelectDays);
            xfDaTimPicEndDate.Value = System.DateTime.Now;

            // Both bounds go through dbo.FormatDate, so only the date part is compared and the end
            // day is included in full. The picker values are put into the SQL text as yyyyMMdd,
            // whatever the culture.
            dtCancel = _FW_ProductCancelManager.GetProductCancelList(string.Format(CultureInfo.InvariantCulture, " where dbo.FormatDate(FW_ProductCancel.DoBillDate) between dbo.FormatDate('{0:yyyyMMdd}')  and dbo.FormatDate('{1:yyyyMMdd}') ", xfDatTimPicStartDate.Value, xfDaTimPicEndDate.Value));
            // The returned table replaces the designer's dataset as the binding source, so the
            // grid builds its columns from whatever columns the query returns.
            bsCancelList.DataSource = dtCancel;
            xfdgvCancelList.DataSource = bsCancelList;
            SetColumnCaption();
            xfdgvCancelList.ContextMenuStrip = null;
        }

        private void SetColumnCaption()
        {
            // Headers are looked up by column name, so the table from GetProductCancelList must
            // carry every name used below.
            if (xfdgvCancelList.Columns.Count == 0) return;
            xfdgvCancelList.Columns["ApplyBarCodeID"].HeaderText = "申请单";
            xfdgvCancelList.Columns["CancelType"].HeaderText = "注销形式";
            xfdgvCancelList.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgvCancelList.Columns["GoodsName"].HeaderText = "货品编码";
            xfdgvCancelList.Columns["OffCount"].HeaderText = "注销数量";
            xfdgvCancelList.Columns["DoBillUserName"].HeaderText = "注销人";
            xfdgvCancelList.Columns["DoBillDate"].HeaderText = "注销时间";
            xfdgvCancelList.Columns["CancelReason"].HeaderText = "注销原因";

            xfdgvCancelList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SetDataGridViewColumn.SetCustomDefColumn(xfdgvCancelList);
            xfdgvCancelList.SetDGColumnsStyle();
            // InCancelID stays in the bound data but is hidden from the user.
            xfdgvCancelList.Columns["InCancelID"].Visible = false;

        }

        //选择数据
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            SelectData();
        }


        private void SelectData()
        {
            // The manager is created here as well, so a query still works if SelectData runs
            // without a prior Init.
            if (_FW_ProductCancelManager == null) _FW_ProductCancelManager = new FW_ProductCancelManager();
            dtCancel = _FW_ProductCancelManager.GetProductCancelList(string.Format(CultureInfo.InvariantCulture, " where dbo.FormatDate(FW_ProductCancel.DoBillDate) between dbo.FormatDate('{0:yyyyMMdd}') and dbo.FormatDate('{1:yyyyMMdd}') ", xfDatTimPicStartDate.Value, xfDaTimPicEndDate.Value));
            if (dtCancel.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所查询的数据信息");
            }
            // The table is rebound even when it is empty, so the rows from the previous query are
            // cleared after the message.
            bsCancelList.DataSource = dtCancel;
            // Headers are applied again because rebinding can regenerate the grid's columns.
            SetColumnCaption();
            Sys_LogManager.InsertSys_Log(Text, "历史注销查询", "", "成功");
        }

        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // The grid disallows adding rows, so it has no blank new-row line and this count
            // equals the number of data rows.
            if (xfdgvCancelList.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所要导出的数据信息");
            }
            else
            {
                DialogResult dg = MsgBox.ShowMsgOKCancelQuestion("确定要导出数据吗？");
                if (dg == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ExportToExcel.DataGridViewExportToExcel(xfdgvCancelList, "历史注销记录");
                    Sys_LogManager.InsertSys_Log(Text, "历史注销查询导出", "", "成功");
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
