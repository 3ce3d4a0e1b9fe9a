/*
 * Runs the list screen for inbound plan bills: it loads plan rows into the dataset's first table,
 * labels and formats the grid columns, and opens the plan edit view for new or existing bills.
 * Search controls on the upper panel are turned into an SQL condition by GetFilter, which
 * FilterData places ahead of the caller's filter before reloading. Init must set the key and
 * object names before calling base.Init, and LoadData then fills the list.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CK.View.Control;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_PlanInList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public CK_PlanInList()
        {
            InitializeComponent();
        }

        private void CK_PlanInList_Load(object sender, EventArgs e)
        {
            // Captions are applied only on Load, after Init has already loaded data and created
            // the grid columns.
            SetColumnCaption();
        }

        public override void Init()
        {
            TabText = this.Text;
            // These names are set before base.Init, which runs right after them.
            InObjectIDName = "InPlanInID"; 
            ObjectIDName = "PlanInID"; 
            MainObjectName = "CK_PlanIn"; 
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "CK_PlanInList";
            base.Init();
            LoadData();
            // Panel1 is collapsed again after base.Init, so the tree panel stays hidden, as the
            // designer also sets.
            xfSplitContainer1.Panel1Collapsed = true;
        }

        private void SetColumnCaption()
        {
            // An empty grid has no columns to caption, so every step is skipped until data has
            // produced columns.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["PlanInID"].HeaderText = "单号";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["PlanBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
               
                // Custom columns and formatting are applied after the captions are set, and the ID
                // columns are hidden at the end.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);   //添加自定义

                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView); //设置列表的格式 
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_PlanInView", null);     
                
                //隐藏字段            
                xfDataGridView.Columns["InPlanInID"].Visible = false;                
                // Key columns stay in the data for lookups but are not shown to the user.
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // Reloads the list each time the form is reinitialised, not only on Init.
            LoadData();
        }

        #region 列表界面数据处理

        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, because it was added to dsList first; clearing it stops
            // reloaded rows from piling on the old ones.
            dsList.Tables[0].Clear();  
            CK_PlanInControl.LoadData(FilterCondition, dsList, this.InCossCompanyID);   
            // Rebinds the grid to the refreshed table.
            ListDataSource = dsList.Tables[0];//加载指定参数的新数据
        }

        public override void New(int inObjectIDValue)
        {
            //设置基础视图的焦点句柄赋值
            MainEdit = CK_PlanInView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // MainEdit is set first, so the base class has the plan edit view when it creates the
            // new bill.
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            //设置基础视图的焦点句柄赋值
            MainEdit = CK_PlanInView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // Same order as New: the edit view is assigned before the base opens the bill.
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, and then the control deletes the selected bills from
            // storage.
            base.DeleteBill(deleteBills);
            CK_PlanInControl.DeleteBill(deleteBills);
        }

        public override void ReSetFilter()
        {
            //初始化条件
            base.ReSetFilter();
        }

        public override void FilterData(string filter)
        {
            // The screen's own conditions come first; GetFilter leaves a trailing " and ", and the
            // caller's filter text is joined onto it.
            base.FilterData(GetFilter() + filter);
            // Reloads at once, so the list passes the current FilterCondition to the control.
            LoadData();
        }

        private string GetFilter()
        {
            // Every clause added below is followed by " and ", because the length check always
            // passes once a clause exists. For example, department key 5 and salesman key 7 give "
            // CK_PlanIn.InDeptID = 5  and  CK_PlanIn.InUserID = 7  and ".
            string where = "";
            //单据状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                where += string.Format(" CK_PlanIn.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Index 0 of the state combo is skipped, so that entry puts no condition on state.
                if (where.Length > 1) where += " and ";
            }

            //部门
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                where += string.Format(" CK_PlanIn.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                // The department is matched by its ID.
                if (where.Length > 1) where += " and ";
            }
            // 业务员 
            if (this.xfTxtBtnSalesMan.Key != 0)
            {
                where += string.Format(" CK_PlanIn.InUserID = {0} ", this.xfTxtBtnSalesMan.Key);
                // A Key of 0 means no salesman is chosen, so no condition is added.
                if (where.Length > 1) where += " and ";
            }

            //未完成
            if (this.xfChkBoxNoFinishBill.Checked)
            {
                where += "  isnull(CK_PlanIn.TotalFinishQuantity,0)<isnull(CK_PlanIn.TotalQuantity,0)";
                // A null total or finished quantity counts as 0, so a bill with no finished
                // quantity but a positive total still counts as unfinished.
                if (where.Length > 1) where += " and ";
            }

            //时间
            if (xfChbIsWithTime.Checked)
            {
                where += string.Format(" dbo.FormatDate(PlanTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                // Both dates are written as yyyyMMdd in the invariant culture and go through
                // dbo.FormatDate on both sides, and the range is inclusive.
                if (where.Length > 1) where += " and ";
            }

            //单号
            if (xfTxtBoxPurchasePlanID.Text != null && !xfTxtBoxPurchasePlanID.Text.ToString().Equals(""))
            {
                where += string.Format(" PlanInID like '%{0}%' ", this.xfTxtBoxPurchasePlanID.Text.ToString().Replace("'", "''"));
                // Single quotes are doubled, so the typed text stays inside the SQL literal and is
                // matched anywhere in the bill number.
                if (where.Length > 1) where += " and ";
            }

            //关联单据号
            if (xfTxtBoxRelBillID.Text != null && !xfTxtBoxRelBillID.Text.ToString().Equals(""))
            {
                where += string.Format(" RelBillID like '%{0}%' ", this.xfTxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                // Same substring match as the bill number, on the related bill ID.
                if (where.Length > 1) where += " and ";
            }
            // Returns an empty string when no control is set.
            return where;

        }

        private void xfChbIsWithTime_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are editable only while the date checkbox is ticked; GetFilter also
            // reads the dates only in that case.
            if (xfChbIsWithTime.Checked)
            {
                xfDatTimPicSalesBillTime.Enabled = true;
                xfDaTimePicEnd.Enabled = true;
            }
            else
            {
                xfDatTimPicSalesBillTime.Enabled = false;
                xfDaTimePicEnd.Enabled = false;
            }
        }
        #endregion
    }
}
