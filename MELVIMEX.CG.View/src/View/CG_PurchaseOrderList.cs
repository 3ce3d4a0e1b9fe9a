/*
 * A purchase-order list screen built on ListStandard. Init fills in the base class's object and
 * key names, runs the base setup and loads the first page of data. LoadData empties the list table
 * of dsList, refills it through CG_PurchaseOrderControl.LoadData with the current FilterCondition
 * and InCossCompanyID, and hands the table to ListDataSource. FilterData puts the SQL condition
 * that GetFilter builds from the filter panel in front of the incoming filter text, passes the
 * result to the base class and reloads. When the form loads, the grid columns are captioned,
 * ordered and hidden, and New and Open point MainEdit at the order edit view before they delegate.
 */
#region 命名空间

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using MELVIMEX.CG.View.Control;
using MELVIMEX.CG.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

#endregion

namespace MELVIMEX.CG.View.View
{
    public partial class CG_PurchaseOrderList : ListStandard
    {

        #region 构造函数
        /// <summary>
        /// The designer setup must run first, because it creates dsList, the filter controls and
        /// the Load and CheckedChanged event wiring that the other methods use.
        /// </summary>
        public CG_PurchaseOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The columns are adjusted on Load, after Init has already bound dsList.Tables[0] to the
        /// grid, so the named columns exist by then.
        /// </summary>
        private void CG_PurchaseOrderList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion

        #region 初始化


        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // These names are assigned before base.Init runs, so the base setup already has them:
            // PurchaseOrderID is the visible key, InPurchaseOrderID the internal one, and
            // CG_PurchaseOrder the main object. The tree-related names are left empty.
            base.TabText = this.Text;
            base.InObjectIDName = "InPurchaseOrderID";
            base.ObjectIDName = "PurchaseOrderID";
            base.MainObjectName = "CG_PurchaseOrder";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "CG_PurchaseOrderList";

            base.Init();

            // The list is filled right after base setup, so the grid has rows and columns before
            // the Load event sets their captions.
            LoadData();

            // The left tree panel stays collapsed after setup, the same state the designer gives
            // it.
            this.xfSplitContainer1.Panel1Collapsed = true;

        }

