/*
 * Lists daily receive bills of bill type 46 in a grid and lets users search, create, open and
 * delete them. Init sets the names the base list works with, runs the base setup and then loads
 * data. The Load handler captions and hides grid columns, which needs LoadData to have given
 * dsList's first table its columns. Searching runs from FilterData to GetFilter, which turns the
 * query controls into SQL condition text, and then to LoadData, which adds the bill-type condition
 * and has CK_DailyReceiveControl fill dsList. The salesperson button opens a single-select user
 * dialog, narrowed to the chosen department when one is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.SolveZa;

using MELVIMEX.UI.Win.Common;

using MELVIMEX.CK.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;




namespace MELVIMEX.CK.View.View
{
    public partial class CK_DailyReceiveList : ListStandard
    {
        /// <summary>
        /// Created in InitializeComponent with one table, dtList, which bsList is bound to.
        /// LoadData refills it and SetColumnCaption reads its schema.
        /// </summary>
        public DataSet dsList;

        #region ====初始参数=================================
        public CK_DailyReceiveList()
        {
            InitializeComponent();
        }
        private void CK_DailyReceiveList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// Sets the id column names, the main object CK_DailyReceive and the function id before
        /// base.Init, so the base list is set up with them. Then loads the data.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            InObjectIDName = "InDailyReceiveID";
            ObjectIDName = "DailyReceiveID";
            MainObjectName = "CK_DailyReceive";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "CK_DailyReceiveList";
            base.Init();

            LoadData();
        }
        #endregion

        private void SetColumnCaption()
        {
            // Skipped while the first table has no columns, because every step below looks up grid
            // columns by name.
            if (dsList.Tables[0].Columns.Count>0)
            {
                this.xfDataGridView.Columns["DailyReceiveID"].HeaderText = "单号";
                this.xfDataGridView.Columns["ReceiveDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["Mobile"].HeaderText = "手机号码";
                this.xfDataGridView.Columns["Fax"].HeaderText = "传真";

                // Internal id columns stay in the data for filtering and opening, but are hidden
                // from the user.
                this.xfDataGridView.Columns["InContactorID"].Visible=false;
                this.xfDataGridView.Columns["InClientID"].Visible=false;

                this.xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["ReceiveManName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "总完成数量";

                this.xfDataGridView.Columns["TotalBackQuantity"].HeaderText = "总退还数量";
                this.xfDataGridView.Columns["BackBillTime"].HeaderText = "归还日期";

                // Shared helpers then apply the custom-field, quantity-format, style and
                // price/money settings to the grid, and the remaining id columns are hidden after
                // them.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_DailyReceiveView", null);
                this.xfDataGridView.Columns["InDailyReceiveID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible=false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["ReceiveMan"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;


                // The checkbox on the custom date picker is what GetFilter tests: a date condition
                // is added only while it is checked. The control is then given the main object
                // name, the split container and the current top panel size before its labels are
                // set.
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true ;
                ucBillDefItems1.MainObjectName = this.MainObjectName;
                this.ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                this.ucBillDefItems1.XFPanelTopSize = new Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();
            }

        
        }
        #region ---- 刷新=====================================
        /// <summary>
        /// Refresh path: lets the base reset the form, then reloads the grid with the current
        /// FilterCondition.
        /// </summary>
        public override void InitForm()
        {
          
            base.InitForm();
            LoadData();
        }

        #endregion
        #region ---读取数据 + 新建 + 打开 ----------------------
        /// <summary>
        /// The table is cleared before refilling so rows from the previous query do not remain. The
        /// bill-type condition is joined to FilterCondition. For example, an empty FilterCondition
        /// becomes "CK_DailyReceive.inBillTypeID =46", and "RatifyState = 1" becomes "RatifyState =
        /// 1 and CK_DailyReceive.inBillTypeID = 46".
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();
            
            if (FilterCondition.Equals(""))
                FilterCondition = "  CK_DailyReceive.inBillTypeID  =46";
            else
                FilterCondition += " and CK_DailyReceive.inBillTypeID  = 46";

            // The control fills dsList for the given condition and InCossCompanyID. The grid is
            // then pointed at the refilled first table.
            CK_DailyReceiveControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// Points the base edit target at the CK_DailyReceiveView instance before the base creates
        /// a new bill.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            base.MainEdit = CK_DailyReceiveView.Instance as IViewEdit;
            base.New(inObjectIDValue);

        }
        /// <summary>
        /// Same edit target as New, set before the base opens the bill with the given id.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = CK_DailyReceiveView.Instance as IViewEdit;
            base.Open(inObjectIDValue);

        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills"></param>  
        public override void DeleteBill(ArrayList deleteBills)
        {
            // Base deletion runs first, then CK_DailyReceiveControl deletes the same bill list.
            base.DeleteBill(deleteBills);
            CK_DailyReceiveControl.DeleteBill(deleteBills);

        }
        #endregion


        #region ---- 过滤 ---------------------------------------------------------
        /// <summary>
        /// The query-control conditions go in front of the caller's filter, then the grid is
        /// reloaded. Each condition from GetFilter ends in " and ", so the caller's text follows
        /// the last one. For example, type "内部领用" plus filter "X" gives " ReceiveType = '内部领用'  and
        /// X".
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds one clause for each query control that holds a value, and appends " and " after
        /// each. Controls left at their empty state add nothing, and with no controls set the
        /// result is "".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // Index 0 is the "--请选择--" placeholder, so only a real type adds a condition.
            if (this.xfCmbReceiveType.SelectedIndex>0)
            {
                filter += string.Format(" ReceiveType = '{0}' ", this.xfCmbReceiveType.Text);
                if (filter.Length > 1) filter += " and ";
            }

            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfTxtBoxDailyReceiveID.Text != null && !this.xfTxtBoxDailyReceiveID.Text.ToString().Equals(""))
            {
                // Typed text goes inside a SQL string literal. Each apostrophe is doubled, so
                // "a'b" becomes 'a''b', and the text is wrapped in % for a contains match.
                filter += string.Format(" DailyReceiveID like '%{0}%' ", this.xfTxtBoxDailyReceiveID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A Key of 0 means no client was picked.
            if (this.xfTxtBtnInClientID.Key != 0)
            {
                filter += string.Format(" CK_DailyReceive.InClientID= '{0}' ", this.xfTxtBtnInClientID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // The department is matched by name text with LIKE, not by its Key, so departments
            // whose names contain the chosen name also match.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" Base_Dept.DeptName like '%{0}%' ", this.xfComBoxTreInDeptID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // Keeps bills not fully returned, with nulls counted as 0. For example, total 10 and
            // returned 4 passes, while total 10 and returned 10 does not.
            if (this.xfChkBoxNoBack.Checked)
            {
                filter += string.Format(" isNull(TotalBackQuantity,0)<isNull(TotalQuantity ,0) and  CK_DailyReceive.InBillTypeID=46 ");
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBtnReceiveMan.Key != 0)
            {
                filter += string.Format(" CK_DailyReceive.ReceiveMan = {0} ", this.xfTxtBtnReceiveMan.Key);
                if (filter.Length > 1) filter += " and ";
            }


            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A value that converts to 0 is treated as unset, so searching for exactly 0 adds no
            // condition.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key.ToString());
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // The date is written as yyyyMMdd with the invariant culture, for example 11 Jan
                // 2013 becomes '20130111'. Both sides pass through dbo.FormatDate before they are
                // compared.
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }  
            
            return filter;
        }
        #endregion


        /// <summary>
        /// Opens a user picker for the salesperson field. The result comes back through the
        /// SelectedDataComplete handler.
        /// </summary>
        private void xfTxtBtnReceiveMan_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog copyDialog = new Base_UserCopyDialog();

            // With a department chosen, the user list is limited to the ids that GetAllInDeptID
            // collects for it.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager _Base_DeptManager = new Base_DeptManager();
                StringBuilder sbTm = new StringBuilder();
                sbTm = _Base_DeptManager.GetAllInDeptID(sbTm, xfComBoxTreInDeptID.Key);
                // Drops the builder's last character, leaving the text placed inside IN (...).
                sbTm.Remove(sbTm.Length - 1, 1);
                copyDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sbTm.ToString());
                copyDialog.IsHide = true;
            }
            
            // Single selection. Init runs before the handler is attached and before the modal
            // ShowDialog.
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            
            copyDialog.SelectedDataComplete +=new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A closed dialog or an empty selection leaves the current salesperson unchanged.
            // Otherwise the first row's InUserID becomes the picker's Key, which GetFilter uses
            // for ReceiveMan.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnReceiveMan.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }


    }
}
