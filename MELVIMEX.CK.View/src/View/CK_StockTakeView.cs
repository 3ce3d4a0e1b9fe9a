/*
 * Edits a stock-take bill: the header row, its detail lines and their scanned barcodes sit in
 * three tables of dsCK_StockTake, bound to the header controls, the detail grid and the barcode
 * control. Init needs the controls the constructor has built, and tells the base form, the grid
 * and the barcode control which tables and key columns to use. Lines come from the goods picker,
 * the batch picker or a whole-warehouse load. SetDatatTotal recomputes line profit/loss and the
 * footer totals when the grid rebinds or barcodes are imported. Before SAVE,
 * ExecuteToolStripCommandBefore checks header fields, batch numbers and duplicate goods/batch
 * pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// Overrides the base form's init, edit, toolbar-command and ratify hooks. The base class
    /// supplies OperationType, BillRatifyState, ObjectDataSet and the toolbar buttons used
    /// throughout this form.
    /// </summary>
    public class CK_StockTakeView : EditEnterpriseForm
    {
        /// <summary>
        /// Holds the one shared form returned by Instance. It is static, so it spans every form of
        /// this type, and the IsDisposed test in Instance is what lets a closed form be rebuilt.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Built anew on each Init call with this form as its owner, then handed to the base class
        /// as ViewControl.
        /// </summary>
        private CK_StockTakeControl _CK_StockTakeControl = null;

        /// <summary>
        /// Created lazily in Init and reused for cross-lookup, barcode reload after un-ratify and
        /// barcode deletes. It stays null until Init has run, so those paths depend on Init having
        /// been called first.
        /// </summary>
        private CK_StockTakeManager _CK_StockTakeManager = null;

        /// <summary>
        /// Shared by the goods-picker path for per-batch stock queries and for warehouse cost price
        /// and stock lookups.
        /// </summary>
        private CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();
        /// <summary>
        /// Used by the cell button handler to ask whether a goods needs batch numbers. The save
        /// check and the whole-warehouse load declare local managers under the same name, and those
        /// hide this field inside their methods.
        /// </summary>
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// Created once per form, so the Contains test in Init finds the same object on a later
        /// Init and does not add it a second time.
        /// </summary>
        private ToolStripMenuItem tsmItemUnionSelect = new ToolStripMenuItem();

        /// <summary>
        /// Built in InitializeComponent with the header table at index 0, the detail table at index
        /// 1 and the barcode table at index 2. RatifyCompelete depends on index 2 being the barcode
        /// table.
        /// </summary>
        public DataSet dsCK_StockTake;

        /// <summary>
        /// Owns the binding sources and the other components created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public CK_StockTakeView()
        {
            // Must run before the lines below, since they use the grid and barcode control it
            // creates.
            InitializeComponent();
            // Registers this form as the shared instance even when it is created directly rather
            // than through Instance.
            _BaseForm = this;
            // Replaces the false set in InitializeComponent. ToolStripControlsEnabledVisible sets
            // this again later according to OperationType.
            this.xfdgCK_StockTakeDtl.AllowUserToDeleteRows = true;
            // Barcode import refreshes the totals, just as grid rebinding does through the handler
            // attached in Init.
            this.ucBarCode1.ImportBarCodeComplete += new EventHandler(ucBarCode1_ImportBarCodeComplete);
            // Raised before a user-deleted row leaves the grid, while its SysNo and InGoodsID
            // cells can still be read.
            this.xfdgCK_StockTakeDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_StockTakeDtl_UserDeletingRowComplete);
        }

        /// <summary>
        /// Returns the shared form and creates one when none exists or the last one was disposed.
        /// Callers receive the same form until it is disposed.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // The shared instance is recreated after the form is disposed; the constructor
                // also assigns itself, so the last form created wins.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new CK_StockTakeView();
                return _BaseForm;
            }
            // Setting null makes the next get build a new form.
            set { _BaseForm = value; }
        }
        #region BaseForm 方法
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Copies the window caption into the tab text before the base initialisation runs.
            TabText = this.Text;
            base.Init();
            // A fresh control object is built on every call and replaces any object left from an
            // earlier Init.
            _CK_StockTakeControl = new CK_StockTakeControl(this);
            this.ViewControl = _CK_StockTakeControl;
            if (_CK_StockTakeManager == null)
                _CK_StockTakeManager = new CK_StockTakeManager();

            // These names bind the base form to the header table. CK_StockTake matches
            // dtCK_StockTake.TableName, and the two ID names are the bill-number column and the
            // internal-key column of that table.
            this.MainObjectName = "CK_StockTake";
            this.ObjectIDName = "StockTakeID";
            this.InObjectIDName = "InStockTakeID";
            // Hands the base form the data set built in InitializeComponent, so loading and saving
            // use the same tables the controls are bound to.
            this.ObjectDataSet = dsCK_StockTake;

            // The user-defined items control is given the top panel with a height of 192, while
            // its width follows the panel's current width.
            this.ucBillDefItems1.MainObjectName = MainObjectName;
            this.ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            this.ucBillDefItems1.XFPanelTopSize = new Size(this.xfPanelTop.Size.Width, 192);
            this.ucBillDefItems1.SetUserDefLabelText();
            //设置datagridview的自定义的栏位标签
            this.xfdgCK_StockTakeDtl.ObjectDataSet = base.ObjectDataSet;
            // The grid receives the header and detail names. SubObjectName works out to
            // CK_StockTakeDtl, which matches the detail table name, and SysNo is the detail key.
            this.xfdgCK_StockTakeDtl.MainObjectName = MainObjectName;
            this.xfdgCK_StockTakeDtl.InObjectIDName = InObjectIDName;
            this.xfdgCK_StockTakeDtl.SubObjectName = MainObjectName + "Dtl";
            this.xfdgCK_StockTakeDtl.SubInIDName = "SysNo";
            this.xfdgCK_StockTakeDtl.UCBillDefItems = this.ucBillDefItems1;
            this.xfdgCK_StockTakeDtl.FormName = this.Name;
            // Binding through bsCK_StockTakeDtl, whose DataMember is the detail table, puts the
            // detail rows into the grid.
            this.xfdgCK_StockTakeDtl.DataSource = bsCK_StockTakeDtl;
            // Captions are applied only when binding has already produced columns; for an empty
            // grid the call returns early and the default headers stay.
            SetColumnCaption(xfdgCK_StockTakeDtl);
            // Unlike the user-defined items control, the grid is given the panel's full current
            // size.
            xfdgCK_StockTakeDtl.XFPanelTopSize = this.xfPanelTop.Size;
            // This bill offers Report and hides Copy.
            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = false;
            // The Execute drop-down is made visible only if it already holds items at this point;
            // the cross-lookup item is added after this test.
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                this.tsBtn_Execute.Visible = true;
                this.tsSepExecuteHeader.Visible = true;
            }
            // Init can run more than once on the same instance, so this guard keeps the menu item
            // and its Click handler from being added twice.
            if (!this.tsBtn_Execute.DropDownItems.Contains(tsmItemUnionSelect))
            {
                // Starts disabled; ToolStripControlsEnabledVisible enables it for an opened,
                // approved bill.
                this.tsmItemUnionSelect.Enabled = false;
                // Tag and Name both carry UnionSelect as the item's command key.
                this.tsmItemUnionSelect.Tag = "UnionSelect";
                this.tsmItemUnionSelect.Text = "联查";
                this.tsmItemUnionSelect.Name = "UnionSelect";
                // The handler is attached inside the guard together with the single add, so one
                // click runs the lookup once.
                this.tsmItemUnionSelect.Click += new EventHandler(tsmItemUnionSelect_Click);

                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemUnionSelect });
            }
            this.ucBarCode1.SetScanGunPoint();
            // The barcode control works on the same header binding source and data set as the
            // form, so scanned rows go into the tables the grid shows.
            this.ucBarCode1.BindingSource = this.bsCK_StockTake;
            this.ucBarCode1.DsBillSource = this.dsCK_StockTake;
            this.ucBarCode1.MainObjectName = this.MainObjectName;
            // Sub and barcode object names are built from MainObjectName and give CK_StockTakeDtl
            // and CK_StockTakeBarCode, which match the table names set in InitializeComponent.
            this.ucBarCode1.SubObjectName = this.MainObjectName + "Dtl";
            this.ucBarCode1.BarCodeObjectName = this.MainObjectName + "BarCode";
            this.ucBarCode1.InObjectIDName = this.InObjectIDName;
            this.ucBarCode1.ObjectIDName = this.ObjectIDName;
            this.ucBarCode1.InBillTypeID = 0;
            this.ucBarCode1.BillTypeName = "盘点";
            // InitializeComponent also assigns this; it is set again here together with the other
            // barcode settings.
            ucBarCode1.XfDgv = xfdgCK_StockTakeDtl;
            // This runs once before the DataBindingComplete handler is attached, so the labels
            // start out matching any rows already loaded.
            SetDatatTotal();
            // From this point on, every rebinding of the detail grid recomputes line profit/loss
            // and the footer totals.
            xfdgCK_StockTakeDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCK_StockTakeDtl_DataBindingComplete);
            // Toolbar items 4 and 5 of the barcode control are hidden by position; reordering that
            // toolbar would change which items get hidden.
            ucBarCode1.toolStrip1.Items[4].Visible = false;
            ucBarCode1.toolStrip1.Items[5].Visible = false;
        }
        #region 联查
        /// <summary>
        /// 显示通用的联查界面
        /// </summary>
        private void tsmItemUnionSelect_Click(object sender, EventArgs e)
        {
            // Unapproved bills do nothing, since only approval produces linked in/out bills.
            if (BillRatifyState == (int)MELVIMEX.ListData.RatifyStatus.审核通过)
            {
                // The cross-lookup window lists this bill and at most one linked stock-out bill
                // and one linked stock-in bill.
                frmUnionSelect unionSelect = new frmUnionSelect();
                unionSelect.BillName = "盘点";

                // The window shows the bill number taken from the text box, while the queries
                // below use the internal ID held in the box's Tag.
                unionSelect.MainBillID = this.xfTxtBoxStockTakeID.Text;
                DataTable _dt = new DataTable("CK_StockTakeOutBillView");
                // Looks up stock-out bills linked to this stock-take by the internal bill ID.
                _dt = _CK_StockTakeManager.UnionSelect(QConvert.ToInt32(this.xfTxtBoxStockTakeID.Tag), "CK_StockTake", "CK_StorageOutBill");
                // Only the first linked stock-out and stock-in bill are shown; column 0 holds the
                // internal ID and column 1 the bill number.
                if (_dt.Rows.Count > 0)
                {
                    unionSelect.Next1InBillID = QConvert.ToInt32(_dt.Rows[0][0]);
                    unionSelect.Next1BillID = _dt.Rows[0][1].ToString();
                    unionSelect.Function1Name = "CK_StockTakeOutBillView";
                }
                // The second slot is filled from linked stock-in bills in the same way; a slot
                // stays empty when no bill is linked.
                DataTable _dt1 = new DataTable("CK_StockTakeInBillView");
                _dt1 = _CK_StockTakeManager.UnionSelect(QConvert.ToInt32(this.xfTxtBoxStockTakeID.Tag), "CK_StockTake", "CK_StorageInBill");
                if (_dt1.Rows.Count > 0)
                {
                    unionSelect.Next2InBillID = QConvert.ToInt32(_dt1.Rows[0][0]);
                    unionSelect.Next2BillID = _dt1.Rows[0][1].ToString();
                    unionSelect.Function2Name = "CK_StockTakeInBillView";
                }

                // Init runs after both slots are set, so it sees the filled IDs and function
                // names.
                unionSelect.Init();
                unionSelect.Show();
            }
        }
        #endregion 联查
        /// <summary>
        /// Applies captions, customer display settings, read-only colouring and price visibility to
        /// the detail grid; Init calls it once binding has produced columns.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Caption setup is skipped until the grid has columns; after that, every column named
            // here must exist or the indexer throws.
            if (xfdgView == null || xfdgView.Columns.Count == 0)
                return;
            // GoodsName is frozen and moved to the first display position, so it stays in view
            // while the other columns scroll.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["PaperQuantity"].HeaderText = "账面数量";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["ProfitLossQuantity"].HeaderText = "盈亏数量";
            xfdgView.Columns["Price"].HeaderText = "价格";
            xfdgView.Columns["TotalMoney"].HeaderText = "盈亏金额";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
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
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["FinishQuantity"].HeaderText = "已盘数量";
            //设置Datagridview进行客户自定义显示
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();

            //设置Readonly列的颜色
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // Price and money display depends on this form's Name; the same call is repeated after
            // the NEW and MOFIFY commands.
            SetPriceMoneyDisply(xfdgView, this.Name);
            // Internal key columns are hidden after the customer display settings are applied, so
            // those settings cannot make them visible again.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStockTakeID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            // Price and money are set read-only after the shared formatting calls, so those calls
            // cannot make them editable again.
            xfdgView.Columns["Price"].ReadOnly = true;
            xfdgView.Columns["TotalMoney"].ReadOnly = true;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }
        #region IViewEdit 成员

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 编辑结束
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // The current header row is committed as well, so values bound to it are in the table
            // before the base class reads them.
            if (bsCK_StockTake.Current != null)
                (bsCK_StockTake.Current as DataRowView).EndEdit();
        }

        #endregion

        #region 工具栏Command

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isValied = true;

            // Only SAVE is validated; every other command passes with true. Each required field
            // fails on a zero key or blank text, and the first failure returns at once.
            if (commandName.Equals("SAVE"))
            {
                //单号
                if (this.xfTxtBoxStockTakeID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isValied = false;
                    return isValied;
                }
                //盘点仓库
                if (this.xfTxtBtnInWareHouseID.Key == 0 || this.xfTxtBtnInWareHouseID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【盘点仓库】不能为空！");
                    isValied = false;
                    return isValied;
                }
                //公司
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isValied = false;
                    return isValied;
                }
                //业务部门
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isValied = false;
                    return isValied;
                }
                //业务员
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isValied = false;
                    return isValied;
                }
                // Pending cell and header edits are pushed into the DataTables first, so the
                // checks below read the values the user just typed.
                if (bsCK_StockTakeDtl != null)
                    bsCK_StockTakeDtl.EndEdit();
                if (bsCK_StockTake != null)
                    bsCK_StockTake.EndEdit();

                // Blank rows are removed before counting, so a trailing empty row neither blocks
                // the save nor gets stored.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StockTakeDtl, "InGoodsID");
                xfdgCK_StockTakeDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                xfdgCK_StockTakeDtl.Controls.Clear();
                // Counted after blank rows are removed and the edit is committed. With exactly one
                // row left, its InGoodsID decides the outcome: 0 blocks the save with a message,
                // any other ID lets the checks continue.
                int _intRowCount = xfdgCK_StockTakeDtl.Rows.Count;
                int _InGoodsId = 0;
                //如果只有一个空行不能保存
                if (_intRowCount == 1)
                {
                    _InGoodsId = QConvert.ToInt32(xfdgCK_StockTakeDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (_InGoodsId == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        isValied = false;
                        return isValied;
                    }
                }

                //判断批次号是否不为空
                int i = 1;
                // This local manager hides the field of the same name for the rest of the method.
                Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();

                bool bResult;
                foreach (DataGridViewRow dr in xfdgCK_StockTakeDtl.Rows)
                {
                    // The last grid row is skipped because it is taken to be the new-entry row; i
                    // counts from 1, so the message shows a 1-based row number to the user.
                    if (i < xfdgCK_StockTakeDtl.Rows.Count)
                    {
                        bResult = false;
                        // The bool result overwrites the out value, so only the return value
                        // decides whether the goods needs a batch number.
                        bResult = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(dr.Cells["InGoodsID"].FormattedValue), out bResult);
                        // A goods that needs no batch passes without its batch cell being read.
                        if (bResult)
                        {
                            if (QConvert.ToString(dr.Cells["PurchaseBatch"].FormattedValue).Equals(""))
                            {
                                // The message names the row as 1-based; for example, a missing
                                // batch on the third grid row reports row 3, and that batch cell
                                // is then selected.
                                MessageBox.Show("第" + i + "行记录的【批号】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                dr.Cells["PurchaseBatch"].Selected = true;
                                isValied = false;
                                // On a missing batch the loop stops but the method keeps going, so
                                // the duplicate check below still runs and can show a second
                                // message before false is returned.
                                break;
                            }
                        }
                    }
                    i++;
                }
                #region 检查同一个货品，同一个批号只允许出现一次。
                string _purchaseBatch;
                // This pass walks the DataTable rather than the grid, so it also covers rows that
                // are not shown; rows with an empty batch are never checked for duplicates.
                foreach (DataRow row in this.dtCK_StockTakeDtl.Rows)
                {
                    // Deleted rows throw when their fields are read, and skipping them also stops
                    // a removed row from clashing with the row that replaced it.
                    if (row.RowState == DataRowState.Deleted)//删除则不检查，否则新建的会检查重复
                        continue;
                    // Reading by inGoodsID finds the InGoodsID column, because DataRow falls back
                    // to a case-insensitive column match.
                    _purchaseBatch = QConvert.ToString(row["PurchaseBatch"]);
                    _InGoodsId = QConvert.ToInt32(row["inGoodsID"]);
                    if (_purchaseBatch != "")
                    {
                        // Rows sharing a goods ID and a non-empty batch fail the save; single
                        // quotes are doubled so a batch such as O'Neil stays one literal in the
                        // filter. The filter quotes the goods ID, which still matches the int
                        // column through conversion.
                        DataRow[] tr = this.dtCK_StockTakeDtl.Select(string.Format("inGoodsID='{0}' and purchaseBatch='{1}' ", _InGoodsId, _purchaseBatch.Replace("'", "''")));
                        // Select skips deleted rows, and the current row matches its own filter,
                        // so two or more hits mean a duplicate. For example, two live rows with
                        // goods 15 and batch A give two hits and stop the save, while one such row
                        // gives one hit.
                        if (tr.Length >= 2)
                        {
                            MsgBox.ShowMsgOK("同一个货品中批次号：【" + _purchaseBatch + "】只允许出现一次；");
                            isValied = false;
                            return isValied;
                        }
                    }
                }
                #endregion
            }

            // True when the command is not SAVE or no check failed; false when the batch loop
            // broke out and no duplicate was found.
            return isValied;
        }
        /// <summary>
        /// 在工具条Command调用结束后，提供给子类工具条完成后接着需要处理的方法
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // Base handling runs first, and the extra formatting is applied after it.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // The command names are compared exactly, including the MOFIFY spelling.
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                SetPriceMoneyDisply(xfdgCK_StockTakeDtl, this.Name);
            }
            // Runs after every command, successful or not, so the read-only colouring follows the
            // new state.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StockTakeDtl);
        }
        /// <summary>
        /// 状态(新建，修改，查看)
        /// </summary>
        /// <returns></returns>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Row deletion is enabled or disabled by the current OperationType, which resets the
            // true set in the constructor.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StockTakeDtl, OperationType);
            tsmItemUnionSelect.Enabled = false;
            // Cross-lookup is enabled only for an opened, approved bill; every other state turns
            // it off first.
            if (OperationType == "OPEN")
            {
                // Any status other than approved leaves the item disabled.
                if (this.BillRatifyState == (int)MELVIMEX.ListData.RatifyStatus.审核通过)
                {
                    tsmItemUnionSelect.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 复核完成后，子类需要对应的业务问题，可根据IsRatify状态进行判断
        /// </summary>
        /// <param name="isRatify"></param>
        public override void RatifyCompelete(bool isRatify)
        {
            // With no warehouse set, the base handling is skipped entirely.
            if (xfTxtBtnInWareHouseID.Key == 0)
                return;
            // The base ratify handling runs before the barcode reload below.
            base.RatifyCompelete(isRatify);
            if (!isRatify)
            {
                // Table 2 is the barcode table; it is reloaded from the database after the bill is
                // un-ratified, replacing what was in memory.
                this.dsCK_StockTake.Tables[2].Clear();
                // Reloads by the internal bill ID from the Tag into the same data set that the
                // barcode control uses.
                _CK_StockTakeManager.GetCK_StockTakeBarCode(QConvert.ToInt32(this.xfTxtBoxStockTakeID.Tag), this.dsCK_StockTake);
            }
        }
        #endregion
        #endregion
        #region 单据表格事件

        /// <summary>
        /// Both column checks below test the same current cell; column names differ, so one click
        /// opens at most one dialog.
        /// </summary>
        private void xfdgCK_StockTakeDtl_CellButtonClick(object sender, EventArgs e)
        {
            // No lookup runs until a warehouse is chosen, because both the batch stock and the
            // prices depend on it.
            if (xfTxtBtnInWareHouseID.Key == 0 || xfTxtBtnInWareHouseID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择你要盘点的仓库");
                return;
            }
            // The batch picker applies only to the PurchaseBatch column, and only for goods that
            // need a batch.
            if (xfdgCK_StockTakeDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                int _rowIndex = xfdgCK_StockTakeDtl.CurrentCell.RowIndex;
                // Reads the raw cell Value, whereas the save check reads FormattedValue.
                int _inGoodsID = QConvert.ToInt32(xfdgCK_StockTakeDtl.Rows[_rowIndex].Cells["InGoodsID"].Value);
                bool isResult = false;
                // The batch picker opens only for goods for which the manager reports batches; the
                // return value decides this, as it does in the save check.
                isResult = _Base_GoodsManager.IsExistPurchase(_inGoodsID, out isResult);
                if (isResult)
                {
                    // The batch dialog is limited to the chosen warehouse and goods; its selection
                    // handler writes into the current grid row.
                    CK_BatchStock _CK_BatchStock = new CK_BatchStock();
                    _CK_BatchStock.InWareHouseID = xfTxtBtnInWareHouseID.Key;
                    _CK_BatchStock.InGoodsID = _inGoodsID;
                    _CK_BatchStock.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                    // Shown modally, so the user cannot move to another grid row while choosing,
                    // and the handler writes to the row that was clicked.
                    _CK_BatchStock.ShowDialog();
                }
            }
            if (xfdgCK_StockTakeDtl.CurrentCell.OwningColumn.Name.Equals("GoodsName"))
            {
                // Opens the goods list for the GoodsName column; its handler can add several lines
                // at once.
                Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
                _Base_GoodsCopyDialog.FunctionID = "Base_GoodsView";
                _Base_GoodsCopyDialog.Init();
                _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
                _Base_GoodsCopyDialog.ShowDialog();
            }

        }


        /// <summary>
        /// Only the first chosen row is used; its stock quantity becomes the book quantity of the
        /// current line.
        /// </summary>
        void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the row unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Batch, price and book quantity come from the chosen stock row, and the counted
            // quantity is left as it was.
            xfdgCK_StockTakeDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["PurchaseBatch"];
            xfdgCK_StockTakeDtl.CurrentRow.Cells["Price"].Value = rowCopy[0]["Price"];
            xfdgCK_StockTakeDtl.CurrentRow.Cells["PaperQuantity"].Value = rowCopy[0]["Quantity"];
        }

        /// <summary>
        /// Adds detail lines for goods picked in the goods dialog. Goods already in the grid are
        /// skipped, and batch-tracked goods are split into one line per batch that holds stock.
        /// </summary>
        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            bool isHas;
            foreach (DataRow row in rowCopy)
            {
                isHas = false;
                // A goods already in the grid is skipped whole, so picking it again never adds
                // more batch lines for it.
                foreach (DataGridViewRow dr in xfdgCK_StockTakeDtl.Rows)
                {
                    // Both sides are compared as strings, with the grid side taken from
                    // FormattedValue.
                    if (QConvert.ToString(dr.Cells["InGoodsID"].FormattedValue).Equals(row["InGoodsID"].ToString()))//判断货品是否已经存在表格中
                    {
                        isHas = true;
                        break;
                    }
                }
                if (!isHas)
                {
                    // Goods costed per batch, or stored first-in-first-out, get one line per batch
                    // that holds stock in the warehouse. If they have no stock there, no line is
                    // added at all.
                    if (QConvert.ToString(row["CostMethod"]).Equals("分批认定法") || QConvert.ToBoolean(row["IsStorageFIFO"]))
                    {
                        #region 取分批次库存
                        string strWhere = "";
                        // Both conditions receive integer values, the goods ID through
                        // QConvert.ToInt32 and the warehouse Key, so only numbers are written into
                        // the filter text.
                        strWhere += string.Format(" and V_Base_Goods_Info.inGoodsID={0}", QConvert.ToInt32(row["InGoodsID"]));
                        strWhere += string.Format(" and CK_StorageInBillDtl.inWareHouseID={0}", this.xfTxtBtnInWareHouseID.Key);
                        DataTable _GoodsStockTable = _CK_GoodsStockManager.GetGoodsStockPurchase(strWhere);
                        foreach (DataRow dr in _GoodsStockTable.Rows)
                        {
                            DataRow drDtlCopy = this.dtCK_StockTakeDtl.NewRow();
                            // The SysNo from the bill ID manager keys this line. Barcode rows
                            // point back to it through ParentSysNo, and DeleteBarCode relies on
                            // that link.
                            drDtlCopy["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTakeDtl");
                            drDtlCopy["InGoodsID"] = row["InGoodsID"];
                            drDtlCopy["GoodsID"] = row["GoodsID"];
                            drDtlCopy["BarCode"] = row["BarCode"];
                            drDtlCopy["GoodsName"] = row["GoodsName"];
                            drDtlCopy["Spec"] = row["Spec"];
                            drDtlCopy["InUnitID"] = row["InUnitID"];
                            drDtlCopy["UnitName"] = row["UnitName"];
                            // Price is looked up per batch, while book quantity and batch number
                            // come from the stock query row.
                            drDtlCopy["Price"] = _CK_GoodsStockManager.GetWareGoodsCostPrice(QConvert.ToInt32(row["inGoodsID"]), this.xfTxtBtnInWareHouseID.Key, QConvert.ToString(dr["批次"]));
                            drDtlCopy["PaperQuantity"] = dr["库存量"];
                            drDtlCopy["PurchaseBatch"] = dr["批次"];
                            // Counted quantity, profit/loss and money start at zero; SetDatatTotal
                            // recomputes profit/loss and money from counted and book quantities on
                            // the next refresh.
                            drDtlCopy["Quantity"] = 0;
                            drDtlCopy["ProfitLossQuantity"] = 0;
                            drDtlCopy["TotalMoney"] = 0;
                            drDtlCopy["BarCode"] = row["BarCode"];
                            drDtlCopy["GoodsTypeName"] = row["GoodsTypeName"];
                            drDtlCopy["PassDays"] = row["PassDays"];
                            drDtlCopy["MemoryCode"] = row["MemoryCode"];
                            drDtlCopy["StockMostCount"] = row["StockMostCount"];
                            drDtlCopy["StockLeastCount"] = row["StockLeastCount"];
                            drDtlCopy["WorkOperationName"] = row["WorkOperationName"];
                            drDtlCopy["ProcessLineName"] = row["ProcessLineName"];
                            drDtlCopy["UserDef1"] = row["UserDef1"];
                            drDtlCopy["UserDef2"] = row["UserDef2"];
                            drDtlCopy["UserDef3"] = row["UserDef3"];
                            drDtlCopy["UserDef4"] = row["UserDef4"];
                            drDtlCopy["UserDef5"] = row["UserDef5"];
                            drDtlCopy["UserDef6"] = row["UserDef6"];
                            drDtlCopy["UserDef7"] = row["UserDef7"];
                            drDtlCopy["UserDef8"] = row["UserDef8"];
                            drDtlCopy["UserDef9"] = row["UserDef9"];
                            drDtlCopy["UserDef10"] = row["UserDef10"];
                            drDtlCopy["UserDef11"] = row["UserDef11"];
                            drDtlCopy["UserDef12"] = row["UserDef12"];
                            drDtlCopy["Model"] = row["Model"];
                            drDtlCopy["GoodsCustomAName"] = row["GoodsCustomAName"];
                            drDtlCopy["GoodsCustomBName"] = row["GoodsCustomBName"];
                            // Adding the row to the bound table makes the grid show it through
                            // bsCK_StockTakeDtl.
                            this.dtCK_StockTakeDtl.Rows.Add(drDtlCopy);
                        }
                        #endregion
                    }
                    else
                    {
                        // Goods without batch tracking get a single line with warehouse-wide cost
                        // price and stock, using an empty batch.
                        DataRow drDtlCopy = this.dtCK_StockTakeDtl.NewRow();
                        // A line created here also gets its own SysNo, just as batch lines do.
                        drDtlCopy["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTakeDtl");
                        drDtlCopy["InGoodsID"] = row["InGoodsID"];
                        drDtlCopy["GoodsID"] = row["GoodsID"];
                        drDtlCopy["BarCode"] = row["BarCode"];
                        drDtlCopy["GoodsName"] = row["GoodsName"];
                        drDtlCopy["Spec"] = row["Spec"];
                        drDtlCopy["InUnitID"] = row["InUnitID"];
                        drDtlCopy["UnitName"] = row["UnitName"];
                        // The base unit name is copied from the unit name on this path only; batch
                        // lines leave it blank.
                        drDtlCopy["BaseUnitName"] = row["UnitName"];
                        drDtlCopy["Price"] = _CK_GoodsStockManager.GetWareGoodsCostPrice(QConvert.ToInt32(row["inGoodsID"]), this.xfTxtBtnInWareHouseID.Key, "");
                        // Book quantity here is the warehouse stock for the goods as a whole, with
                        // an empty batch passed in.
                        drDtlCopy["PaperQuantity"] = _CK_GoodsStockManager.GetWareGoodsStock(QConvert.ToInt32(row["InGoodsID"]), this.xfTxtBtnInWareHouseID.Key, "");
                        drDtlCopy["Quantity"] = 0;
                        drDtlCopy["ProfitLossQuantity"] = 0;
                        drDtlCopy["TotalMoney"] = 0;
                        drDtlCopy["BarCode"] = row["BarCode"];
                        drDtlCopy["GoodsTypeName"] = row["GoodsTypeName"];
                        drDtlCopy["PassDays"] = row["PassDays"];
                        drDtlCopy["MemoryCode"] = row["MemoryCode"];
                        drDtlCopy["StockMostCount"] = row["StockMostCount"];
                        drDtlCopy["StockLeastCount"] = row["StockLeastCount"];
                        drDtlCopy["WorkOperationName"] = row["WorkOperationName"];
                        drDtlCopy["ProcessLineName"] = row["ProcessLineName"];
                        drDtlCopy["UserDef1"] = row["UserDef1"];
                        drDtlCopy["UserDef2"] = row["UserDef2"];
                        drDtlCopy["UserDef3"] = row["UserDef3"];
                        drDtlCopy["UserDef4"] = row["UserDef4"];
                        drDtlCopy["UserDef5"] = row["UserDef5"];
                        drDtlCopy["UserDef6"] = row["UserDef6"];
                        drDtlCopy["UserDef7"] = row["UserDef7"];
                        drDtlCopy["UserDef8"] = row["UserDef8"];
                        drDtlCopy["UserDef9"] = row["UserDef9"];
                        drDtlCopy["UserDef10"] = row["UserDef10"];
                        drDtlCopy["UserDef11"] = row["UserDef11"];
                        drDtlCopy["UserDef12"] = row["UserDef12"];
                        drDtlCopy["Model"] = row["Model"];
                        drDtlCopy["GoodsCustomAName"] = row["GoodsCustomAName"];
                        drDtlCopy["GoodsCustomBName"] = row["GoodsCustomBName"];
                        this.dtCK_StockTakeDtl.Rows.Add(drDtlCopy);
                    }
                }
            }
            // Removing the blank entry row after adding the lines keeps the save check from seeing
            // an empty row.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StockTakeDtl, "InGoodsID");
        }




        //DataGridView 删除一行前发生
        private void xfdgCK_StockTakeDtl_UserDeletingRowComplete(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e == null)
                return;
            // Scanned barcodes tied to the row are removed along with it, keyed by the row's SysNo
            // and goods ID.
            DeleteBarCode(QConvert.ToInt32(e.Row.Cells["SysNo"].Value), QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }

        /// <summary>
        /// 删除明细行对应的条码
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="inGoodsID"></param>
        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
            // A bill that has never been saved has no ID and no stored barcodes, so there is
            // nothing to delete.
            if (this.xfTxtBoxStockTakeID.Tag == null)
                return;
            // The database delete uses the row's SysNo, the goods ID and the internal bill ID, and
            // runs before the in-memory rows are marked.
            _CK_StockTakeManager.DeleteStockTakeBarCode(sysNo, inGoodsID, QConvert.ToInt32(this.xfTxtBoxStockTakeID.Tag));
            // Matching barcode rows in memory are marked deleted, so the data set agrees with the
            // database delete done just above.
            DataRow[] dtBarCode = dtCK_StockTakeBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            // Delete marks rows loaded from the database for deletion and removes rows added since
            // the last AcceptChanges.
            foreach (DataRow dtrow in dtBarCode)
                dtrow.Delete();
        }
        #endregion
        /// <summary>
        /// DataGridview时间，设置合计值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgCK_StockTakeDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetDatatTotal();
        }

        /// <summary>
        /// Sums book, counted and profit/loss quantities and the profit/loss money over the live
        /// detail rows, and writes them to the total labels.
        /// </summary>
        private void SetDatatTotal()
        {
            // Totals start at zero, so an empty detail table shows 0 in all four labels.
            decimal _paperQuantity = 0;
            decimal _quantity = 0;
            decimal _profitLossQuantity = 0;
            decimal _totalMoney = 0;

            foreach (DataRow dr in dtCK_StockTakeDtl.Rows)
            {
                // Deleted and detached rows are skipped because reading them would throw and they
                // no longer belong to the bill.
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    // Profit/loss is recomputed on every refresh as counted minus book. For
                    // example, 8 counted against 10 on the books gives -2, and at price 3 a
                    // TotalMoney of -6.
                    dr["ProfitLossQuantity"] = QConvert.ToDecimal(dr["Quantity"]) - QConvert.ToDecimal(dr["PaperQuantity"]);
                    dr["TotalMoney"] = QConvert.ToDecimal(dr["ProfitLossQuantity"]) * QConvert.ToDecimal(dr["Price"]);
                    // Sums are taken after the line values are rewritten, so they include the
                    // fresh profit/loss and money.
                    _paperQuantity += QConvert.ToDecimal(dr["PaperQuantity"]);
                    _quantity += QConvert.ToDecimal(dr["Quantity"]);
                    _profitLossQuantity += QConvert.ToDecimal(dr["ProfitLossQuantity"]);
                    _totalMoney += QConvert.ToDecimal(dr["TotalMoney"]);
                }

            }
            // Totals can be refreshed by binding or barcode-import events; when called off the UI
            // thread, the label update is marshalled through Invoke to SetQty.
            if (!this.InvokeRequired)
            {
                xfLblPaperQuantity.Text = "账面数量：" + _paperQuantity.ToString();
                // The numbers use plain decimal ToString, so the labels show the sums without
                // rounding.
                xfLblQuantity.Text = "实际数量:" + _quantity.ToString();
                xfLblProfitLossQuantity.Text = "盈亏数量:" + _profitLossQuantity.ToString();
                xfLblTotalMoney.Text = "盈亏金额:" + _totalMoney.ToString();
            }
            else
                this.Invoke(new SetQtyEventHander(SetQty), _paperQuantity, _quantity, _profitLossQuantity, _totalMoney);
        }

        /// <summary>
        /// Same label text as the direct branch of SetDatatTotal; keep the two in step.
        /// </summary>
        private void SetQty(decimal paperQuantity, decimal quantity, decimal profitLossQuantity, decimal totalMoney)
        {
            xfLblPaperQuantity.Text = "账面数量：" + paperQuantity.ToString();
            xfLblQuantity.Text = "实际数量:" + quantity.ToString();
            xfLblProfitLossQuantity.Text = "盈亏数量:" + profitLossQuantity.ToString();
            xfLblTotalMoney.Text = "盈亏金额:" + totalMoney.ToString();
        }

        /// <summary>
        /// 导入条码，设置合计值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucBarCode1_ImportBarCodeComplete(object sender, EventArgs e)
        {
            SetDatatTotal();
        }
        #region 需要处理的物料
        /// <summary>
        /// Opens the warehouse list in single-select mode; the chosen warehouse arrives through the
        /// selection handler.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog _Base_WarehouseCopyDialog = new Base_WareHouseCopyDialog();
            _Base_WarehouseCopyDialog.IsCanMultiSelect = false;
            _Base_WarehouseCopyDialog.Init();
            _Base_WarehouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            _Base_WarehouseCopyDialog.ShowDialog();

        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // When the dialog returns no rows, nothing happens and the warehouse stays as it was.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // Only the first chosen row is read. Key is bound to InWareHouseID and pushes the
            // value to the header row when it changes.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
            // The detail rows are loaded automatically only when whole-warehouse stock-take is
            // ticked; otherwise the user adds goods by hand.
            if (xfChkBoxISAnalyse.Checked)
            {
                GetStockTakeWareHouseGoods();
            }
        }


        #endregion
        /// <summary>
        /// 获取分析盘点的货品
        /// </summary>
        private void GetStockTakeWareHouseGoods()
        {
            // A whole-warehouse load replaces every detail row, including rows typed by hand.
            dtCK_StockTakeDtl.Rows.Clear();
            // A local manager is created here and hides the form's field of the same name inside
            // this method.
            MELVIMEX.CK.Logic.CK_StockTakeManager _CK_StockTakeManager = new CK_StockTakeManager();
            DataTable dtGoods = _CK_StockTakeManager.
            GetStockTakeWareHouseGoods(xfTxtBtnInWareHouseID.Key, xfChkBoxIsContainZero.Checked);
            Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
            foreach (DataRow dr in dtGoods.Rows)
            {
                int _inGoodsId = QConvert.ToInt32(dr["inGoodsID"]);
                DataRow[] rr = null;
                // The cost method is queried for each result row and decides whether rows of the
                // same goods are merged.
                string _costMethod = _Base_GoodsManager.GetCostMethod(_inGoodsId);
                // For goods costed with this method, batch rows from the query are merged into one
                // line per goods ID. Any other cost method gets one line per returned row.
                if (_costMethod.Equals("先进先出法"))
                {
                    // Looks for a line already added for this goods during this load; the table
                    // was cleared at the start, so only rows from this load can match.
                    rr = dtCK_StockTakeDtl.Select(string.Format("InGoodsID='{0}'", _inGoodsId));
                }

                if (rr == null || rr.Length <= 0)
                {
                    DataRow drDtlCopy = this.dtCK_StockTakeDtl.NewRow();
                    drDtlCopy["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTakeDtl");
                    drDtlCopy["InGoodsID"] = _inGoodsId;
                    drDtlCopy["GoodsName"] = dr["GoodsName"];
                    drDtlCopy["GoodsID"] = dr["GoodsID"];
                    drDtlCopy["ShortName"] = dr["ShortName"];
                    drDtlCopy["BarCode"] = dr["BarCode"];
                    drDtlCopy["Spec"] = dr["Spec"];
                    drDtlCopy["Model"] = dr["Model"];
                    drDtlCopy["InUnitID"] = dr["InUnitID"];
                    drDtlCopy["UnitName"] = dr["UnitName"];
                    drDtlCopy["BaseUnitName"] = dr["UnitName"];
                    // Price is taken from the query's CostPrice column, not from a separate cost
                    // lookup.
                    drDtlCopy["Price"] = dr["CostPrice"];
                    drDtlCopy["GoodsTypeName"] = dr["GoodsTypeName"];
                    drDtlCopy["PurchaseBatch"] = dr["PurchaseBatch"];
                    drDtlCopy["MemoryCode"] = dr["MemoryCode"];
                    drDtlCopy["StockMostCount"] = dr["StockMostCount"];
                    drDtlCopy["StockLeastCount"] = dr["StockLeastCount"];
                    drDtlCopy["UserDef1"] = dr["UserDef1"];
                    drDtlCopy["UserDef2"] = dr["UserDef2"];
                    drDtlCopy["UserDef3"] = dr["UserDef3"];
                    drDtlCopy["UserDef4"] = dr["UserDef4"];
                    drDtlCopy["UserDef5"] = dr["UserDef5"];
                    drDtlCopy["UserDef6"] = dr["UserDef6"];
                    drDtlCopy["UserDef7"] = dr["UserDef7"];
                    drDtlCopy["UserDef8"] = dr["UserDef8"];
                    drDtlCopy["UserDef9"] = dr["UserDef9"];
                    drDtlCopy["UserDef10"] = dr["UserDef10"];
                    drDtlCopy["UserDef11"] = dr["UserDef11"];
                    drDtlCopy["UserDef12"] = dr["UserDef12"];
                    drDtlCopy["GoodsCustomAName"] = dr["GoodsCustomAName"];
                    drDtlCopy["GoodsCustomBName"] = dr["GoodsCustomBName"];
                    drDtlCopy["Length"] = dr["Length"];
                    drDtlCopy["Width"] = dr["Width"];
                    drDtlCopy["Height"] = dr["Height"];
                    drDtlCopy["Weight"] = dr["Weight"];
                    // Book quantity comes from the query row; for merged goods, later rows add to
                    // it in the branch below.
                    drDtlCopy["PaperQuantity"] = dr["PaperQuantity"];
                    this.dtCK_StockTakeDtl.Rows.Add(drDtlCopy);
                }
                else
                {
                    // A later batch of an already-added goods adds its book quantity to the first
                    // line. For example, batches of 5 and 7 give a single line with 12.
                    rr[0]["PaperQuantity"] = QConvert.ToDecimal(rr[0]["PaperQuantity"]) + QConvert.ToDecimal(dr["PaperQuantity"]);
                }
            }
        }
        /// <summary>
        /// 分析盘点是否包含0库存的记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfChkBoxIsContainZero_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the filter reloads only when the whole-warehouse option is on and a
            // warehouse is chosen, since the reload discards the current rows.
            if (!xfChkBoxISAnalyse.Checked || xfTxtBtnInWareHouseID.Key == 0)
                return;
            // Reloads with the new checkbox state and replaces all current lines.
            GetStockTakeWareHouseGoods();
        }

        /// <summary>
        /// Disposes the container's components before the base form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Data.DataColumn dataColumn3;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dsCK_StockTake = new System.Data.DataSet();
            dtCK_StockTake = new System.Data.DataTable();
            InStockTakeID12 = new System.Data.DataColumn();
            StockTakeID13 = new System.Data.DataColumn();
            InWareHouseID14 = new System.Data.DataColumn();
            StockTakeTime15 = new System.Data.DataColumn();
            StockTakeUser16 = new System.Data.DataColumn();
            RatifyState17 = new System.Data.DataColumn();
            DoBillUser18 = new System.Data.DataColumn();
            DoBillDate19 = new System.Data.DataColumn();
            Remark20 = new System.Data.DataColumn();
            InDeptID = new System.Data.DataColumn();
            TotalFinishQuantity = new System.Data.DataColumn();
            MUserDefString = new System.Data.DataColumn();
            MUserDefString1 = new System.Data.DataColumn();
            MUserDefString2 = new System.Data.DataColumn();
            MUserDefDateTime = new System.Data.DataColumn();
            MUserDefKey = new System.Data.DataColumn();
            MUserDefNumeric = new System.Data.DataColumn();
            MUserDefNumeric1 = new System.Data.DataColumn();
            InComID = new System.Data.DataColumn();
            FinishDate = new System.Data.DataColumn();
            dtCK_StockTakeDtl = new System.Data.DataTable();
            SysNo0 = new System.Data.DataColumn();
            InStockTakeID1 = new System.Data.DataColumn();
            InGoodsID2 = new System.Data.DataColumn();
            GoodsName = new System.Data.DataColumn();
            GoodsID = new System.Data.DataColumn();
            GoodsTypeName19 = new System.Data.DataColumn();
            ShortName42 = new System.Data.DataColumn();
            BarCode = new System.Data.DataColumn();
            Spec = new System.Data.DataColumn();
            Model = new System.Data.DataColumn();
            InUnitID17 = new System.Data.DataColumn();
            UnitName = new System.Data.DataColumn();
            PaperQuantity3 = new System.Data.DataColumn();
            Quantity4 = new System.Data.DataColumn();
            ProfitLossQuantity5 = new System.Data.DataColumn();
            Price6 = new System.Data.DataColumn();
            TotalMoney7 = new System.Data.DataColumn();
            PurchaseBatch = new System.Data.DataColumn();
            ManuDate9 = new System.Data.DataColumn();
            ValidityDate10 = new System.Data.DataColumn();
            Remark11 = new System.Data.DataColumn();
            PassDays20 = new System.Data.DataColumn();
            MemoryCode21 = new System.Data.DataColumn();
            StockMostCount22 = new System.Data.DataColumn();
            StockLeastCount23 = new System.Data.DataColumn();
            WorkOperationName24 = new System.Data.DataColumn();
            ProcessLineName25 = new System.Data.DataColumn();
            UserDef126 = new System.Data.DataColumn();
            UserDef227 = new System.Data.DataColumn();
            UserDef328 = new System.Data.DataColumn();
            UserDef429 = new System.Data.DataColumn();
            UserDef530 = new System.Data.DataColumn();
            UserDef631 = new System.Data.DataColumn();
            UserDef732 = new System.Data.DataColumn();
            UserDef833 = new System.Data.DataColumn();
            UserDef934 = new System.Data.DataColumn();
            UserDef1035 = new System.Data.DataColumn();
            UserDef1136 = new System.Data.DataColumn();
            UserDef1237 = new System.Data.DataColumn();
            GoodsCustomAName = new System.Data.DataColumn();
            GoodsCustomBName = new System.Data.DataColumn();
            Length = new System.Data.DataColumn();
            Width = new System.Data.DataColumn();
            Height = new System.Data.DataColumn();
            Weight = new System.Data.DataColumn();
            TotalLength = new System.Data.DataColumn();
            TotalArea = new System.Data.DataColumn();
            TotalVolume = new System.Data.DataColumn();
            TotalWeight = new System.Data.DataColumn();
            SUserDefString = new System.Data.DataColumn();
            SUserDefString1 = new System.Data.DataColumn();
            SUserDefString2 = new System.Data.DataColumn();
            SUserDefDateTime = new System.Data.DataColumn();
            SUserDefNumeric = new System.Data.DataColumn();
            SUserDefNumeric1 = new System.Data.DataColumn();
            BaseQuantity = new System.Data.DataColumn();
            BarCodeCount = new System.Data.DataColumn();
            FinishQuantity = new System.Data.DataColumn();
            dataColumn1 = new System.Data.DataColumn();
            BaseUnitName = new System.Data.DataColumn();
            dtCK_StockTakeBarCode = new System.Data.DataTable();
            SysNo = new System.Data.DataColumn();
            ParentSysNo = new System.Data.DataColumn();
            InGoodsID = new System.Data.DataColumn();
            ScanType = new System.Data.DataColumn();
            bsCK_StockTakeDtl = new System.Windows.Forms.BindingSource(components);
            bsCK_StockTake = new System.Windows.Forms.BindingSource(components);
            xfLblStockTakeID = new XFLable(components);
            xfTxtBoxStockTakeID = new MELVIMEX.UI.Win.Controls.XFTextBox(components);
            xfLblInWareHouseID = new XFLable(components);
            xfLblStockTakeTime = new XFLable(components);
            xfDatTimPicStockTakeTime = new XFDateTimePicker(components);
            xfLblRemark = new XFLable(components);
            xfMulTxtBoxRemark = new XFMulitTextBox(components);
            xfdgCK_StockTakeDtl = new XFDataGridView(components);
            xfLblTitle = new XFLable(components);
            xfPanelTop = new XFPanel(components);
            xfChkBoxISAnalyse = new XFCheckBox(components);
            xfChkBoxIsContainZero = new XFCheckBox(components);
            xfLable2 = new XFLable(components);
            xfDatTimPicFinishDate = new XFDateTimePicker(components);
            xfLable1 = new XFLable(components);
            xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            xfPanelTotal = new MELVIMEX.UI.Win.Controls.XFPanel(components);
            xfLblTotalMoney = new XFLable(components);
            xfLblProfitLossQuantity = new XFLable(components);
            xfLblQuantity = new XFLable(components);
            xfLblPaperQuantity = new XFLable(components);
            ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ucBarCode1 = new MELVIMEX.UI.Win.Common.UCBarCode();
            dataColumn3 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dsCK_StockTake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtCK_StockTake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtCK_StockTakeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtCK_StockTakeBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StockTakeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StockTake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StockTakeDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.xfPanelTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(145, 3);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_StockTakeDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBarCode1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTotal);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 553);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTotal, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_StockTakeDtl, 0);
            // 
            // dsCK_StockTake
            // 
            dsCK_StockTake.DataSetName = "dsCK_StockTake";
            dsCK_StockTake.Tables.AddRange(new System.Data.DataTable[] {
            dtCK_StockTake,
            dtCK_StockTakeDtl,
            dtCK_StockTakeBarCode});
            // 
            // dtCK_StockTake
            // 
            dtCK_StockTake.Columns.AddRange(new System.Data.DataColumn[] {
            InStockTakeID12,
            StockTakeID13,
            InWareHouseID14,
            StockTakeTime15,
            StockTakeUser16,
            RatifyState17,
            DoBillUser18,
            DoBillDate19,
            Remark20,
            InDeptID,
            TotalFinishQuantity,
            MUserDefString,
            MUserDefString1,
            MUserDefString2,
            MUserDefDateTime,
            MUserDefKey,
            MUserDefNumeric,
            MUserDefNumeric1,
            InComID,
            FinishDate});
            dtCK_StockTake.TableName = "CK_StockTake";
            // 
            // InStockTakeID12
            // 
            InStockTakeID12.ColumnName = "InStockTakeID";
            InStockTakeID12.DataType = typeof(int);
            // 
            // StockTakeID13
            // 
            StockTakeID13.ColumnName = "StockTakeID";
            StockTakeID13.MaxLength = 30;
            // 
            // InWareHouseID14
            // 
            InWareHouseID14.ColumnName = "InWareHouseID";
            InWareHouseID14.DataType = typeof(int);
            // 
            // StockTakeTime15
            // 
            StockTakeTime15.ColumnName = "StockTakeTime";
            StockTakeTime15.DataType = typeof(System.DateTime);
            // 
            // StockTakeUser16
            // 
            StockTakeUser16.ColumnName = "StockTakeUser";
            StockTakeUser16.DataType = typeof(int);
            // 
            // RatifyState17
            // 
            RatifyState17.ColumnName = "RatifyState";
            RatifyState17.DataType = typeof(short);
            // 
            // DoBillUser18
            // 
            DoBillUser18.ColumnName = "DoBillUser";
            DoBillUser18.DataType = typeof(int);
            // 
            // DoBillDate19
            // 
            DoBillDate19.ColumnName = "DoBillDate";
            DoBillDate19.DataType = typeof(System.DateTime);
            // 
            // Remark20
            // 
            Remark20.ColumnName = "Remark";
            Remark20.MaxLength = 1000;
            // 
            // InDeptID
            // 
            InDeptID.ColumnName = "InDeptID";
            // 
            // TotalFinishQuantity
            // 
            TotalFinishQuantity.ColumnName = "TotalFinishQuantity";
            TotalFinishQuantity.DataType = typeof(decimal);
            // 
            // MUserDefString
            // 
            MUserDefString.ColumnName = "MUserDefString";
            // 
            // MUserDefString1
            // 
            MUserDefString1.ColumnName = "MUserDefString1";
            // 
            // MUserDefString2
            // 
            MUserDefString2.ColumnName = "MUserDefString2";
            // 
            // MUserDefDateTime
            // 
            MUserDefDateTime.ColumnName = "MUserDefDateTime";
            MUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // MUserDefKey
            // 
            MUserDefKey.ColumnName = "MUserDefKey";
            MUserDefKey.DataType = typeof(int);
            // 
            // MUserDefNumeric
            // 
            MUserDefNumeric.ColumnName = "MUserDefNumeric";
            MUserDefNumeric.DataType = typeof(decimal);
            // 
            // MUserDefNumeric1
            // 
            MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            MUserDefNumeric1.DataType = typeof(decimal);
            // 
            // InComID
            // 
            InComID.ColumnName = "InComID";
            InComID.DataType = typeof(int);
            // 
            // FinishDate
            // 
            FinishDate.ColumnName = "FinishDate";
            FinishDate.DataType = typeof(System.DateTime);
            // 
            // dtCK_StockTakeDtl
            // 
            dtCK_StockTakeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            SysNo0,
            InStockTakeID1,
            InGoodsID2,
            GoodsName,
            GoodsID,
            GoodsTypeName19,
            ShortName42,
            BarCode,
            Spec,
            Model,
            InUnitID17,
            UnitName,
            PurchaseBatch,
            PaperQuantity3,
            Quantity4,
            ProfitLossQuantity5,
            Price6,
            TotalMoney7,
            ManuDate9,
            ValidityDate10,
            Remark11,
            PassDays20,
            MemoryCode21,
            StockMostCount22,
            StockLeastCount23,
            WorkOperationName24,
            ProcessLineName25,
            UserDef126,
            UserDef227,
            UserDef328,
            UserDef429,
            UserDef530,
            UserDef631,
            UserDef732,
            UserDef833,
            UserDef934,
            UserDef1035,
            UserDef1136,
            UserDef1237,
            GoodsCustomAName,
            GoodsCustomBName,
            Length,
            Width,
            Height,
            Weight,
            TotalLength,
            TotalArea,
            TotalVolume,
            TotalWeight,
            SUserDefString,
            SUserDefString1,
            SUserDefString2,
            SUserDefDateTime,
            SUserDefNumeric,
            SUserDefNumeric1,
            BaseQuantity,
            BarCodeCount,
            FinishQuantity,
            dataColumn1,
            BaseUnitName});
            dtCK_StockTakeDtl.TableName = "CK_StockTakeDtl";
            // 
            // SysNo0
            // 
            SysNo0.ColumnName = "SysNo";
            SysNo0.DataType = typeof(int);
            // 
            // InStockTakeID1
            // 
            InStockTakeID1.ColumnName = "InStockTakeID";
            InStockTakeID1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            InGoodsID2.ColumnName = "InGoodsID";
            InGoodsID2.DataType = typeof(int);
            // 
            // GoodsName
            // 
            GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName42
            // 
            ShortName42.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            Model.ColumnName = "Model";
            // 
            // InUnitID17
            // 
            InUnitID17.ColumnName = "InUnitID";
            InUnitID17.DataType = typeof(int);
            // 
            // UnitName
            // 
            UnitName.ColumnName = "UnitName";
            // 
            // PaperQuantity3
            // 
            PaperQuantity3.ColumnName = "PaperQuantity";
            PaperQuantity3.DataType = typeof(float);
            // 
            // Quantity4
            // 
            Quantity4.ColumnName = "Quantity";
            Quantity4.DataType = typeof(float);
            // 
            // ProfitLossQuantity5
            // 
            ProfitLossQuantity5.ColumnName = "ProfitLossQuantity";
            ProfitLossQuantity5.DataType = typeof(float);
            // 
            // Price6
            // 
            Price6.ColumnName = "Price";
            Price6.DataType = typeof(float);
            // 
            // TotalMoney7
            // 
            TotalMoney7.ColumnName = "TotalMoney";
            TotalMoney7.DataType = typeof(float);
            // 
            // PurchaseBatch
            // 
            PurchaseBatch.Caption = "PurchaseBatch";
            PurchaseBatch.ColumnName = "PurchaseBatch";
            PurchaseBatch.MaxLength = 30;
            // 
            // ManuDate9
            // 
            ManuDate9.ColumnName = "ManuDate";
            ManuDate9.DataType = typeof(System.DateTime);
            // 
            // ValidityDate10
            // 
            ValidityDate10.ColumnName = "ValidityDate";
            ValidityDate10.DataType = typeof(System.DateTime);
            // 
            // Remark11
            // 
            Remark11.ColumnName = "Remark";
            Remark11.MaxLength = 100;
            // 
            // PassDays20
            // 
            PassDays20.ColumnName = "PassDays";
            PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            StockMostCount22.ColumnName = "StockMostCount";
            StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            StockLeastCount23.ColumnName = "StockLeastCount";
            StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            UserDef934.ColumnName = "UserDef9";
            UserDef934.DataType = typeof(float);
            // 
            // UserDef1035
            // 
            UserDef1035.ColumnName = "UserDef10";
            UserDef1035.DataType = typeof(float);
            // 
            // UserDef1136
            // 
            UserDef1136.ColumnName = "UserDef11";
            UserDef1136.DataType = typeof(float);
            // 
            // UserDef1237
            // 
            UserDef1237.ColumnName = "UserDef12";
            UserDef1237.DataType = typeof(float);
            // 
            // GoodsCustomAName
            // 
            GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // Length
            // 
            Length.ColumnName = "Length";
            Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            Width.ColumnName = "Width";
            Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            Height.ColumnName = "Height";
            Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            Weight.ColumnName = "Weight";
            Weight.DataType = typeof(decimal);
            // 
            // TotalLength
            // 
            TotalLength.ColumnName = "TotalLength";
            TotalLength.DataType = typeof(decimal);
            // 
            // TotalArea
            // 
            TotalArea.ColumnName = "TotalArea";
            TotalArea.DataType = typeof(decimal);
            // 
            // TotalVolume
            // 
            TotalVolume.ColumnName = "TotalVolume";
            TotalVolume.DataType = typeof(decimal);
            // 
            // TotalWeight
            // 
            TotalWeight.ColumnName = "TotalWeight";
            TotalWeight.DataType = typeof(decimal);
            // 
            // SUserDefString
            // 
            SUserDefString.ColumnName = "SUserDefString";
            // 
            // SUserDefString1
            // 
            SUserDefString1.ColumnName = "SUserDefString1";
            // 
            // SUserDefString2
            // 
            SUserDefString2.ColumnName = "SUserDefString2";
            // 
            // SUserDefDateTime
            // 
            SUserDefDateTime.ColumnName = "SUserDefDateTime";
            SUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // SUserDefNumeric
            // 
            SUserDefNumeric.ColumnName = "SUserDefNumeric";
            SUserDefNumeric.DataType = typeof(decimal);
            // 
            // SUserDefNumeric1
            // 
            SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            SUserDefNumeric1.DataType = typeof(decimal);
            // 
            // BaseQuantity
            // 
            BaseQuantity.ColumnName = "BaseQuantity";
            BaseQuantity.DataType = typeof(decimal);
            // 
            // BarCodeCount
            // 
            BarCodeCount.ColumnName = "BarCodeCount";
            BarCodeCount.DataType = typeof(int);
            // 
            // FinishQuantity
            // 
            FinishQuantity.ColumnName = "FinishQuantity";
            FinishQuantity.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "Dr";
            dataColumn1.DataType = typeof(bool);
            dataColumn1.DefaultValue = false;
            // 
            // BaseUnitName
            // 
            BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // dtCK_StockTakeBarCode
            // 
            dtCK_StockTakeBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            SysNo,
            ParentSysNo,
            InGoodsID,
            dataColumn3,
            ScanType});
            dtCK_StockTakeBarCode.TableName = "CK_StockTakeBarCode";
            // 
            // SysNo
            // 
            SysNo.ColumnName = "SysNo";
            // 
            // ParentSysNo
            // 
            ParentSysNo.ColumnName = "ParentSysNo";
            // 
            // InGoodsID
            // 
            InGoodsID.ColumnName = "InGoodsID";
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "BarCodeValue";
            // 
            // ScanType
            // 
            ScanType.ColumnName = "ScanType";
            ScanType.DataType = typeof(int);
            // 
            // bsCK_StockTakeDtl
            // 
            bsCK_StockTakeDtl.DataMember = "CK_StockTakeDtl";
            bsCK_StockTakeDtl.DataSource = dsCK_StockTake;
            // 
            // bsCK_StockTake
            // 
            bsCK_StockTake.DataMember = "CK_StockTake";
            bsCK_StockTake.DataSource = dsCK_StockTake;
            // 
            // xfLblStockTakeID
            // 
            xfLblStockTakeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xfLblStockTakeID.BackColor = System.Drawing.Color.CornflowerBlue;
            xfLblStockTakeID.ForeColor = System.Drawing.Color.White;
            xfLblStockTakeID.Location = new System.Drawing.Point(402, 9);
            xfLblStockTakeID.Name = "xfLblStockTakeID";
            xfLblStockTakeID.Size = new System.Drawing.Size(31, 21);
            xfLblStockTakeID.TabIndex = 0;
            xfLblStockTakeID.Text = "单号";
            xfLblStockTakeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStockTakeID
            // 
            xfTxtBoxStockTakeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xfTxtBoxStockTakeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", bsCK_StockTake, "InStockTakeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            xfTxtBoxStockTakeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsCK_StockTake, "StockTakeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            xfTxtBoxStockTakeID.Location = new System.Drawing.Point(434, 9);
            xfTxtBoxStockTakeID.MaxLength = 30;
            xfTxtBoxStockTakeID.Name = "xfTxtBoxStockTakeID";
            xfTxtBoxStockTakeID.Size = new System.Drawing.Size(142, 21);
            xfTxtBoxStockTakeID.TabIndex = 0;
            // 
            // xfLblInWareHouseID
            // 
            xfLblInWareHouseID.ForeColor = System.Drawing.Color.Blue;
            xfLblInWareHouseID.Location = new System.Drawing.Point(48, 51);
            xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            xfLblInWareHouseID.Size = new System.Drawing.Size(40, 21);
            xfLblInWareHouseID.TabIndex = 1;
            xfLblInWareHouseID.Text = "仓库";
            xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStockTakeTime
            // 
            xfLblStockTakeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xfLblStockTakeTime.BackColor = System.Drawing.Color.CornflowerBlue;
            xfLblStockTakeTime.ForeColor = System.Drawing.Color.White;
            xfLblStockTakeTime.Location = new System.Drawing.Point(578, 9);
            xfLblStockTakeTime.Name = "xfLblStockTakeTime";
            xfLblStockTakeTime.Size = new System.Drawing.Size(59, 21);
            xfLblStockTakeTime.TabIndex = 2;
            xfLblStockTakeTime.Text = "开单时间";
            xfLblStockTakeTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicStockTakeTime
            // 
            xfDatTimPicStockTakeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xfDatTimPicStockTakeTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsCK_StockTake, "StockTakeTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            xfDatTimPicStockTakeTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsCK_StockTake, "StockTakeTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            xfDatTimPicStockTakeTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            xfDatTimPicStockTakeTime.Location = new System.Drawing.Point(639, 9);
            xfDatTimPicStockTakeTime.Name = "xfDatTimPicStockTakeTime";
            xfDatTimPicStockTakeTime.Size = new System.Drawing.Size(142, 21);
            xfDatTimPicStockTakeTime.TabIndex = 2;
            // 
            // xfLblRemark
            // 
            xfLblRemark.Location = new System.Drawing.Point(49, 78);
            xfLblRemark.Name = "xfLblRemark";
            xfLblRemark.Size = new System.Drawing.Size(40, 21);
            xfLblRemark.TabIndex = 7;
            xfLblRemark.Text = "备注";
            xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsCK_StockTake, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            xfMulTxtBoxRemark.Location = new System.Drawing.Point(91, 78);
            xfMulTxtBoxRemark.MaxLength = 1000;
            xfMulTxtBoxRemark.Multiline = true;
            xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            xfMulTxtBoxRemark.Size = new System.Drawing.Size(424, 21);
            xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfdgCK_StockTakeDtl
            // 
            this.xfdgCK_StockTakeDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StockTakeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StockTakeDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity";
            this.xfdgCK_StockTakeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StockTakeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StockTakeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_StockTakeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StockTakeDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_StockTakeDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_StockTakeDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_StockTakeDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_StockTakeDtl.FormName = "";
            this.xfdgCK_StockTakeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_StockTakeDtl.InObjectIDName = "";
            this.xfdgCK_StockTakeDtl.IsEnterToTab = true;
            this.xfdgCK_StockTakeDtl.IsOpenGoods = true;
            this.xfdgCK_StockTakeDtl.IsShowSelectBtn = true;
            this.xfdgCK_StockTakeDtl.IsUseEditCell = true;
            this.xfdgCK_StockTakeDtl.Location = new System.Drawing.Point(0, 211);
            this.xfdgCK_StockTakeDtl.MainObjectName = "";
            this.xfdgCK_StockTakeDtl.ModelName = "";
            this.xfdgCK_StockTakeDtl.ModoleDGName = "";
            this.xfdgCK_StockTakeDtl.MultiSelect = false;
            this.xfdgCK_StockTakeDtl.Name = "xfdgCK_StockTakeDtl";
            this.xfdgCK_StockTakeDtl.ObjectDataSet = null;
            this.xfdgCK_StockTakeDtl.OwnerForm = null;
            this.xfdgCK_StockTakeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StockTakeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_StockTakeDtl.RowTemplate.Height = 23;
            this.xfdgCK_StockTakeDtl.Size = new System.Drawing.Size(794, 283);
            this.xfdgCK_StockTakeDtl.StatisticsTypeName = "";
            this.xfdgCK_StockTakeDtl.SubInIDName = "";
            this.xfdgCK_StockTakeDtl.SubObjectName = "";
            this.xfdgCK_StockTakeDtl.TabIndex = 8;
            this.xfdgCK_StockTakeDtl.UCBillDefItems = null;
            this.xfdgCK_StockTakeDtl.UCBillQtyMoney = null;
            this.xfdgCK_StockTakeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCK_StockTakeDtl.CellButtonClick += new System.EventHandler(this.xfdgCK_StockTakeDtl_CellButtonClick);
            // 
            // xfLblTitle
            // 
            xfLblTitle.AutoSize = true;
            xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xfLblTitle.Location = new System.Drawing.Point(23, 13);
            xfLblTitle.Name = "xfLblTitle";
            xfLblTitle.Size = new System.Drawing.Size(76, 21);
            xfLblTitle.TabIndex = 18;
            xfLblTitle.Text = "盘点单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfChkBoxISAnalyse);
            this.xfPanelTop.Controls.Add(this.xfChkBoxIsContainZero);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicFinishDate);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfLblInWareHouseID);
            this.xfPanelTop.Controls.Add(xfLblTitle);
            this.xfPanelTop.Controls.Add(xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(xfDatTimPicStockTakeTime);
            this.xfPanelTop.Controls.Add(xfLblRemark);
            this.xfPanelTop.Controls.Add(xfLblStockTakeTime);
            this.xfPanelTop.Controls.Add(xfTxtBoxStockTakeID);
            this.xfPanelTop.Controls.Add(xfLblStockTakeID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 186);
            this.xfPanelTop.TabIndex = 48;
            // 
            // xfChkBoxISAnalyse
            // 
            this.xfChkBoxISAnalyse.AutoSize = true;
            this.xfChkBoxISAnalyse.Checked = true;
            this.xfChkBoxISAnalyse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxISAnalyse.Location = new System.Drawing.Point(278, 55);
            this.xfChkBoxISAnalyse.Name = "xfChkBoxISAnalyse";
            this.xfChkBoxISAnalyse.Size = new System.Drawing.Size(72, 16);
            this.xfChkBoxISAnalyse.TabIndex = 76;
            this.xfChkBoxISAnalyse.Text = "整仓盘点";
            this.xfChkBoxISAnalyse.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxIsContainZero
            // 
            this.xfChkBoxIsContainZero.AutoSize = true;
            this.xfChkBoxIsContainZero.Location = new System.Drawing.Point(365, 55);
            this.xfChkBoxIsContainZero.Name = "xfChkBoxIsContainZero";
            this.xfChkBoxIsContainZero.Size = new System.Drawing.Size(150, 16);
            this.xfChkBoxIsContainZero.TabIndex = 75;
            this.xfChkBoxIsContainZero.Text = "过滤库存为0的货品记录";
            this.xfChkBoxIsContainZero.UseVisualStyleBackColor = true;
            this.xfChkBoxIsContainZero.CheckedChanged += new System.EventHandler(this.xfChkBoxIsContainZero_CheckedChanged);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Red;
            this.xfLable2.Location = new System.Drawing.Point(221, 34);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(329, 12);
            this.xfLable2.TabIndex = 38;
            this.xfLable2.Text = "温馨提示：盘点单未完成之前，请不要对该仓进行出入库记录";
            // 
            // xfDatTimPicFinishDate
            // 
            this.xfDatTimPicFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StockTake, "FinishDate", true));
            this.xfDatTimPicFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StockTake, "FinishDate", true));
            this.xfDatTimPicFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishDate.Location = new System.Drawing.Point(615, 78);
            this.xfDatTimPicFinishDate.Name = "xfDatTimPicFinishDate";
            this.xfDatTimPicFinishDate.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicFinishDate.TabIndex = 37;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(553, 78);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(59, 21);
            this.xfLable1.TabIndex = 36;
            this.xfLable1.Text = "截止时间";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StockTake, "InWareHouseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(91, 51);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 35;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_StockTake, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_StockTake, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_StockTake, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_StockTake, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_StockTake, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_StockTake, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_StockTake, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(-3, 101);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 9, 48, 1, 140);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 19;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfPanelTotal
            // 
            this.xfPanelTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanelTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfPanelTotal.Controls.Add(xfLblTotalMoney);
            this.xfPanelTotal.Controls.Add(xfLblProfitLossQuantity);
            this.xfPanelTotal.Controls.Add(xfLblQuantity);
            this.xfPanelTotal.Controls.Add(xfLblPaperQuantity);
            this.xfPanelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelTotal.Location = new System.Drawing.Point(0, 494);
            this.xfPanelTotal.Name = "xfPanelTotal";
            this.xfPanelTotal.Size = new System.Drawing.Size(794, 27);
            this.xfPanelTotal.TabIndex = 39;
            // 
            // xfLblTotalMoney
            // 
            xfLblTotalMoney.AutoSize = true;
            xfLblTotalMoney.Font = new System.Drawing.Font("宋体", 9F);
            xfLblTotalMoney.Location = new System.Drawing.Point(469, 7);
            xfLblTotalMoney.Name = "xfLblTotalMoney";
            xfLblTotalMoney.Size = new System.Drawing.Size(65, 12);
            xfLblTotalMoney.TabIndex = 0;
            xfLblTotalMoney.Text = "盈亏金额:0";
            // 
            // xfLblProfitLossQuantity
            // 
            xfLblProfitLossQuantity.AutoSize = true;
            xfLblProfitLossQuantity.Font = new System.Drawing.Font("宋体", 9F);
            xfLblProfitLossQuantity.Location = new System.Drawing.Point(296, 7);
            xfLblProfitLossQuantity.Name = "xfLblProfitLossQuantity";
            xfLblProfitLossQuantity.Size = new System.Drawing.Size(65, 12);
            xfLblProfitLossQuantity.TabIndex = 0;
            xfLblProfitLossQuantity.Text = "盈亏数量:0";
            // 
            // xfLblQuantity
            // 
            xfLblQuantity.AutoSize = true;
            xfLblQuantity.Font = new System.Drawing.Font("宋体", 9F);
            xfLblQuantity.Location = new System.Drawing.Point(151, 7);
            xfLblQuantity.Name = "xfLblQuantity";
            xfLblQuantity.Size = new System.Drawing.Size(65, 12);
            xfLblQuantity.TabIndex = 0;
            xfLblQuantity.Text = "实际数量:0";
            // 
            // xfLblPaperQuantity
            // 
            xfLblPaperQuantity.AutoSize = true;
            xfLblPaperQuantity.Font = new System.Drawing.Font("宋体", 9F);
            xfLblPaperQuantity.Location = new System.Drawing.Point(16, 6);
            xfLblPaperQuantity.Name = "xfLblPaperQuantity";
            xfLblPaperQuantity.Size = new System.Drawing.Size(65, 12);
            xfLblPaperQuantity.TabIndex = 0;
            xfLblPaperQuantity.Text = "账面数量:0";
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_StockTake, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_StockTake, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_StockTake, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_StockTake, "StockTakeUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_StockTake, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 29, 10, 13, 32, 718);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 521);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 49;
            this.ucBillDeptUserDate1.UserText = "业务员";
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
            this.ucBarCode1.IsMelvimex = false;
            this.ucBarCode1.Location = new System.Drawing.Point(0, 186);
            this.ucBarCode1.MainObjectName = null;
            this.ucBarCode1.Name = "ucBarCode1";
            this.ucBarCode1.ObjectIDName = null;
            this.ucBarCode1.Size = new System.Drawing.Size(794, 25);
            this.ucBarCode1.SubObjectName = null;
            this.ucBarCode1.SysNo_Dtl = 0;
            this.ucBarCode1.TabIndex = 50;
            this.ucBarCode1.XfDgv = this.xfdgCK_StockTakeDtl;
            // 
            // CK_StockTakeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 578);
            this.Name = "CK_StockTakeView";
            this.TabText = "盘点单";
            this.Text = "盘点单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dsCK_StockTake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtCK_StockTake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtCK_StockTakeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtCK_StockTakeBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StockTakeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StockTake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StockTakeDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanelTotal.ResumeLayout(false);
            this.xfPanelTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Detail lines in table CK_StockTakeDtl. The totals, the duplicate check and the pickers
        /// read them, and the grid shows them through bsCK_StockTakeDtl.
        /// </summary>
        private DataTable dtCK_StockTakeDtl;
        private DataColumn SysNo0;
        private DataColumn InStockTakeID1;
        private DataColumn InGoodsID2;
        /// <summary>
        /// PaperQuantity, Quantity, ProfitLossQuantity, Price and TotalMoney are float columns;
        /// SetDatatTotal reads them as decimal and writes decimal results back.
        /// </summary>
        private DataColumn PaperQuantity3;
        private DataColumn Quantity4;
        private DataColumn ProfitLossQuantity5;
        private DataColumn Price6;
        private DataColumn TotalMoney7;
        private DataColumn PurchaseBatch;
        private DataColumn ManuDate9;
        private DataColumn ValidityDate10;
        private DataColumn Remark11;
        /// <summary>
        /// Header table CK_StockTake; its current row backs the header controls through
        /// bsCK_StockTake.
        /// </summary>
        private DataTable dtCK_StockTake;
        private DataColumn InStockTakeID12;
        private DataColumn StockTakeID13;
        private DataColumn InWareHouseID14;
        private DataColumn StockTakeTime15;
        private DataColumn StockTakeUser16;
        private DataColumn RatifyState17;
        private DataColumn DoBillUser18;
        private DataColumn DoBillDate19;
        private DataColumn Remark20;
        private BindingSource bsCK_StockTakeDtl;
        /// <summary>
        /// Binds the header row; the EndEdit calls commit pending header edits into it.
        /// </summary>
        private BindingSource bsCK_StockTake;
        private XFLable xfLblStockTakeID;
        /// <summary>
        /// Text is bound to the bill number StockTakeID and Tag to the internal key InStockTakeID.
        /// The save check reads Text, while the lookups and barcode calls read Tag.
        /// </summary>
        private XFTextBox xfTxtBoxStockTakeID;
        private XFLable xfLblInWareHouseID;
        private XFLable xfLblStockTakeTime;
        private XFDateTimePicker xfDatTimPicStockTakeTime;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// Detail grid. Its CellButtonClick opens the goods or batch picker, and deleting one of
        /// its rows removes the linked barcodes.
        /// </summary>
        private XFDataGridView xfdgCK_StockTakeDtl;
        private DataColumn GoodsName;
        private DataColumn GoodsID;
        private DataColumn Spec;
        private DataColumn UnitName;
        private XFLable xfLblTitle;
        private DataColumn InDeptID;
        /// <summary>
        /// Barcode table CK_StockTakeBarCode; ParentSysNo and InGoodsID tie each barcode to a
        /// detail line.
        /// </summary>
        private DataTable dtCK_StockTakeBarCode;
        private DataColumn SysNo;
        private DataColumn ParentSysNo;
        private DataColumn InGoodsID;
        private DataColumn BarCode;
        private XFPanel xfPanelTop;
        private DataColumn InUnitID17;
        private DataColumn GoodsTypeName19;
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
        private DataColumn ShortName42;
        /// <summary>
        /// Footer panel whose four labels show the totals set by SetDatatTotal or SetQty.
        /// </summary>
        private XFPanel xfPanelTotal;
        private XFLable xfLblTotalMoney;
        private XFLable xfLblProfitLossQuantity;
        private XFLable xfLblQuantity;
        private XFLable xfLblPaperQuantity;
        private DataColumn Model;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
        /// <summary>
        /// Holds the company, department and salesperson inputs checked before save, bound to
        /// InComID, InDeptID and StockTakeUser.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn Length;
        private DataColumn Width;
        private DataColumn Height;
        private DataColumn Weight;
        private DataColumn TotalLength;
        private DataColumn TotalArea;
        private DataColumn TotalVolume;
        private DataColumn TotalWeight;
        private DataColumn SUserDefString;
        private DataColumn SUserDefString1;
        private DataColumn SUserDefString2;
        private DataColumn SUserDefDateTime;
        private DataColumn SUserDefNumeric;
        private DataColumn SUserDefNumeric1;
        /// <summary>
        /// Barcode entry control that works on the same data set and grid as the form.
        /// </summary>
        private UCBarCode ucBarCode1;
        private DataColumn BaseQuantity;
        private DataColumn BarCodeCount;
        private DataColumn TotalFinishQuantity;
        private DataColumn FinishQuantity;
        private DataColumn MUserDefString;
        private DataColumn MUserDefString1;
        private DataColumn MUserDefString2;
        private DataColumn MUserDefDateTime;
        private DataColumn MUserDefKey;
        private DataColumn MUserDefNumeric;
        private DataColumn MUserDefNumeric1;
        /// <summary>
        /// User-defined header fields bound to the MUserDef columns; Init gives it the top panel to
        /// size.
        /// </summary>
        private UCBillDefItems ucBillDefItems1;
        private DataColumn dataColumn1;
        private DataColumn InComID;
        private DataColumn FinishDate;
        private XFLable xfLable2;
        private XFDateTimePicker xfDatTimPicFinishDate;
        private XFLable xfLable1;
        private DataColumn BaseUnitName;
        /// <summary>
        /// Its state is passed to the whole-warehouse query. Changing it reloads the lines when
        /// whole-warehouse mode is on and a warehouse is set.
        /// </summary>
        private XFCheckBox xfChkBoxIsContainZero;
        /// <summary>
        /// Starts checked. While checked, choosing a warehouse replaces the lines with that
        /// warehouse's goods.
        /// </summary>
        private XFCheckBox xfChkBoxISAnalyse;
        /// <summary>
        /// Key holds the chosen warehouse ID and is bound to InWareHouseID; 0 means no warehouse is
        /// chosen, which blocks the lookups and the save.
        /// </summary>
        private XFTextButton xfTxtBtnInWareHouseID;
        private DataColumn ScanType;

        #endregion


    }
}
