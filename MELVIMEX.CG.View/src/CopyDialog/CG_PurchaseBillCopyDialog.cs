/*
 * Lists approved purchase bills in a master grid with their detail lines below, inside a dialog
 * that copies bill data. Init sets the names the base class works with, then calls LoadData.
 * LoadData adds the approval-state condition to FilterCondition, fills dsList through
 * CG_PurchaseBillControl and hands the table to the base class as ListDataSource. When the form
 * loads, SetColumnCaption sets Chinese headers, hides key columns and applies shared formatting.
 * FilterData lets the base class handle the filter text and then reloads the list, so the
 * approval-state condition is applied again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.CG.View.Control;

namespace MELVIMEX.CG.View.CopyDialog
{
    public partial class CG_PurchaseBillCopyDialog : CopyOneMainAndMulitSubDataBase
    {
        /// <summary>
        /// InitializeComponent builds dsList with its single table dtList and binds bsList to it.
        /// LoadData relies on this when it reads dsList.Tables[0].
        /// </summary>
        public CG_PurchaseBillCopyDialog()
        {
            InitializeComponent();
        
        }
        /// <summary>
        /// Captions are set in Load, not in Init. SetColumnCaption checks that each grid has
        /// columns, so it does nothing to a grid that has no columns yet.
        /// </summary>
        private void CG_PurchaseBillCopyDialog_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// The object, function and tree settings are assigned before base.Init() runs, so they are
        /// in place when the base initialisation runs. The tree is built from Base_Dept, with
        /// InDeptID as each node's tag and ParentDeptID linking each node to its parent.
        /// </summary>
        public override void Init()
        {
            InObjectIDName = "InPurchaseBillID"; //要复制的数据对象的ID(可取得任意字符串属性)
            MainObjectName = "CG_PurchaseBill"; //复制的数据对象的简单名称
            FunctionID = "CG_PurchaseBillView";
            TableOrViewName = "Base_Dept"; //用于构造树的表或视图名
            TextColumnName = "DeptName"; //用于构造树的表或视图的文本列名
            TagColumName = "InDeptID";//用于构造树的表或视图的标签列名
            ParentColumnName = "ParentDeptID";//用于构造树的表或视图的父列名
            RootCaption = "部门";//树根节点的文本
            base.Init();
            // This is set after base.Init() and before LoadData, so the detail object name is
            // known when the list is loaded.
            base.SubObjectName = "CG_PurchaseBillDtl"; //复制的数据对象的子数据对象名，在初始化列表数据源之前赋予
            LoadData();

            // Lets the user select several detail rows at once in the detail grid.
            xfDataGridViewDtl.MultiSelect = true;     

        }

        /// <summary>
        /// Reloads the master list from scratch each time it is called, using the current
        /// FilterCondition.
        /// </summary>
        public override void LoadData()
        {
            // Clears the table first so the list holds only the rows from this load.
            dsList.Tables[0].Clear();
            // With a non-empty condition such as "X", the result is "X and
            // CG_PurchaseBill.RatifyState=3 ". With an empty condition, the state test becomes the
            // whole filter.
            if (FilterCondition.Length > 0)
                FilterCondition += " and CG_PurchaseBill.RatifyState=3 ";
            else
                FilterCondition = " CG_PurchaseBill.RatifyState=3 ";
            // The control's static loader fills dsList, limited to the current user's InCompanyID.
            MELVIMEX.CG.View.Control.CG_PurchaseBillControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            // The base class gets the freshly filled table before base.LoadData() runs.
            ListDataSource = dsList.Tables[0]; 
            base.LoadData();
        }

        /// <summary>
        /// Passes the selected ID values straight to the base implementation with no extra
        /// handling.
        /// </summary>
        public override void Select(ArrayList inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// Columns are looked up by name, so every column named here must exist in the bound data.
        /// BarCode is the only one checked with Contains first.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                // Master grid: headers are set first, then shared formatting is applied, then
                // foreign-key columns are hidden.
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["PurchaseBillID"].HeaderText = "采购开单号";
                xfDataGridView.Columns["PurchaseBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                xfDataGridView.Columns["SupContacter"].HeaderText = "联系人";
                xfDataGridView.Columns["SupPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["BuyerUserName"].HeaderText = "采购员";
                xfDataGridView.Columns["AOGTime"].HeaderText = "收货日期";
                xfDataGridView.Columns["AOGPlace"].HeaderText = "收货地点";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                xfDataGridView.Columns["InVoiceNumber"].HeaderText = "开票号码";
                xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                xfDataGridView.Columns["SupFax"].HeaderText = "传真";
                // The approval state can be seen but not edited in the list.
                xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                // Custom column handling runs twice: once with MainObjectName ("CG_PurchaseBill")
                // and once without an object name.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView,MainObjectName);
                //设置自定义列显示格式
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //数量格式化
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                // The grid's own column style is applied after the quantity formatting.
                xfDataGridView.SetDGColumnsStyle();
                //设置价格金额显示权限
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView,"CG_PurchaseBillView", null);
                //隐藏常用外键列
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                // Internal ID columns stay in the data so rows can be identified, but they are not
                // shown to the user.
                xfDataGridView.Columns["InPurchaseBillID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InSupplierID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["BuyerUser"].Visible = false;
            }
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                // DisplayIndex 1 moves the goods name to the second visible position, whatever its
                // position in the source table.
                xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                // BarCode may be missing from the detail data, so it is only labelled when
                // present.
                if (xfDataGridViewDtl.Columns.Contains("BarCode"))
                {
                    xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                }
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规则";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                // DiscountPrice was already given a header above. This later assignment is the
                // text that is finally shown.
                xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "拆扣价格";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";

                xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                xfDataGridViewDtl.Columns["IsGift"].HeaderText = "赠品";
                xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                xfDataGridViewDtl.Columns["PurchaseBillID"].HeaderText = "采购订单号";
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                //自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                //设置金额显示
                SetPriceMoneyDisply(xfDataGridViewDtl,FunctionID);
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                // These headers are set after SetReadOnlyFormat, so black overrides whatever
                // header colour that call gave Quantity and WareHouseName.
                xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;

                // Row, link and key columns of the detail data are hidden from the detail grid.
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InPurchaseBillID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
            }
        }

        //过滤数据,
        public override void FilterData(string filter)
        {
            // The base class processes the filter text first. LoadData then reloads the list and
            // adds the RatifyState condition to FilterCondition.
            base.FilterData(filter);
            LoadData();
        }
    }
}
