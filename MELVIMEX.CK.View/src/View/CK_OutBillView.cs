/*
 * Runs the editing form for outbound stock bills: a header table (dtCK_StorageOutBill) and a
 * detail table (dtCK_StorageOutBillDtl), both held in dsCK_StorageOutBill. Init connects the base
 * edit form, the detail grid, the bill-items panel and the barcode control to that one data set
 * and object name, and builds the "generate bill" drop-down. After a successful save, SaveComplete
 * calls a stored procedure to lower available stock for detail rows that do not reference another
 * bill. ModifyBill reapplies the money-column rights for the current user. InBillTypeID must be
 * set before Init runs, because Init copies it to the barcode control and uses it to decide
 * whether the gift features are shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 出库单据界面类
    /// </summary>
    public partial class CK_OutBillView : EditEnterpriseForm
    {
        /// <summary>
        /// 按入库类型查询入库单
        /// </summary>
        private int inBillTypeID = 0;

        /// <summary>
        /// 销售出库业务逻辑类
        /// </summary>
        private CK_StorageOutBillManager _CK_StorageOutBillManager = new CK_StorageOutBillManager();

        /// <summary>
        /// 货品档案业务逻辑类
        /// </summary>
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// 货品库存业务逻辑类
        /// </summary>
        private CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();


        /// <summary>
        /// 折扣率
        /// </summary>
        private decimal discountRate = 0;

        /// <summary>
        /// 销售出库单视图类
        /// </summary>
        public CK_OutBillView()
        {
            // InitializeComponent has to run first, because it creates the grid and barcode
            // controls that the subscriptions below attach to.
            InitializeComponent();                        
            ((DataGridView)xfdgCK_StorageOutBillDtl).AllowUserToDeleteRows = true;
            xfdgCK_StorageOutBillDtl.CellButtonClick += new EventHandler(xfdgCK_StorageOutBillDtl_CellButtonClick);
           
            // DeleteDGVData is subscribed right after row deletion is allowed on the grid, so row
            // removals reach this form's handler.
            xfdgCK_StorageOutBillDtl.DeleteDGVData += new DeleteDGVDataEventHander(xfdgCK_StorageOutBillDtl_DeleteDGVData);

            ucBarCode1.ImportBarCodeComplete += new EventHandler(ucBarCode1_ImportBarCodeComplete);

            // Subscribes to the barcode control's request to reset the bill when data is imported
            // from a PDA.
            ucBarCode1.ImportFromPDADataReSetBill += new ImportFromPDADataReSetBillEventHander(ucBarCode1_ImportFromPDADataReSetBill);
            // Subscribes to the grid's notification that a data selection (for example, picking
            // goods) has finished.
            xfdgCK_StorageOutBillDtl.SelectDataComplete += new DataGirdViewSelectDataCompleteEventHander(xfdgCK_StorageOutBillDtl_SelectDataComplete); 
        }

        /// <summary>
        /// 按出库类型查询出库单
        /// </summary>
        public int InBillTypeID
        {
            // The setter only stores the value. It reaches ucBarCode1 and the gift-column
            // visibility only when Init runs, so setting it after Init has no effect on either.
            set { inBillTypeID = value; }
            get { return this.inBillTypeID; }
        }

        /// <summary>
        /// The discount TextChanged handler is attached only once the form is shown, so any text
        /// put into the box while the form loads does not fire it.
        /// </summary>
        void CK_OutBillView_Shown(object sender, EventArgs e)
        {
            xfTxtBoxTotalDiscount.TextChanged += new EventHandler(xfTxtBoxTotalDiscount_TextChanged);
        }

        /// <summary>
        /// 初始化界面方法之前操作
        /// </summary>
        public virtual void BeforeInit()
        {           
        }

        /// <summary>
        /// 修改货品库存可用量
        /// 参数operation正为增，负为减
        /// </summary>
        private void UpdateGoodsAvailableStock(string operation)
        {
            // A data-access object is fetched on every call and used for each stored-procedure
            // call in the loop.
            IDataAccess _SQLHelper = DALFactory.GetDataAccess();
            //更新库存可用量    
            foreach (DataRow dr in dtCK_StorageOutBillDtl.Rows)
            {
                // Only rows whose RelBillTableName converts to an empty string are sent, so rows
                // that reference another bill are skipped. The header values come from Rows[0] of
                // dtCK_StorageOutBill, so the header table must have a row by the time this runs.
                if (MELVIMEX.SolveZa.QConvert.ToString(dr["RelBillTableName"]).Equals(""))
                {
                    //销售发货库存操作在发货中操作
                    _SQLHelper.ExecuteProc("proc_CKStorageAvailableStockInOutSave",
                        new object[]{QConvert.ToInt32(dtCK_StorageOutBill.Rows[0]["InComID"]),//入参
                    "CK_StorageOutBill",
                QConvert.ToInt32(dtCK_StorageOutBill.Rows[0]["InStorageOutBillID"]),
                      QConvert.ToInt32(dtCK_StorageOutBill.Rows[0]["InBillTypeID"]),
                QConvert.ToInt32(dr["SysNo"]),
                QConvert.ToInt32(dr["InGoodsID"]),
                    QConvert.ToDecimal(dr["BaseQuantity"]), 
                QConvert.ToString(dr["RelBillTableName"]), 
                operation
              });
                }
            }
        }

        /// <summary>
        /// Reads the current user's column rights for this form's FunctionID and shows the three
        /// money panels when the total-amount column is visible.
        /// </summary>
        public void ManageMoney()
        {
            //根据用户权限显示隐藏金额
            MELVIMEX.SystemSet.Logic.Sys_RightGroupManager rlManager = new MELVIMEX.SystemSet.Logic.Sys_RightGroupManager();
            DataTable sysTable = rlManager.IsCanSee(MELVIMEX.SolveZa.UserInfo.InUserID, FunctionID);
            // The filter already requires isCanSee=1, so a matching row always makes the panels
            // visible. When no row matches, the panels keep whatever visibility they already had;
            // they are not hidden.
            DataRow[] drw = sysTable.Select("ColumnName='总金额' and isCanSee=1 ");

            if (drw.Length > 0)
            {
                ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = QConvert.ToBoolean(drw[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = QConvert.ToBoolean(drw[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = QConvert.ToBoolean(drw[0]["IsCanSee"]);
            }
        }


        /// <summary>
        /// DataGirdView中的Column设置Caption
        /// </summary>
        /// <param name="xfdgView">DataGirdView</param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Returns without doing anything when the grid is missing or has no columns yet, so it
            // must be called after the grid is bound.
            if (xfdgView == null || xfdgView.Columns.Count == 0)
                return;

            // Freezing the column and moving it to display index 0 pins the goods name at the left
            // edge during horizontal scrolling. Every name used with the string indexer below must
            // exist, because the indexer returns null for an unknown name and setting a property
            // on it then throws.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["WareHouseName"].HeaderText = "仓库";
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["LowerSalePrice"].HeaderText = "销售限价";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["CostPrice"].HeaderText = "成本价";
            xfdgView.Columns["CostMoney"].HeaderText = "成本金额";
            xfdgView.Columns["OriginalMoney"].HeaderText = "原价金额";
            xfdgView.Columns["ReBIllStr"].HeaderText = "关联入库信息";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["IsGift"].HeaderText = "赠品";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["SupplierName"].HeaderText = "供应商";
            xfdgView.Columns["StorageInBillID"].HeaderText = "入库单号";
            (xfdgView.Columns["Remark"] as DataGridViewTextBoxColumn).MaxInputLength = 100;

            // Colours the warehouse header blue so it stands out from the other headers.
            xfdgView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Blue;
            //设置CustomDef的标题
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);

            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);

            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, "CK_StorageOutBillView", ucBillQtyMoney1);

            // Hides the internal key and link columns (row number, bill and goods ids,
            // related-bill fields, finish quantity, supplier id) after the shared style helpers
            // above have run.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStorageOutBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;            
            xfdgView.Columns["FinishQuantity"].Visible = false;
            xfdgView.Columns["FinishQuantity"].ReadOnly = true;
            xfdgView.Columns["InSupplierID"].Visible = false;
            xfdgView.Columns["CK_StorageInBillDtl_SysNo"].Visible = false;

            // Unlike the lines above, this one checks that the batch column exists before making
            // it read-only.
            if (xfdgView.Columns.Contains("PurchaseBatch"))
            {
                xfdgView.Columns["PurchaseBatch"].ReadOnly = true;
            }

            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 单据菜单设置
        /// </summary>
        private void SetBillMeun()
        {
            // The base method sets the bill-command visibility, and the approve button is then
            // made visible again on top of that.
            base.BillExecuteControlsVisible();

            //调用base的完成时会显示，此处再显示
            tsBtn_Ratify.Visible = true;

            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager _BaseBillDisposeManager = new Base_BillDisposeManager();
            // Reads the bill types this form can generate, keyed by the form's Name. If there are
            // none, the drop-down gets no items.
            DataTable dtbillDispose = _BaseBillDisposeManager.GetBillDisposeFunction(this.Name);  
            
            if (dtbillDispose == null || dtbillDispose.Rows.Count <= 0)
                return;
            DataRow[] drs=null;
            // Checks whether the user has the XS_SalesBillView menu right. Without it, rows with
            // InBillTypeID 12 are filtered out; for example, rows with types 3, 12 and 15 leave
            // only 3 and 15 in the menu.
            DataRow[] drPtr = MELVIMEX.SolveZa.SysParameter.UserMenuRight.Select(string.Format("FunctionID='{0}'", "XS_SalesBillView"));
            if (drPtr == null || drPtr.Length <= 0)//处理没有销售权限时，能生成出库单问题
                drs = dtbillDispose.Select(string.Format("InBillTypeID not in(12)"));
            else
                drs = dtbillDispose.Select();
            foreach (DataRow drItem in drs)
            {
                // Each generated menu item carries InBillTypeID in Tag and UseInBillTypeID in
                // Name, and its click goes to tsmItem_Click, which can read both.
                ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                tsmItem.Tag = drItem["InBillTypeID"].ToString();               
                tsmItem.Text = drItem["BillName"].ToString();
                tsmItem.Name = drItem["UseInBillTypeID"].ToString(); 
                tsmItem.Click += new EventHandler(tsmItem_Click);
                tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
            }
        }

        /// <summary>
        /// 初始化基类
        /// </summary>
        public override void Init()
        {
            //初始化
            base.Init();
            //初始化操作
            BeforeInit();

            // The control object is created only after base.Init and BeforeInit, and is given to
            // the base as ViewControl.
            _CK_StorageOutBillControl = new MELVIMEX.CK.View.Control.CK_StorageOutBillControl(this);
            base.ViewControl = _CK_StorageOutBillControl;
            //数据层
            base.MainObjectName = "CK_StorageOutBill";
            base.ObjectIDName = "StorageOutBillID";
            base.InObjectIDName = "InStorageOutBillID";
            base.ObjectDataSet = dsCK_StorageOutBill;

            // The user-defined items panel is given the main object name and a fixed top-panel
            // height of 345 before its label texts are set.
            ucBillDefItems1.MainObjectName = MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            ucBillDefItems1.XFPanelTopSize = new Size(xfPanelTop.Size.Width,345);
            ucBillDefItems1.SetUserDefLabelText();   //设置自定义labeltext
            
            ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible =true;
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = true;

            // The grid uses the same data set as the form. Its detail table name becomes
            // "CK_StorageOutBillDtl", and the detail key is SysNo.
            xfdgCK_StorageOutBillDtl.ObjectDataSet = ObjectDataSet;
            xfdgCK_StorageOutBillDtl.MainObjectName =MainObjectName;
            xfdgCK_StorageOutBillDtl.InObjectIDName = InObjectIDName;
            xfdgCK_StorageOutBillDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgCK_StorageOutBillDtl.SubInIDName = "SysNo";
            xfdgCK_StorageOutBillDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCK_StorageOutBillDtl.UCBillQtyMoney = ucBillQtyMoney1;

            xfdgCK_StorageOutBillDtl.FormName = this.Name;

            ((DataGridView)xfdgCK_StorageOutBillDtl).DataSource = bsCK_StorageOutBillDtl;
            // The binding on the line above has to come first, because SetColumnCaption does
            // nothing while the grid has no columns.
            SetColumnCaption(xfdgCK_StorageOutBillDtl);
            xfdgCK_StorageOutBillDtl.XFPanelTopSize = xfPanelTop.Size;

            //+商品菜单的“编辑单据类型”隐藏,“生成单据”，USB函数菜单
            SetBillMeun();

            //加载扫描枪，设置扫描条码连接方式，要加在此处，当参数为COM做设置
            ucBarCode1.SetScanGunPoint(); 
            // The barcode control shares the bill data set, and its barcode table name is derived
            // as "CK_StorageOutBillBarCode".
            ucBarCode1.DsBillSource = dsCK_StorageOutBill;
            ucBarCode1.MainObjectName = this.MainObjectName;
            ucBarCode1.SubObjectName = this.MainObjectName + "Dtl";
            ucBarCode1.BarCodeObjectName = this.MainObjectName + "BarCode";
            ucBarCode1.InObjectIDName = this.InObjectIDName;
            ucBarCode1.ObjectIDName = this.ObjectIDName;
            ucBarCode1.InBillTypeID = inBillTypeID;
            ucBarCode1.XfDgv = this.xfdgCK_StorageOutBillDtl; //this.dgv组椐设值  
            // Toolbar items are addressed by position: item 4 is shown and item 5 is hidden here.
            // Item 4 may be hidden again just below.
            ucBarCode1.toolStrip1.Items[4].Visible = true;
            ucBarCode1.toolStrip1.Items[5].Visible = false;

            // For every bill type other than CK_SaleBill and CK_ShouHuo, barcode toolbar item 4,
            // the gift-money panel and the gift column are hidden. For those two types, all three
            // stay visible.
            if (inBillTypeID != (int)Lib.EnumTransLateType.CK_SaleBill&&inBillTypeID!=(int)Lib.EnumTransLateType.CK_ShouHuo)
            {
                ucBarCode1.toolStrip1.Items[4].Visible = false;
                ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;
                xfdgCK_StorageOutBillDtl.Columns["isGift"].Visible = false;
            }
        }

        /// <summary>
        /// The base modify step runs first, then the money panels are re-evaluated from the user's
        /// rights.
        /// </summary>
        public override void ModifyBill()
        {
            base.ModifyBill();
            ManageMoney();//金额权限控制
        }

        /// <summary>
        /// Stock is adjusted only after the base save completes. For example, a detail row with
        /// BaseQuantity 5 and an empty RelBillTableName sends 5 with operation "-" to the
        /// procedure.
        /// </summary>
        public override void SaveComplete()
        {
            base.SaveComplete();
            UpdateGoodsAvailableStock("-");
        }

        public override void EndInit()
        {
            //完成初始化

            base.EndInit();
        }

        /// <summary>
        /// After the base finishes editing, the current header row's pending edit is committed, so
        /// values typed into bound header controls are written into the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCK_StorageOutBill.Current!= null)
            {
                ((DataRowView)bsCK_StorageOutBill.Current).EndEdit();

            }
        }
    }
}
