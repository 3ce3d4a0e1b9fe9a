/*
 * Builds the production inbound bill editor on top of CK_InBillSimpleView and fills its detail
 * table from planned-in bills or process flow cards. Lines arrive in two ways. A caller can set
 * BRO_CK_PlanIn, or SC_FlowdCardBill together with Sc_SysNO, before NewOpenBill, which loads that
 * source once and then clears both references. Or the user picks an item from the Execute
 * drop-down, which SetBillMeun builds from the bill-dispose table; tsmItem_Click then opens a copy
 * dialog, and its completion handler appends the rows. BeforeInit must run first, because it hands
 * the shared binding source and detail table to _CK_AddStorageInDtl. Each path that adds lines
 * then drops blank grid rows keyed on InGoodsID and writes the source bill ID into the header's
 * RelBillID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.CK.View.View
{
    public partial class CK_ManufactureInBillView : CK_InBillSimpleView
    {
        #region 字段属性定义

        /// <summary>
        /// Holds the most recently constructed form, shared by all instances through Instance; each
        /// constructor call overwrites it.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Planned-in source for NewOpenBill; it is used once there and then reset to null.
        /// </summary>
        private BillRelObject _BRO_CK_PlanIn = null;
        /// <summary>
        /// Flow card source for NewOpenBill; its InObjectIDValue and InBillTypeIDValue must both be
        /// positive for lines to load, and it is reset after use.
        /// </summary>
        private BillRelObject _SC_FlowdCardBill = null;
        /// <summary>
        /// Key that CreateSCStorageBill passes to Get_SCFlowdCardSend; lines are loaded by this
        /// value, not by the IDs held in SC_FlowdCardBill.
        /// </summary>
        private int sc_SysNO;
        /// <summary>
        /// Row adder shared by the planned-in paths and CreateSCStorageBill; it cannot be used
        /// until BeforeInit wires it to the form's binding source and detail table.
        /// </summary>
        private CK_AddStorageInDtl _CK_AddStorageInDtl = new CK_AddStorageInDtl();


        #endregion 字段属性定义
        #region 窗体定义

        public CK_ManufactureInBillView():base()
        {
            InitializeComponent();
            // Registers this form as the cached instance, so a form created directly with new also
            // becomes what Instance returns.
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                // A new form is built only when none is cached or the cached one has been
                // disposed; otherwise the same form object is returned again.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_ManufactureInBillView();
                }
                return _BaseForm;
            }
            // Assigning null here makes the next get build a fresh form.
            set { _BaseForm = value; }
        }
        
        /// <summary>
        /// 生产订单ID
        /// </summary>
        public BillRelObject BRO_CK_PlanIn
        {
            get
            {
                return _BRO_CK_PlanIn;
            }
            set
            {
                _BRO_CK_PlanIn = value;
            }
        }

        /// <summary>
        /// Set this before NewOpenBill, together with Sc_SysNO, to open a bill pre-filled from flow
        /// card data.
        /// </summary>
        public BillRelObject SC_FlowdCardBill
        {
            get
            {
                return _SC_FlowdCardBill;
            }
            set
            {
                _SC_FlowdCardBill = value;
            }

        }
        public int Sc_SysNO
        {
            get {
                return sc_SysNO;
            }
            set {
                sc_SysNO = value;
            }
        }
        public override void BeforeInit()
        {
            
            base.BeforeInit();
            // Assigned after base.BeforeInit, so this value replaces any type ID the base set.
            InBillTypeID = 23;
            //初始化单据处理菜单
            SetBillMeun();
            // These two assignments must come before any NewOpenBill or copy-dialog callback that
            // adds rows through _CK_AddStorageInDtl.
            _CK_AddStorageInDtl.BsCK_StorageInBill = bsCK_StorageInBill;
            _CK_AddStorageInDtl.DtCK_StorageInBillDtl = dtCK_StorageInBillDtl;
        }
        public override  void NewOpenBill()
        {
            // The base call runs first, so the Create methods edit whatever header row
            // bsCK_StorageInBill.Current points to after it.
            base.NewOpenBill();
            // When both sources are set, the planned-in lines are added first and the flow card
            // lines follow on the same bill.
            if (this._BRO_CK_PlanIn != null) CreateCK_PlanIn();
            if (this._SC_FlowdCardBill != null) CreateSCStorageBill();
            // Clearing both references makes each source one-shot: a later NewOpenBill opens a
            // plain bill unless the caller sets a source again.
            this._BRO_CK_PlanIn = null;
            this._SC_FlowdCardBill = null;
        }
        /// <summary>
        /// 设置菜单
        /// </summary>
        private void SetBillMeun()
        {
            base.BillExecuteControlsVisible();
            Base_BillDisposeManager Base_BillDisposeManager = new Base_BillDisposeManager();
            // Menu entries are looked up by this.Name, which InitializeComponent sets; a null or
            // empty result adds no items.
            DataTable dt = Base_BillDisposeManager.GetBillDisposeFunction(this.Name);
            if (dt == null || dt.Rows.Count <= 0) return;
            ToolStripMenuItem tsmItem;
            foreach (DataRow vDataRow in dt.Rows)
            {
                tsmItem = new ToolStripMenuItem();
                // Tag carries the bill type ID that tsmItem_Click switches on, as text; Name
                // carries UseInBillTypeID.
                tsmItem.Tag = vDataRow["InBillTypeID"].ToString();
                tsmItem.Text = vDataRow["BillName"].ToString();
                tsmItem.Name = vDataRow["UseInBillTypeID"].ToString();
                tsmItem.Click += new EventHandler(tsmItem_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
            }
        }

        #endregion 窗体定义
        #region 工具条位置

        /// <summary>
        /// 工具条状态设置
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            base.SetUpPDAVisible();
        }

        #endregion 工具条位置
        #region 菜单

        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no header row is current.
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    // Tag text is converted back to the type ID; any type other than 18 or 73
                    // falls through the switch and nothing happens.
                    int inBillTypeID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    string useInBillTypeID = QConvert.ToString(((ToolStripMenuItem)sender).Name);
                    switch (inBillTypeID)
                    {
                        case 18://加工流程卡
                            SelectSC_FlowCard(rowView, inBillTypeID);//选择流程卡
                            break;
                        case 73://生产订单选择
                            SelectCK_PlanIn(rowView, inBillTypeID);
                            break;
                    }
                }
            }
        }

        #endregion 菜单

        #region 新建单据

        private void SelectCK_PlanIn(DataRowView rowView, int inBillTypeID)
        {
            CK_PlanInCopyDialogAllDtl copyDialog = new CK_PlanInCopyDialogAllDtl();
            // Only planned-in bills whose RatifyState equals 3 are offered for selection.
            copyDialog.AddFilter = " CK_PlanIn.RatifyState=3 ";
            copyDialog.Init();
            // The handler is attached to a new dialog on each call, so it fires only for this
            // dialog; ShowDialog blocks until the dialog closes.
            copyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_CK_PlanInCopyDialogAllDtl_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _CK_PlanInCopyDialogAllDtl_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowMainCopy == null || rowMainCopy.Length <= 0
               || rowMainCopy == null || rowMainCopy.Length <= 0
               || rowCopy == null || rowCopy.Length <= 0)
                return;
            // One relation object, built from the first header row, is attached to every added
            // line, so all of those lines point at that one planned-in bill.
            BillRelObject _BillReLObject = new BillRelObject();
            _BillReLObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPlanInID"]);
            _BillReLObject.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PlanInID"]);
            _BillReLObject.ObjectTableName = "CK_PlanIn";
            Boolean mark=false;
            foreach (DataRow dtRow in rowCopy)
                {
                    mark = false;
                    foreach (DataGridViewRow dr in xfdgCK_StorageInBillDtl.Rows)
                    {
                        // The duplicate test compares displayed grid text. A grid row with the
                        // same InGoodsID and a RelBillID equal to this row's PlanInID causes a
                        // skip; the same goods under a different PlanInID is still added.
                        if (QConvert.ToString(dr.Cells["InGoodsID"].FormattedValue).Equals(dtRow["InGoodsID"].ToString()) && QConvert.ToString(dr.Cells["RelBillID"].FormattedValue).Equals(dtRow["PlanInID"].ToString()))
                        {
                            mark = true;
                            break;
                        }
                    }
                    if (mark==false)
                    {
                        // The line quantity is the source row's NoFinishQuantity.
                        _CK_AddStorageInDtl.AddCK_StorageInBillDtlRows(dtRow, QConvert.ToDecimal(dtRow["NoFinishQuantity"]), _BillReLObject);
                    }
                }
            
            // Rows with no InGoodsID are removed from the grid once adding is done.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
            DataRowView rowViewBill;
            if (bsCK_StorageInBill != null)
            {
                rowViewBill = bsCK_StorageInBill.Current as DataRowView;
                // The header keeps only the bill ID from the first selected header row; EndEdit
                // then commits the change to the bound row.
                rowViewBill["RelBillID"] = _BillReLObject.ObjectIDValue;
                bsCK_StorageInBill.EndEdit();

            }
        }

        public void SelectSC_FlowCard(DataRowView rowView, int inBillTypeID)
        {
            // The dialog type is created by name from the PMS view assembly, so the variable is
            // dynamic and Init, the event and ShowDialog are bound at run time.
            dynamic copyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_FlowCardCopyDialog");
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_FlowCardCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Builds exactly one detail line, from the first selected card, filling goods data through
        /// lookups rather than through _CK_AddStorageInDtl.
        /// </summary>
        private void _SC_FlowCardCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                SqlDataAccess sqlDataAccess = new SqlDataAccess();
                // The goods key is read from SC_FlowCard using the card's InFlowCardID; it does
                // not come from the dialog row.
                int ienew = QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("InFlowCardID", QConvert.ToString(rowCopy[0]["InFlowCardID"]), "InGoodsID", "SC_FlowCard"));
                Base_GoodsManager Base_GoodsManager = new Base_GoodsManager();
                DataTable dtGoods = Base_GoodsManager.GetBase_Goods(ienew);
                DataRow drNew = dtCK_StorageInBillDtl.NewRow();
                // SysNo is drawn from the CK_StorageInBillDtl sequence before the row is added to
                // the table.
                drNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
                drNew["InGoodsID"] = ienew;
                drNew["InWareHouseID"] = rowCopy[0]["InWareHouseID"];
                drNew["WareHouseName"] = sqlDataAccess.GetColumnValueObject("InWareHouseID", QConvert.ToInt32(drNew["InWareHouseID"]), "WareHouseName", "Base_WareHouse");
                drNew["GoodsID"] = dtGoods.Rows[0]["GoodsID"];
                drNew["GoodsName"] = dtGoods.Rows[0]["GoodsName"];
                drNew["BarCode"] = dtGoods.Rows[0]["BarCode"];
                drNew["Spec"] = dtGoods.Rows[0]["Spec"];
                drNew["Model"] = dtGoods.Rows[0]["Model"];
                drNew["InUnitID"] = dtGoods.Rows[0]["InUnitID"];
                drNew["UnitName"] = dtGoods.Rows[0]["UnitName"];
                drNew["BaseUnitName"] = dtGoods.Rows[0]["UnitName"];
                drNew["GoodsTypeName"] = dtGoods.Rows[0]["GoodsTypeName"];
                drNew["Price"] = dtGoods.Rows[0]["PurchasePrice"];
                drNew["ManuDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                // The validity date is today plus PassDays; a PassDays of 30 gives a date 30 days
                // after ManuDate.
                drNew["ValidityDate"] = DateTime.Now.AddDays(QConvert.ToDouble(dtGoods.Rows[0]["PassDays"])).ToString("yyyy-MM-dd");
                // virtualQuantity takes the card's Quantity_Y.
                drNew["virtualQuantity"] = rowCopy[0]["Quantity_Y"];
                Boolean isContained = false;
                isContained = Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(dtGoods.Rows[0]["InGoodsID"]), out isContained);
                // When the goods qualify, a new batch number is generated from the PurchaseBatch
                // sequence and its ID rule; otherwise PurchaseBatch stays unset.
                if (isContained)
                {
                    int icode = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                    drNew["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", icode);
                }
                // RelSysNo, RelInBillID, RelBillID and RelBillTableName link the line back to the
                // card row, its internal ID, its FlowCardID and its table.
                drNew["RelSysNo"] = rowCopy[0]["SysNo"];
                drNew["RelInBillID"] = rowCopy[0]["InFlowCardID"];
                drNew["RelBillID"] = sqlDataAccess.GetColumnValueObject("InFlowCardID", QConvert.ToString(rowCopy[0]["InFlowCardID"]), "FlowCardID", "SC_FlowCard");
                drNew["RelBillTableName"] = "SC_FlowCard";
                drNew["WorkOperationName"] = rowCopy[0]["WorkOperationName"];
                drNew["ProcessLineName"] = rowCopy[0]["ProcessLineName"];
                dtCK_StorageInBillDtl.Rows.Add(drNew);
                if (bsCK_StorageInBill != null)
                {
                    DataRowView rowViewBill = bsCK_StorageInBill.Current as DataRowView;
                    // The header's RelBillID receives the same FlowCardID lookup that was written
                    // to the line.
                    rowViewBill["RelBillID"] = sqlDataAccess.GetColumnValueObject("InFlowCardID", QConvert.ToString(rowCopy[0]["InFlowCardID"]), "FlowCardID", "SC_FlowCard");
                    bsCK_StorageInBill.EndEdit();
                }
            }

            // This runs even when no card was selected.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
        }

        #endregion 新建单据
        /// <summary>
        /// 按流程卡生成入库单
        /// </summary>
        private void CreateSCStorageBill()
        {
            if (this._SC_FlowdCardBill == null) return;
            // Both the internal ID and the bill type must be positive; otherwise nothing loads,
            // although NewOpenBill still clears the reference.
            if (this._SC_FlowdCardBill.InObjectIDValue > 0 && this._SC_FlowdCardBill.InBillTypeIDValue > 0)
            {
                SC_FlowCardManager sc_FlowCardManager = new SC_FlowCardManager();
                SqlDataAccess sqlDataAccess = new SqlDataAccess();
                // Lines are loaded by sc_SysNO, so Sc_SysNO must be set along with
                // SC_FlowdCardBill.
                DataTable dtSCFlowdCard = sc_FlowCardManager.Get_SCFlowdCardSend(sc_SysNO);//流程卡发送查询  //加载加工生产流程时 查询流程卡信息
                DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                if (rowView != null)
                {
                    // BeginEdit and EndEdit bracket both header writes so they are committed
                    // together.
                    rowView.BeginEdit();
                    rowView["InBillTypeID"] = this.SC_FlowdCardBill.InBillTypeIDValue;
                    rowView["RelBillID"] = this.SC_FlowdCardBill.ObjectIDValue;
                    rowView.EndEdit();
                }
                foreach (DataRow vDataRow in dtSCFlowdCard.Rows)
                {
                    // Each returned row becomes one line, with Quantity_Y as its quantity, and
                    // every line is linked to SC_FlowdCardBill.
                    _CK_AddStorageInDtl.AddCK_StorageInBillDtlRows(vDataRow, QConvert.ToDecimal(vDataRow["Quantity_Y"]), this._SC_FlowdCardBill);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }
        private void CreateCK_PlanIn()
        {
            if (this._BRO_CK_PlanIn == null) return;
            if (this._BRO_CK_PlanIn.InObjectIDValue > 0 && this._BRO_CK_PlanIn.InBillTypeIDValue > 0)
            {
                CK_PlanInManager ck_PlanInManager = new CK_PlanInManager();
                Base_UserManager userManager = new Base_UserManager();
                // Lines come only from what GetNoBillPlanIn returns for the plan's internal ID; a
                // null table leaves both the header and the lines unchanged.
                DataTable dtPlanin = ck_PlanInManager.GetNoBillPlanIn(this._BRO_CK_PlanIn.InObjectIDValue);               
                if (dtPlanin != null)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        // The header takes the current user's department and user ID, RatifyState
                        // 1, the plan's bill type and the plan's bill ID.
                        rowView.BeginEdit();
                        rowView["InBillTypeID"] = this._BRO_CK_PlanIn.InBillTypeIDValue;
                        rowView["InDeptID"] = MELVIMEX.SolveZa.UserInfo.InDeptID;
                        rowView["SaleUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        rowView["RatifyState"] = 1;
                        rowView["RelBillID"] = this._BRO_CK_PlanIn.ObjectIDValue;
                        rowView.EndEdit();
                    }
                    foreach (DataRow vDataRow in dtPlanin.Rows)
                    {
                        // Each plan row becomes one line, with its NoFinishQuantity as the
                        // quantity.
                        _CK_AddStorageInDtl.AddCK_StorageInBillDtlRows(vDataRow, QConvert.ToDecimal(vDataRow["NoFinishQuantity"]), this._BRO_CK_PlanIn);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
                }
            }
        }
    }
}