        private void SetColumnCaption()
        {
            // With no columns bound, the lookups by name below would find nothing, so the whole
            // setup is skipped. If columns do exist, each name used here has to be in the loaded
            // table, because a missing name returns no column and the property access fails.
            if (xfDataGridView.Columns.Count > 0)
            {
                // RatifyState is moved to the first display position and PurchaseOrderID to the
                // second. PurchaseOrderID is frozen so the order number stays visible during
                // horizontal scrolling.
                xfDataGridView.Columns["RatifyState"].Width = 70;
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;

                xfDataGridView.Columns["PurchaseOrderID"].Frozen = true;

                xfDataGridView.Columns["PurchaseOrderID"].DisplayIndex = 1;
                xfDataGridView.Columns["PurchaseOrderID"].HeaderText = "单号";

                xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                xfDataGridView.Columns["SupContacter"].HeaderText = "联系人";
                xfDataGridView.Columns["SupPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["SupFax"].HeaderText = "传真";

                xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";

                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["DeptName"].HeaderText = "采购部门";
                xfDataGridView.Columns["BuyerUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["PurchaseBathNo"].HeaderText = "采购批次号";
                xfDataGridView.Columns["SendStartTime"].HeaderText = "送货日期";
                xfDataGridView.Columns["AOGTime"].HeaderText = "结货日期";
                xfDataGridView.Columns["AOGPlace"].HeaderText = "收货地点";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["OrderTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["IsMStop"].HeaderText = "中止";

                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                // The shared helpers run after the captions are set. The first helper gets the
                // main object name and the second does not. Then the quantity format, the general
                // column style and the price/money display rules for CG_PurchaseOrderView are
                // applied.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, this.MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CG_PurchaseOrderView", null);

                // The internal ID and foreign-key columns are hidden. The names shown for them
                // (SupplierName, DeptName, BuyerUserName, DoBillUserName, POClearName and so on)
                // were captioned above.
                xfDataGridView.Columns["InPurchaseOrderID"].Visible = false;
                xfDataGridView.Columns["InSupplierID"].Visible = false;
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["BuyerUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

                // The user-defined filter items get the main object name, the filter split
                // container and the current size of its top panel. The date field gets a check
                // box, so GetFilter uses that date only when the box is ticked.
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                this.ucBillDefItems1.MainObjectName = this.MainObjectName;
                this.ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                this.ucBillDefItems1.XFPanelTopSize = new Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                this.ucBillDefItems1.SetUserDefLabelText1();
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void InitForm()
        {
            // The form is reloaded after base re-initialisation so the grid matches the current
            // filter.
            base.InitForm();
            LoadData();
        }
        #endregion

        #region 对数据处理方法

        /// <summary>
        /// 查询数据
        /// </summary>
        public override void LoadData()
        {
            // The base LoadData runs first, and then the list table is cleared so that the new
            // rows replace the old ones instead of being added to them.
            base.LoadData();

            //根据查询条件加载数据
            this.dsList.Tables[0].Clear();
            // FilterCondition is the text most recently set through FilterData. InCossCompanyID is
            // passed as well, so the query also depends on that value.
            CG_PurchaseOrderControl.LoadData(FilterCondition, dsList, InCossCompanyID);

            this.ListDataSource = dsList.Tables[0]; 
        }


        #region 对单据操作方法

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set just before the base call, so the base New opens the purchase-order
            // edit view. Open follows the same order.
            this.MainEdit = CG_PurchaseOrderView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CG_PurchaseOrderView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class handles the chosen bills first, and then the control layer deletes
            // the same list of bills.
            base.DeleteBill(deleteBills);
            CG_PurchaseOrderControl.DeleteBill(deleteBills);
        }
        #endregion 对单据操作方法



        /// <summary>
        /// 重置筛选条件
        /// </summary>
        public override void ReSetFilter()
        {
            // Besides the base reset, only the stop check box is cleared here. All other filter
            // controls keep whatever the base reset leaves them with.
            base.ReSetFilter();
            xfChBoxIsMStop.Checked = false;
        }
        /// <summary>
        /// 筛选条件的复选框事件
        /// </summary>
        private void xfChbIsWithTime_CheckedChanged(object sender, EventArgs e)
        {
            // Both date pickers are enabled or disabled together, in step with the check box that
            // GetFilter reads before it adds the date range.
            if (xfChbIsWithTime.Checked)
            {
                this.xfDatTimPicSalesBillTime.Enabled = true;
               this.xfDaTimePicEnd.Enabled = true;
            }
            else
            {
                this.xfDatTimPicSalesBillTime.Enabled = false;
                  this.xfDaTimePicEnd.Enabled =false ;
            }
        }


        /// <summary>
        /// 根据查询条件对表格的数据进行筛选
        /// </summary>
        /// <param name="filter">根据条件的查询语句，如果没有为空</param>
        public override void FilterData(string filter)
        {
            // The panel condition goes in front of the caller's text. Each clause from GetFilter
            // ends in " and ", so the incoming filter follows the last one. For example, with only
            // the stop box ticked, the result is " CG_PurchaseOrder.IsMStop =1  and " followed by
            // filter.
            base.FilterData(GetFilter()+ filter);//调用GetFilter，获取筛选条件
            LoadData();//从数据库中取数据
        }

        #endregion


        #region 获取查询条件的 SQL语句
        /// <summary>
        /// 返回查询的条件语句
        /// </summary>
        /// <returns>返回查询的条件语句</returns>
        private string GetFilter()
        {
            // Each active control adds one clause, and every clause is followed by " and ",
            // because the length test is always true once a clause has been appended. If no
            // control is active, the empty string is returned.
            string filter = "";
            // Index 0 of the approval-state list adds no condition. Any later entry filters by its
            // SelectedValue, converted to an integer.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // Free-text fields become LIKE '%text%' matches. A single quote is doubled to keep the
            // literal intact, so O'Neil becomes O''Neil.
            if (this.xfTxtBoxPurchaseOrderID.Text != null && !this.xfTxtBoxPurchaseOrderID.Text.ToString().Equals(""))
            {
                filter += string.Format(" PurchaseOrderID like '%{0}%' ", this.xfTxtBoxPurchaseOrderID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A key of 0 means no supplier has been chosen. A chosen key is compared with
            // InSupplierID as a quoted literal.
            if (this.xfTxtBtnInSupplierID.Key != 0)
            {
                filter += string.Format(" CG_PurchaseOrder.InSupplierID = '{0}' ", this.xfTxtBtnInSupplierID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (!QConvert.ToString(this.xfTxtBoxSupContacter.Text).Equals(""))
            {
                filter += string.Format(" SupContacter like '%{0}%' ", this.xfTxtBoxSupContacter.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }


            if (this.xfTxtBoxContractNO.Text != null && !this.xfTxtBoxContractNO.Text.ToString().Equals(""))
            {
                filter += string.Format(" ContractNO like '%{0}%' ", this.xfTxtBoxContractNO.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfChBoxIsMStop.Checked)
            {
                filter += string.Format(" CG_PurchaseOrder.IsMStop =1 ");
                if (filter.Length > 1)
                    filter += " and ";
            }
            // isnull turns missing totals into 0. An order with 10 ordered and 4 finished matches.
            // An order with both totals null compares 0 < 0 and does not match.
            if (this.xfChkBoxNoFinishBill.Checked)
            {
                filter += "  isnull(CG_PurchaseOrder.TotalFinishQuantity,0)<isnull(CG_PurchaseOrder.TotalQuantity,0)";
                if (filter.Length > 1)
                    filter += " and ";

            }
            // A department or buyer key of 0 adds nothing. Otherwise the key is written unquoted
            // as an equality on CG_PurchaseOrder.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" CG_PurchaseOrder.InDeptID ={0} ", this.xfComBoxTreInDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (this.xfTxtBtnBuyerUser.Key != 0)
            {
                filter += string.Format(" CG_PurchaseOrder.BuyerUser = {0}",this.xfTxtBtnBuyerUser.Key );
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (!QConvert.ToString(this.xfTxtBoxPurchaseBathNo.Text).Equals(""))
            {
                filter += string.Format(" PurchaseBathNo like '%{0}%' ", this.xfTxtBoxPurchaseBathNo.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends go through dbo.FormatDate, so the range is compared on whatever that
                // function returns rather than on the raw picker values. The picker values are
                // put into the text as yyyyMMdd, whatever the culture.
                filter += string.Format(" dbo.FormatDate(OrderTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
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

            // The test reads the decimal from Text, but the clause writes TextValue as a quoted
            // literal. A value of 0 therefore adds no condition, so the filter cannot select
            // records where that field is zero.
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

            // The user-defined key follows the same zero-means-unset rule as the department and
            // buyer keys.
            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // This clause is added only when the date picker's check box is ticked. It compares
            // calendar dates through dbo.FormatDate, using the picker value written as yyyyMMdd.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }


            // The returned text has no leading WHERE, and when it is not empty it ends with " and
            // ", which FilterData relies on.
            return filter;

        }

        #endregion



    }
}
