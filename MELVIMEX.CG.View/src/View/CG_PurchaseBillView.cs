/*
 * Edits a purchase receiving notice, with one header row bound through bsCG_PurchaseBill and its
 * lines held in dtCG_PurchaseBillDtl and shown in xfdgCG_PurchaseBillDtl. Init connects the base
 * edit form to the dataset and grid, sets column captions, and builds the downstream menu from
 * configuration rows. ToolStripControlsEnabledVisible then enables items in that menu according to
 * the bill's type and approval state. A new bill can be prefilled from an order or another notice
 * through BillRelObject properties set before NewOpenBill, and picker dialogs can add lines later;
 * both routes go through AddCG_PurchaseBillDtls. Before a save, ExecuteToolStripCommandBefore
 * checks required fields and lines, writes quantities back to linked stock bills, and checks the
 * supplier's prepaid balance and credit limit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.CK.View;
using MELVIMEX.CK.View.View;
using MELVIMEX.CK.Logic;
using MELVIMEX.CG.Logic;
using MELVIMEX.CG.View.Control;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CG.View.CopyDialog;

namespace MELVIMEX.CG.View.View
{
    /// <summary>
    /// 采购收货通知单
    /// </summary>
    public partial class CG_PurchaseBillView : EditEnterpriseForm
    {
        /// <summary>
        /// One static slot shared by all instances of this form. The constructor and the Instance
        /// setter both write it, so it holds whichever form was assigned last.
        /// </summary>
        static BaseForm _BaseForm;
        /// <summary>
        /// The controller for this form. It is created in Init with this form as its argument and
        /// handed to ViewControl, so it is null until Init has run.
        /// </summary>
        CG_PurchaseBillControl _CG_PurchaseBillControl;
        /// <summary>
        /// Init sets this to 4. ExecuteToolStripCommandComplete copies it into InBillTypeID on
        /// every new header row, and the public _InBillTypeID property reads and writes the same
        /// field.
        /// </summary>
        private int _inBillTypeID;//单据类型ID单详细判断它从何而来。引用的单据单据类型。

        /// <summary>
        /// 构造方法
        /// </summary>
        public CG_PurchaseBillView()
        {
            InitializeComponent();

            // The most recently constructed form becomes the shared instance, even when it was not
            // created through Instance.
            _BaseForm = this;

            // This overrides the designer's setting of false for this grid.
            xfdgCG_PurchaseBillDtl.AllowUserToDeleteRows = true;//允许用户使用Delete删除选定的行    

        }
        /// <summary>
        /// 窗体静态方法
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form is replaced, so closing the tab and reopening gives a fresh
                // screen.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // The constructor also stores the new form into _BaseForm, so the field
                    // already holds this form when the getter returns it.
                    _BaseForm = new CG_PurchaseBillView();
                }

                return _BaseForm;
            }
            // A caller can replace the shared form or set it to null. After null, the next get
            // builds a new form.
            set
            {
                _BaseForm = value;
            }
        }
        /// <summary>
        /// Init passes this DataSet to ObjectDataSet and through that to the detail grid. The base
        /// form and the grid therefore read and write the same tables.
        /// </summary>
        public DataSet dsCG_PurchaseBill;

        /// <summary>
        /// A caller sets this before NewOpenBill to prefill a new notice from a purchase order.
        /// NewOpenBill reads it, fills the bill and then sets it back to null.
        /// </summary>
        BillRelObject _BRO_CG_PurchaseOrder = null;
        public BillRelObject BRO_CG_PurchaseOrder
        {
            get { return _BRO_CG_PurchaseOrder; }
            set { _BRO_CG_PurchaseOrder = value; }
        }
        /// <summary>
        /// Source notice for prefilling a new bill, read by CreateCG_PurchaseBillReturnedGoods.
        /// NewOpenBill clears it after use, in the same way as the order relation.
        /// </summary>
        BillRelObject _BRO_CG_PurchaseBill = null;
        public BillRelObject BRO_CG_PurchaseBill
        {
            get { return _BRO_CG_PurchaseBill; }
            set { _BRO_CG_PurchaseBill = value; }
        }
        /// <summary>
        /// Link to a stock-in bill. NewOpenBill does not clear this one. While it is set, every
        /// save of an unapproved notice writes line quantities back to that bill, and
        /// CreateCK_PurchaseBillFromCKStorageIn reads its header and lines.
        /// </summary>
        BillRelObject _BRO_CG_PurchaseDirectBill = null;
        public BillRelObject BRO_CG_PurchaseDirectBill
        {
            get { return _BRO_CG_PurchaseDirectBill; }
            set { _BRO_CG_PurchaseDirectBill = value; }
        }

        /// <summary>
        /// Link to a stock-out return bill. It is used like the stock-in link: the save writes
        /// quantities back through it, and CreateCK_PurchaseBackFromCKStorageOut copies from it.
        /// </summary>
        BillRelObject _BRO_CG_PurchaseBackDirectBill = null;
        public BillRelObject BRO_CG_PurchaseBackDirectBill
        {
            get { return _BRO_CG_PurchaseBackDirectBill; }
            set { _BRO_CG_PurchaseBackDirectBill = value; }
        }

        /// <summary>
        /// Working values for the save checks. The supplier picker and
        /// ExecuteToolStripCommandBefore both reload isUseAdvPay and balance. inCreditID and
        /// needPayMoney are set only during the credit check. A value keeps its state from an
        /// earlier save until it is loaded again.
        /// </summary>
        bool isUseAdvPay = false;
        decimal balance = 0;
        int inCreditID = 0;
        decimal needPayMoney = 0;

        /// <summary>
        /// Public access to _inBillTypeID. Changing it after Init changes the type stamped on later
        /// new bills, and through that the menu rules applied to them.
        /// </summary>
        public int _InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Copies the form caption into the dock tab text, so the tab shows the same title as
            // the form.
            TabText = Text;

            // The controller, object names and dataset are set after base.Init returns, so
            // anything base.Init does runs before they are assigned.
            base.Init();

            _CG_PurchaseBillControl = new CG_PurchaseBillControl(this);
            ViewControl = _CG_PurchaseBillControl;

            //设置编辑窗体的基本信息.
            MainObjectName = "CG_PurchaseBill";
            // These names must match columns in the header table. Other methods read
            // rowView["PurchaseBillID"] and rowView["InPurchaseBillID"] directly, so renaming a
            // column here alone would not be enough.
            ObjectIDName = "PurchaseBillID";
            InObjectIDName = "InPurchaseBillID";

            // If dsCG_PurchaseBill were still null here, the base form and the detail grid
            // (assigned just below) would both receive null.
            ObjectDataSet = dsCG_PurchaseBill;

            ucBillDefItems1.MainObjectName = MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            // The user-defined items control gets the top panel's current width with a fixed
            // height of 314. The grid is later given the panel's actual size.
            ucBillDefItems1.XFPanelTopSize = new Size(xfPanelTop.Size.Width, 314);
            ucBillDefItems1.SetUserDefLabelText();
            // Type 4 is this notice's own bill type. It is written to new rows and drives which
            // menu items are enabled.
            _inBillTypeID = 4;//采购收货通知单类型为4
            //显示赠品金额
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = true;
            #region 设置【明细窗体】的基本信息
            // The grid gets the same dataset and names as the form. Its sub object becomes
            // "CG_PurchaseBillDtl", keyed by "SysNo", which is the column AddCG_PurchaseBillDtls
            // fills with a fresh sequence value for each line.
            xfdgCG_PurchaseBillDtl.ObjectDataSet = ObjectDataSet;
            xfdgCG_PurchaseBillDtl.MainObjectName = this.MainObjectName;
            xfdgCG_PurchaseBillDtl.InObjectIDName = this.InObjectIDName;
            xfdgCG_PurchaseBillDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCG_PurchaseBillDtl.SubInIDName = "SysNo";
            xfdgCG_PurchaseBillDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCG_PurchaseBillDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCG_PurchaseBillDtl.FormName = Name;
            xfdgCG_PurchaseBillDtl.OwnerForm = this;
            // The grid is bound to the detail binding source before SetColumnCaption runs. The
            // captions are looked up by column name, so they need the columns that this binding
            // produces.
            xfdgCG_PurchaseBillDtl.DataSource = bsCG_PurchaseBillDtl;
            //设置列标题
            SetColumnCaption(xfdgCG_PurchaseBillDtl);
            xfdgCG_PurchaseBillDtl.XFPanelTopSize = xfPanelTop.Size;
            #endregion
            // Each call adds new items to tsBtn_Execute without removing existing ones, so the
            // menu is built once for each time Init runs.
            SetBillMeun();

            // The report button is shown and the copy button hidden. Downstream copying on this
            // form goes through the Execute menu.
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = false;
            // Money visibility is applied last, so the user's rights decide the final state of the
            // three total panels.
            ManageMoney();
        }

        /// <summary>
        /// 权限设置
        /// </summary>
        public void ManageMoney()
        {
            Sys_RightGroupManager rgMgr = new Sys_RightGroupManager();
            // The rights query uses the current user and FunctionID. Callers that open forms such
            // as this one set FunctionID before calling Init, and this lookup depends on that
            // order.
            DataTable table = rgMgr.IsCanSee(UserInfo.InUserID, FunctionID);

            // The money panels are shown only when the user's rights row for the total-amount
            // column allows it. When no such row exists, visibility is left unchanged.
            DataRow[] rows = table.Select("ColumnName='总金额'");
            if (rows.Length > 0)
            {
                // All three total panels take the same IsCanSee value from the first matching
                // rights row. Any further rows for that column are ignored.
                ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = QConvert.ToBoolean(rows[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = QConvert.ToBoolean(rows[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = QConvert.ToBoolean(rows[0]["IsCanSee"]);
            }
        }
        /// <summary>
        /// 设置列标题，与设置列属性。
        /// </summary>
        /// <param name="xfdgView"></param>
        void SetColumnCaption(XFDataGridView xfdgView)
        {
            // The grid may have no columns yet. In that case column setup is skipped, because
            // every lookup below would fail.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // The goods name is frozen and moved to display position 0, so it stays visible while
            // the other columns scroll. Each name on this list must exist in the bound detail
            // table: an unknown name returns null from the indexer and the property access then
            // throws.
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
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";

            xfdgView.Columns["Quantity"].HeaderText = "数量";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["FinishQuantity"].HeaderText = "已完成数量";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";

            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";

            xfdgView.Columns["Remark"].HeaderText = "备注";

            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";

            xfdgView.Columns["TotalLength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";


            // The six sub-level user-defined columns are captioned 0 to 5 in this fixed order:
            // three strings, one date and two numerics.
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";

            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["IsGift"].HeaderText = "赠品";

            // The helper calls run after the captions. Custom definitions, style, read-only
            // formatting and price/money display are applied in that order, and the price display
            // step takes this form's name and totals control.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();

            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, Name, ucBillQtyMoney1);

            // These assignments come after the helper calls, so they override any visibility the
            // helpers set for these key and relation columns. RelBillID stays visible but
            // read-only, because the copy routines fill it and the duplicate checks compare
            // against it.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InPurchaseBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelBillID"].ReadOnly = true;

            // The batch, manufacturing date and validity date columns are hidden on this notice.
            xfdgView.Columns["PurchaseBatch"].Visible = false;
            xfdgView.Columns["ManuDate"].Visible = false;
            xfdgView.Columns["ValidityDate"].Visible = false;


            // Background colours are applied last, after all visibility and read-only settings are
            // final.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 设置菜单
        /// </summary>
        void SetBillMeun()
        {
            // The base form sets the execute controls' visibility before the items are built. The
            // approve button is then forced visible.
            BillExecuteControlsVisible();

            tsBtn_Ratify.Visible = true;//显示审核按钮

            //初始化业务关联菜单
            Base_BillDisposeManager billDisposeMgr = new Base_BillDisposeManager();
            // The menu rows are looked up by this form's Name. A null or empty result leaves the
            // Execute menu with no items.
            DataTable table = billDisposeMgr.GetBillDisposeFunction(Name);
            if (table == null || table.Rows.Count <= 0)
                return;
            ToolStripMenuItem item;
            foreach (DataRow row in table.Rows)
            {
                item = new ToolStripMenuItem();
                // Each menu item's Tag holds the bill type ID as text. tsmItem_Click and the
                // enable logic both parse and compare it, so the two must stay in the same format.
                item.Tag = row["InBillTypeID"].ToString();
                // The row's BillName becomes the menu caption, and its UseInBillTypeID is stored
                // in the item's Name.
                item.Text = row["BillName"].ToString();
                item.Name = row["UseInBillTypeID"].ToString();
                // Every item shares one handler, tsmItem_Click, which works out the action from
                // the item's Tag.
                item.Click += new EventHandler(tsmItem_Click);
                tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { item });
            }
        }

        /// <summary>
        /// 最后初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 修改完成
        /// </summary>
        public override void MofifyComplete()
        {
            base.MofifyComplete();
        }

        /// <summary>
        /// 编辑完成
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // After base.EndEdit, the current header DataRowView is ended too. This commits values
            // typed into bound controls to the underlying DataRow.
            if (bsCG_PurchaseBill.Current != null)
            {
                ((DataRowView)bsCG_PurchaseBill.Current).EndEdit();
            }
        }

        /// <summary>
        /// 执行菜单之前
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // isSuccess starts as true, so any command other than SAVE passes as long as a current
            // header row exists.
            bool isSuccess = true;
            DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;

            // No current bill row means no command can proceed.
            if (rowView == null)
            {
                return false;
            }
            // The command is compared to the exact text "SAVE", case-sensitive, unlike the XFConst
            // constants used in ExecuteToolStripCommandComplete.
            if (commandName.Equals("SAVE"))
            {
                // RatifyState 3 is an approved bill. Saving an approved bill skips every check
                // below.
                if (QConvert.ToInt32(rowView["RatifyState"]) != 3)
                {
                    // The required fields are checked in this order: bill number, supplier,
                    // company, department, salesperson. The first one missing shows its message
                    // and ends the check. For pickers, a zero Key or blank text both count as
                    // missing.
                    if (xfTxtBoxPurchaseBillID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (xfTxtBtnInSupplierID.Key == 0 || xfTxtBtnInSupplierID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【供应商】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    //检查明细表中是否输入有，无则返回提示。
                    if (bsCG_PurchaseBillDtl != null) bsCG_PurchaseBillDtl.EndEdit();
                    // Both binding sources and the grid's current cell edit are committed before
                    // RemoveDataGridViewNullRow. A value still in an editor therefore counts when
                    // empty rows are found.
                    if (bsCG_PurchaseBill != null) bsCG_PurchaseBill.EndEdit();
                    xfdgCG_PurchaseBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // Rows with no InGoodsID are removed before the lines are counted and checked.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseBillDtl, "InGoodsID");
                    // Clearing the grid's child controls removes any in-cell editor that is still
                    // open before the rows are read.
                    xfdgCG_PurchaseBillDtl.Controls.Clear();

                    // The supplier's prepaid flag and balance are reloaded from the supplier
                    // record at save time. This covers suppliers set by copy routines that write
                    // InSupplierID without refreshing these fields.
                    Base_SupplierManager bsMgr = new Base_SupplierManager();
                    isUseAdvPay = bsMgr.GetIsUseAdvPay(xfTxtBtnInSupplierID.Key);
                    balance = bsMgr.GetBalance(xfTxtBtnInSupplierID.Key);
                    int count = xfdgCG_PurchaseBillDtl.Rows.Count;
                    // After empty rows are removed, a single remaining row with no goods means the
                    // bill has no lines, and the save is refused.
                    if (count == 1)
                    {
                        // The goods ID is read from the cell's formatted text and then converted,
                        // so the check depends on what the grid displays.
                        int inGoodsID = QConvert.ToInt32(xfdgCG_PurchaseBillDtl.Rows[0].Cells["InGoodsID"].FormattedValue);

                        if (inGoodsID == 0)
                        {
                            MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                            isSuccess = false;
                            return isSuccess;
                        }
                    }
                    #region 回写入库业务通知收货信息
                    // When this notice was opened from a stock-in bill, each line's quantity is
                    // written back to that bill against this notice's number. The sum is then
                    // recorded as the total done.
                    if (_BRO_CG_PurchaseDirectBill != null)
                    {
                        CK_StorageInBillManager bsMgr1 = new CK_StorageInBillManager();
                        // The running total starts at zero for each save and is used only for this
                        // stock-in write-back.
                        decimal _decBaseQty = 0;//基本单位数量
                        foreach (DataRow dr in dtCG_PurchaseBillDtl.Rows)
                        {
                            int sysNo = QConvert.ToInt32(dr["SysNo"]);
                            int inGoodsID = QConvert.ToInt32(dr["inGoodsID"]);
                            string relBillID = xfTxtBoxPurchaseBillID.Text;
                            string relBillTableName = "CG_PurchaseBill";
                            // The line's whole Quantity is sent as the amount done. Example: lines
                            // of 3 and 5 send 3 and 5 one at a time and leave a total of 8.
                            decimal noFinishQuantity = QConvert.ToDecimal(dr["Quantity"]);//本次完成数量
                            _decBaseQty = _decBaseQty + noFinishQuantity; //基本单位合计总数量
                            // The arguments are the stock-in bill's internal ID, this line's
                            // SysNo, this notice's internal ID read from the bill-number textbox's
                            // Tag, the notice number, the table name, the goods and the quantity.
                            // The third argument depends on that Tag holding a number.
                            bsMgr1.UpdateReBillInfo(_BRO_CG_PurchaseDirectBill.InObjectIDValue, sysNo, QConvert.ToInt32(xfTxtBoxPurchaseBillID.Tag), relBillID, relBillTableName, inGoodsID, noFinishQuantity);
                        }
                        // After the loop, one call records this notice's number and the summed
                        // quantity against the stock-in bill.
                        bsMgr1.UpdateRelBillID(_BRO_CG_PurchaseDirectBill.InObjectIDValue, xfTxtBoxPurchaseBillID.Text, _decBaseQty);
                    }
                    #endregion

                    #region 回写出库退货信息
                    // This does the same write-back for a stock-out return bill. Note that the
                    // total is keyed by InBillTypeIDValue here rather than by InObjectIDValue.
                    if (_BRO_CG_PurchaseBackDirectBill != null)
                    {
                        decimal _decBaseQty = 0;//基本单位数量
                        // The same loop runs again for the stock-out return bill, with its own
                        // total starting at zero.
                        CK_StorageOutBillManager bsMgr2 = new CK_StorageOutBillManager();
                        foreach (DataRow dr in dtCG_PurchaseBillDtl.Rows)
                        {
                            int sysNo = QConvert.ToInt32(dr["SysNo"]);
                            int inGoodsID = QConvert.ToInt32(dr["inGoodsID"]);
                            string relBillID = xfTxtBoxPurchaseBillID.Text;
                            string relBillTableName = "CG_PurchaseBill";
                            decimal noFinishQuantity = QConvert.ToDecimal(dr["Quantity"]);//本次完成数量
                            _decBaseQty = _decBaseQty + noFinishQuantity; //基本单位合计总数量
                            // Each line is sent to the stock-out manager with the same arguments
                            // as for stock-in, but keyed by the return bill's internal ID.
                            bsMgr2.UpdateReBillInfo(_BRO_CG_PurchaseBackDirectBill.InObjectIDValue, sysNo, QConvert.ToInt32(xfTxtBoxPurchaseBillID.Tag), relBillID, relBillTableName, inGoodsID, noFinishQuantity);
                        }
                        bsMgr2.UpdateRelBillID(_BRO_CG_PurchaseBackDirectBill.InBillTypeIDValue, xfTxtBoxPurchaseBillID.Text, _decBaseQty);
                    }
                    #endregion
                    decimal totalMoney = 0;
                    // i counts from 1, so the condition i < Rows.Count is false only on the last
                    // row. Example: with 3 rows, rows 1 and 2 are checked and row 3 is not.
                    int i = 1;
                    foreach (DataGridViewRow row in xfdgCG_PurchaseBillDtl.Rows)
                    {
                        // The last grid row is left out of the positive-quantity check because it
                        // is the new-row placeholder. Its TotalMoney still goes into the running
                        // total.
                        if (i < xfdgCG_PurchaseBillDtl.Rows.Count)
                        {
                            if (QConvert.ToDecimal(row.Cells["Quantity"].FormattedValue) <= 0)
                            {
                                // row.Index is zero-based, so one is added to give the row number
                                // the user sees.
                                MessageBox.Show("第" + (row.Index + 1) + "行记录的【数量】必须大于0且不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                isSuccess = false;
                                return isSuccess;
                            };
                        }
                        // totalMoney is summed from the grid's formatted cells rather than the
                        // data table, so it reflects only the rows currently shown.
                        totalMoney = totalMoney + QConvert.ToDecimal(row.Cells["totalMoney"].FormattedValue);
                        i++;
                    }
                    // The prepaid-balance check applies only to suppliers that use advance
                    // payment. A total above the balance either asks the user or blocks the save,
                    // depending on a system parameter.
                    if (isUseAdvPay)
                    {
                        // Example: a balance of 1,000 against a total of 1,200 gives −200 and
                        // fails the check. A total of exactly 1,000 gives 0 and passes.
                        if (balance - totalMoney < 0)
                        {
                            // This system parameter decides between asking the user to confirm and
                            // refusing the save outright.
                            if (SysParameter.IsEnablePurchaseBill)
                            {
                                DialogResult result = MsgBox.ShowMsgOKCancel("在供应商" + xfTxtBtnInSupplierID.Text + "的账户余额为" + QConvert.ToFormatNumberMoney(balance) + ",余额不足是否要继续?");
                                if (result == DialogResult.OK)
                                {
                                    // Choosing OK here returns at once, so the credit-limit check
                                    // below is not run on this path.
                                    isSuccess = true;
                                    return isSuccess;
                                }
                                else
                                {
                                    isSuccess = false;
                                    return isSuccess;
                                }
                            }
                            else
                            {
                                MsgBox.ShowMsgOK("在供应商" + xfTxtBtnInSupplierID.Text + "的账户余额为" + QConvert.ToFormatNumberMoney(balance) + ",余额不足不允许开单。");
                                isSuccess = false;
                                return isSuccess;
                            }
                        }
                    }
                    // A credit rating of zero means the supplier has no credit limit, and the
                    // check is skipped.
                    inCreditID = QConvert.ToInt32(bsMgr.GetObject("CreditRatings", xfTxtBtnInSupplierID.Key));
                    if (inCreditID != 0)
                    {
                        Base_CreditabilityManager bcbMgr = new Base_CreditabilityManager();
                        // The amount already owed is read from the supplier record's needPayMoney
                        // column, and the limit comes from the credit rating's line.
                        needPayMoney = QConvert.ToDecimal(bsMgr.GetObject("needPayMoney", xfTxtBtnInSupplierID.Key));
                        decimal creditLine = bcbMgr.GetCreditLine(inCreditID);
                        // The credit check adds this bill's TotalMainMoney to the amount already
                        // owed. Example: 7,000 owed plus a 4,000 bill gives 11,000, which exceeds
                        // a 10,000 limit.
                        decimal totalMoney2 = needPayMoney + QConvert.ToDecimal(rowView["TotalMainMoney"]);
                        // The comparison is strictly greater-than, so a total equal to the credit
                        // line passes. Example: a limit of 10,000 and a total of exactly 10,000 is
                        // allowed.
                        if (totalMoney2 > creditLine)
                        {
                            // Whether exceeding the credit limit is allowed at all is decided by a
                            // system parameter. When it is allowed, the user is still asked to
                            // confirm.
                            if (SysParameter.EnableOverCreditCGBill)
                            {
                                // Choosing OK here falls through to the final return with
                                // isSuccess still true. Only Cancel stops the save.
                                DialogResult result = MsgBox.ShowMsgOKCancel("此单已经超过了设定的信用额度。是否要还继续开采购开单？");
                                if (result == DialogResult.Cancel)
                                {
                                    isSuccess = false;
                                    return isSuccess;
                                }
                            }
                            else
                            {
                                MsgBox.ShowMsgOK("此单已经超过了设定的信用额度，不能继续开采购开单");
                                isSuccess = false;
                                return isSuccess;
                            }
                        }
                    }
                }
            };

            // The method reaches this line with true when every check passed, when the bill was
            // approved, or when the command was not SAVE.
            return isSuccess;
        }
        /// <summary>
        /// 执行操作命令完成后才执行
        /// </summary>
        /// <param name="commandName">按钮操作类型，如保存，修改，作废等</param>
        /// <param name="isSuccess">操作提交时，是否保存成功</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base handling runs first. The bill type is stamped after it, so it applies to
            // the header row as the base left it.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals(XFConst.Command_New))
            {
                DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;
                if (rowView != null)
                {
                    // New bills are stamped with this screen's bill type so the menu rules in
                    // ToolStripControlsEnabledVisible can use it.
                    rowView["InBillTypeID"] = _inBillTypeID;
                }
            }

            // The price and money display is reapplied only after Modify and New. Read-only
            // formatting is reapplied after every command, so column editability follows the
            // bill's current state.
            if (commandName.Equals(XFConst.Command_Mofify) || commandName.Equals(XFConst.Command_New))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCG_PurchaseBillDtl, Name, ucBillQtyMoney1);
            }
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCG_PurchaseBillDtl);
        }

        /// <summary>
        /// 单据控件的显示和隐藏.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // The helper sets grid row deletion for the current OperationType. It can replace the
            // true value set in the constructor.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCG_PurchaseBillDtl, OperationType);
            DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;

            if (rowView == null)
            {
                return;
            }

            int inBillTypeID = QConvert.ToInt32(rowView["InBillTypeID"]);

            // OperationType is compared to the literal strings "NEW" and "OPEN". Any other value
            // falls to the final branch, which uses the same rules as a new bill.
            if (OperationType == "NEW")
            {
                ToolStripItemEnabled(inBillTypeID);
            }
            else if (OperationType == "OPEN")
            {
                // On an opened, approved bill, menu tags 1 and 4 (copying into this bill) are
                // disabled. Which downstream types are enabled depends on the bill's own type.
                if (BillRatifyState == 3)//已审核
                {
                    string tagValue;
                    // Every item's Tag is turned into text here. The items built by SetBillMeun
                    // all have string tags.
                    foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                    {
                        tagValue = item.Tag.ToString();
                        if (tagValue.Equals("1") || tagValue.Equals("4"))
                            item.Enabled = false;
                        else if (tagValue.Equals("SHAREBILL"))
                            item.Enabled = true;
                        else
                        {
                            // For an approved bill of type 4, the listed tags are enabled and all
                            // others disabled. Tags 5, 6, 7 and 8 correspond to cases in
                            // tsmItem_Click.
                            if (inBillTypeID == 4)//采购开单
                            {
                                if (tagValue.Equals("5") || tagValue.Equals("6") ||
                                    tagValue.Equals("7") || tagValue.Equals("27") || tagValue.Equals("69") || tagValue.Equals("77") || tagValue.Equals("8"))
                                    item.Enabled = true;
                                else
                                    item.Enabled = false;
                            }
                            else
                            {
                                // For an approved bill of any other type the rule is reversed:
                                // tags 5, 6, 7 and 27 are disabled and every remaining tag,
                                // including 8, is enabled.
                                if (tagValue.Equals("5") || tagValue.Equals("6") ||
                                    tagValue.Equals("7") || tagValue.Equals("27"))
                                    item.Enabled = false;
                                else
                                    item.Enabled = true;

                            }
                        }
                    }
                }
                else
                {
                    // An opened bill that is not approved is treated like a new one.
                    ToolStripItemEnabled(inBillTypeID);
                }
            }
            else
            {
                ToolStripItemEnabled(inBillTypeID);
            }
        }

        /// <summary>
        /// 执行菜单服务选项的是否可用
        /// </summary>
        /// <param name="inBillTypeID">单据类型ID</param>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            // A bill type of zero means the source type is unknown, and the whole downstream menu
            // is disabled.
            if (inBillTypeID == 0)
                tsBtn_Execute.Enabled = false;
            else
            {
                // Execute is enabled for any non-zero type. Item states change only for types 4, 5
                // and 29. For any other type, for example 6, each item apart from SHAREBILL keeps
                // the enabled state it already had.
                tsBtn_Execute.Enabled = true;
                String tagValue;
                foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                {
                    tagValue = item.Tag.ToString();
                    if (tagValue.Equals("SHAREBILL"))
                        item.Enabled = false;
                    else
                    {
                        // For a type-4 bill only the order copy (tag 1) is available before
                        // approval. For type 5 only tag 4 is available, and for type 29 nothing
                        // is.
                        if (inBillTypeID == 4)//采购订单不可用，采购开单可用
                        {
                            if (item.Tag.ToString().Equals("1"))
                                item.Enabled = true;
                            else
                                item.Enabled = false;
                        }
                        // The three type checks are separate if statements, but because
                        // inBillTypeID has one value, at most one of them changes an item.
                        if (inBillTypeID == 5)////采购退货通知单可用,采购退货开单可用
                        {
                            if (item.Tag.ToString().Equals("4"))
                                item.Enabled = true;
                            else
                                item.Enabled = false;
                        }
                        if (inBillTypeID == 29)
                            item.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 新开单据
        /// </summary>
        public override void NewOpenBill()
        {
            // The prefill routines run after base.NewOpenBill and need a current header row. When
            // the header table is empty or no row is current, they change nothing.
            base.NewOpenBill();

            // The relation objects are consumed once. They are cleared after filling so the next
            // new bill starts empty.
            if (_BRO_CG_PurchaseOrder != null) Create_CG_PurchaseBillByCG_PurchaseOrder();

            //开采购开单
            if (_BRO_CG_PurchaseBill != null) CreateCG_PurchaseBillReturnedGoods();

            // Only the order and notice relations are cleared here. The stock-in and stock-out
            // links stay set on the form.
            BRO_CG_PurchaseOrder = null;
            _BRO_CG_PurchaseBill = null;
        }

        /// <summary>
        /// 生成采购退货通知
        /// </summary>
        void CreateCK_PurchaseBackFromCKStorageOut()
        {
            if (_BRO_CG_PurchaseBackDirectBill == null) return;
            // Both the internal ID and the type must be positive. Otherwise the method returns
            // without changing the bill.
            if (_BRO_CG_PurchaseBackDirectBill.InObjectIDValue > 0 && _BRO_CG_PurchaseBackDirectBill.InBillTypeIDValue > 0)
            {
                CK_StorageOutBillManager stockOutMgr = new CK_StorageOutBillManager();
                // The header and the lines of the stock-out bill are both fetched by its internal
                // ID.
                DataTable dtStorageOutBill = stockOutMgr.GetStorageDirectOutBill(_BRO_CG_PurchaseBackDirectBill.InObjectIDValue);
                DataTable dtStorageOutBillDtl = stockOutMgr.GetStorageDirectOutBillDtl(_BRO_CG_PurchaseBackDirectBill.InObjectIDValue);

                if (dtCG_PurchaseBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();

                        //复制master数据
                        foreach (DataRow sourceRow in dtStorageOutBill.Rows)
                        {
                            // The supplier comes from the source's InCompanyID. Contacter,
                            // SaleUser, DoPlace and DoTime are mapped to SupContacter, BuyerUser,
                            // AOGPlace and AOGTime.
                            rowView["InSupplierID"] = sourceRow["InCompanyID"];
                            rowView["SupContacter"] = sourceRow["Contacter"];
                            rowView["SupPhone"] = sourceRow["Phone"];
                            rowView["SupMobile"] = sourceRow["Mobile"];
                            rowView["SupFax"] = sourceRow["Fax"];
                            rowView["InContactorID"] = sourceRow["InContactorID"];
                            rowView["InDeptID"] = sourceRow["InDeptID"];
                            rowView["BuyerUser"] = sourceRow["SaleUser"];
                            rowView["InTransportID"] = sourceRow["InTransportID"];
                            rowView["InPOClearID"] = sourceRow["InPOClearID"];
                            rowView["AOGPlace"] = sourceRow["DoPlace"];
                            rowView["AOGTime"] = sourceRow["DoTime"];
                            rowView["InFreightID"] = sourceRow["InFreightID"];
                            rowView["InPaymentID"] = sourceRow["InPaymentID"];
                            rowView["InPaymentMethodID"] = sourceRow["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = sourceRow["InDeliveryTermsID"];

                            rowView["Remark"] = sourceRow["Remark"];
                            rowView["MUserDefString"] = sourceRow["MUserDefString"];
                            rowView["MUserDefString1"] = sourceRow["MUserDefString1"];
                            rowView["MUserDefString2"] = sourceRow["MUserDefString2"];
                            rowView["MUserDefDateTime"] = sourceRow["MUserDefDateTime"];
                            rowView["MUserDefKey"] = sourceRow["MUserDefKey"];
                            rowView["MUserDefNumeric"] = sourceRow["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = sourceRow["MUserDefNumeric1"];
                        }
                        // A fresh internal ID and bill number are drawn because the source header
                        // has none for this notice.
                        rowView["InPurchaseBillID"] = Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchaseBill");
                        rowView["PurchaseBillID"] = Sys_BillIDRuleManager.GetBillIDValue("CG_PurchaseBill", rowView["InPurchaseBillID"]);
                        //[1]应付款日期
                        Base_POClearManager bp = new Base_POClearManager();
                        // The payment-due date is today plus the settlement term's day count.
                        // Example: a 30-day term on 1 March gives 31 March.
                        int dday = bp.GetPoClearDay(QConvert.ToInt32(rowView["InPOClearID"]));
                        rowView["POClearTime"] = DateTime.Now.AddDays(dday);
                        //[2]合同号
                        int hth = Sys_BillInIDValueManager.GetBillInIDValue("CG_ContractNo");
                        // The contract number and the purchase batch number each draw a new value
                        // from their own sequence and format it with that sequence's rule.
                        rowView["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("CG_ContractNo", hth);
                        //[2]采购批次
                        int CGPC = Sys_BillInIDValueManager.GetBillInIDValue("CG_BatchNo");
                        rowView["PurchaseBathNo"] = Sys_BillIDRuleManager.GetBillIDValue("CG_BatchNo", CGPC);
                        // The bill type comes from the relation, not from this form's own type 4.
                        rowView["InBillTypeID"] = _BRO_CG_PurchaseBackDirectBill.InBillTypeIDValue;
                        // The bill time is stored as text in the system date format, not as a
                        // DateTime value.
                        rowView["PurchaseBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        // Paid and charged-off amounts start at zero on the copied bill.
                        rowView["BillPaySumMoney"] = 0;
                        rowView["ChargeOffMoney"] = 0;
                        // A copied bill always starts in state 1, the unsaved state, whatever the
                        // source's state was.
                        rowView["RatifyState"] = 1;//保存状态
                        rowView.EndEdit();
                    }
                    foreach (DataRow dr in dtStorageOutBillDtl.Rows)
                    {
                        // Each source line is added with its full Quantity. Whether relation
                        // columns are written depends on the relation's ObjectTableName, which
                        // AddCG_PurchaseBillDtls checks.
                        AddCG_PurchaseBillDtls(dr, QConvert.ToDecimal(dr["Quantity"]), _BRO_CG_PurchaseBackDirectBill);
                    }

                    // After the lines are added, rows without goods are removed from the grid.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseBillDtl, "InGoodsID");
                }
            }

        }

        /// <summary>
        /// 生成采购开单
        /// </summary>
        void CreateCK_PurchaseBillFromCKStorageIn()
        {
            if (_BRO_CG_PurchaseDirectBill == null) return;
            // The same guard as the stock-out routine: both the internal ID and the type must be
            // positive.
            if (_BRO_CG_PurchaseDirectBill.InObjectIDValue > 0 && _BRO_CG_PurchaseDirectBill.InBillTypeIDValue > 0)
            {
                CK_StorageInBillManager stockInMgr
                    = new CK_StorageInBillManager();
                // The stock-in header and lines are fetched by the stock-in bill's internal ID.
                DataTable dtStorageInBill = stockInMgr.GetStorageDirectInBill(_BRO_CG_PurchaseDirectBill.InObjectIDValue);
                DataTable dtStorageInBillDtl = stockInMgr.GetStorageDirectInBillDtl(_BRO_CG_PurchaseDirectBill.InObjectIDValue);

                if (dtCG_PurchaseBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();

                        //复制master数据
                        foreach (DataRow sourceRow in dtStorageInBill.Rows)
                        {
                            // The header mapping is the same as for stock-out. The supplier comes
                            // from InCompanyID, and the contact, salesperson, place and time
                            // columns are renamed on the way.
                            rowView["InSupplierID"] = sourceRow["InCompanyID"];
                            rowView["SupContacter"] = sourceRow["Contacter"];
                            rowView["SupPhone"] = sourceRow["Phone"];
                            rowView["SupMobile"] = sourceRow["Mobile"];
                            rowView["SupFax"] = sourceRow["Fax"];
                            rowView["InContactorID"] = sourceRow["InContactorID"];
                            rowView["InDeptID"] = sourceRow["InDeptID"];
                            rowView["BuyerUser"] = sourceRow["SaleUser"];
                            rowView["InPOClearID"] = sourceRow["InPOClearID"];
                            rowView["AOGPlace"] = sourceRow["DoPlace"];
                            rowView["AOGTime"] = sourceRow["DoTime"];
                            rowView["InFreightID"] = sourceRow["InFreightID"];
                            rowView["InPaymentID"] = sourceRow["InPaymentID"];
                            rowView["InPaymentMethodID"] = sourceRow["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = sourceRow["InDeliveryTermsID"];
                            rowView["InTransportID"] = sourceRow["InTransportID"];
                            rowView["Remark"] = sourceRow["Remark"];
                            rowView["MUserDefString"] = sourceRow["MUserDefString"];
                            rowView["MUserDefString1"] = sourceRow["MUserDefString1"];
                            rowView["MUserDefString2"] = sourceRow["MUserDefString2"];
                            rowView["MUserDefDateTime"] = sourceRow["MUserDefDateTime"];
                            rowView["MUserDefKey"] = sourceRow["MUserDefKey"];
                            rowView["MUserDefNumeric"] = sourceRow["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = sourceRow["MUserDefNumeric1"];
                        }
                        // A new internal ID and bill number are drawn for this notice.
                        rowView["InPurchaseBillID"] = Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchaseBill");
                        rowView["PurchaseBillID"] = Sys_BillIDRuleManager.GetBillIDValue("CG_PurchaseBill", rowView["InPurchaseBillID"]);
                        //[1]应付款日期
                        Base_POClearManager bp = new Base_POClearManager();
                        // The payment-due date is worked out from the settlement term in the same
                        // way as in the stock-out routine.
                        int dday = bp.GetPoClearDay(QConvert.ToInt32(rowView["InPOClearID"]));
                        rowView["POClearTime"] = DateTime.Now.AddDays(dday);
                        //[2]合同号
                        int CGPC = Sys_BillInIDValueManager.GetBillInIDValue("CG_BatchNo");
                        rowView["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("CG_BatchNo", CGPC);
                        //[2]采购批次
                        int hth = Sys_BillInIDValueManager.GetBillInIDValue("CG_ContractNo");
                        rowView["PurchaseBathNo"] = Sys_BillIDRuleManager.GetBillIDValue("CG_ContractNo", hth);
                        // The type comes from the stock-in relation, and the new bill starts in
                        // state 1.
                        rowView["InBillTypeID"] = _BRO_CG_PurchaseDirectBill.InBillTypeIDValue;
                        rowView["PurchaseBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        rowView["RatifyState"] = 1;//保存状态
                        rowView.EndEdit();
                    }


                    foreach (DataRow dr in dtStorageInBillDtl.Rows)
                    {
                        // Each stock-in line is added with its full Quantity.
                        AddCG_PurchaseBillDtls(dr, QConvert.ToDecimal(dr["Quantity"]), _BRO_CG_PurchaseDirectBill);
                    }

                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseBillDtl, "InGoodsID");
                }
            }

        }

        /// <summary>
        /// 根据采购订单生成采购开单
        /// </summary>
        private void Create_CG_PurchaseBillByCG_PurchaseOrder()
        {
            if (_BRO_CG_PurchaseOrder == null) return;
            if (_BRO_CG_PurchaseOrder.InObjectIDValue > 0 && _BRO_CG_PurchaseOrder.InBillTypeIDValue > 0)
            {
                CG_PurchaseOrderManager _CG_PurchaseOrderMgr = new CG_PurchaseOrderManager();
                // The order header comes from the not-yet-finished order query, keyed by the
                // order's internal ID.
                DataTable dtPurchaseOrder = _CG_PurchaseOrderMgr.GetNoFinish_CG_PurchaseOrder(
                                                            _BRO_CG_PurchaseOrder.InObjectIDValue);
                DataTable dtPurchaseOrderDtl = _CG_PurchaseOrderMgr.GetNoFinishCG_PurchaseOrderDtl(_BRO_CG_PurchaseOrder.InObjectIDValue, 0);


                if (dtCG_PurchaseBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;

                    if (rowView != null)
                    {
                        rowView.BeginEdit();

                        // The order header is copied column by column except for its own keys,
                        // dates and status flags. A column missing from this table would fail when
                        // assigned.
                        foreach (DataColumn dc in dtPurchaseOrder.Columns)
                        {
                            if (!dc.ColumnName.Equals("InPurchaseOrderID")
                                && !dc.ColumnName.Equals("PurchaseOrderID")
                                && !dc.ColumnName.Equals("SendStartTime")
                                && !dc.ColumnName.Equals("BillStop")
                                && !dc.ColumnName.Equals("OrderTime")
                                && !dc.ColumnName.Equals("IsMStop")
                                && !dc.ColumnName.Equals("Dr")
                                )
                            {
                                // Values are read from the first returned order row only.
                                rowView[dc.ColumnName] = dtPurchaseOrder.Rows[0][dc.ColumnName];
                            }
                        }



                        // The type comes from the order relation. The current user is recorded as
                        // the bill maker, and RelBillID gets the order number.
                        rowView["InBillTypeID"] = _BRO_CG_PurchaseOrder.InBillTypeIDValue;
                        rowView["PurchaseBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        rowView["RatifyState"] = 1;//保存状态
                        rowView["DoBillUser"] = UserInfo.InUserID;
                        rowView["RelBillID"] = _BRO_CG_PurchaseOrder.ObjectIDValue;

                        rowView.EndEdit();
                    }




                    foreach (DataRow dr in dtPurchaseOrderDtl.Rows)
                    {
                        // Order lines are copied with NoFinishQuantity, so only the quantity still
                        // open on the order goes into the notice.
                        AddCG_PurchaseBillDtls(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]), _BRO_CG_PurchaseOrder);
                    }

                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseBillDtl, "InGoodsID");
                }
            }
        }
        /// <summary>
        /// 依据条件添加采购开单明细信息。
        /// </summary>
        /// <param name="row"></param>
        /// <param name="quantity"></param>
        /// <param name="billRelObject"></param>
        private void AddCG_PurchaseBillDtls(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            // The new row gets all its values before Rows.Add at the end, so the table receives
            // one complete line at a time.
            DataRow rowDtl = dtCG_PurchaseBillDtl.NewRow();
            // Each call draws a new SysNo from the detail sequence, so every added line gets its
            // own key.
            rowDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchaseBillDtl");
            rowDtl["InGoodsID"] = row["InGoodsID"];
            rowDtl["GoodsID"] = row["GoodsID"];
            rowDtl["ShortName"] = row["ShortName"];
            rowDtl["GoodsName"] = row["GoodsName"];
            rowDtl["Spec"] = row["Spec"];
            rowDtl["Model"] = row["Model"];
            rowDtl["InUnitID"] = row["InUnitID"];
            rowDtl["UnitName"] = row["UnitName"];
            rowDtl["BarCode"] = row["BarCode"];
            rowDtl["GoodsTypeName"] = row["GoodsTypeName"];
            rowDtl["PassDays"] = row["PassDays"];
            rowDtl["MemoryCode"] = row["MemoryCode"];
            rowDtl["StockMostCount"] = row["StockMostCount"];
            rowDtl["StockLeastCount"] = row["StockLeastCount"];
            rowDtl["WorkOperationName"] = row["WorkOperationName"];
            rowDtl["ProcessLineName"] = row["ProcessLineName"];
            // The quantity comes from the caller and not from the source row. This lets order
            // copies pass NoFinishQuantity while other copies pass Quantity.
            rowDtl["Quantity"] = quantity;
            // BaseQuantity converts the bill-unit quantity into the goods' base unit, so stock
            // figures stay comparable across units.
            decimal baseqty = Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(QConvert.ToInt32(row["InGoodsID"]), QConvert.ToInt32(row["InUnitID"]), QConvert.ToDecimal(quantity));
            rowDtl["BaseQuantity"] = baseqty;
            // RealPrice, TaxRate, IsGift and BaseUnitName are copied only when the source has
            // those columns. Price, Discount, the UserDef columns and the other fields are read
            // without a check, so every source table must contain them.
            if (row.Table.Columns.Contains("RealPrice"))
                rowDtl["RealPrice"] = row["RealPrice"];
            rowDtl["Price"] = row["Price"];
            rowDtl["Discount"] = row["Discount"];
            // DiscountPrice is the amount taken off by the discount, where Discount is on a scale
            // of ten and the column default of 10 means no discount. Example: quantity 5, price
            // 20, discount 8 gives 5 × (20 − 20 × 0.8) = 20.
            rowDtl["DiscountPrice"] = QConvert.ToDecimal(rowDtl["Quantity"]) *
                                    (QConvert.ToDecimal(rowDtl["Price"]) - QConvert.ToDecimal(rowDtl["Price"])
                                    * (QConvert.ToDecimal(rowDtl["Discount"]) / 10));
            // AmountMoney is the discounted line amount. With the same numbers, 5 × 0.8 × 20 = 80.
            // Changing the divisor of 10 changes the meaning of every stored discount.
            rowDtl["AmountMoney"] = QConvert.ToDecimal(rowDtl["Quantity"]) * (QConvert.ToDecimal(rowDtl["Discount"]) / 10) * QConvert.ToDecimal(rowDtl["Price"]);

            // A tax rate of zero on the source row is taken to mean "not set", so the system
            // default rate is used instead. A source table without a TaxRate column leaves the
            // column to its own default.
            if (row.Table.Columns.Contains("TaxRate"))
                rowDtl["TaxRate"] = QConvert.ToDecimal(row["TaxRate"]) == QConvert.ToDecimal(0) ? SysParameter.GoodsTaxRate : QConvert.ToDecimal(row["TaxRate"]);
            // TaxRate is a percentage. Example: amount 80 at rate 13 gives tax 10.4, and
            // TotalMoney below becomes 90.4.
            rowDtl["TaxMoney"] = QConvert.ToDecimal(rowDtl["AmountMoney"]) * QConvert.ToDecimal(rowDtl["TaxRate"]) / 100;
            rowDtl["TotalMoney"] = QConvert.ToDecimal(rowDtl["TaxMoney"]) + QConvert.ToDecimal(rowDtl["AmountMoney"]);

            if (billRelObject != null)
            {
                // Lines filled from stock-in or stock-out bills carry no relation fields. Only
                // order and notice sources record RelSysNo, RelInBillID, RelBillID and
                // RelBillTableName, which later copies use to detect duplicate lines.
                if (!billRelObject.ObjectTableName.Equals("CK_StorageInBill") &&
                    !billRelObject.ObjectTableName.Equals("CK_StorageOutBill"))
                {
                    rowDtl["RelSysNo"] = row["SysNo"];
                    rowDtl["RelInBillID"] = billRelObject.InObjectIDValue;
                    rowDtl["RelBillID"] = billRelObject.ObjectIDValue;
                    rowDtl["RelBillTableName"] = billRelObject.ObjectTableName;
                }
            }

            rowDtl["UserDef1"] = row["UserDef1"];
            rowDtl["UserDef2"] = row["UserDef2"];
            rowDtl["UserDef3"] = row["UserDef3"];
            rowDtl["UserDef4"] = row["UserDef4"];
            rowDtl["UserDef5"] = row["UserDef5"];
            rowDtl["UserDef6"] = row["UserDef6"];
            rowDtl["UserDef7"] = row["UserDef7"];
            rowDtl["UserDef8"] = row["UserDef8"];
            rowDtl["UserDef9"] = row["UserDef9"];
            rowDtl["UserDef10"] = row["UserDef10"];
            rowDtl["UserDef11"] = row["UserDef11"];
            rowDtl["UserDef12"] = row["UserDef12"];
            rowDtl["GoodsCustomAName"] = row["GoodsCustomAName"];
            rowDtl["GoodsCustomBName"] = row["GoodsCustomBName"];
            rowDtl["Length"] = row["Length"];
            rowDtl["Width"] = row["Width"];
            rowDtl["Height"] = row["Height"];
            rowDtl["Weight"] = row["Weight"];
            // The derived totals multiply the per-unit measures by the line quantity. Example:
            // length 2, width 3, height 4 and quantity 5 give total length 10, area 30 and volume
            // 120.
            rowDtl["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(rowDtl["Quantity"]);
            rowDtl["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(rowDtl["Width"]) * QConvert.ToDecimal(rowDtl["Quantity"]);
            rowDtl["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(rowDtl["Width"]) * QConvert.ToDecimal(rowDtl["Height"]) * QConvert.ToDecimal(rowDtl["Quantity"]);
            // Total weight is the unit weight times the quantity. Example: weight 1.5 and quantity
            // 4 give 6.
            rowDtl["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(rowDtl["Quantity"]);
            rowDtl["SUserDefString"] = row["SUserDefString"];
            rowDtl["SUserDefString1"] = row["SUserDefString1"];
            rowDtl["SUserDefString2"] = row["SUserDefString2"];
            rowDtl["SUserDefNumeric"] = row["SUserDefNumeric"];
            rowDtl["SUserDefNumeric1"] = row["SUserDefNumeric1"];
            rowDtl["SUserDefDateTime"] = row["SUserDefDateTime"];
            if (row.Table.Columns.Contains("IsGift"))
                rowDtl["IsGift"] = row["IsGift"];
            if (row.Table.Columns.Contains("BaseUnitName"))
                rowDtl["BaseUnitName"] = row["BaseUnitName"];


            // The finished line is added to the detail table, and the grid picks it up through its
            // binding source.
            dtCG_PurchaseBillDtl.Rows.Add(rowDtl);
        }

        /// <summary>
        /// 退货开采购开单(单个)
        /// </summary>
        private void CreateCG_PurchaseBillReturnedGoods()
        {
            if (_BRO_CG_PurchaseBill == null) return;
            // Both the type and the internal ID of the source notice must be positive before
            // anything is copied.
            if (_BRO_CG_PurchaseBill.InBillTypeIDValue > 0 && _BRO_CG_PurchaseBill.InObjectIDValue > 0)
            {
                CG_PurchaseBillManager _Cg_RtBillMgr = new CG_PurchaseBillManager();

                // The source notice's header and lines are loaded by its internal ID.
                DataTable dtCG_PurchaseBill2 = _Cg_RtBillMgr.GetPurchaseBillObject(
                                                            _BRO_CG_PurchaseBill.InObjectIDValue);
                DataTable dtCG_PurchaseBillDtlCopy2 = _Cg_RtBillMgr.GetPurchaseBillDtl(
                                                            _BRO_CG_PurchaseBill.InObjectIDValue);

                if (dtCG_PurchaseBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;

                    if (rowView != null)
                    {
                        rowView.BeginEdit();

                        //复制退货通知单
                        foreach (DataColumn dc in dtCG_PurchaseBill2.Columns)
                        {
                            // Only columns that also exist on this table are copied, and the
                            // source's own keys are kept out.
                            if (!dc.ColumnName.Equals("InPurchaseBillID")
                                && !dc.ColumnName.Equals("PurchaseBillID")
                                && dtCG_PurchaseBill.Columns.Contains(dc.ColumnName))
                            {
                                // Values are read from the first row of the source header table.
                                rowView[dc.ColumnName] = dtCG_PurchaseBill2.Rows[0][dc.ColumnName];
                            }

                        }

                        // The type comes from the relation, and RelBillID is set to the source
                        // notice's number.
                        rowView["InBillTypeID"] = _BRO_CG_PurchaseBill.InBillTypeIDValue;
                        // Paid and charged-off amounts are reset so the new bill does not inherit
                        // settlement from its source.
                        rowView["BillPaySumMoney"] = 0;
                        rowView["ChargeOffMoney"] = 0;
                        rowView["PurchaseBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        rowView["RatifyState"] = 1;//保存状态
                        rowView["RelBillID"] = _BRO_CG_PurchaseBill.ObjectIDValue;
                        rowView["DoBillUser"] = UserInfo.InUserID;
                        rowView.EndEdit();

                    }

                    //复制退货通知单明细
                    foreach (DataRow dr in dtCG_PurchaseBillDtlCopy2.Rows)
                    {
                        // Each source line is copied with its full Quantity.
                        AddCG_PurchaseBillDtls(dr, QConvert.ToDecimal(dr["Quantity"]), _BRO_CG_PurchaseBill);
                    }

                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseBillDtl, "InGoodsID");
                }
            }
        }

        /// <summary>
        /// 选择物流公司
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e)
        {
            // The freight picker opens as a modal dialog. Its completion handler runs only when a
            // selection is made.
            Base_FreightCopyDialog bs = new Base_FreightCopyDialog();
            bs.Init();
            bs.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            bs.ShowDialog();
        }

        private void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {

                // Only the first selected row is used, and only its InFreightID becomes the
                // control's key.
                xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
            }
        }

        /// <summary>
        /// 供应商复制选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // The supplier picker reports the supplier row and its contact rows together through
            // SelectedDataComplete2.
            Base_SupplierCopyDialog bsMgr = new Base_SupplierCopyDialog();
            bsMgr.Init();
            bsMgr.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
            bsMgr.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // The selection fills contact data from the first chosen contact row. Prepaid status
            // and balance are refreshed for the save checks.
            if (rowSubCopy != null && rowSubCopy.Length > 0 && rowMainCopy != null)
            {
                DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;
                // The contact's SysNo is stored in the header row as text, and the supplier key is
                // read from the contact row rather than from the supplier row.
                rowView["InContactorID"] = rowSubCopy[0]["SysNo"].ToString();
                xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowSubCopy[0]["InSupplierID"]);
                xfTxtBoxSupContacter.Text = rowSubCopy[0]["Contacter"].ToString();
                xfTxtBoxSupPhone.Text = rowSubCopy[0]["Phone"].ToString();
                xfTxtBoxMobile.Text = rowSubCopy[0]["Mobile"].ToString();
                xfTxtBoxFax.Text = rowSubCopy[0]["Fax"].ToString();

                // Delivery terms, payment, payment method, transport, freight and settlement term
                // all come from the supplier row.
                xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
                xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
                xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
                xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
                xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
                xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);
                // The arrival place is replaced with the user's company address, not taken from
                // the supplier.
                xfTxtBoxAOGPlace.Text = UserInfo.CompanyAddress;
                //[1]应付款日期
                Base_POClearManager bp = new Base_POClearManager();
                // The due date is today plus the day count of the supplier's settlement term.
                int dday = bp.GetPoClearDay(QConvert.ToInt32(rowMainCopy["InPOClearID"]));
                xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(dday);
                Base_SupplierManager bsMgr = new Base_SupplierManager();
                isUseAdvPay = bsMgr.GetIsUseAdvPay(xfTxtBtnInSupplierID.Key);
                balance = bsMgr.GetBalance(xfTxtBtnInSupplierID.Key);
                // WriteTextBack receives the three text boxes whose text was set directly above.
                WriteTextBack(xfTxtBoxMobile, xfTxtBoxFax, xfTxtBoxAOGPlace);
            }
        }

        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            Base_POClearCopyDialog bpMgr = new Base_POClearCopyDialog();
            // Multi-select is turned off before Init, so the dialog returns at most one settlement
            // term.
            bpMgr.IsCanMultiSelect = false;
            bpMgr.Init();
            bpMgr.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            bpMgr.ShowDialog();

        }

        private void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The due date here uses POClearDay from the selected row directly, instead of
                // querying Base_POClearManager as the supplier picker does.
                xfTxtBoxPoClear.Key = QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
                //[1]应付款日期
                xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(QConvert.ToInt32(rowCopy[0]["POClearDay"]));
            }
        }
        /// <summary>
        /// 生成下游单据菜单.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsmItem_Click(object sender, EventArgs e)
        {
            // Every downstream action requires a supplier, because the pickers filter by supplier.
            if (QConvert.ToInt32(xfTxtBtnInSupplierID.Key) == 0)
            {
                MsgBox.ShowMsgOKInformation("【供应商】不能为空，请先选择供应商。");
                xfTxtBtnInSupplierID.Focus();
                return;
            }

            DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;
            if (rowView != null)
            {
                // The item's Tag holds the bill type as text and is converted here. Tags without a
                // matching case do nothing.
                int inBillTypeID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);

                switch (inBillTypeID)
                {
                    case 1:
                        // Tag 1 opens the purchase order picker, filtered by the current supplier.
                        SelectCG_PurchaseOrder();
                        break;
                    case 4://采购开单

                        // Tag 4 opens the picker for approved notices from the same supplier.
                        SelectPurchaseBill(rowView, inBillTypeID);
                        break;

                    case 5:
                        CreateCG_PurchaseBillReturnGoods(rowView, inBillTypeID);
                        break;
                    case 6:
                        CG_PurchaseBillManager cpbMgr = new CG_PurchaseBillManager();
                        // isCreatePurchaseIn returns true only while no stock-in bill has been
                        // made from this notice, so stock-in can be generated at most once.
                        bool ispChoose = cpbMgr.isCreatePurchaseIn(xfTxtBoxPurchaseBillID.Text);
                        if (ispChoose)
                            CreateCK_StorageInBill(rowView, inBillTypeID);
                        else
                            MsgBox.ShowMsgOK("该采购收货通知单已经生成采购收货入库单，不能再次生成！");
                        break;
                    case 7:
                        // Tags 7 and 8 open the inspection and stock-out forms, with this bill as
                        // their source.
                        CreateCK_StorageCheckOut(rowView, inBillTypeID);//检验下推
                        break;
                    case 8:
                        CreateCK_StorageOutBill(rowView, inBillTypeID);
                        break;
                }
            }
        }
        /// <summary>
        /// 采购订单复制选择采购订单.
        /// </summary>
        private void SelectCG_PurchaseOrder()
        {
            CG_PurchaseOrderCopyDialog bs = new CG_PurchaseOrderCopyDialog();
            // The picker is limited to orders from the supplier on this bill. The key is set
            // before Init so the filter is in place when the dialog loads.
            bs.InSupplierID = QConvert.ToInt32(xfTxtBtnInSupplierID.Key);
            bs.Init();
            bs.SelectedDataComplete += new SelectedDataComplete3EventHander(_CG_PurchaseOrderCopyDialog_SelectedDataComplete);
            bs.ShowDialog();
        }

        private void _CG_PurchaseOrderCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The header fields are written into the form controls, not into the row, and they
                // come from the first selected order only.
                ucBillDefItems1.xfTxtBoxMUserDefString.Text = Convert.ToString(rowMainCopy[0]["MUserDefString"]);
                ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
                ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
                ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
                ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
                ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
                ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);
                xfTxtBoxContractNO.Text = QConvert.ToString(rowMainCopy[0]["ContractNO"]);
                xfTxtBoxPurchaseBatchNo.Text = QConvert.ToString(rowMainCopy[0]["PurchaseBathNo"]);
                xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
                // POClearTime is the only field checked for DBNull here. A null value leaves the
                // current due date unchanged.
                if (rowMainCopy[0]["POClearTime"] != DBNull.Value)
                    xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["POClearTime"]);
                xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
                xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);
                xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
                xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
                xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);
                xfTxtBoxAOGPlace.Text = QConvert.ToString(rowMainCopy[0]["AOGPlace"]);
                xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]).Trim();
                //采购订单关联信息封装
                BillRelObject bro_CG_PurchaseOrder = new BillRelObject();
                bro_CG_PurchaseOrder.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchaseOrderID"]);
                bro_CG_PurchaseOrder.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchaseOrderID"]);
                bro_CG_PurchaseOrder.ObjectTableName = "CG_PurchaseOrder";

                // An order line is skipped when the grid already has the same goods from the same
                // order number, so choosing the same order again does not add its lines twice.
                foreach (DataRow dr in rowCopy)
                {
                    bool isExist = false;
                    foreach (DataGridViewRow drow in xfdgCG_PurchaseBillDtl.Rows)
                    {
                        if (QConvert.ToString(drow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()) &&
                            QConvert.ToString(drow.Cells["RelBillID"].FormattedValue).Equals(dr["PurchaseOrderID"].ToString()))
                        {
                            // A gift line from the same order and goods is never treated as a
                            // duplicate, so gift and normal lines for one item can both be copied.
                            if (dr["IsGift"].ToString() == "True")
                            {
                                isExist = false;
                            }
                            else
                            {
                                // A matching non-gift line stops the search at once. A matching
                                // gift row clears the flag and the search goes on.
                                isExist = true; break;
                            }
                        }
                    }

                    if (!isExist)
                    {
                        // New order lines are added with NoFinishQuantity, so only the open
                        // quantity is copied.
                        AddCG_PurchaseBillDtls(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]), bro_CG_PurchaseOrder);
                    }
                }

                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseBillDtl, "InGoodsID");

                //设置关联ID
                DataRowView rowView;
                // The header's RelBillID records the last order copied in, even when lines from
                // several orders are present.
                if (bsCG_PurchaseBill != null)
                {
                    rowView = bsCG_PurchaseBill.Current as DataRowView;
                    rowView["RelBillID"] = bro_CG_PurchaseOrder.ObjectIDValue;
                    bsCG_PurchaseBill.EndEdit();
                }
            }
        }

        private void SelectPurchaseBill(DataRowView rowView, int inBillTypeID)
        {
            CG_PurchaseBillCopyDialog2 form = new CG_PurchaseBillCopyDialog2();
            // The picker lists only approved notices (state 3) of types 4 and 29 from the current
            // supplier.
            form.AddFilter = string.Format(" CG_PurchaseBill.InBillTypeID in (4,29)  and CG_PurchaseBill.RatifyState=3"
               + " and CG_PurchaseBill.inSupplierID={0}", xfTxtBtnInSupplierID.Key);
            // The type list is passed both in the filter text and as a separate property.
            // UseNoFinish is set to false before Init.
            form.InBillTypeID = "4,29";
            form.UseNoFinish = false;
            form.Init();
            form.SelectedDataComplete += new SelectedDataComplete3EventHander(_CG_PurchaseBillCopyDialog_SelectedDataComplete);
            form.ShowDialog();
        }

        private void _CG_PurchaseBillCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowSubCopy)
        {
            // All four inputs must be present and non-empty, otherwise nothing changes.
            if (rowMainCopy == null || rowMainCopy.Length <= 0 || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            //采购收货通知单关联信息封装
            BillRelObject bro_CG_PurchaseBill = new BillRelObject();
            // The relation records the first selected notice's internal ID and number. Copied
            // lines use these as their RelInBillID and RelBillID.
            bro_CG_PurchaseBill.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchaseBillID"]);
            bro_CG_PurchaseBill.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchaseBillID"]);
            bro_CG_PurchaseBill.ObjectTableName = "CG_PurchaseBill";

            //生成自定义
            ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);

            foreach (DataRow dr in rowSubCopy)
            {
                bool isExist = false;
                // Duplicates are detected by goods together with the source notice number. A line
                // is added only once per source notice.
                foreach (DataGridViewRow drow in xfdgCG_PurchaseBillDtl.Rows)
                {
                    if (QConvert.ToString(drow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()) &&
                        QConvert.ToString(drow.Cells["RelBillID"].FormattedValue).Equals(dr["PurchaseBillID"].ToString()))
                    {
                        isExist = true; break;
                    }
                }

                if (!isExist)
                {
                    // Lines from a notice are added with their full Quantity.
                    AddCG_PurchaseBillDtls(dr, QConvert.ToDecimal(dr["Quantity"]), bro_CG_PurchaseBill);
                }
            }

            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseBillDtl, "InGoodsID");

            //设置关联ID
            DataRowView rowView;
            if (bsCG_PurchaseBill != null)
            {
                rowView = bsCG_PurchaseBill.Current as DataRowView;
                // The header's RelBillID is set to the first selected notice's number and
                // committed through the binding source.
                rowView["RelBillID"] = bro_CG_PurchaseBill.ObjectIDValue;
                bsCG_PurchaseBill.EndEdit();
            }
        }
        /// <summary>
        /// 完成退货下推采购开单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCG_PurchaseBillReturnGoods(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;

            // Each downstream screen opens only when the user may create that bill type. Otherwise
            // the command does nothing.
            if (!RightControl.IsEnableCreate("CK_PurchaseReturnOutBillList")) return;



            // A new return form is created for each click. It receives this notice as its source
            // through BRO_CG_PurchaseBill.
            CK_PurchaseReturnOutBillView ppEditView
                   = new CK_PurchaseReturnOutBillView();
            BillRelObject bro = new BillRelObject();
            // The relation is built from this form's current header: its internal ID, its number,
            // the type picked from the menu and the table name.
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["PurchaseBillID"]);
            bro.InBillTypeIDValue = inBillTypeID;
            bro.ObjectTableName = "CG_PurchaseBill";
            ppEditView.BRO_CG_PurchaseBill = bro;

            // FunctionID is set before Init, then NewOpenBill reads the relation, EndEdit commits
            // the prefilled header, and the form opens in this form's dock panel.
            ppEditView.FunctionID = "CK_PurchaseReturnOutBillView";
            ppEditView.Init();
            ppEditView.NewOpenBill();
            ppEditView.EndEdit();
            ppEditView.Show(this.DockPanel);
        }

        /// <summary>
        /// 显示【审核之前就已经点击(审核并继续追加开单的按钮)后 的功能界面】
        /// </summary>
        void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            // Without a current header row there is no source for the stock-in bill, so nothing
            // happens.
            DataRowView rowView = bsCG_PurchaseBill.Current as DataRowView;
            if (rowView == null)
                return;
            // This continues straight into the stock-in bill after an earlier approve-and-continue
            // choice.
            CreateCK_StorageInBill(rowView, 6);
        }

        /// <summary>
        /// 由采购开单 生成 采购收货入库
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageInBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;

            // The user's create right for the stock-in list is checked first. Without it, the
            // click does nothing.
            if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;

            CK_StorageInBillView ppEditView
                    = new CK_StorageInBillView();

            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["PurchaseBillID"]);
            // The stock-in bill is always created with type 6, whatever menu type was passed in.
            // This lets the continue path above reuse the method.
            bro.InBillTypeIDValue = 6;
            bro.ObjectTableName = "CG_PurchaseBill";
            ppEditView.BRO_CG_PurchaseBill = bro;

            ppEditView.FunctionID = "CK_StorageInBillView";
            // The same sequence as for the other downstream forms: Init, NewOpenBill, EndEdit,
            // then Show in this form's dock panel.
            ppEditView.Init();
            ppEditView.NewOpenBill();
            ppEditView.EndEdit();
            ppEditView.Show(this.DockPanel);
        }
        /// <summary>
        /// 采购收货通知单下推出库开单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageOutBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;

            if (!RightControl.IsEnableCreate("CK_StorageOutBillList")) return;

            // Tag 8 opens the same return form class as tag 5, but the right is checked against
            // the stock-out list and the relation carries type 8.
            CK_PurchaseReturnOutBillView ppEditView
                   = new CK_PurchaseReturnOutBillView();

            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["PurchaseBillID"]);
            bro.InBillTypeIDValue = inBillTypeID;
            bro.ObjectTableName = "CG_PurchaseBill";
            ppEditView.BRO_CG_PurchaseBill = bro;

            ppEditView.FunctionID = "CK_StorageInBillView";
            ppEditView.Init();
            ppEditView.NewOpenBill();
            ppEditView.EndEdit();
            ppEditView.Show(this.DockPanel);
        }

        /// <summary>
        /// 由采购开单下推采购收货检验开单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageCheckOut(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;

            if (!RightControl.IsEnableCreate("CK_StorageCheckOutList")) return;

            // The lookup searches CK_StorageCheckOut for a row whose RelBillID equals this
            // notice's number and returns its InStorageCheckOutID.
            SqlDataAccess sda = new SqlDataAccess();
            // A non-zero result means an inspection bill already refers to this notice number.
            // Only one is allowed per notice.
            int count = QConvert.ToInt32(sda.GetColumnValueObject("RelBillID", QConvert.ToString(rowView["PurchaseBillID"]), "InStorageCheckOutID", "CK_StorageCheckOut"));

            if (count != 0)
            {
                MsgBox.ShowMsgOKInformation("此采购收货通知单已经生成采购收货检验开单,不能再次生成");
            }
            else
            {

                CK_StorageCheckOutView ppEditView
                                        = new CK_StorageCheckOutView();

                BillRelObject bro = new BillRelObject();
                bro.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseBillID"]);
                bro.ObjectIDValue = QConvert.ToString(rowView["PurchaseBillID"]);
                // The relation carries the type picked from the menu, which is 7 on this path.
                bro.InBillTypeIDValue = inBillTypeID;
                bro.ObjectTableName = "CG_PurchaseBill";
                ppEditView.BRO_CG_PurchaseBill = bro;

                ppEditView.FunctionID = "CK_StorageCheckOutView";
                ppEditView.Init();
                ppEditView.NewOpenBill();
                ppEditView.EndEdit();
                ppEditView.Show(this.DockPanel);
            }
        }
    }
}
