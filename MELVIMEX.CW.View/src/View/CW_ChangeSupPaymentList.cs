/*
 * Lists records of reduced supplier payables in a grid and lets the user filter them by the search
 * controls on the form. Init sets the key names used by the base list form, then LoadData clears
 * dsList, has CW_ChangeSupPaymentControl fill it using the current FilterCondition and
 * InCossCompanyID, and binds the table to the grid. FilterData puts the clauses from GetFilter in
 * front of the filter it is given, stores the result in the base form, and reloads. New and Open
 * route editing to the CW_ChangeSupPaymentView instance, and DeleteBill passes deletions to the
 * control after the base handling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_ChangeSupPaymentList : ListStandard
    {
        public CW_ChangeSupPaymentList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are applied when the form loads; SetColumnCaption does nothing while the grid
        /// has no columns.
        /// </summary>
        private void CW_ChangeSupPaymentList_Load(object sender, EventArgs e)
        {

            //设置列标题的名称
            SetColumnCaption();
        }

        #region 基础方法
        /// <summary>
        /// 初始化操作
        /// </summary>
        public override void Init()
        {
            // These names tell the base list form which key columns and object identify a record;
            // they must be set before base.Init runs.
            this.TabText = this.Text;
            this.InObjectIDName = "InNeedPaymentID";
            this.ObjectIDName = "NeedPaymentID";
            this.MainObjectName = "CW_ChangeSupPayment";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CW_ChangeSupPaymentList";
            base.Init();

            LoadData();

            // Panel1 is collapsed again after base.Init and LoadData, so the form ends with the
            // left panel hidden.
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 设置数据表格的列的显示信息
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // Each column named here must exist in the loaded data, because indexing a missing
                // name returns null and the property access then throws.
                xfDataGridView.Columns["NeedPaymentID"].HeaderText = "单号";
                xfDataGridView.Columns["PaymentDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["CompanyName"].HeaderText = "供应商";
                xfDataGridView.Columns["FromSupplierName"].HeaderText = "供应商";
                xfDataGridView.Columns["ToSupplierName"].HeaderText = "第三方供应商";
                xfDataGridView.Columns["ChangeMoney"].HeaderText = "应付款";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["IsFinish"].HeaderText = "完成";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();


                //设置金额的格式
                this.xfDataGridView.Columns["ChangeMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["INNeedPaymentID"].Visible = false;
                xfDataGridView.Columns["CompanyName"].Visible = false;
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["FromInSupplierID"].Visible = false;
                xfDataGridView.Columns["ToInSupplierID"].Visible = false;
            }
        }
        /// <summary>
        /// 初始化窗体操作
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            LoadData();
        }

        /// <summary>
        /// 加载数据以及一个查询表格的过滤条件
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The table is cleared first so the fill starts from an empty table instead of keeping
            // rows from the previous query.
            this.dsList.Tables[0].Clear();
            CW_ChangeSupPaymentControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);

            // The refilled table is handed to the base form as the grid's data source.
            this.ListDataSource = this.dsList.Tables[0];
        }


        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call so that the base New opens this form's editor.
            this.MainEdit = CW_ChangeSupPaymentView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }


        public override void Open(int inObjectIDValue)
        {


            // MainEdit is set here as in New, so that the base Open shows the record in the same
            // editor view.
            this.MainEdit = CW_ChangeSupPaymentView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="deleteBills">删除的对象集合</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first; the control then deletes the same bills.
            base.DeleteBill(deleteBills);
            CW_ChangeSupPaymentControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The clauses from the search controls come first, and the caller's filter text
            // follows the trailing " and ".
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Builds SQL condition text from each search control that has a value; every clause that
        /// is added ends with " and ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // Index 0 of the ratify-state list adds no condition; any later entry filters on its
            // value.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxPaymentID.Text != null && !xfTxtBoxPaymentID.Text.ToString().Equals(""))
            {
                // Single quotes in the typed number are doubled so they stay inside the LIKE
                // literal; for example, typing A'1 gives like '%A''1%'.
                filter += "  CW_ChangeSupPayment.NeedPaymentID like '%"
                    + xfTxtBoxPaymentID.Text.ToString().Replace("'", "''") + "%' ";
                if (filter.Length > 1) filter += " and ";
            }


            // A Key of 0 means no supplier is chosen; unlike the user and department keys, the
            // supplier key is written inside quotes.
            if (xftxtBtnFromInSupplierID.Key != 0)
            {
                filter += string.Format(" CW_ChangeSupPayment.FromInSupplierID= '{0}' ", xftxtBtnFromInSupplierID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBtnToInSupplierID.Key != 0)
            {
                filter += string.Format(" CW_ChangeSupPayment.ToInSupplierID= '{0}' ", xfTxtBtnToInSupplierID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // For example, Key 15 adds " CW_ChangeSupPayment.InUserID=15 ".
            if (this.xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" CW_ChangeSupPayment.InUserID={0} ", xfTxtBtnUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfChkBoxIsFinish.Checked)
            {
                // The unused checkbox argument leaves the text unchanged; a null IsFinish is
                // treated as 0, so those rows are excluded.
                filter += string.Format(" isNull(CW_ChangeSupPayment.IsFinish,0)=1 ", xfChkBoxIsFinish.Checked);
                if (filter.Length > 1) filter += " and ";

            }
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // Department is matched by its InDeptID.
                filter += string.Format(" CW_ChangeSupPayment.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both dates are written as invariant yyyyMMdd text, and both sides go through
                // dbo.FormatDate; a start of 5 March 2024 becomes '20240305'.
                filter += string.Format(" dbo.FormatDate(CW_ChangeSupPayment.PaymentDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

        #endregion

        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            // Opens a single-select user picker and restricts it to the chosen department and the
            // departments returned under it.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog copy = new Base_UserCopyDialog();
            {
                if (xfComBoxTreInDeptID.Key != 0)
                {
                    Base_DeptManager _deptmanager = new Base_DeptManager();
                    StringBuilder sbdept = new StringBuilder();
                    // GetAllInDeptID fills the builder with IDs for the selected department key;
                    // the final character is then dropped before the list is placed in the IN
                    // clause.
                    sbdept = _deptmanager.GetAllInDeptID(sbdept, xfComBoxTreInDeptID.Key);
                    sbdept.Remove(sbdept.Length - 1, 1);
                    copy.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sbdept.ToString());
                    // IsHide is set only when the picker is limited to departments.
                    copy.IsHide = true;
                }
            }
            copy.IsCanMultiSelect = false;
            copy.Init();
            // The handler must be attached before ShowDialog, because the selection is reported
            // through this event.
            copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            copy.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // Only the first row is used, because multi-select is off; choosing a user also sets
            // the department box to that user's department.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
                this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
            }
        }

    }
}
