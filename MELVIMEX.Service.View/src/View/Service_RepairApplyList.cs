/*
 * Runs the list screen for repair applications. Init sets the key names, lets the base class set
 * up, loads rows and hides the left tree panel. LoadData refills the shared table through
 * Service_RepairApplyControl using FilterCondition. FilterData builds conditions from the criteria
 * controls, hands them to the base class and reloads. The Load handler then names the grid columns
 * once the table has its columns. New and Open set Service_RepairApplyView as the editor before
 * the base call, so the base opens that form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.Service.View.Control;

namespace MELVIMEX.Service.View.View
{
    public partial class Service_RepairApplyList : ListStandard
    {
        /// <summary>
        /// The three data fields are created and linked in InitializeComponent, so dsList.Tables[0]
        /// is dtList and bsList is bound to it; nothing here is usable before the constructor has
        /// run.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;

        public Service_RepairApplyList()
        {
            InitializeComponent();
        }

        private void Service_RepairApplyList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        private void SetColumnCaption()
        {
            // The table has no columns until a load has filled it, so on an empty schema the
            // captions are skipped rather than looked up by name.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // The grid's column indexer returns null for a name it lacks, so each name below
                // must exist in the loaded data or the assignment throws.
                xfDataGridView.Columns["RepairApplyID"].HeaderText = "维修单号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "维修类型";
                xfDataGridView.Columns["BarCodeValue"].HeaderText = "产品条码";
                xfDataGridView.Columns["ClientName"].HeaderText = "销售客户";
                xfDataGridView.Columns["ServiceDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["GoodsName"].HeaderText = "产品名称";
                xfDataGridView.Columns["SalesTime"].HeaderText = "购买日期";
                xfDataGridView.Columns["SendTime"].HeaderText = "送修日期";
                xfDataGridView.Columns["IsUrgency"].HeaderText = "紧急";
                xfDataGridView.Columns["SignUserName"].HeaderText = "签收人员";
                xfDataGridView.Columns["SignTime"].HeaderText = "签收日期";
                xfDataGridView.Columns["FactoryPassDays"].HeaderText = "厂商保修期(天)";
                xfDataGridView.Columns["SalePassDays"].HeaderText = "销售保修期(天)";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["RepairUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["RepairReason"].HeaderText = "故障原因";
                xfDataGridView.Columns["LastRepairTime"].HeaderText = "最迟维修时间";
                xfDataGridView.Columns["IsOver"].HeaderText = "过保";
                xfDataGridView.Columns["IsFinish"].HeaderText = "处理状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // The key and ID columns are hidden only after the custom column definitions and
                // grid style have been applied.
                xfDataGridView.Columns["InRepairApplyID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InClientID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["SignUser"].Visible = false;
                xfDataGridView.Columns["RepairUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
            }
        }

        public override void Init()
        {
            TabText=this.Text;
            InObjectIDName = "InRepairApplyID";
            this.ObjectIDName = "RepairApplyID";
            this.MainObjectName = "Service_RepairApply";
            // The empty tree-related names go with collapsing Panel1 below, since this list shows
            // no tree.
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "Service_RepairApplyList";
            base.Init();
            // Loading before Panel1 is collapsed means the Load handler later finds columns and
            // can set their captions.
            LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true;  
        }

        public override void InitForm() 
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first means the control's fill replaces the rows instead of adding to those
            // from the previous query.
            dsList.Tables[0].Clear(); 

            Service_RepairApplyControl.LoadData(this.FilterCondition , dsList,InCossCompanyID);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit has to be set before base.New, or the base call has no editor to open.
            this.MainEdit = Service_RepairApplyView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = Service_RepairApplyView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class acts first, and only then does the control delete the bills in the
            // list.
            base.DeleteBill(deleteBills);
            Service_RepairApplyControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The screen's own conditions come before the caller's filter, joined by the trailing
            // " and " that GetFilter leaves, and LoadData then queries with the result.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filterStr = "";

            // Index 0 adds no condition; any later item filters on its SelectedValue as an
            // integer.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filterStr += string.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The length check is always true after an append, so every clause ends with " and
                // ". With only urgency checked the result is " Service_RepairApply.IsUrgency = 1
                // and ".
                if (filterStr.Length > 1) filterStr += " and ";

            }
            if (this.xfTxtBoxRepairApplyID.Text != null && !this.xfTxtBoxRepairApplyID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the quoted LIKE
                // pattern. "O'Neil" becomes '%O''Neil%'.
                filterStr += string.Format(" Service_RepairApply.RepairApplyID like '%{0}%' ", this.xfTxtBoxRepairApplyID.Text.ToString().Replace("'", "''"));
                if (filterStr.Length > 1) filterStr += " and ";
            }
            if (this.xfTxtBoxBarCodeValue.Text != null && !this.xfTxtBoxBarCodeValue.Text.ToString().Equals(""))
            {
                filterStr += string.Format(" Service_RepairApply.BarCodeValue like '%{0}%' ", this.xfTxtBoxBarCodeValue.Text.ToString().Replace("'", "''"));
                if (filterStr.Length > 1) filterStr += " and ";
            }
            if (this.xfTxtBtnInClientID.Text != null && !this.xfTxtBtnInClientID.Text.ToString().Equals(""))
            {
                // The box text only decides whether the clause is added, and the clause compares
                // against the selected Key, not the text shown.
                filterStr += string.Format(" Service_RepairApply.InClientID = '{0}' ", this.xfTxtBtnInClientID.Key.ToString().Replace("'", "''"));
                if (filterStr.Length > 1) filterStr += " and ";
            }
            if (this.xfTxtBtnSignUser.Text != null && !this.xfTxtBtnSignUser.Text.ToString().Equals(""))
            {
                filterStr += string.Format(" Service_RepairApply.SignUser = '{0}' ", this.xfTxtBtnSignUser.Key.ToString().Replace("'", "''"));
                if (filterStr.Length > 1) filterStr += " and ";
            }
            if (this.xfTxtBtnInGoodsID.Text != null && !this.xfTxtBtnInGoodsID.Text.ToString().Equals(""))
            {
                filterStr += string.Format(" Service_RepairApply.InGoodsID = '{0}' ", this.xfTxtBtnInGoodsID.Key.ToString().Replace("'", "''"));
                if (filterStr.Length > 1) filterStr += " and ";
            }
            if (this.xfChkBoxIsUrgency.Checked)
            {
                filterStr += string.Format(" Service_RepairApply.IsUrgency = 1 ");
                if (filterStr.Length > 1) filterStr += " and ";
            }
            if (this.xfChkBoxIsOver.Checked)
            {
                filterStr += string.Format(" Service_RepairApply.IsOver = 1 ");
                if (filterStr.Length > 1) filterStr += " and ";
            }
            // This matches the item text, so "--请选择--" adds no state condition, while the other
            // two items map to IsFinish 1 and 0.
            if (this.xfCmbBoxState.Text.Trim().Equals("已处理"))
            {
                filterStr += string.Format(" Service_RepairApply.IsFinish=1");
                if (filterStr.Length > 1) filterStr += " and ";
            }
            if (this.xfCmbBoxState.Text.Trim().Equals("待处理"))
            {
                filterStr += string.Format(" Service_RepairApply.IsFinish=0");
                if (filterStr.Length > 1) filterStr += " and ";
            }
            return filterStr;
        }
    }
}
