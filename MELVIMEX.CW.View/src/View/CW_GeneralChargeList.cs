/*
 * Lists general charge bills in a grid and builds the search filter from the query panel above it.
 * Init sets the list's identity properties and loads data. LoadData clears dsList and refills it
 * through CW_GeneralChargeControl using FilterCondition, and FilterData puts the GetFilter clauses
 * in front of the caller's filter before reloading. The company-type combo retargets the company
 * lookup. The company, payment-account and user lookups each open a single-select dialog whose
 * handler writes the first chosen row's id into the lookup's Key, which GetFilter then reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.CW.View.Control;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_GeneralChargeList : ListStandard
    {
        public CW_GeneralChargeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column captions are set on Load. SetColumnCaption does nothing while the grid still has
        /// no columns.
        /// </summary>
        void CW_GeneralChargeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The identity properties must be set before base.Init, which runs after them. LoadData
        /// then fills the grid at once.
        /// </summary>
        public override void Init()
        {
            TabText = Text;

            this.InObjectIDName = "InGChargeID";
            this.ObjectIDName = "GChargeID";
            this.MainObjectName = "CW_GeneralCharge";
            // The tree-related names stay empty; the designer also collapses the tree panel
            // (Panel1Collapsed).
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CW_GeneralChargeList";

            base.Init();
            this.LoadData();
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Once any columns exist, every column named below must be in the loaded data. The
            // string indexer returns null for a missing name, and setting a property on it then
            // throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["GChargeID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "单位";
                this.xfDataGridView.Columns["CompanyTypeID"].HeaderText = "单位类型";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SubjectName"].HeaderText = "付款账户";
                this.xfDataGridView.Columns["RealPay"].HeaderText = "实付金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                

                // The shared column setup and style run after the captions and before the money
                // format and hidden columns. The lines that follow therefore override whatever the
                // shared setup sets for those columns.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();


                // The money column's decimal count comes from the system parameter. For example, a
                // value of 2 gives the format "N2": two decimals with group separators.
                this.xfDataGridView.Columns["RealPay"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney.ToString();
                // The internal id columns stay in the data for lookups and filtering but are
                // hidden from the user.
                this.xfDataGridView.Columns["InGChargeID"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["PaymentAccountID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// Rows are cleared first so that a reload replaces the previous result instead of adding
        /// to it. The query reads FilterCondition, InCossCompanyID and the dsList target.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            this.dsList.Tables[0].Clear();
            CW_GeneralChargeControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);

            // The list is rebound only after the table has been refilled.
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// MainEdit must point at the edit view before the base call so that New uses the general
        /// charge editor.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            MainEdit = CW_GeneralChargeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// Open needs the same MainEdit setup as New, again before the base call.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = CW_GeneralChargeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        #region 功能

        /// <summary>
        /// 删除选中单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the control deletes the same bills.
            base.DeleteBill(deleteBills);
            CW_GeneralChargeControl.DeleteBill(deleteBills);
        }

        #endregion

        #region 过滤
        /// <summary>
        /// 按过滤条件加载列表数据
        /// </summary>
        public override void FilterData(string filter)
        {
            // Each clause from GetFilter ends with " and ", so the caller's filter becomes the
            // last condition. For example, with only the number box set to A1, the string starts
            // with "CW_GeneralCharge.GChargeID like '%A1%'  and " followed by filter. LoadData
            // then queries with the result.
            base.FilterData(this.GetFilter()+filter);
            this.LoadData();
        }


        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Clauses are added in a fixed order: state, number, company type, company, user,
            // department, account, date. Any field left at its default adds nothing.
            string tmpfilter = "";
            // Index 0 of the state combo adds no clause. The state value is converted to an
            // integer before it goes into the text.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                tmpfilter += String.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // After a clause has been added the length is always over 1, so each clause is
                // followed by " and ".
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }

            // The number filter is a substring match. Single quotes are doubled so they stay
            // literal, so O'B becomes like '%O''B%'.
            if (this.xfTxtBoxGChargeID.Text != null && !this.xfTxtBoxGChargeID.Text.ToString().Equals(""))
            {
                tmpfilter += String.Format("  CW_GeneralCharge.GChargeID like '%{0}%' ", xfTxtBoxGChargeID.Text.ToString().Replace("'", "''"));
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }
            // Index 0 is the "--请选择--" placeholder, so only the three real company types reach the
            // filter. Their display text is used as the value.
            if (this.xfComBoxCompType.SelectedIndex > 0)
            {
                tmpfilter += String.Format(" CW_GeneralCharge.CompanyTypeID = '{0} '", this.xfComBoxCompType.Text);
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }
            // A Key of 0 means nothing has been chosen; the designer starts every lookup at 0. The
            // same test guards the user, department and account clauses.
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                tmpfilter += String.Format(" CW_GeneralCharge.InCompanyID = {0} ", this.xfTxtBtnInCompanyID.Key);
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }

            if (this.xfTxtBtnUser.Key != 0)
            {
                tmpfilter += String.Format(" CW_GeneralCharge.InUserID = '{0}' ", this.xfTxtBtnUser.Key);
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }

            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // Filters on the chosen department's InDeptID.
                tmpfilter += String.Format(" CW_GeneralCharge.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }

            if (this.xfTxtBtnPaymentAccountID.Key != 0)
            {
                tmpfilter += String.Format(" CW_GeneralCharge.PaymentAccountID ={0} ", this.xfTxtBtnPaymentAccountID.Key );
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }

            // The date range applies only while the checkbox is ticked. Otherwise both pickers are
            // ignored.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends are passed through dbo.FormatDate on each side, so the range compares
                // whole dates and includes both ends. Both values are written as yyyyMMdd,
                // whatever the culture.
                tmpfilter += String.Format(" dbo.FormatDate(CW_GeneralCharge.BillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (tmpfilter.Length > 1) tmpfilter += " and ";
            }
            return tmpfilter;
        }
        #endregion

        #region 相关事件

        /// <summary>
        /// The chosen company is cleared first, because an id taken from one company table means
        /// nothing in another. The lookup is then retargeted.
        /// </summary>
        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.xfTxtBtnInCompanyID.Key = 0;
            SetBindInCompanyID();
        }
        /// <summary>
        /// Only the three named types change the lookup. The placeholder or a null selection leaves
        /// the previous settings, which start as the supplier settings from the designer.
        /// </summary>
        private void SetBindInCompanyID()
        {
            if (this.xfComBoxCompType.SelectedItem == null) return;
            if (this.xfComBoxCompType.SelectedItem.ToString() == "供应商")
            {
                this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            }
            else if (this.xfComBoxCompType.SelectedItem.ToString() == "客户")
            {
                this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
                this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            }
            else if (this.xfComBoxCompType.SelectedItem.ToString() == "物流公司")
            {
                this.xfTxtBtnInCompanyID.FunctionName = "Base_FreightView";
                this.xfTxtBtnInCompanyID.InObjectIDName = "InFreightID";
                this.xfTxtBtnInCompanyID.ObjectIDName = "FreightID";
                this.xfTxtBtnInCompanyID.ObjectName = "FreightName";
                this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Freight";
            }
        }


        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is blocked until a real company type is chosen, and focus moves back to
            // the type combo.
            if (QConvert.ToString(this.xfComBoxCompType.Text).Equals("") || QConvert.ToString(this.xfComBoxCompType.Text).Equals("--请选择--"))
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单位类型】不能为空，请先选择单位类型。");
                xfComBoxCompType.Focus();
                return;
            }
            // The dialog is picked from the ObjectName that SetBindInCompanyID last set. Any other
            // name opens nothing.
            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
                _Base_ClientCopyDialog.IsCanMultiSelect = false;
                _Base_ClientCopyDialog.Init();
                _Base_ClientCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._Base_ClientCopyDialog_SelectedDataComplete);
                _Base_ClientCopyDialog.ShowDialog();
            }

            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog _SupplierCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
                _SupplierCopyDialog.IsCanMultiSelect = false;
                _SupplierCopyDialog.Init();
                _SupplierCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._Base_SupplierCopyDialog_SelectedDataComplete);
                _SupplierCopyDialog.ShowDialog();
            }

            else if (xfTxtBtnInCompanyID.ObjectName.Equals("FreightName"))
            {
                BaseInfo.View.CopyDialog.Base_FreightNameCopyDialog _FreightCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FreightNameCopyDialog();
                _FreightCopyDialog.IsCanMultiSelect = false;
                _FreightCopyDialog.Init();
                _FreightCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._Base_FreightCopyDialog_SelectedDataComplete);
                _FreightCopyDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Only the first row is used, since every dialog here is single-select. An empty or null
        /// result leaves Key unchanged.
        /// </summary>
        private void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        /// <summary>
        /// The id list is seeded with "0," so that it is never empty, even if no child subjects are
        /// found.
        /// </summary>
        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            string strSubjectID = "0,";

            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog CW_AccountantSubjectCopyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();

            CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            //默认为银行账户
            CW_AccountantSubjectCopyDialog.InSubjectID = 5;
            CW_AccountantSubjectCopyDialog.Init();
            //得到银行账户的所有子级
            System.Data.DataRow[] rows = CW_AccountantSubjectCopyDialog.TreeDataSource.Select(" ParentSubjectID=5 ");
            // The children found under parent 5 are passed with the tree source, and strSubjectID
            // is extended by reference.
            CW_AccountantSubjectCopyDialog.GetAccountantSubject(rows, CW_AccountantSubjectCopyDialog.TreeDataSource, ref strSubjectID);
            // The last character is dropped and ",8" is appended. If nothing were added to the
            // seed "0,", the result is "0,8", giving the clause InSubjectID in (0,8).
            CW_AccountantSubjectCopyDialog.FilterCondition = String.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", (strSubjectID.Substring(0, strSubjectID.Length - 1) + ",8"));
            // The filter must be set before LoadData, and both happen before the handler is
            // attached and the dialog is shown.
            CW_AccountantSubjectCopyDialog.LoadData();
            CW_AccountantSubjectCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            CW_AccountantSubjectCopyDialog.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            this.xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog Base_UserCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();

            // When a department is chosen, the user dialog is limited to the department ids
            // returned by GetAllInDeptID. Its final character is removed before the ids go inside
            // in (...).
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                MELVIMEX.BaseInfo.Logic.Base_DeptManager Base_DeptManager = new MELVIMEX.BaseInfo.Logic.Base_DeptManager();
                StringBuilder sbInDeptID = new StringBuilder();
                sbInDeptID = Base_DeptManager.GetAllInDeptID(sbInDeptID, this.xfComBoxTreInDeptID.Key);
                sbInDeptID.Remove(sbInDeptID.Length - 1, 1);
                Base_UserCopyDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sbInDeptID.ToString());
                Base_UserCopyDialog.IsHide = true;
            }

            Base_UserCopyDialog.IsCanMultiSelect = false;
            Base_UserCopyDialog.Init();
            Base_UserCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._Base_UserCopyDialog_SelectedDataComplete1);
            Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            this.xfTxtBtnUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            // Picking a user also sets the department to that user's department, so the department
            // filter follows the chosen user.
            this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }
        #endregion
    }
}
