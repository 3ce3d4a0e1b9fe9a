/*
 * Lists suppliers whose amount owed is greater than their credit line, narrowed by the filter
 * controls at the top of the form. Init and the query button both call GetData. GetData builds a
 * SQL condition from the filters, fetches a table through the stored procedure pro_Base_Supplier
 * and binds it to the grid, then SetColumnCaption renames, hides, freezes and formats the columns.
 * The reset button only clears the filters, and the grid keeps its rows until the next query.
 * Export sends the grid's rows to Excel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 供应商超信用额度预警
    /// </summary>
    public partial class CG_SupOverCreditView : BaseForm
    {
        /// <summary>
        /// Holds the most recent query result. Each GetData call replaces it and binds it as the
        /// grid's data source.
        /// </summary>
        private DataTable dtSupplierOverCredit;
        public CG_SupOverCreditView()
        {
            InitializeComponent();
            xfdgvSupOverCredit.AllowUserToAddRows = false; //设置不可增加行
        }
        #region 初始化
        /// <summary>
        /// Makes the grid read-only and hides the context menu's delete item. It then loads once
        /// with empty filters, so the first view shows every supplier that meets the base
        /// condition.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfdgvSupOverCredit.FormName = this.Name;
            xfdgvSupOverCredit.ReadOnly = true;
            xfdgvSupOverCredit.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            GetData();
        }
        #endregion

        #region 查询
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            GetData();
        }
        /// <summary>
        /// 取数据加载显示
        /// </summary>
        private void GetData()
        {           
            //NeedPayMoney所欠款超过CreditLine信用额度
            string sqlWhere = "Base_Supplier.CreditRatings>0 and isNull(NeedPayMoney,0)>isNull(CreditLine,0) ";
            // In the base condition, isNull treats a missing owed amount or credit line as 0. A
            // supplier owing 500 with no credit line qualifies (500 > 0), while one owing nothing
            // with no credit line does not (0 > 0 is false). Text filters match exactly, not
            // partially.
            if (xfTxtBoxSupplierID.Text.Trim().Length > 0)
            {
                // Each single quote is doubled so the value stays inside the quoted literal. For
                // example, O'Neil becomes 'O''Neil'.
                sqlWhere += string.Format(" and Base_Supplier.SupplierID='{0}'", xfTxtBoxSupplierID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxSupplierName.Text.Trim().Length > 0)
            {
                sqlWhere += string.Format(" and Base_Supplier.SupplierName='{0}'", xfTxtBoxSupplierName.Text.Trim().Replace("'", "''"));
            }
            // A key of 0 means nothing is selected. Only a positive key adds a condition, and the
            // key is written as a quoted literal.
            if (xfTxtBtnSaleUser.Key > 0)
            {
                sqlWhere += string.Format(" and Base_Supplier.SaleUser='{0}'", xfTxtBtnSaleUser.Key);
            }
            if (xfComBoxTreInCliClassID.Key > 0)
            {
                sqlWhere += string.Format(" and Base_Supplier.InCliClassID = '{0}' ", xfComBoxTreInCliClassID.Key);
            }
            if (xfCmbTreCreditability.Key > 0)
            {
                sqlWhere += string.Format(" and Base_Supplier.CreditRatings = '{0}' ", xfCmbTreCreditability.Key);
            }          
            // The arguments are passed by position in the procedure's order. The company ID
            // appears twice, in the first and last positions.
            dtSupplierOverCredit = DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_Supplier", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, sqlWhere, UserInfo.InCompanyID });
            this.xfdgvSupOverCredit.DataSource = dtSupplierOverCredit;
            // Must run after binding, because the grid's columns are only generated from the bound
            // table.
            SetColumnCaption();
        }
        /// <summary>
        /// 设置表格样式
        /// </summary>
        private void SetColumnCaption()
        {
            // Skips all styling when the grid has no columns. When columns exist, every name below
            // must be in the procedure's result: the name indexer returns null for an unknown
            // name, and setting a property on null throws.
            if (xfdgvSupOverCredit.Columns.Count > 0)
            {
                this.xfdgvSupOverCredit.Columns["SupplierName"].Frozen = true;          //冻结供应商列  
                this.xfdgvSupOverCredit.Columns["SupplierName"].DisplayIndex = 0;       //重新设置供应商列位置
                this.xfdgvSupOverCredit.Columns["SupplierID"].HeaderText = "供应商编号";
                this.xfdgvSupOverCredit.Columns["SupplierName"].HeaderText = "供应商名称";
                this.xfdgvSupOverCredit.Columns["Corporate"].HeaderText = "法人代表";
                this.xfdgvSupOverCredit.Columns["SaleUser"].HeaderText = "业务员";
                this.xfdgvSupOverCredit.Columns["RegionName"].Visible = false;
                this.xfdgvSupOverCredit.Columns["CliClassName"].HeaderText = "企业类型";
                this.xfdgvSupOverCredit.Columns["Bank"].Visible = false;
                this.xfdgvSupOverCredit.Columns["BankNo"].Visible = false;
                this.xfdgvSupOverCredit.Columns["Address"].HeaderText = "联系地址";
                this.xfdgvSupOverCredit.Columns["PostCode"].Visible = false;
                this.xfdgvSupOverCredit.Columns["WebSite"].Visible = false;
                this.xfdgvSupOverCredit.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfdgvSupOverCredit.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfdgvSupOverCredit.Columns["Remark"].HeaderText = "备注";
                this.xfdgvSupOverCredit.Columns["TaxNo"].Visible = false;
                this.xfdgvSupOverCredit.Columns["Balance"].HeaderText = "预付款余额";
                this.xfdgvSupOverCredit.Columns["NeedPayMoney"].HeaderText = "所欠款";
                this.xfdgvSupOverCredit.Columns["CreditLine"].HeaderText = "信用额度";
                this.xfdgvSupOverCredit.Columns["CreditAbilityName"].HeaderText = "信用额度";
                this.xfdgvSupOverCredit.Columns["TransportName"].HeaderText = "运输方式";
                this.xfdgvSupOverCredit.Columns["POClearName"].HeaderText = "结算期限";
                this.xfdgvSupOverCredit.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                this.xfdgvSupOverCredit.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfdgvSupOverCredit.Columns["PaymentMethodName"].HeaderText = "付款途径";
                this.xfdgvSupOverCredit.Columns["FreightName"].HeaderText = "物流公司";
                // The number formats and the hidden ID columns come after these two calls, so they
                // are applied last. A format is built as "N" plus the decimal count, so a count of
                // 2 shows 1234.5 as 1,234.50.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfdgvSupOverCredit);//设置用户自定义显示列
                this.xfdgvSupOverCredit.SetDGColumnsStyle();
                this.xfdgvSupOverCredit.Columns["Balance"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgvSupOverCredit.Columns["NeedPayMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgvSupOverCredit.Columns["CreditLine"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgvSupOverCredit.Columns["InSupplierID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InRegionID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InCliClassID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["DoBillUser"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InTransportID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InPOClearID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InDeliveryTermsID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InPaymentID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InPaymentMethodID"].Visible = false;
                this.xfdgvSupOverCredit.Columns["InFreightID"].Visible = false;
            }
        }
        #endregion

        #region 清空
        /// <summary>
        /// Clears the filters only and does not re-query. The grid stays as it is until the query
        /// button is pressed.
        /// </summary>
        private void xfBtnReset_Click(object sender, EventArgs e)
        {
            xfTxtBoxSupplierID.Text = "";
            xfTxtBoxSupplierName.Text = "";
            xfTxtBtnSaleUser.Key = 0;
            xfComBoxTreInCliClassID.Key = 0;
            xfCmbTreCreditability.Key = 0;
        }
        #endregion

        #region 导出Excel
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // The constructor turns off the new-row placeholder, so a count of zero means the
            // query returned no rows.
            if (xfdgvSupOverCredit.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
                return;
            }
            DialogResult headResult1;
            headResult1 = MessageBox.Show("确定要导出数据吗？", "提示",
                                                 MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
            if (headResult1 == DialogResult.Yes)
            {
                // Shows a busy cursor while the export runs and restores it once the export
                // returns.
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvSupOverCredit, "供应商信用额度预警");
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 关闭
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion        

    }
}
