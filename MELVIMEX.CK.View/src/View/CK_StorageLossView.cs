/*
 * Runs the write-off (loss) bill form: a shared form instance edits one header row, its goods
 * lines and their barcodes, all held in dsCK_StorageOutBill and bound through two BindingSources.
 * Init wires the detail grid, the summary panels and the barcode control to that DataSet by table
 * name, so it must run before they are used. On SAVE, ExecuteToolStripCommandBefore commits
 * pending edits and drops empty lines. It then checks header pickers, batches, warehouse capacity,
 * duplicate batches and summed stock, and returns false at the first check that fails. Approval
 * checks line quantities first, un-approval reloads the barcode table, and deleting a grid line
 * also deletes its barcodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.CG.Logic;
using MELVIMEX.CW.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// Write-off (loss) bill form. It edits a header row, goods lines and line barcodes held in
    /// dsCK_StorageOutBill, and checks required fields, batches, warehouse capacity and stock
    /// before saving.
    /// </summary>
    public class CK_StorageLossView : EditEnterpriseForm
    { 
        #region 自定义对象

        /// <summary>
        /// Static, so it outlives any one form. Instance checks IsDisposed before reusing it, and
        /// the setter lets outside code replace or clear it.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Used by DeleteBarCode to remove a deleted line's barcodes in storage. One manager is
        /// created per form.
        /// </summary>
        private CK_StorageOutBillManager _CK_StorageOutBillManager = new MELVIMEX.CK.Logic.CK_StorageOutBillManager();
        /// <summary>
        /// Goods manager used by the batch picker for GetCostMethod. ExecuteToolStripCommandBefore
        /// declares a local of the same name, which hides this field inside that method.
        /// </summary>
        Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        #endregion

        #region 变量

        private MELVIMEX.SolveZa.BillRelObject _BRO_CG_PurchaseBill = null;
        private MELVIMEX.SolveZa.BillRelObject _BRO_XS_SalesBill = null;
        private MELVIMEX.SolveZa.BillRelObject _SC_FlowdCardBill = null;
        private int sc_SysNO;
        /// <summary>
        /// Created in Init and handed to the base as ViewControl. It stays null until Init runs.
        /// </summary>
        private CK_StorageOutBillControl _CK_StorageOutBillControl;
        /// <summary>
        /// Container for the components created in InitializeComponent. Dispose releases it when
        /// the form is disposed with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       #endregion

        #region 属性
        /// <summary>
        /// 单实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // The shared instance is rebuilt once the previous form has been disposed, so the
                // same open form is reused until it is closed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // The constructor also stores the new form in _BaseForm, so this assignment
                    // writes the same reference again.
                    _BaseForm = new CK_StorageLossView();
                }
                return _BaseForm;
            }
            // Setting null makes the next get build a fresh form.
            set { _BaseForm = value; }
        }
        
        public MELVIMEX.SolveZa.BillRelObject BRO_CG_PurchaseBill
        {
            get { return _BRO_CG_PurchaseBill; }
            set { _BRO_CG_PurchaseBill = value; }
        }

        public MELVIMEX.SolveZa.BillRelObject BRO_XS_SalesBill
        {
            get { return _BRO_XS_SalesBill; }
            set { _BRO_XS_SalesBill = value; }
        }

        public MELVIMEX.SolveZa.BillRelObject SC_FlowdCardBill
        {
            get { return _SC_FlowdCardBill; }
            set { _SC_FlowdCardBill = value; }
        }

        public int Sc_SysNO
        {
            get { return sc_SysNO; }
            set { sc_SysNO = value; }
        }
        #endregion

        #region 构造函数 CK_StorageLossView() 
        /// <summary>
        /// Builds the controls, takes the shared slot and hooks two grid events. Binding the grid
        /// and barcode control to the DataSet by name happens later in Init, not here.
        /// </summary>
        public CK_StorageLossView()
        {
            InitializeComponent();
            // The latest constructed form replaces the shared instance, even when it is created
            // directly rather than through Instance.
            _BaseForm = this;
            // InitializeComponent sets this to false. It is turned on here, and
            // ToolStripControlsEnabledVisible later sets it again according to OperationType.
            this.xfdgCK_StorageOutBillDtl.AllowUserToDeleteRows = true;
            // CellButtonClick belongs to the custom grid. Its handler opens pickers for the
            // warehouse and batch columns.
            xfdgCK_StorageOutBillDtl.CellButtonClick += new EventHandler(xfdgCK_StorageOutBillDtl_CellButtonClick);
            // UserDeletingRow fires before the row leaves the grid, so the handler can still read
            // SysNo and InGoodsID from e.Row.
            xfdgCK_StorageOutBillDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_StorageOutBillDtl_UserDeletingRowComplete);
        }

        #endregion

        #region  SelectedIndexChanged  出仓单类型

        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The header edit is committed before the toolbar is refreshed, so the refresh sees
            // the new bill type.
            bsCK_StorageOutBill.EndEdit();
            ToolStripControlsEnabledVisible();
        }
        #endregion

        #region  模型对象 --- Init 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption follows the form's Text, which InitializeComponent sets.
            base.TabText = this.Text;
            base.Init();
            // The view control is built with a reference to this form and then becomes the base
            // form's ViewControl.
            _CK_StorageOutBillControl = new CK_StorageOutBillControl(this);
            base.ViewControl = this._CK_StorageOutBillControl;
            // These three names tie the base form to the DataSet: the header table name, the
            // visible bill number column, and the integer id column bound to the Tag of
            // xfTxtBoxStorageLossBillID.
            this.MainObjectName = "CK_StorageOutBill"; 
            this.ObjectIDName = "StorageOutBillID";
            this.InObjectIDName = "InStorageOutBillID";
            // ObjectDataSet must be set before the grid and the barcode control copy it below.
            this.ObjectDataSet = dsCK_StorageOutBill;

            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager _Base_BillTypeManager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            ucBillDefItems1.MainObjectName = this.MainObjectName;
            ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            //value变为固定的，保证按钮下面有空间
            ucBillDefItems1.XFPanelTopSize = new Size(this.xfPanelTop.Size.Width, 158);
            ucBillDefItems1.SetUserDefLabelText();
            //是否显示6个汇总框
            ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            // Only the finish-quantity panel is hidden and the bill-quantity panel shown.
            // SetColumnCaption also hides the FinishQuantity column.
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true;
            // The grid gets the same DataSet and names as the form, so its own lookups address the
            // same tables.
            xfdgCK_StorageOutBillDtl .ObjectDataSet = this.ObjectDataSet;
            xfdgCK_StorageOutBillDtl.MainObjectName = this.MainObjectName;
            xfdgCK_StorageOutBillDtl.InObjectIDName = this.InObjectIDName;
            // The detail table name is the main name plus "Dtl", and lines are keyed by SysNo. The
            // barcode control uses the same naming.
            xfdgCK_StorageOutBillDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCK_StorageOutBillDtl.SubInIDName = "SysNo";
            xfdgCK_StorageOutBillDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCK_StorageOutBillDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCK_StorageOutBillDtl.FormName = this.Name;
            // bsCK_StorageOutBillDtl has DataMember CK_StorageOutBillDtl, so the grid rows are
            // views over dtCK_StorageOutBillDtl.
            xfdgCK_StorageOutBillDtl.DataSource = bsCK_StorageOutBillDtl;
            // The grid takes the header panel's current size. ucBillDefItems1 above was given a
            // fixed height of 158 instead.
            this.xfdgCK_StorageOutBillDtl.XFPanelTopSize = this.xfPanelTop.Size;
            // The columns exist by now because the DataSource was set on the lines above.
            // SetColumnCaption returns early if there are none.
            SetColumnCaption(xfdgCK_StorageOutBillDtl);
            SetBillMeun();
            // The barcode control works on the same DataSet. Its barcode table name,
            // MainObjectName + "BarCode", matches the CK_StorageOutBillBarCode table built in
            // InitializeComponent.
            ucBarCode1.DsBillSource = dsCK_StorageOutBill;
            ucBarCode1.MainObjectName = MainObjectName;
            ucBarCode1.SubObjectName = MainObjectName + "Dtl";
            ucBarCode1.BarCodeObjectName = MainObjectName + "BarCode";
            ucBarCode1.InObjectIDName=InObjectIDName;
            ucBarCode1.ObjectIDName = ObjectIDName;
            // Barcode entries use bill type 71, the same value written to InBillTypeID on save.
            ucBarCode1.InBillTypeID = 71;
            // The barcode control is linked to the grid only after every name above is set.
            ucBarCode1.XfDgv = xfdgCK_StorageOutBillDtl;
            // Barcode toolbar items are hidden by position, so this depends on the item order in
            // UCBarCode.
            ucBarCode1.toolStrip1.Items[4].Visible = false;
            ucBarCode1.toolStrip1.Items[5].Visible = false;
        }

        /// <summary>
        /// Grid columns are looked up by name, so every name below must exist in the bound detail
        /// table. An empty grid is left alone.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            if (xfdgView == null || xfdgView.Columns.Count == 0)
                return;
            // The goods name is frozen and moved first so it stays visible while scrolling
            // sideways.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["WareHouseName"].HeaderText = "仓库";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            // virtualQuantity (bill quantity) and Quantity (actual quantity) are the pair compared
            // during save for lines that carry a RelBillID.
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            // PurchaseBatch is the column used by the batch picker, the duplicate check and the
            // stock lookup.
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText= "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["CostPrice"].HeaderText = "成本价格";
            xfdgView.Columns["CostMoney"].HeaderText = "成本金额";
            xfdgView.Columns["ReBillStr"].HeaderText = "关联引用单据";
            xfdgView.Columns["OriginalMoney"].HeaderText = "原价金额";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["LowerSalePrice"].HeaderText = "销售限价";
            xfdgView.Columns["StorageInBillID"].HeaderText = "入库单号";
            // IsGift stays hidden but still feeds the duplicate-batch filter during save.
            xfdgView.Columns["IsGift"].Visible = false;
            xfdgView.Columns["Width"].HeaderText ="宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            // The warehouse header is shown in blue, which marks it as a cell with a picker
            // button.
            xfdgView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Blue;
            // These shared helpers run after every caption above and before the changes below. The
            // Visible and ReadOnly flags set afterwards are therefore the final ones for those
            // columns.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // The form name passed here is CK_StorageOutBillView, not this form's own Name.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, "CK_StorageOutBillView", ucBillQtyMoney1);
           
            // SysNo is the line key that barcodes reference through ParentSysNo. InGoodsID and
            // InWareHouseID are read by the save checks and the pickers even while hidden.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStorageOutBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            // RelBillID is read-only here. A non-empty value turns on the quantity comparison
            // during save.
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            xfdgView.Columns["FinishQuantity"].ReadOnly = true;
            xfdgView.Columns["FinishQuantity"].Visible = false;

            xfdgView.Columns["InSupplierID"].Visible = false;
            xfdgView.Columns["CK_StorageInBillDtl_SysNo"].Visible = false;
            xfdgView.Columns["SupplierName"].Visible = false;
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
            
        }
        /// <summary>
        /// Shows the execute controls and the approve button for this bill.
        /// </summary>
        private void SetBillMeun()
        {
            //control 
            this.BillExecuteControlsVisible();
            //tooStrip
            this.tsBtn_Ratify.Visible = true;
        } 
        #endregion

        #region 自动, 临时使用
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The current header row's edit is ended too, so bound header fields reach the
            // DataSet.
            if (this.bsCK_StorageOutBill.Current != null)
            {
                (this.bsCK_StorageOutBill.Current as DataRowView).EndEdit();

            }
        } 
        #endregion

        #region 功能菜单--保存前规则
        /// <summary>
        /// 功能菜单--保存前规则
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only the "SAVE" command is validated here. All other commands pass through with
            // true.
            bool flag = true;
            // The comparison is exact and case-sensitive, so only the literal "SAVE" command is
            // checked.
            if (commandName.Equals("SAVE"))
            {
                // The bill number must not be blank.
                if (xfTxtBoxStorageLossBillID.Text.Trim().Length == 0)
                {
                    // Each header failure shows one message and returns at once, so the user sees
                    // the problems one at a time in the order number, company, department,
                    // salesperson.
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    flag = false;
                    return flag;
                }
                // A picker counts as empty when its Key is 0 or its text is blank.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    flag = false;
                    return flag;
                }
                // Pending cell edits are committed first, so the checks below read the values the
                // user just typed.
                if (bsCK_StorageOutBillDtl != null)
                    this.bsCK_StorageOutBillDtl.EndEdit();

                // m is only assigned and used inside the block below.
                DataRowView m;
                if (bsCK_StorageOutBill != null)
                {
                    // A current header row is expected here. InBillTypeID is written straight into
                    // that row's DataRowView.
                    m = bsCK_StorageOutBill.Current as DataRowView;
                    // The bill type is forced to 71 on every save. ucBarCode1.InBillTypeID is set
                    // to the same value in Init, so keep the two in step.
                    m["InBillTypeID"] = 71;
                }
                // This commits the cell still being edited in the grid itself, alongside the
                // binding source EndEdit above, so a value in an open editor reaches the row.
                xfdgCK_StorageOutBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit); 
                // Lines without goods are removed before counting, so a bill holding only empty
                // lines is rejected as having no business.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
                // Clears any controls hosted inside the grid before its rows are walked.
                xfdgCK_StorageOutBillDtl.Controls.Clear();
                // The new-row placeholder is not counted. For example, a grid with two goods lines
                // plus the blank input row has Rows.Count 3 and dataRowCount 2.
                int dataRowCount = 0;
                foreach (DataGridViewRow row in xfdgCK_StorageOutBillDtl.Rows)
                {
                    if (!row.IsNewRow)
                        dataRowCount++;
                }

                // At least one real (non-new) line is required to save.
                if (!(dataRowCount > 0))
                {
                    MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                    flag = false;
                    return flag;
                }
                // The batch lookups go through this manager instance.
                // GetBase_GoodsCompanyWareHouse and GetWareHouseStock below are called on the type
                // instead.
                Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
                // i is both the loop guard and the 1-based row number shown in messages. It only
                // advances when a pass finishes without a failure.
                int i = 1;
                foreach (DataGridViewRow row in xfdgCK_StorageOutBillDtl.Rows)
                {
                    // i is 1-based and stops one short of Rows.Count, so the per-row checks below
                    // skip the last grid row, which is the blank input row.
                    if (i < xfdgCK_StorageOutBillDtl.Rows.Count)
                    {
                        if (!MELVIMEX.SolveZa.QConvert.ToString(row.Cells["RelBillID"].FormattedValue).Equals(""))
                        {
                            // Lines that reference another bill are compared on actual quantity
                            // against bill quantity. A mismatch only asks for confirmation, and
                            // Cancel stops the save.
                            if (MELVIMEX.SolveZa.QConvert.ToSingle(row.Cells["Quantity"].FormattedValue) != MELVIMEX.SolveZa.QConvert.ToSingle(row.Cells["VirtualQuantity"].FormattedValue))
                            {
                                // OK continues with the remaining checks for this line. Only
                                // Cancel sets flag and leaves the loop.
                                DialogResult dr = MsgBox.ShowMsgOKCancel("第" + i + "行记录的【实际数量】跟【单据数量】不符，是否进行保存?");
                                if (dr == DialogResult.Cancel)
                                {
                                    flag = false;
                                    // break only leaves the grid loop. The method then falls
                                    // through to the final return with flag false.
                                    break;
                                }
                            }
                        }

                        bool isBatch = false;
                        // The returned value decides whether the goods is batch-managed. If it is,
                        // the batch cell must be filled.
                        isBatch = _Base_GoodsManager.IsExistPurchase(MELVIMEX.SolveZa.QConvert.ToInt32(row.Cells["InGoodsID"].FormattedValue), out isBatch);
                        if (isBatch)
                        {
                            // An empty batch fails only for batch-managed goods. Other goods may
                            // leave it blank.
                            if (MELVIMEX.SolveZa.QConvert.ToString(row.Cells["PurchaseBatch"].FormattedValue).Equals(""))
                            {
                                MessageBox.Show("第" + i + "行记录的【批号】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Selecting the cell points the user at the field to correct
                                // before false is returned.
                                row.Cells["PurchaseBatch"].Selected = true;
                                flag = false;
                                break;
                            }
                        }
                        // A warehouse id of 0 means no warehouse was picked. This check applies to
                        // every line, whether batch-managed or not.
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(row.Cells["InWareHouseID"].FormattedValue).Equals(0))
                        {
                            MessageBox.Show("【仓库】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            row.Cells["WareHouseName"].Selected = true;
                            flag = false;
                            break;
                        }
                        // Capacity check: the line's Quantity must not exceed the warehouse's
                        // AvailableQuantity for this goods. If the warehouse has no row in the
                        // result, the check is skipped.
                        DataTable dtStock = Base_GoodsManager.GetBase_GoodsCompanyWareHouse(MELVIMEX.SolveZa.QConvert.ToInt32(row.Cells["InGoodsID"].FormattedValue));
                        DataRow[] rows = dtStock.Select(string.Format("InWareHouseID={0}", MELVIMEX.SolveZa.QConvert.ToInt32(row.Cells["InWareHouseID"].FormattedValue)));
                        if (rows != null && rows.Length > 0)
                        {
                            // Example: AvailableQuantity 10 with Quantity 12 fails, but Quantity
                            // 10 passes because the test is strictly less-than. This check uses
                            // Quantity, while the later stock check uses the summed BaseQuantity.
                            if (MELVIMEX.SolveZa.QConvert.ToDecimal(rows[0]["AvailableQuantity"]) < MELVIMEX.SolveZa.QConvert.ToDecimal(row.Cells["Quantity"].FormattedValue))
                            {
                                MessageBox.Show("【" + rows[0]["WareHouseName"].ToString() + "】剩余空间存储量为" + MELVIMEX.SolveZa.QConvert.ToDecimal(rows[0]["AvailableQuantity"]).ToString() + ",单据数量已超出存储量了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                row.Cells["WareHouseName"].Selected = true;
                                flag = false;
                                break;
                            }
                        }
                    }
                    // This duplicate-batch check, the aggregation and the stock check below run on
                    // every pass of the grid loop, and each pass covers the whole detail table.
                    // Rows marked deleted are skipped.
                    foreach (DataRow dr in dtCK_StorageOutBillDtl.Rows)
                    {
                        // Deleted rows are skipped before any field is read, because reading a
                        // column of a deleted DataRow's current version throws.
                        if (dr.RowState == DataRowState.Deleted) continue;
                        // Names such as inGoodsID and isGift differ in case from the columns.
                        // DataTable column lookup falls back to a case-insensitive match, so they
                        // still reach InGoodsID and IsGift.
                        string purchaseBatch = MELVIMEX.SolveZa.QConvert.ToString(dr["PurchaseBatch"]);
                        int goodsID = MELVIMEX.SolveZa.QConvert.ToInt32(dr["inGoodsID"]);
                        int wareHouseID = MELVIMEX.SolveZa.QConvert.ToInt32(dr["inWareHouseID"]);
                        bool isGift = MELVIMEX.SolveZa.QConvert.ToBoolean(dr["isGift"]);
                        if (purchaseBatch != "")
                        {
                            // The filter includes the row itself, so two or more matches mean the
                            // same goods, batch and warehouse appear on more than one line with
                            // the same gift flag. A null gift flag counts as false, so a gift line
                            // and a normal line may share a batch.
                            DataRow[] purchase = dtCK_StorageOutBillDtl.Select(string.Format("inGoodsID='{0}' and purchaseBatch='{1}' and inWareHouseID={2} and isNull(isGift,false)={3}  ", goodsID, purchaseBatch, wareHouseID, isGift));
                            if (purchase.Length >= 2)
                            {
                                // This check returns directly instead of breaking, so it ends the
                                // method at once.
                                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("同一个货品中批次号：【" + purchaseBatch + "】只允许出现一次；");
                                flag = false;
                                return flag;
                            }
                        }
                    }

                    // Lines are grouped by company, goods, warehouse and batch, and their
                    // BaseQuantity is summed so stock is checked against the total. For example,
                    // two lines of 3 and 5 for the same batch are tested as 8.
                    DataTable dt = new DataTable();
                    // The summary columns hold the ids for the stock lookup, plus the names and
                    // unit used in the messages.
                    dt.Columns.Add("InComID", typeof(int));
                    dt.Columns.Add("InGoodsID", typeof(int));
                    dt.Columns.Add("GoodsID", typeof(string));
                    dt.Columns.Add("GoodsName", typeof(string));
                    dt.Columns.Add("InWareHouseID",typeof(int));
                    dt.Columns.Add("WareHouseName", typeof(string));
                    dt.Columns.Add("PurchaseBatch",typeof(string));
                    dt.Columns.Add("BaseQuantity", typeof(decimal));
                    dt.Columns.Add("UnitName", typeof(string));
                    foreach (DataRow dr in dtCK_StorageOutBillDtl.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        // isnull(PurchaseBatch,'') makes a null batch and an empty batch fall into
                        // the same group.
                        DataRow[] rows = dt.Select(string.Format("InComID={0} and InGoodsID={1} and InWareHouseID={2} and isnull(PurchaseBatch,'')='{3}'", UserInfo.InCompanyID, MELVIMEX.SolveZa.QConvert.ToInt32(dr["InGoodsID"]), MELVIMEX.SolveZa.QConvert.ToInt32(dr["InWareHouseID"]), MELVIMEX.SolveZa.QConvert.ToString(dr["PurchaseBatch"])));
                        if (rows == null || rows.Length <= 0)
                        {
                            // The first line of a group supplies the names, unit and starting
                            // BaseQuantity. Later lines of the group only add their BaseQuantity.
                            DataRow newRow = dt.NewRow();
                            newRow["InComID"] = UserInfo.InCompanyID;
                            newRow["InGoodsID"] = MELVIMEX.SolveZa.QConvert.ToInt32(dr["InGoodsID"]);
                            newRow["GoodsID"] = MELVIMEX.SolveZa.QConvert.ToString(dr["GoodsID"]);
                            newRow["GoodsName"] = MELVIMEX.SolveZa.QConvert.ToString(dr["GoodsName"]);
                            newRow["InWareHouseID"] = MELVIMEX.SolveZa.QConvert.ToInt32(dr["InWareHouseID"]);
                            newRow["WareHouseName"] = MELVIMEX.SolveZa.QConvert.ToString(dr["WareHouseName"]);
                            newRow["PurchaseBatch"] = MELVIMEX.SolveZa.QConvert.ToString(dr["PurchaseBatch"]);
                            newRow["BaseQuantity"] = MELVIMEX.SolveZa.QConvert.ToDecimal(dr["BaseQuantity"]);
                            newRow["UnitName"] = MELVIMEX.SolveZa.QConvert.ToString(dr["UnitName"]);
                            dt.Rows.Add(newRow);
                        }
                        else
                        {
                            rows[0]["BaseQuantity"] = MELVIMEX.SolveZa.QConvert.ToDecimal(rows[0]["BaseQuantity"]) + MELVIMEX.SolveZa.QConvert.ToDecimal(dr["BaseQuantity"]);
                        }
                    }
                    // This only accepts changes on the local summary table. The bill's own tables
                    // are not touched.
                    dt.AcceptChanges();
                    // Each summary row gets its own batch check and stock lookup. A failing row
                    // breaks out of this loop, and the flag test at the end of the pass ends the
                    // method.
                    foreach (DataRow dr in dt.Rows)
                    {
                        int inGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(dr["InGoodsID"]);
                        int inWareHouseID = MELVIMEX.SolveZa.QConvert.ToInt32(dr["InWareHouseID"]);
                        string purchaseBatch = MELVIMEX.SolveZa.QConvert.ToString(dr["PurchaseBatch"]);
                        decimal baseQuantity = MELVIMEX.SolveZa.QConvert.ToDecimal(dr["BaseQuantity"]);

                        bool isBatch = false;
                        // Batch management is looked up again for each summary row. It decides
                        // both the empty-batch check here and the batch branch of the
                        // negative-stock case below.
                        isBatch = _Base_GoodsManager.IsExistPurchase(inGoodsID, out isBatch);
                        if (isBatch)
                        {
                            // A batch-managed goods reaches this point only if its group key has
                            // an empty batch, which means some line for it left the batch blank.
                            if (purchaseBatch.Equals(""))
                            {
                                MELVIMEX.UI.Win.Common.MessageInfo.ShowMessageNull("货品名称:" + dr["GoodsName"] + "，货品编号:" + dr["GoodsID"] + " 的批号");
                                flag = false;
                                break;
                            }
                        }
                        decimal stockQty = 0m;
                        // The current bill id is passed along with goods, warehouse and batch when
                        // the stock is read.
                        stockQty = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetWareHouseStock(inGoodsID, inWareHouseID, purchaseBatch,base.CurrInObjectIDValue);
                        // If stock may not go below zero, any shortfall blocks the save. Otherwise
                        // batch-managed goods are still blocked, and other goods only warn,
                        // letting the user ignore or cancel.
                        if (!SysParameter.IsEnableUnderZero)
                        {
                            // Stock is rounded to SysParameter.FormatNumber decimals before
                            // comparing. For example, 4.996 with 2 decimals becomes "5.00", so a
                            // quantity of 5 passes.
                            string onquantity = QConvert.ToDecimal(stockQty).ToString("F" + SysParameter.FormatNumber);
                            if (QConvert.ToDecimal(onquantity) < baseQuantity)//输入的数量大于库存可用量，提示
                            {
                                // The message shows the rounded stock and the summary row's unit
                                // name. The save is blocked with no option to continue.
                                string content = "【" + dr["WareHouseName"] + "】仓库中的 【货品名称:" + dr["GoodsName"] + "，货品编号:" + dr["GoodsID"] + " 】可用量不足,目前可用量为:" + QConvert.ToFormatNumber(onquantity) + dr["UnitName"];
                                MELVIMEX.UI.Win.Common.MessageInfo.ShowMessage("可用量不足", content, false);
                                flag = false;
                                break;
                            }
                        }
                        else
                        {
                            // Uses the same rounding as the other branch, so both branches compare
                            // against identically formatted stock.
                            string onquantity = QConvert.ToDecimal(stockQty).ToString("F" + SysParameter.FormatNumber);
                            // Batch-managed goods are blocked here even though negative stock is
                            // allowed in general.
                            if (isBatch && QConvert.ToDecimal(onquantity) < baseQuantity)
                            {
                                // This gives the 1-based grid row number of the first line whose
                                // batch text matches. It stays 0 if no row matches.
                                int rowindex = 0;
                                // Grid rows are matched on batch text only, not on goods or
                                // warehouse, so the reported row is the first grid line with that
                                // batch.
                                foreach (DataGridViewRow gridRow in xfdgCK_StorageOutBillDtl.Rows)
                                {
                                    if (QConvert.ToString(dr["PurchaseBatch"]) == QConvert.ToString(gridRow.Cells["PurchaseBatch"].FormattedValue))
                                    {
                                        rowindex = gridRow.Index + 1;
                                        break;
                                    }
                                }
                                // This message shows the unrounded stock, while the other stock
                                // messages show the formatted value.
                                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("第" + rowindex + "行货品有【批次】管理，不允许零库存出库。可用量为：" + QConvert.ToFormatNumber(stockQty)); 
                                flag = false;
                                break;
                            }
                            if (QConvert.ToDecimal(onquantity) < QConvert.ToDecimal(dr["BaseQuantity"]))
                            {
                                string content = "【" + dr["WareHouseName"] + "】仓库中的 【货品名称:" + dr["GoodsName"] + "，货品编号:" + dr["GoodsID"] + " 】可用量不足,目前可用量为:" + QConvert.ToFormatNumber(onquantity);
                                DialogResult rs = MessageInfo.ShowMessageIgnoreGoOnCancel(content, false, "可用量不足");
                                // Any answer other than Cancel, such as Ignore, lets the save
                                // continue with the next summary row.
                                if (rs == DialogResult.Cancel)
                                {
                                    flag = false;
                                    break;
                                }
                            }
                        }
                    }
                    // The first failing check ends the save. A failure inside the inner loops only
                    // sets flag, so it is checked here.
                    if (!flag)
                        return flag;
                    i++;
                }
            }
            // Non-SAVE commands, and a SAVE that passed every check, reach this point with true.
            return flag;
        }
        #endregion

        #region 功能菜单--执行完成后 ExecuteToolStripCommandComplete 
        /// <summary>
        /// 功能菜单--执行完成后
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // After any command, the base handler runs first and read-only formatting is then
            // reapplied to the grid, whether or not the command succeeded.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);           
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StorageOutBillDtl);
        }
        #endregion

        /// <summary>
        /// Row deletion in the grid is allowed or blocked according to the current OperationType.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StorageOutBillDtl, this.OperationType);
        }

        /// <summary>
        /// Approval requires every non-deleted line to have Quantity and BaseQuantity greater than
        /// 0. It stops at the first bad line, and the reported row number counts only non-deleted
        /// lines.
        /// </summary>
        public override void RatifyBill()
        {
            bool flag = true;
            int dataRowCount = 0;
            // Lines are read from the DataTable rather than the grid, so the blank input row never
            // counts.
            foreach (DataRow dr in dtCK_StorageOutBillDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                
                dataRowCount++;
                // Example: Quantity 0 fails here. Quantity 2 with BaseQuantity 0 passes this test
                // and fails the next one.
                if (QConvert.ToDecimal(dr["Quantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + dataRowCount + "行记录的实际数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(dr["Quantity"])) + ",必须大于0且不能为空!");
                    flag = false;
                    break;
                }
                if (QConvert.ToDecimal(dr["BaseQuantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + dataRowCount + "行记录的基本数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(dr["BaseQuantity"])) + ",必须大于0且不能为空!");
                    flag = false;
                    break;
                }
            }
            // The base approval runs only if every line passed.
            if (flag)
            base.RatifyBill();
        }
        /// <summary>
        /// When the bill is un-approved, the barcode table (third table in the DataSet,
        /// CK_StorageOutBillBarCode) is cleared and reloaded for this bill id. The index depends on
        /// the table order in InitializeComponent.
        /// </summary>
        public override void RatifyCompelete(bool isRatify)
        {
            // The base handling runs before the barcode reload, both for approval and for
            // un-approval.
            base.RatifyCompelete(isRatify);
            CK_StorageOutBillManager m = new CK_StorageOutBillManager();
            if (!isRatify)
            {
                // Clearing first leaves the table holding only the rows the reload brings in.
                dsCK_StorageOutBill.Tables[2].Clear();
                // The reload uses the same bill id, taken from the number box's Tag, that
                // DeleteBarCode passes to storage.
                m.GetCK_StorageOutBillBarCode(MELVIMEX.SolveZa.QConvert.ToInt32(xfTxtBoxStorageLossBillID.Tag), dsCK_StorageOutBill);
            }
        }

        #region 批次选择
        /// <summary>
        /// This handles cell button clicks in the detail grid. The warehouse column opens a
        /// single-select warehouse picker filtered to the line's goods. The batch column opens a
        /// batch stock picker, but only when the goods uses the costing method named below.
        /// </summary>
        private void xfdgCK_StorageOutBillDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (e == null || xfdgCK_StorageOutBillDtl.CurrentCell == null)
                return;
            // The row comes from the current cell, so both pickers act on whichever row is current
            // when the button is clicked.
            int rowIndex = xfdgCK_StorageOutBillDtl.CurrentCell.RowIndex;
            // The goods id is read before the column test because both pickers need it.
            int goodsid = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
            if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {
                Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new Base_WareHouseCopyDialog();
                // Only a single selection is allowed. The completion handler still receives an
                // array and takes its first row.
                _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
                _Base_WareHouseCopyDialog.InGoodsID = goodsid;
                // Properties are set before Init, and the completion handler is attached before
                // the modal ShowDialog.
                _Base_WareHouseCopyDialog.Init();
                _Base_WareHouseCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                _Base_WareHouseCopyDialog.ShowDialog();
            }
            else if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                //成本核算方法
                string stockMethod = _Base_GoodsManager.GetCostMethod(goodsid);
                // Batch selection is offered only for this costing method. For other methods the
                // click does nothing.
                if (stockMethod == "分批认定法")
                {
                    // The batch picker is scoped by the current bill id and by the warehouse and
                    // goods of the clicked line.
                    CK_BatchStock _CK_BatchStock = new CK_BatchStock();
                    _CK_BatchStock.InStorageOutBillID = CurrInObjectIDValue;
                    _CK_BatchStock.InWareHouseID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rowIndex].Cells["InWareHouseID"].Value);
                    _CK_BatchStock.InGoodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
                    _CK_BatchStock.SelectedDataComplete += _CK_BatchStock_SelectedDataComplete;
                    _CK_BatchStock.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only the first selected batch is used. It also sets the line's warehouse, so picking a
        /// batch can change the warehouse.
        /// </summary>
        void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The values go to CurrentRow, so the row whose button was clicked must still be
            // current when the dialog completes.
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["PurchaseBatch"];
            // The id and the name are written as a pair, so the hidden InWareHouseID and the
            // visible WareHouseName stay in agreement.
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowCopy[0]["InWareHouseID"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowCopy[0]["WareHouseName"];
        }

        /// <summary>
        /// Only the first selected warehouse is used. Empty lines are then removed from the grid.
        /// </summary>
        void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {

            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowCopy[0]["InWareHouseID"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowCopy[0]["WareHouseName"];           
            // After the pick, lines with no InGoodsID are removed, the same clean-up the save step
            // runs.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");

        }
        #endregion

        #region 删除明细行--做删除出仓条码明细行操作
        /// <summary>
        /// When a line is deleted, its barcodes are removed both in storage and in the local
        /// barcode table.
        /// </summary>
        private void xfdgCK_StorageOutBillDtl_UserDeletingRowComplete(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e == null)
                return;
            // The deletion itself is never cancelled here. The handler only removes the barcodes
            // of the row being deleted.
            int sysNo = MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["SysNo"].Value);
            int inGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value);
            DeleteBarCode(sysNo, inGoodsID);
        }

        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
           // The storage delete runs first, keyed by line SysNo, goods id and the bill id from the
           // number box's Tag.
           _CK_StorageOutBillManager.DeleteStorageBillBarCode(sysNo, inGoodsID,MELVIMEX.SolveZa.QConvert.ToInt32(xfTxtBoxStorageLossBillID.Tag));
            // Local barcodes belong to a line through ParentSysNo, matched together with the goods
            // id.
            DataRow[] rows = dtCK_StorageOutBillBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            foreach (DataRow dr in rows)
            {
                // Select returns an array, so deleting inside this loop does not disturb it. Rows
                // added locally and never saved are removed outright, while loaded rows stay
                // marked Deleted.
                dr.Delete();
            } 

        } 
        #endregion

        #region 资源
        /// <summary>
        /// components is released only when disposing is true. The base form then disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and a four-table DataSet in the order header, detail, barcode,
        /// BarCodeValue. It binds the header controls through bsCK_StorageOutBill and the grid data
        /// through bsCK_StorageOutBillDtl. The table order fixes Tables[2] as the barcode table
        /// read in RatifyCompelete. Control bindings use the column names set here, so renaming a
        /// column also breaks every binding that names it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageLossBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsCK_StorageOutBill = new System.Windows.Forms.BindingSource(this.components);
            this.dsCK_StorageOutBill = new System.Data.DataSet();
            this.dtCK_StorageOutBill = new System.Data.DataTable();
            this.InStorageOutBillID0 = new System.Data.DataColumn();
            this.StorageOutBillID1 = new System.Data.DataColumn();
            this.InBillTypeID2 = new System.Data.DataColumn();
            this.RatifyState3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.SaleUser5 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark8 = new System.Data.DataColumn();
            this.StorageBillTime9 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.Contacter = new System.Data.DataColumn();
            this.Phone = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.DoTime = new System.Data.DataColumn();
            this.DoPlace = new System.Data.DataColumn();
            this.InPoClearID = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.Mobile = new System.Data.DataColumn();
            this.POClearTime = new System.Data.DataColumn();
            this.Fax = new System.Data.DataColumn();
            this.OtherMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalDisCount = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.TotalGiftMoney = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.FreightNo = new System.Data.DataColumn();
            this.TotalVirtualQuantity = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.IsOutBack = new System.Data.DataColumn();
            this.FreightPhone = new System.Data.DataColumn();
            this.dtCK_StorageOutBillDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InStorageOutBillID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID28 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.InWareHouseID = new System.Data.DataColumn();
            this.WareHouseName17 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Price19 = new System.Data.DataColumn();
            this.virtualQuantity = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Discount20 = new System.Data.DataColumn();
            this.DiscountPrice21 = new System.Data.DataColumn();
            this.TaxRate22 = new System.Data.DataColumn();
            this.TaxMoney23 = new System.Data.DataColumn();
            this.AmountMoney24 = new System.Data.DataColumn();
            this.TotalMoney25 = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.ManuDate14 = new System.Data.DataColumn();
            this.ValidityDate15 = new System.Data.DataColumn();
            this.RelSysNo14 = new System.Data.DataColumn();
            this.RelInBillID18 = new System.Data.DataColumn();
            this.RelBillID16 = new System.Data.DataColumn();
            this.RelBillTableName17 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.Remark18 = new System.Data.DataColumn();
            this.CostPrice = new System.Data.DataColumn();
            this.CostMoney = new System.Data.DataColumn();
            this.ReBillStr = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.TotalLength = new System.Data.DataColumn();
            this.TotalArea = new System.Data.DataColumn();
            this.TotalVolume = new System.Data.DataColumn();
            this.TotalWeight = new System.Data.DataColumn();
            this.OriginalMoney = new System.Data.DataColumn();
            this.SUserDefString = new System.Data.DataColumn();
            this.SUserDefString1 = new System.Data.DataColumn();
            this.SUserDefString2 = new System.Data.DataColumn();
            this.SUserDefDateTime = new System.Data.DataColumn();
            this.SUserDefNumeric = new System.Data.DataColumn();
            this.SUserDefNumeric1 = new System.Data.DataColumn();
            this.IsGift = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.SupplierName = new System.Data.DataColumn();
            this.CK_StorageInBillDtl_SysNo = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.LowerSalePrice = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.dtCK_StorageOutBillBarCode = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.ParentSysNo1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.BarCodeValue3 = new System.Data.DataColumn();
            this.dtBarCodeValue = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgCK_StorageOutBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.ucBarCode1 = new MELVIMEX.UI.Win.Common.UCBarCode();
            this.bsCK_StorageOutBillDtl = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageOutBillDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(176, 5);
            this.xfPicBoxRatifState.Size = new System.Drawing.Size(60, 29);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_StorageOutBillDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(810, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_StorageOutBillDtl, 0);
            // 
            // xfLblStorageOutBillID
            // 
            this.xfLblStorageOutBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblStorageOutBillID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblStorageOutBillID.ForeColor = System.Drawing.Color.White;
            this.xfLblStorageOutBillID.Location = new System.Drawing.Point(405, 10);
            this.xfLblStorageOutBillID.Name = "xfLblStorageOutBillID";
            this.xfLblStorageOutBillID.Size = new System.Drawing.Size(29, 21);
            this.xfLblStorageOutBillID.TabIndex = 0;
            this.xfLblStorageOutBillID.Text = "单号";
            this.xfLblStorageOutBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageLossBillID
            // 
            this.xfTxtBoxStorageLossBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxStorageLossBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageOutBill, "InStorageOutBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageLossBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "StorageOutBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageLossBillID.Location = new System.Drawing.Point(434, 10);
            this.xfTxtBoxStorageLossBillID.MaxLength = 30;
            this.xfTxtBoxStorageLossBillID.Name = "xfTxtBoxStorageLossBillID";
            this.xfTxtBoxStorageLossBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxStorageLossBillID.TabIndex = 0;
            // 
            // bsCK_StorageOutBill
            // 
            this.bsCK_StorageOutBill.DataMember = "CK_StorageOutBill";
            this.bsCK_StorageOutBill.DataSource = this.dsCK_StorageOutBill;
            // 
            // dsCK_StorageOutBill
            // 
            this.dsCK_StorageOutBill.DataSetName = "dsCK_StorageOutBill";
            this.dsCK_StorageOutBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageOutBill,
            this.dtCK_StorageOutBillDtl,
            this.dtCK_StorageOutBillBarCode,
            this.dtBarCodeValue});
            // 
            // dtCK_StorageOutBill
            // 
            this.dtCK_StorageOutBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageOutBillID0,
            this.StorageOutBillID1,
            this.InBillTypeID2,
            this.RatifyState3,
            this.InDeptID4,
            this.SaleUser5,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark8,
            this.StorageBillTime9,
            this.InCompanyID,
            this.Contacter,
            this.Phone,
            this.InContactorID,
            this.DoTime,
            this.DoPlace,
            this.InPoClearID,
            this.dataColumn2,
            this.InFreightID,
            this.Mobile,
            this.POClearTime,
            this.Fax,
            this.OtherMoney,
            this.TotalQuantity,
            this.TotalDisCount,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.dataColumn1,
            this.TotalGiftMoney,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.FreightNo,
            this.TotalVirtualQuantity,
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InDeliveryTermsID,
            this.RelBillID,
            this.InComID,
            this.IsOutBack,
            this.FreightPhone});
            this.dtCK_StorageOutBill.TableName = "CK_StorageOutBill";
            // 
            // InStorageOutBillID0
            // 
            this.InStorageOutBillID0.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID0.DataType = typeof(int);
            // 
            // StorageOutBillID1
            // 
            this.StorageOutBillID1.ColumnName = "StorageOutBillID";
            this.StorageOutBillID1.MaxLength = 30;
            // 
            // InBillTypeID2
            // 
            this.InBillTypeID2.ColumnName = "InBillTypeID";
            this.InBillTypeID2.DataType = typeof(short);
            // 
            // RatifyState3
            // 
            this.RatifyState3.ColumnName = "RatifyState";
            this.RatifyState3.DataType = typeof(short);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // SaleUser5
            // 
            this.SaleUser5.ColumnName = "SaleUser";
            this.SaleUser5.DataType = typeof(int);
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // Remark8
            // 
            this.Remark8.ColumnName = "Remark";
            this.Remark8.MaxLength = 1000;
            // 
            // StorageBillTime9
            // 
            this.StorageBillTime9.ColumnName = "StorageBillTime";
            this.StorageBillTime9.DataType = typeof(System.DateTime);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // Contacter
            // 
            this.Contacter.ColumnName = "Contacter";
            // 
            // Phone
            // 
            this.Phone.ColumnName = "Phone";
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // DoTime
            // 
            this.DoTime.ColumnName = "DoTime";
            this.DoTime.DataType = typeof(System.DateTime);
            // 
            // DoPlace
            // 
            this.DoPlace.ColumnName = "DoPlace";
            this.DoPlace.MaxLength = 100;
            // 
            // InPoClearID
            // 
            this.InPoClearID.ColumnName = "InPoClearID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "InTransportID";
            // 
            // InFreightID
            // 
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            // 
            // Mobile
            // 
            this.Mobile.ColumnName = "Mobile";
            // 
            // POClearTime
            // 
            this.POClearTime.ColumnName = "POClearTime";
            this.POClearTime.DataType = typeof(System.DateTime);
            // 
            // Fax
            // 
            this.Fax.ColumnName = "Fax";
            // 
            // OtherMoney
            // 
            this.OtherMoney.ColumnName = "OtherMoney";
            this.OtherMoney.DataType = typeof(decimal);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalDisCount
            // 
            this.TotalDisCount.ColumnName = "TotalDisCount";
            this.TotalDisCount.DataType = typeof(decimal);
            // 
            // TotalTaxMoney
            // 
            this.TotalTaxMoney.ColumnName = "TotalTaxMoney";
            this.TotalTaxMoney.DataType = typeof(decimal);
            // 
            // TotalAmountMoney
            // 
            this.TotalAmountMoney.ColumnName = "TotalAmountMoney";
            this.TotalAmountMoney.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "TotalMainMoney";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // TotalGiftMoney
            // 
            this.TotalGiftMoney.ColumnName = "TotalGiftMoney";
            this.TotalGiftMoney.DataType = typeof(decimal);
            // 
            // MUserDefString
            // 
            this.MUserDefString.ColumnName = "MUserDefString";
            // 
            // MUserDefString1
            // 
            this.MUserDefString1.ColumnName = "MUserDefString1";
            // 
            // MUserDefString2
            // 
            this.MUserDefString2.ColumnName = "MUserDefString2";
            // 
            // MUserDefDateTime
            // 
            this.MUserDefDateTime.ColumnName = "MUserDefDateTime";
            this.MUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // MUserDefKey
            // 
            this.MUserDefKey.ColumnName = "MUserDefKey";
            this.MUserDefKey.DataType = typeof(int);
            // 
            // MUserDefNumeric
            // 
            this.MUserDefNumeric.ColumnName = "MUserDefNumeric";
            this.MUserDefNumeric.DataType = typeof(decimal);
            // 
            // MUserDefNumeric1
            // 
            this.MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            this.MUserDefNumeric1.DataType = typeof(decimal);
            // 
            // FreightNo
            // 
            this.FreightNo.ColumnName = "FreightNo";
            // 
            // TotalVirtualQuantity
            // 
            this.TotalVirtualQuantity.ColumnName = "TotalVirtualQuantity";
            this.TotalVirtualQuantity.DataType = typeof(decimal);
            // 
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            this.InPaymentID.DataType = typeof(int);
            // 
            // InPaymentMethodID
            // 
            this.InPaymentMethodID.ColumnName = "InPaymentMethodID";
            this.InPaymentMethodID.DataType = typeof(int);
            // 
            // InDeliveryTermsID
            // 
            this.InDeliveryTermsID.ColumnName = "InDeliveryTermsID";
            this.InDeliveryTermsID.DataType = typeof(int);
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // IsOutBack
            // 
            this.IsOutBack.ColumnName = "IsOutBack";
            this.IsOutBack.DataType = typeof(bool);
            // 
            // FreightPhone
            // 
            this.FreightPhone.ColumnName = "FreightPhone";
            // 
            // dtCK_StorageOutBillDtl
            // 
            this.dtCK_StorageOutBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InStorageOutBillID10,
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID28,
            this.UnitName,
            this.InWareHouseID,
            this.WareHouseName17,
            this.PurchaseBatch,
            this.Price19,
            this.virtualQuantity,
            this.Quantity12,
            this.BaseQuantity,
            this.BarCodeCount,
            this.Discount20,
            this.DiscountPrice21,
            this.TaxRate22,
            this.TaxMoney23,
            this.AmountMoney24,
            this.TotalMoney25,
            this.FinishQuantity,
            this.ManuDate14,
            this.ValidityDate15,
            this.RelSysNo14,
            this.RelInBillID18,
            this.RelBillID16,
            this.RelBillTableName17,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.Remark18,
            this.CostPrice,
            this.CostMoney,
            this.ReBillStr,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.TotalLength,
            this.TotalArea,
            this.TotalVolume,
            this.TotalWeight,
            this.OriginalMoney,
            this.SUserDefString,
            this.SUserDefString1,
            this.SUserDefString2,
            this.SUserDefDateTime,
            this.SUserDefNumeric,
            this.SUserDefNumeric1,
            this.IsGift,
            this.dataColumn3,
            this.InSupplierID,
            this.SupplierName,
            this.CK_StorageInBillDtl_SysNo,
            this.BaseUnitName,
            this.RealPrice,
            this.LowerSalePrice,
            this.StorageInBillID});
            this.dtCK_StorageOutBillDtl.TableName = "CK_StorageOutBillDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InStorageOutBillID10
            // 
            this.InStorageOutBillID10.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID10.DataType = typeof(int);
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID28
            // 
            this.InUnitID28.ColumnName = "InUnitID";
            this.InUnitID28.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InWareHouseID
            // 
            this.InWareHouseID.ColumnName = "InWareHouseID";
            this.InWareHouseID.DataType = typeof(int);
            // 
            // WareHouseName17
            // 
            this.WareHouseName17.ColumnName = "WareHouseName";
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Price19
            // 
            this.Price19.ColumnName = "Price";
            this.Price19.DataType = typeof(decimal);
            // 
            // virtualQuantity
            // 
            this.virtualQuantity.ColumnName = "virtualQuantity";
            this.virtualQuantity.DataType = typeof(decimal);
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // BarCodeCount
            // 
            this.BarCodeCount.ColumnName = "BarCodeCount";
            this.BarCodeCount.DataType = typeof(int);
            // 
            // Discount20
            // 
            this.Discount20.ColumnName = "Discount";
            this.Discount20.DataType = typeof(decimal);
            this.Discount20.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice21
            // 
            this.DiscountPrice21.ColumnName = "DiscountPrice";
            this.DiscountPrice21.DataType = typeof(decimal);
            // 
            // TaxRate22
            // 
            this.TaxRate22.ColumnName = "TaxRate";
            this.TaxRate22.DataType = typeof(decimal);
            // 
            // TaxMoney23
            // 
            this.TaxMoney23.ColumnName = "TaxMoney";
            this.TaxMoney23.DataType = typeof(decimal);
            // 
            // AmountMoney24
            // 
            this.AmountMoney24.ColumnName = "AmountMoney";
            this.AmountMoney24.DataType = typeof(decimal);
            // 
            // TotalMoney25
            // 
            this.TotalMoney25.ColumnName = "TotalMoney";
            this.TotalMoney25.DataType = typeof(decimal);
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            this.FinishQuantity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ManuDate14
            // 
            this.ManuDate14.ColumnName = "ManuDate";
            this.ManuDate14.DataType = typeof(System.DateTime);
            // 
            // ValidityDate15
            // 
            this.ValidityDate15.ColumnName = "ValidityDate";
            this.ValidityDate15.DataType = typeof(System.DateTime);
            // 
            // RelSysNo14
            // 
            this.RelSysNo14.ColumnName = "RelSysNo";
            this.RelSysNo14.DataType = typeof(int);
            // 
            // RelInBillID18
            // 
            this.RelInBillID18.ColumnName = "RelInBillID";
            this.RelInBillID18.DataType = typeof(int);
            // 
            // RelBillID16
            // 
            this.RelBillID16.ColumnName = "RelBillID";
            this.RelBillID16.MaxLength = 30;
            // 
            // RelBillTableName17
            // 
            this.RelBillTableName17.ColumnName = "RelBillTableName";
            this.RelBillTableName17.MaxLength = 30;
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(decimal);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(decimal);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(decimal);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(decimal);
            // 
            // Remark18
            // 
            this.Remark18.ColumnName = "Remark";
            this.Remark18.MaxLength = 100;
            // 
            // CostPrice
            // 
            this.CostPrice.ColumnName = "CostPrice";
            this.CostPrice.DataType = typeof(decimal);
            // 
            // CostMoney
            // 
            this.CostMoney.ColumnName = "CostMoney";
            this.CostMoney.DataType = typeof(decimal);
            // 
            // ReBillStr
            // 
            this.ReBillStr.ColumnName = "ReBillStr";
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // Length
            // 
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            // 
            // TotalLength
            // 
            this.TotalLength.ColumnName = "TotalLength";
            this.TotalLength.DataType = typeof(decimal);
            // 
            // TotalArea
            // 
            this.TotalArea.ColumnName = "TotalArea";
            this.TotalArea.DataType = typeof(decimal);
            // 
            // TotalVolume
            // 
            this.TotalVolume.ColumnName = "TotalVolume";
            this.TotalVolume.DataType = typeof(decimal);
            // 
            // TotalWeight
            // 
            this.TotalWeight.ColumnName = "TotalWeight";
            this.TotalWeight.DataType = typeof(decimal);
            // 
            // OriginalMoney
            // 
            this.OriginalMoney.ColumnName = "OriginalMoney";
            this.OriginalMoney.DataType = typeof(decimal);
            // 
            // SUserDefString
            // 
            this.SUserDefString.ColumnName = "SUserDefString";
            // 
            // SUserDefString1
            // 
            this.SUserDefString1.ColumnName = "SUserDefString1";
            // 
            // SUserDefString2
            // 
            this.SUserDefString2.ColumnName = "SUserDefString2";
            // 
            // SUserDefDateTime
            // 
            this.SUserDefDateTime.ColumnName = "SUserDefDateTime";
            this.SUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // SUserDefNumeric
            // 
            this.SUserDefNumeric.ColumnName = "SUserDefNumeric";
            this.SUserDefNumeric.DataType = typeof(decimal);
            // 
            // SUserDefNumeric1
            // 
            this.SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            this.SUserDefNumeric1.DataType = typeof(decimal);
            // 
            // IsGift
            // 
            this.IsGift.ColumnName = "IsGift";
            this.IsGift.DataType = typeof(bool);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Dr";
            this.dataColumn3.DataType = typeof(bool);
            this.dataColumn3.DefaultValue = false;
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // SupplierName
            // 
            this.SupplierName.ColumnName = "SupplierName";
            // 
            // CK_StorageInBillDtl_SysNo
            // 
            this.CK_StorageInBillDtl_SysNo.ColumnName = "CK_StorageInBillDtl_SysNo";
            this.CK_StorageInBillDtl_SysNo.DataType = typeof(int);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // LowerSalePrice
            // 
            this.LowerSalePrice.ColumnName = "LowerSalePrice";
            this.LowerSalePrice.DataType = typeof(decimal);
            // 
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // dtCK_StorageOutBillBarCode
            // 
            this.dtCK_StorageOutBillBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.ParentSysNo1,
            this.InGoodsID2,
            this.BarCodeValue3});
            this.dtCK_StorageOutBillBarCode.TableName = "CK_StorageOutBillBarCode";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // ParentSysNo1
            // 
            this.ParentSysNo1.ColumnName = "ParentSysNo";
            this.ParentSysNo1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // BarCodeValue3
            // 
            this.BarCodeValue3.ColumnName = "BarCodeValue";
            // 
            // dtBarCodeValue
            // 
            this.dtBarCodeValue.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue0});
            this.dtBarCodeValue.TableName = "BarCodeValue";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(60, 42);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(31, 21);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(97, 43);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(688, 29);
            this.xfMulTxtBoxRemark.TabIndex = 7;
            // 
            // xfdgCK_StorageOutBillDtl
            // 
            this.xfdgCK_StorageOutBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StorageOutBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StorageOutBillDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.xfdgCK_StorageOutBillDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Price,Quantity,WareHouseName";
            this.xfdgCK_StorageOutBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StorageOutBillDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_StorageOutBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_StorageOutBillDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_StorageOutBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_StorageOutBillDtl.FormName = "";
            this.xfdgCK_StorageOutBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_StorageOutBillDtl.InObjectIDName = "";
            this.xfdgCK_StorageOutBillDtl.IsEnterToTab = true;
            this.xfdgCK_StorageOutBillDtl.IsOpenGoods = true;
            this.xfdgCK_StorageOutBillDtl.IsShowSelectBtn = true;
            this.xfdgCK_StorageOutBillDtl.IsUseEditCell = true;
            this.xfdgCK_StorageOutBillDtl.Location = new System.Drawing.Point(0, 186);
            this.xfdgCK_StorageOutBillDtl.MainObjectName = "";
            this.xfdgCK_StorageOutBillDtl.ModelName = "";
            this.xfdgCK_StorageOutBillDtl.ModoleDGName = "";
            this.xfdgCK_StorageOutBillDtl.MultiSelect = false;
            this.xfdgCK_StorageOutBillDtl.Name = "xfdgCK_StorageOutBillDtl";
            this.xfdgCK_StorageOutBillDtl.ObjectDataSet = null;
            this.xfdgCK_StorageOutBillDtl.OwnerForm = null;
            this.xfdgCK_StorageOutBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageOutBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_StorageOutBillDtl.RowTemplate.Height = 23;
            this.xfdgCK_StorageOutBillDtl.Size = new System.Drawing.Size(810, 292);
            this.xfdgCK_StorageOutBillDtl.StatisticsTypeName = "";
            this.xfdgCK_StorageOutBillDtl.SubInIDName = "";
            this.xfdgCK_StorageOutBillDtl.SubObjectName = "";
            this.xfdgCK_StorageOutBillDtl.TabIndex = 8;
            this.xfdgCK_StorageOutBillDtl.UCBillDefItems = null;
            this.xfdgCK_StorageOutBillDtl.UCBillQtyMoney = null;
            this.xfdgCK_StorageOutBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "DoBillDate", true));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageOutBill, "DoBillDate", true));
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(645, 10);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 9;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(589, 10);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblSalesBillTime.TabIndex = 10;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(8, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "报损单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStorageLossBillID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblStorageOutBillID);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(810, 160);
            this.xfPanelTop.TabIndex = 47;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_StorageOutBill, "MUserDefDateTime", true));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_StorageOutBill, "MUserDefKey", true));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_StorageOutBill, "MUserDefNumeric", true));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_StorageOutBill, "MUserDefNumeric1", true));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_StorageOutBill, "MUserDefString", true));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_StorageOutBill, "MUserDefString1", true));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_StorageOutBill, "MUserDefString2", true));
            this.ucBillDefItems1.Location = new System.Drawing.Point(3, 74);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 6, 15, 25, 50, 218);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 80);
            this.ucBillDefItems1.TabIndex = 17;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_StorageOutBill, "DoBillDate", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_StorageOutBill, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_StorageOutBill, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_StorageOutBill, "InDeptID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_StorageOutBill, "SaleUser", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 6, 15, 25, 22, 203);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(810, 32);
            this.ucBillDeptUserDate1.TabIndex = 48;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsCK_StorageOutBill, "TotalAmountMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalGiftMoney", this.bsCK_StorageOutBill, "TotalGiftMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_StorageOutBill, "TotalMainMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_StorageOutBill, "TotalQuantity", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsCK_StorageOutBill, "TotalTaxMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalVirtualQuantity", this.bsCK_StorageOutBill, "TotalVirtualQuantity", true));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(810, 33);
            this.ucBillQtyMoney1.TabIndex = 49;
            this.ucBillQtyMoney1.TotalAmountMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalFinishQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalGiftMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalMainMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalTaxMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalVirtualQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucBarCode1
            // 
            this.ucBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucBarCode1.BarCodeObjectName = null;
            this.ucBarCode1.BillTypeName = null;
            this.ucBarCode1.BindingSource = null;
            this.ucBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucBarCode1.DsBillSource = null;
            this.ucBarCode1.InBillTypeID = 0;
            this.ucBarCode1.InGoodsID_Dtl = 0;
            this.ucBarCode1.InObjectIDName = null;
            this.ucBarCode1.IsGiftBarCode = false;
            this.ucBarCode1.IsOldBarCode = false;
            this.ucBarCode1.Location = new System.Drawing.Point(0, 160);
            this.ucBarCode1.MainObjectName = null;
            this.ucBarCode1.Name = "ucBarCode1";
            this.ucBarCode1.ObjectIDName = null;
            this.ucBarCode1.Size = new System.Drawing.Size(810, 26);
            this.ucBarCode1.SubObjectName = null;
            this.ucBarCode1.SysNo_Dtl = 0;
            this.ucBarCode1.TabIndex = 50;
            this.ucBarCode1.XfDgv = null;
            // 
            // bsCK_StorageOutBillDtl
            // 
            this.bsCK_StorageOutBillDtl.DataMember = "CK_StorageOutBillDtl";
            this.bsCK_StorageOutBillDtl.DataSource = this.dsCK_StorageOutBill;
            // 
            // CK_StorageLossView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 568);
            this.Name = "CK_StorageLossView";
            this.TabText = "报损单";
            this.Text = "报损单";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageOutBillDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region DataSource
        private XFLable xfLblStorageOutBillID;
        /// <summary>
        /// Its Text is bound to StorageOutBillID and its Tag to InStorageOutBillID, both updating
        /// on property change. The Tag is the bill id used for barcode delete and reload.
        /// </summary>
        private XFTextBox xfTxtBoxStorageLossBillID;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// The detail grid. Its DataSource is assigned in Init rather than in InitializeComponent.
        /// </summary>
        private XFDataGridView xfdgCK_StorageOutBillDtl;
        /// <summary>
        /// Both Text and Value are bound to DoBillDate, the same column that ucBillDeptUserDate1
        /// binds its DoBillDate to.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblSalesBillTime;
        private XFLable xfLblTitle;
        private XFPanel xfPanelTop;
        /// <summary>
        /// Its totals are bound to the header's total columns. Init hides its finish-quantity
        /// panel.
        /// </summary>
        private UCBillQtyMoney ucBillQtyMoney1;
        /// <summary>
        /// Its InCompanyID is bound to the InComID column and its InUserID to SaleUser. The save
        /// checks read its picker keys and text, not these columns.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        /// <summary>
        /// Bound to the seven MUserDef header columns.
        /// </summary>
        private UCBillDefItems ucBillDefItems1;
        /// <summary>
        /// Configured entirely in Init. InitializeComponent leaves its names and DsBillSource null.
        /// </summary>
        private UCBarCode ucBarCode1;

        /// <summary>
        /// Public, and passed to the manager in RatifyCompelete so the manager can fill its barcode
        /// table.
        /// </summary>
        public DataSet dsCK_StorageOutBill;
        /// <summary>
        /// The header table, exposed to the base form as MainObjectName.
        /// </summary>
        private DataTable dtCK_StorageOutBill;
        private DataColumn InStorageOutBillID0;
        private DataColumn StorageOutBillID1;
        /// <summary>
        /// Typed short. The save step assigns the int 71, which the DataRow setter converts to the
        /// column type.
        /// </summary>
        private DataColumn InBillTypeID2;
        private DataColumn RatifyState3;
        private DataColumn InDeptID4;
        private DataColumn SaleUser5;
        private DataColumn DoBillUser6;
        private DataColumn DoBillDate7;
        private DataColumn Remark8;
        private DataColumn StorageBillTime9;
        private DataColumn InCompanyID;
        private DataColumn Contacter;
        private DataColumn Phone;
        private DataColumn InContactorID;
        private DataColumn DoTime;
        private DataColumn DoPlace;
        private DataColumn InPoClearID;
        /// <summary>
        /// This column is named InTransportID.
        /// </summary>
        private DataColumn dataColumn2;
        private DataColumn InFreightID;
        private DataColumn Mobile;
        private DataColumn POClearTime;
        private DataColumn Fax;
        private DataColumn OtherMoney;
        private DataColumn TotalQuantity;
        private DataColumn TotalDisCount;
        private DataColumn TotalTaxMoney;
        private DataColumn TotalAmountMoney;
        /// <summary>
        /// This column is named TotalMainMoney and is bound to ucBillQtyMoney1.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn TotalGiftMoney;
        private DataColumn MUserDefString;
        private DataColumn MUserDefString1;
        private DataColumn MUserDefString2;
        private DataColumn MUserDefDateTime;
        private DataColumn MUserDefKey;
        private DataColumn MUserDefNumeric;
        private DataColumn MUserDefNumeric1;
        private DataColumn FreightNo;
        private DataColumn TotalVirtualQuantity;
        private DataColumn InPaymentID;
        private DataColumn InPaymentMethodID;
        private DataColumn InDeliveryTermsID;
        private DataColumn RelBillID;
        /// <summary>
        /// The header company column that ucBillDeptUserDate1 binds. InCompanyID above is a
        /// separate column.
        /// </summary>
        private DataColumn InComID;
        private DataColumn IsOutBack;
        private DataColumn FreightPhone;
        /// <summary>
        /// The detail table. The save and approval loops read it directly and skip rows marked
        /// Deleted.
        /// </summary>
        private DataTable dtCK_StorageOutBillDtl;
        /// <summary>
        /// The line key. Barcodes point to it through ParentSysNo.
        /// </summary>
        private DataColumn SysNo9;
        private DataColumn InStorageOutBillID10;
        private DataColumn InGoodsID11;
        private DataColumn GoodsName;
        private DataColumn GoodsID;
        private DataColumn GoodsTypeName19;
        private DataColumn ShortName;
        private DataColumn BarCode;
        private DataColumn Spec;
        private DataColumn Model;
        private DataColumn InUnitID28;
        private DataColumn UnitName;
        private DataColumn InWareHouseID;
        private DataColumn WareHouseName17;
        /// <summary>
        /// Batch text, compared as a string in the duplicate check, in the grouping and in the row
        /// lookup for messages.
        /// </summary>
        private DataColumn PurchaseBatch;
        private DataColumn Price19;
        /// <summary>
        /// Bill quantity, compared with Quantity on lines that reference another bill.
        /// </summary>
        private DataColumn virtualQuantity;
        /// <summary>
        /// Actual quantity. Approval requires it to be above 0.
        /// </summary>
        private DataColumn Quantity12;
        private DataColumn BarCodeCount;
        /// <summary>
        /// New rows default to a discount of 10.
        /// </summary>
        private DataColumn Discount20;
        private DataColumn DiscountPrice21;
        private DataColumn TaxRate22;
        private DataColumn TaxMoney23;
        private DataColumn AmountMoney24;
        private DataColumn TotalMoney25;
        /// <summary>
        /// Defaults to 0, and is hidden and read-only in the grid.
        /// </summary>
        private DataColumn FinishQuantity;
        private DataColumn ManuDate14;
        private DataColumn ValidityDate15;
        private DataColumn RelSysNo14;
        private DataColumn RelInBillID18;
        private DataColumn RelBillID16;
        private DataColumn RelBillTableName17;
        private DataColumn PassDays20;
        private DataColumn MemoryCode21;
        private DataColumn StockMostCount22;
        private DataColumn StockLeastCount23;
        private DataColumn WorkOperationName24;
        private DataColumn ProcessLineName25;
        private DataColumn UserDef126;
        private DataColumn UserDef227;
        private DataColumn UserDef328;
        private DataColumn UserDef429;
        private DataColumn UserDef530;
        private DataColumn UserDef631;
        private DataColumn UserDef732;
        private DataColumn UserDef833;
        private DataColumn UserDef934;
        private DataColumn UserDef1035;
        private DataColumn UserDef1136;
        private DataColumn UserDef1237;
        private DataColumn Remark18;
        private DataColumn CostPrice;
        private DataColumn CostMoney;
        /// <summary>
        /// Quantity in the base unit. It is summed per group for the stock check and must be above
        /// 0 on approval.
        /// </summary>
        private DataColumn BaseQuantity;
        private DataColumn ReBillStr;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
        private DataColumn Length;
        private DataColumn Width;
        private DataColumn Height;
        private DataColumn Weight;
        private DataColumn TotalLength;
        private DataColumn TotalArea;
        private DataColumn TotalVolume;
        private DataColumn TotalWeight;
        private DataColumn OriginalMoney;
        private DataColumn SUserDefString;
        private DataColumn SUserDefString1;
        private DataColumn SUserDefString2;
        private DataColumn SUserDefDateTime;
        private DataColumn SUserDefNumeric;
        private DataColumn SUserDefNumeric1;
        /// <summary>
        /// Has no default, so it can be null. The duplicate filter treats null as false.
        /// </summary>
        private DataColumn IsGift;
        /// <summary>
        /// This column is named Dr and defaults to false.
        /// </summary>
        private DataColumn dataColumn3;
        private DataColumn InSupplierID;
        private DataColumn SupplierName;
        private DataColumn CK_StorageInBillDtl_SysNo;
        /// <summary>
        /// The barcode table, third in the DataSet. Its rows link to lines through ParentSysNo and
        /// InGoodsID.
        /// </summary>
        private DataTable dtCK_StorageOutBillBarCode;
        private DataColumn SysNo0;
        private DataColumn ParentSysNo1;
        private DataColumn InGoodsID2;
        private DataColumn BarCodeValue3;
        /// <summary>
        /// The fourth table, holding a single BarCodeValue column.
        /// </summary>
        private DataTable dtBarCodeValue;
        private DataColumn BarCodeValue0;
        /// <summary>
        /// Header binding source. Its Current row is where save writes InBillTypeID and where
        /// EndEdit ends the header edit.
        /// </summary>
        private BindingSource bsCK_StorageOutBill;
        /// <summary>
        /// Detail binding source behind the grid. Save ends its edit before reading any cells.
        /// </summary>
        private BindingSource bsCK_StorageOutBillDtl;
        private DataColumn BaseUnitName;
        private DataColumn RealPrice;
        private DataColumn LowerSalePrice;
        private DataColumn StorageInBillID; 
	    #endregion

    }
}
