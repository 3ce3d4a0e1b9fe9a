/*
 * Serves as the list screen for daily return bills: it loads rows into a one-table DataSet,
 * captions and hides grid columns, and turns the search controls into an SQL filter string. Init
 * sets the key names and function ID before calling base.Init and LoadData. The Load handler then
 * configures the grid once columns exist. FilterData prefixes the base filter with GetFilter's
 * clauses and reloads, and LoadData always adds a fixed bill-type clause before passing the
 * condition to CK_DailyReceiveControl. New and Open point MainEdit at the shared
 * CK_DailyReceiveBackView instance before the base class opens the editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_DailyReceiveBackList : ListStandard
    {

        /// <summary>
        /// Created in InitializeComponent with a single table, dtList, so Tables[0] throughout this
        /// class is that table; bsList is bound to it by its DataMember name.
        /// </summary>
        public DataSet dsList;    
        DataTable dtList;
        BindingSource bsList;
        
        private MELVIMEX.BaseInfo.Logic.Base_WareHouseManager _Base_WareHouseManager = new MELVIMEX.BaseInfo.Logic.Base_WareHouseManager();

        public CK_DailyReceiveBackList()
        {
            // Builds the controls, the DataSet and its binding source, and wires the Load event to
            // CK_DailyReceiveList_Load.
            InitializeComponent();
        }

        private void CK_DailyReceiveList_Load(object sender, EventArgs e)
        {
            // Runs after Init has normally loaded data, so the grid columns named below should
            // already exist.
            SetColumnCaption();

        }

        public override void Init()
        {            
            this.TabText = this.Text;

            // These names must be set before base.Init, which reads them; the empty tree and table
            // settings leave those features unconfigured.
            this.InObjectIDName = "InDailyReceiveID";
            this.ObjectIDName = "DailyReceiveID";
            this.MainObjectName = "CK_DailyReceive";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CK_DailyReceiveBackList";

            
            base.Init();

            // Loads the first page of data so SetColumnCaption finds columns when the Load event
            // fires.
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            // When the table has no columns, nothing is captioned or hidden and the custom-field
            // panel is not set up; otherwise every column named below must exist in the loaded
            // data, or indexing the grid's Columns collection by that name fails.
            if (this.dsList.Tables[0].Columns.Count > 0)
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
                this.xfDataGridView.Columns["InContactorID"].Visible = false;

                #region DataGridView响应Grid刷新定义
                this.xfDataGridView.Columns["InClientID"].Visible = false;
                this.xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["ReceiveManName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "总完成数量";
                this.xfDataGridView.Columns["TotalBackQuantity"].Visible = false;
                this.xfDataGridView.Columns["BackBillTime"].Visible = false;

                // Custom-field columns are applied twice, once scoped to CK_DailyReceive and once
                // without a main object, before the quantity format and column style are set.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                //显示数量格式
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Price and money display is driven by the CK_DailyReceiveView settings rather
                // than by MainObjectName.
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_DailyReceiveView", null);
                #endregion DataGridView响应Grid刷新定义

                //不可视列
                this.xfDataGridView.Columns["InDailyReceiveID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["ReceiveMan"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;                

                //自定义域
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                // The custom-field panel needs the main object name and the split container so it
                // can size the top panel, taken here from Panel1's current width and height.
                this.ucBillDefItems1.MainObjectName = this.MainObjectName;
                this.ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                this.ucBillDefItems1.XFPanelTopSize = new Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                this.ucBillDefItems1.SetUserDefLabelText1();
            }            
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Clears the old rows first so a reload replaces the list instead of adding to it.
            this.dsList.Tables[0].Clear();

            // The bill-type clause is added to whatever FilterCondition already holds; with an
            // empty condition it becomes the whole condition, otherwise it is joined with "and".
            if (FilterCondition.Equals(""))
                FilterCondition = "  CK_DailyReceive.inBillTypeID  =47";
            else
                FilterCondition += " and CK_DailyReceive.inBillTypeID  = 47";

            // The control layer fills dsList from the condition and the current company ID, and
            // the grid then shows Tables[0].
            CK_DailyReceiveControl.LoadData(FilterCondition, this.dsList, InCossCompanyID);
            this.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
        
            // MainEdit is assigned before base.New so the base class opens the return-bill editor
            // rather than another form.
            MainEdit = CK_DailyReceiveBackView.Instance as IViewEdit;
            base.New( inObjectIDValue);

        }

        public override void Open( int inObjectIDValue)
        {
            // Same as New: the editor must be set before base.Open uses it.
            MainEdit = CK_DailyReceiveBackView.Instance as IViewEdit;
            
            base.Open( inObjectIDValue);
            
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base class acts first, and then the control layer deletes the same bill list.
            base.DeleteBill(deleteBills);
            CK_DailyReceiveControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter ends every clause with " and ", so the caller's filter text completes the
            // last condition; for example a ratify state of 2 plus ID text A'B gives " RatifyState
            // = 2  and  DailyReceiveID like '%A''B%'  and " followed by the given filter.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        private string GetFilter()
        {
            // Each search control that holds a value adds one clause followed by " and "; with
            // nothing entered the result is empty.
            string filter = "";

            // Index 0 of the state combo is skipped, so picking it adds no state clause.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
               filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
               // After a clause has been added the string is longer than one character, so " and "
               // is appended every time.
               if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxDailyReceiveID.Text != null && !this.xfTxtBoxDailyReceiveID.Text.ToString().Equals(""))
            {
               // Single quotes are doubled so text typed by the user stays inside the LIKE
               // literal, and the ID matches anywhere in DailyReceiveID.
               filter += string.Format(" DailyReceiveID like '%{0}%' ", this.xfTxtBoxDailyReceiveID.Text.ToString().Replace("'", "''"));
             
               if (filter.Length > 1)
                  filter +=" and ";
            }
            if (xfTxtBtnInClientID.Key != 0)
            {
               filter += string.Format(" CK_DailyReceive.InClientID= '{0}' ", xfTxtBtnInClientID.Key);
               if (filter.Length > 1)
                  filter += " and ";
            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // Matches on the selected department's display name with LIKE, not on its key.
                filter += string.Format(" Base_Dept.DeptName like '%{0}%' ", this.xfComBoxTreInDeptID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnReceiveMan.Key != 0)
            {
                filter += string.Format(" CK_DailyReceive.ReceiveMan = {0} ", xfTxtBtnReceiveMan.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A numeric custom field that converts to 0 is treated as empty and adds no clause.
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The date field is included only when its checkbox, enabled in SetColumnCaption, is
            // ticked; the date is passed as yyyyMMdd in invariant culture and both sides go
            // through dbo.FormatDate.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }

        /// <summary>
        /// 业务员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnReceiveMan_ButtonClick(object sender, EventArgs e)
        {
            // Opens the user picker, limited to the selected department and the departments
            // gathered with it when a department is chosen.
            Base_UserCopyDialog frm = new Base_UserCopyDialog();
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager obj = new Base_DeptManager();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Collects department IDs for the selected key into the builder; the next line
                // drops its final character before it is used inside IN (...).
                sb = obj.GetAllInDeptID(sb, this.xfComBoxTreInDeptID.Key);
                sb.Remove(sb.Length - 1, 1);
                frm.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sb.ToString());
                frm.IsHide = true;
            }
            // Single selection means the completion handler only needs the first row.
            frm.IsCanMultiSelect = false;
            frm.Init();
            // The handler is attached before ShowDialog so the selection reaches this form while
            // the modal dialog is open.
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_UserCopyDialog_SelectedDataComplete);
            frm.ShowDialog();

        }

        /// <summary>
        /// 业务员
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current sales rep unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the key is set here, taken from the InUserID column of the chosen row.
            this.xfTxtBtnReceiveMan.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }       
    }
}
