/*
 * Lists customer charge-off bills in a grid with a search panel. Init configures the base list and
 * loads data. Search changes pass through FilterData, which prefixes the panel's conditions from
 * GetFilter and reloads through CW_ChargeOffClientControl into the first table of dsList. New and
 * Open point the base at the charge-off edit view before delegating. Choosing an outbound bill in
 * a copy dialog stores its identifier in the sale-bill picker, which GetFilter then includes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CW.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_ChargeOffClientList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public CW_ChargeOffClientList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Headers are applied on form load, after Init has already loaded data and the grid has
        /// columns.
        /// </summary>
        private void CW_ChargeOffClientList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public override void Init()
        {
            // These base properties are assigned before base.Init so it starts with the
            // identifier, table and tree column names for this list.
            base.TabText = this.Text;
            base.InObjectIDName = "InChargeOffClientID";
            base.ObjectIDName = "ChargeOffClientID";
            base.MainObjectName = "CW_ChargeOffClient";
            base.TableOrViewName = "";
            base.TextColumnName = "ClientName";
            base.TagColumName = "InClientID";
            base.ParentColumnName = "InClientID";
            base.RootCaption = "客户";
            base.FunctionID = "CW_ChargeOffClientList";
            base.Init();
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            // Without this guard, a grid that has no columns yet would make the name lookups below
            // return null and throw.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ChargeOffClientID"].HeaderText = "单号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["ChargeOffTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                xfDataGridView.Columns["StorageOutBillID"].HeaderText = "出库开单号";
                xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // The money column uses the system-wide decimal count; for example, a setting of 2
                // gives the format "N2", so 1234.5 shows as 1,234.50.
                xfDataGridView.Columns["ChargeOffMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

                // These identifier columns are kept in the data for lookups but hidden from the
                // user.
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InChargeOffClientID"].Visible = false;
                xfDataGridView.Columns["InClientID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Table 0 is dtList, the first table added in the designer; it is emptied before the
            // control refills the same table.
            dsList.Tables[0].Clear();

            MELVIMEX.CW.View.Control.CW_ChargeOffClientControl.LoadData(base.FilterCondition, this.dsList, InCossCompanyID);

            // Rebinding after the fill makes the grid show the new rows.
            base.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // Set before the base call so that call uses this list's edit view.
            base.MainEdit = CW_ChargeOffClientView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = CW_ChargeOffClientView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs first, then the control removes the same bills through the logic
            // layer.
            base.DeleteBill(deleteBills);

            MELVIMEX.CW.View.Control.CW_ChargeOffClientControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter's text goes in front of filter, so the caller's condition completes the
            // expression after GetFilter's trailing " and ".
            base.FilterData(GetFilter() + filter);

            this.LoadData();
        }

        /// <summary>
        /// 生成查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Every clause added below ends with " and ", because str is never empty once a clause
            // is appended. For example, status value 1 and client key 5 give "
            // CW_ChargeOffClient.RatifyState = 1  and  CW_ChargeOffClient.InClientID=5  and ".
            string str = "";

            ////单据状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                str += string.Format(" CW_ChargeOffClient.RatifyState = {0} ",
                    QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (str.Length > 1) str += " and ";
            }

            ////交易单号
            if (this.xfTxtBoxChargeOffClientID.Text != null && !this.xfTxtBoxChargeOffClientID.Text.ToString().Equals(""))
            {
                // Single quotes in the typed number are doubled so the text stays inside the SQL
                // string literal.
                str += string.Format(" ChargeOffClientID like '%{0}%' ",
                    this.xfTxtBoxChargeOffClientID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) str += " and ";
            }

            ////客户
            if (xfTxtBtnInClientID.Key != 0)
            {
                str += string.Format(" CW_ChargeOffClient.InClientID={0} ",
                    xfTxtBtnInClientID.Key);
                if (str.Length > 1) str += " and ";
            }

            ////业务人员
            if (xfTxtBtnUser.Key != 0)
            {
                str += string.Format(" CW_ChargeOffClient.InUserID={0} ",
                    xfTxtBtnUser.Key);
                if (str.Length > 1) str += " and ";
            }

            ////销售开单
            if (xfTxtBtnSaleBill.Key != 0)
            {
                str += string.Format(" CW_ChargeOffClient.InSalesBillID={0} ",
                    xfTxtBtnSaleBill.Key);
                if (str.Length > 1) str += " and ";
            }

            ////单据日期
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends are written as eight-digit year-month-day text in the invariant
                // culture, so the condition does not depend on the user's regional settings. Both
                // sides go through dbo.FormatDate before the inclusive between comparison.
                str += string.Format(" dbo.FormatDate(CW_ChargeOffClient.ChargeOffTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (str.Length > 1) str += " and ";
            }

            return str;
        }


        private void xfTxtBtnSaleBill_ButtonClick(object sender, System.EventArgs e)
        {
            CK_StorageOutBillSubCopyDialog _CK_StorageOutBillSubCopyDialog = new CK_StorageOutBillSubCopyDialog();

            // Restricts the dialog to these bill type codes before Init runs.
            _CK_StorageOutBillSubCopyDialog.InBillTypeID = "14,32";
            _CK_StorageOutBillSubCopyDialog.Init();

            _CK_StorageOutBillSubCopyDialog.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(this._CK_StorageOutBillSubCopyDialog_SelectedDataComplete);

            _CK_StorageOutBillSubCopyDialog.ShowDialog();
        }

        void _CK_StorageOutBillSubCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Only the first selected row is used; its identifier becomes the key that GetFilter
            // adds as the InSalesBillID condition.
            xfTxtBtnSaleBill.Key = QConvert.ToInt32(rowCopy[0]["InStorageOutBillID"]);
        }
    }
}
