/*
 * Builds the list window for purchase plans: Init sets the object and ID names and loads the grid,
 * Load sets column captions, and FilterData turns the search controls into SQL conditions before
 * reloading through CG_PurchasePlanControl. New and Open hand records to the CG_PurchasePlanView
 * edit form, and DeleteBill calls the base first and then the control. GetFilter is the only place
 * where the search-panel controls, including the user-defined fields in ucBillDefItems1, become
 * query text.
 */
using System;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CG.View.View
{
    public partial class CG_PurchasePlanList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public CG_PurchasePlanList()
        {
            InitializeComponent();
        }
        private void CG_PurchasePlanList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// These names are assigned before base.Init and this.LoadData run. Panel1 is collapsed
        /// again afterwards, matching the designer setting, so the tree pane stays hidden.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InPurchasePlanID";
            this.ObjectIDName = "PurchasePlanID";
            this.MainObjectName = "CG_PurchasePlan";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";				
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CG_PurchasePlanList";        
            base.Init();
            this.LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true; 
        }
        /// <summary>
        /// 设置显示列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // With no columns bound yet, everything here is skipped, including the captions,
            // hidden key columns and the ucBillDefItems1 wiring.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["PurchasePlanID"].HeaderText = "单号";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["BuyerUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["PlanStartTime"].HeaderText = "计划开始日期";
                this.xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["IsMStop"].HeaderText = "中止";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["PlanTime"].HeaderText = "开单日期";
             
                // The shared column helpers run after the captions are set, and the key and
                // user-ID columns are hidden only after the styling calls.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(base.xfDataGridView);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(base.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CG_PurchasePlanView", null);
                this.xfDataGridView.Columns["InPurchasePlanID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["BuyerUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                // Turning on the check box lets the user-defined date act as an optional filter,
                // because GetFilter uses that date only while it is checked.
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                this.ucBillDefItems1.MainObjectName = this.MainObjectName;
                this.ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                // The top panel's current size is passed on, so ucBillDefItems1 can size itself
                // against xfSplitContainer2.
                this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                this.ucBillDefItems1.SetUserDefLabelText1();
              
            }
        }
        /// <summary>
        /// 重写初始化窗体,重新加载数据
        /// </summary>

        public override void InitForm()
        {
            // The list is reloaded after base.InitForm.
            base.InitForm();
            this.LoadData();
          }
        /// <summary>
        /// 载入数据进列表
        /// </summary> 
        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, the first table added in the designer. It is cleared first so
            // the rows filled by CG_PurchasePlanControl replace the old ones instead of being
            // added to them.
            this.dsList.Tables[0].Clear();
            MELVIMEX.CG.View.Control.CG_PurchasePlanControl.LoadData(this.FilterCondition, this.dsList,this.InCossCompanyID);
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 新增一个单
        /// </summary>
        /// <param name="inObjectIDValue">传入需要修改单的ID </param>
        public override void New(int inObjectIDValue)
        {
            // The edit view is set before base.New is called. The as cast leaves MainEdit null if
            // the instance does not implement IViewEdit.
            this.MainEdit = MELVIMEX.CG.View.View.CG_PurchasePlanView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 更改一个单
        /// </summary>
        /// <param name="inObjectIDValue">传入需要修改单的ID </param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = MELVIMEX.CG.View.View.CG_PurchasePlanView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }
        //删除当前数据
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            MELVIMEX.CG.View.Control.CG_PurchasePlanControl.DeleteBill(deleteBills);
        }
        public override void ReSetFilter()
        {
            base.ReSetFilter();
            // The stopped-only check box is reset here on top of the base reset, so the next query
            // no longer limits results to stopped plans.
            this.xfChBoxIsMStop.Checked = false;
        }
        /// <summary>
        /// 进行条件过滤
        /// </summary>
        /// <param name="filter"></param>
        public override  void FilterData(string filter)
        {
            // This form's own conditions come first, and each one ends in " and ", so the filter
            // text passed in is appended after them.
            base.FilterData(GetFilter() + filter); //写自己的过滤
            this.LoadData();  //每次过滤后重新加载
        }
        /// <summary>
        /// //查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each active control adds one condition followed by " and ". The Length > 1 check is
            // always true once a condition has been appended. For example, a selected state value
            // of 2 gives " RatifyState = 2  and ".
            string myFilter = "";
            // Index 0 of the state combo box is treated as "no filter", so only a later choice
            // adds a state condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                myFilter += string.Format(" RatifyState = {0} ", MELVIMEX.SolveZa.QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (myFilter.Length > 1) myFilter += " and ";
            }
                if (this.xfTxtBoxPurchasePlanID.Text != null && !this.xfTxtBoxPurchasePlanID.Text.ToString().Equals(""))
                {
                    // Single quotes are doubled inside the LIKE pattern, so the input A'B becomes
                    // '%A''B%'.
                    myFilter += string.Format(" PurchasePlanID like '%{0}%' ", this.xfTxtBoxPurchasePlanID.Text.ToString().Replace("'", "''"));
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                // A Key of 0 means no department is selected. The same rule holds for the salesman
                // and user-defined key controls below.
                if (this.xfComBoxTreInDeptID.Key != 0)
                {
                    // The department is matched by its ID.
                    myFilter += string.Format(" CG_PurchasePlan.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                if (this.xfTxtBtnSalesMan.Key != 0)
                {
                    // The chosen user's ID is matched against BuyerUser, the column that
                    // SetColumnCaption hides.
                    myFilter += string.Format(" CG_PurchasePlan.BuyerUser = {0} ", this.xfTxtBtnSalesMan.Key);
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                if (this.xfChBoxIsMStop.Checked)
                {
                    myFilter += string.Format(" CG_PurchasePlan.IsMStop =1 ");
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                // isnull maps null to 0 on both sides. A plan with a null finished quantity and a
                // total of 10 counts as unfinished (0 < 10), while one with both values null does
                // not (0 < 0 is false).
                if (this.xfChkBoxNoFinishBill.Checked) { myFilter += "  isnull(CG_PurchasePlan.TotalFinishQuantity,0)<isnull(CG_PurchasePlan.TotalQuantity,0)"; if (myFilter.Length > 1) myFilter += " and "; }
                if (this.xfChbIsWithTime.Checked)
                {
                    // Both pickers are written as eight-digit yyyyMMdd text with the invariant
                    // culture, and both sides are passed through dbo.FormatDate, so PlanTime is
                    // compared to an inclusive range.
                    myFilter += string.Format(" dbo.FormatDate(PlanTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    if (myFilter.Length > 1) myFilter += " and ";
                }

                if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
                {
                    myFilter += string.Format(" MUserDefString like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
                {
                    myFilter += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
                {
                    myFilter += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                // A value that converts to 0 adds no condition, so a search for a user-defined
                // number of exactly zero cannot be made. The TextValue is written as a quoted
                // string in the comparison.
                if (MELVIMEX.SolveZa.QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
                {
                    myFilter += string.Format(" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                if (MELVIMEX.SolveZa.QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
                {
                    myFilter += string.Format(" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
                {
                    myFilter += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                    if (myFilter.Length > 1) myFilter += " and ";
                }
                if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked )
                {
                    // Only the date part is compared, using the same yyyyMMdd and dbo.FormatDate
                    // conversion as the range filter above.
                    myFilter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    if (myFilter.Length > 1) myFilter += " and ";
                }
               
                return myFilter;
        }

        /// <summary>
        /// The two date pickers are enabled together and only while the check box is checked, which
        /// is the same flag GetFilter reads before it uses their values.
        /// </summary>
        private void xfChbIsWithTime_CheckedChanged(object sender, EventArgs e)
        {
            if (xfChbIsWithTime.Checked)
            {
                this.xfDatTimPicSalesBillTime.Enabled = true ;
                this.xfDaTimePicEnd.Enabled = true ; 
            }
            else
            {
                this.xfDatTimPicSalesBillTime.Enabled = false ;
                this.xfDaTimePicEnd.Enabled=false  ;
            }
        }
    }
}
