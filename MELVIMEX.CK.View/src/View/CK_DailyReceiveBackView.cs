/*
 * Edits one daily return bill: a header row in the CK_DailyReceive table, its lines in
 * CK_DailyReceiveDtl shown in the grid, and barcodes in CK_DailyReceiveBarCode, all in one DataSet
 * passed to the base form as ObjectDataSet. Init must run first: it creates the control and
 * manager objects, points the grid at the DataSet and binding source, sets the column captions and
 * builds the execute menu from the bill-dispose table. Detail lines come from the user, from a
 * BillRelObject consumed in NewOpenBill, or from a copy dialog opened through that menu. The base
 * form's hooks gate saving and enable or disable menu items by the bill's InBillTypeID, operation
 * type and ratify state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.View.Control;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_DailyReceiveBackView : EditEnterpriseForm
    {
        /// <summary>
        /// Static, so it holds one form for the whole process. The constructor also writes it, so
        /// Instance returns the most recently built view until that view is disposed.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Bill type written into a new header row after the NEW command. Init resets it to
        /// DailyOut, so a value set through _InBillTypeID before Init is lost.
        /// </summary>
        private int _inBillTypeID;

        /// <summary>
        /// Created in Init and handed to the base form as ViewControl. A new instance is made on
        /// every Init.
        /// </summary>
        private CK_DailyReceiveControl _CK_DailyReceiveControl;
        /// <summary>
        /// Created lazily in Init and reused afterwards. DeleteBarCode calls it without a null
        /// check, so a row deletion before Init would fail.
        /// </summary>
        private CK_DailyReceiveManager _CK_DailyReceiveManager;

        /// <summary>
        /// The designer sets AllowUserToDeleteRows to false, and the next lines turn it back on.
        /// ToolStripControlsEnabledVisible later adjusts it again from the operation type.
        /// </summary>
        public CK_DailyReceiveBackView()
        {
            InitializeComponent();
            // Registers this instance as the shared form returned by Instance, even when it was
            // created with new rather than through Instance.
            _BaseForm = this;
            xfdgCK_DailyReceiveDtl.AllowUserToDeleteRows = true;

            // Batch selection for the PurchaseBatch cell runs through this handler.
            xfdgCK_DailyReceiveDtl.CellButtonClick += new EventHandler(xfdgCK_DailyReceiveDtl_CellButtonClick);
            // Keeps the barcode rows in step with the grid: a deleted goods line also loses its
            // barcodes, in the database and in memory.
            xfdgCK_DailyReceiveDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_DailyReceiveDtl_UserDeletingRowComplete);
        }

        /// <summary>
        /// Lazy single-form accessor. A disposed form counts as missing, so closing the view and
        /// asking again yields a fresh one. The setter lets callers replace or clear it.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // Checking IsDisposed as well as null keeps a closed window from being handed
                // back.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_DailyReceiveBackView();
                }
                // The cast only narrows the static type. _BaseForm is already declared as
                // BaseForm.
                return _BaseForm as BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        /// <summary>
        /// 事务对像关系
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_CK_DailyReceive = null;
        /// <summary>
        /// 事务对像关系
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_CK_DailyReceive
        {
            // Read by NewOpenBill, which clears it after use. It must be set before NewOpenBill
            // for the link to take effect, as CreateCK_StorageInBill does for the view it opens.
            get { return _BRO_CK_DailyReceive; }
            set { _BRO_CK_DailyReceive = value; }
        }
        /// <summary>
        /// 开单时用来调用多单据对像是事务类型
        /// </summary>
        public int _InBillTypeID
        {
            // Plain pass-through to _inBillTypeID with no validation.
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        /// <summary>
        /// Runs only after the grid has its DataSource, because with no columns it returns at once.
        /// Each name indexed below must exist in CK_DailyReceiveDtl.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;

            // Freezing GoodsName and moving it to display index 0 keeps the goods name visible
            // while the user scrolls right.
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
            xfdgView.Columns["Quantity"].HeaderText = "数量";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            // Hidden here, though the batch column still drives the batch dialog in
            // xfdgCK_DailyReceiveDtl_CellButtonClick.
            xfdgView.Columns["PurchaseBatch"].Visible = false;
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            // Price and TotalMoney are hidden and Price is locked, so the return bill edits
            // quantities only.
            xfdgView.Columns["Price"].ReadOnly = true;
            xfdgView.Columns["Price"].Visible = false;
            xfdgView.Columns["TotalMoney"].Visible = false;
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["FinishQuantity"].HeaderText = "已完成数量";
            xfdgView.Columns["BackQuantity"].HeaderText = "退还数量";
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
            // BackQuantity is the one column explicitly made writable here.
            xfdgView.Columns["BackQuantity"].ReadOnly = false;
            // Decimal places come from a system setting. For example, FormatNumber 2 gives "N2",
            // which shows 1234.5 as 1,234.50 in the current culture.
            xfdgView.Columns["BackQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

            //设置自定义列
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);

            // The grid applies its own column style after the custom-defined columns are added, so
            // those columns are styled as well.
            xfdgView.SetDGColumnsStyle();

            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            
            // Passes the form name and the totals control so price and money display can be set
            // per form.
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, Name, ucBillQtyMoney1);


            // Key and link columns are hidden only after the shared helpers have run, so these
            // settings are the last ones applied to them.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InDailyReceiveID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;

            // RelBillID records which source bill a line came from, so the user cannot edit it.
            xfdgView.Columns["RelBillID"].ReadOnly = true;

            // Back colours are set last, once visibility and read-only state are settled.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// Adds one drop-down item under tsBtn_Execute for each row the bill-dispose manager
        /// returns for this form's Name. Each item's Tag carries the row's InBillTypeID as a
        /// string, and that Tag later drives both enabling and the click dispatch.
        /// </summary>
        private void SetBillMeun()
        {
            // Lets the base form prepare the execute controls before items are added.
            base.BillExecuteControlsVisible();
            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager _Base_BillDisposeManager = new MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager();
            DataTable dtMeun = _Base_BillDisposeManager.GetBillDisposeFunction(this.Name);
            // A null or empty result leaves the menu with no items, so the execute button has
            // nothing to offer.
            if (dtMeun != null && dtMeun.Rows.Count > 0)
            {
                foreach (DataRow row in dtMeun.Rows)
                {
                    //单据执行
                    ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                    // ToolStripItemEnabled compares this string with fixed tags, and tsmItem_Click
                    // converts it to an int.
                    tsmItem.Tag = row["InBillTypeID"].ToString();
                    tsmItem.Text = row["BillName"].ToString();
                    // The item name holds UseInBillTypeID. Nothing else in this class reads it.
                    tsmItem.Name = row["UseInBillTypeID"].ToString();
                    // Every item shares one handler, which branches on the Tag.
                    tsmItem.Click += new EventHandler(tsmItem_Click);
                    tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
                }
            }
        }
        #region BaseForm 的公共方法
        /// <summary>
        /// Call order matters. TabText is copied before base.Init, and the base names and DataSet
        /// are set before the grid reads them a few lines down.
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;

            base.Init();
            _CK_DailyReceiveControl = new CK_DailyReceiveControl(this);
            base.ViewControl = _CK_DailyReceiveControl;
            // Only the first Init creates the manager, so repeated Init calls reuse it.
            if (_CK_DailyReceiveManager == null) _CK_DailyReceiveManager = new CK_DailyReceiveManager();

            // These three names tell the base form which table, display ID and internal ID column
            // make up the bill. The grid copies them below.
            base.MainObjectName = "CK_DailyReceive";
            base.ObjectIDName = "DailyReceiveID";
            base.InObjectIDName = "InDailyReceiveID";
            base.ObjectDataSet = dsCK_DailyReceive;
            // Overwrites any bill type set earlier, so new bills default to DailyOut. A linked
            // bill replaces it later in CreateCK_DailyReceiveReturnIn.
            _inBillTypeID = (int)MELVIMEX.SolveZa.BillType.Out.OutBillClass.DailyOut;

            //设置单据自定义属性
            this.ucBillDefItems1.MainObjectName = base.MainObjectName;
            // The user-defined items control gets the top panel and a target height of 212. The
            // panel's own designer height is 206.
            this.ucBillDefItems1.XFPanelTop = xfPanelTop;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfPanelTop.Size.Width, 212);
            // Labels for the MUserDef fields are set once the main object name is known.
            this.ucBillDefItems1.SetUserDefLabelText();

            // The grid gets the same DataSet and names as the form. Its detail table name is built
            // as MainObjectName + "Dtl", which gives CK_DailyReceiveDtl, and its row key is SysNo.
            xfdgCK_DailyReceiveDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCK_DailyReceiveDtl.MainObjectName = this.MainObjectName;
            xfdgCK_DailyReceiveDtl.InObjectIDName = this.InObjectIDName;
            xfdgCK_DailyReceiveDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCK_DailyReceiveDtl.SubInIDName = "SysNo";
            xfdgCK_DailyReceiveDtl.UCBillDefItems = this.ucBillDefItems1;
            xfdgCK_DailyReceiveDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCK_DailyReceiveDtl.FormName = this.Name;
            // The DataSource must be set before SetColumnCaption, which does nothing while the
            // grid has no columns.
            xfdgCK_DailyReceiveDtl.DataSource = bsCK_DailyReceiveDtl;
            //简化处理，同一使用列名
            SetColumnCaption(xfdgCK_DailyReceiveDtl);
            xfdgCK_DailyReceiveDtl.XFPanelTopSize = this.xfPanelTop.Size;
            // The gift, tax, virtual-quantity, amount and main-money totals panels are hidden,
            // leaving the quantity totals visible.
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = false;
            ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = false;
            
            // Report is shown and Copy is hidden for this bill.
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = false;
            
            //设置开单菜单
            SetBillMeun();
        }

        /// <summary>
        /// Adds nothing beyond the base behaviour.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// After the base commit, the current header row view is ended too. Otherwise pending edits
        /// in the bound header controls would stay uncommitted in the row.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            if (bsCK_DailyReceive.Current != null)
            {
                (bsCK_DailyReceive.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Runs after every toolbar command. Only NEW gets the extra step of stamping the bill
        /// type.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            // A freshly added header row has no InBillTypeID of its own, so it takes the form's
            // _inBillTypeID, which Init sets to DailyOut.
            if (commandName.Equals(XFConstObject.Operation.NEW))
            {
                DataRowView crtCK_DailyReceive = bsCK_DailyReceive.Current as DataRowView;
                if (crtCK_DailyReceive != null)
                    crtCK_DailyReceive["InBillTypeID"] = _inBillTypeID;
            }

            // Read-only formatting is reapplied after every command, because commands can change
            // which columns should be editable.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_DailyReceiveDtl);
        }
        /// <summary>
        /// Uses the linked source bill, if one was set, right after the base form opens a new bill.
        /// The link is then cleared, so the next new bill opens blank.
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            if (_BRO_CK_DailyReceive != null) CreateCK_DailyReceiveReturnIn();
            _BRO_CK_DailyReceive = null;
        }
        /// <summary>
        /// 根据关联单据创建退还单明细
        /// </summary>
        private void CreateCK_DailyReceiveReturnIn()
        {
            // The source needs both a bill type and an internal ID greater than zero. A partly
            // filled BillRelObject does nothing.
            if (_BRO_CK_DailyReceive == null) return;
            if (_BRO_CK_DailyReceive.InBillTypeIDValue > 0
                && _BRO_CK_DailyReceive.InObjectIDValue > 0)
            {
                MELVIMEX.CK.Logic.CK_DailyReceiveManager _CK_DailyReceiveManager = new MELVIMEX.CK.Logic.CK_DailyReceiveManager();
                // Fetches the source header and those of its detail lines not yet fully returned,
                // both keyed by the source's internal ID.
                DataTable dtCK_DailyReceive = _CK_DailyReceiveManager.GetCK_DailyReceiveObject(_BRO_CK_DailyReceive.InObjectIDValue);
                DataTable dtCK_DailyReceiveBackDtl = _CK_DailyReceiveManager.GetNoFinishCK_DailyReceiveBackDtl(_BRO_CK_DailyReceive.InObjectIDValue);
                // Only continues when there are rows to copy. With no unfinished detail lines, the
                // header stays untouched as well.
                if (this.dtCK_DailyReceive.Rows.Count > 0 && dtCK_DailyReceiveBackDtl.Rows.Count > 0)
                {
                    DataRowView crtCK_DailyReceive = (bsCK_DailyReceive.Current as DataRowView);
                    if (crtCK_DailyReceive != null)
                    {
                        crtCK_DailyReceive.BeginEdit();
                        // Copies each source header column by name into the current row. The
                        // bill's own internal ID and number, the Dr flag and TotalBackQuantity are
                        // left out, so the new bill keeps its own identity.
                        foreach (DataColumn dc in dtCK_DailyReceive.Columns)
                        {
                            if (!dc.ColumnName.Equals("InDailyReceiveID") && !dc.ColumnName.Equals("DailyReceiveID")
                                && !dc.ColumnName.Equals("Dr") && !dc.ColumnName.Equals("TotalBackQuantity"))
                                crtCK_DailyReceive[dc.ColumnName] = dtCK_DailyReceive.Rows[0][dc.ColumnName];
                        }
                        // After the copy, bill type, receive date, ratify state and finished total
                        // are overwritten. RatifyState is set to 1 and TotalFinishQuantity to 0,
                        // and the date is stored as text in SysParameter.DateFormat.
                        crtCK_DailyReceive["InBillTypeID"] = BRO_CK_DailyReceive.InBillTypeIDValue;
                        crtCK_DailyReceive["ReceiveDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
                        crtCK_DailyReceive["RatifyState"] = 1;
                        crtCK_DailyReceive["TotalFinishQuantity"] = 0;
                        crtCK_DailyReceive.EndEdit();
                    }
                    // Each unfinished source line becomes a new detail row with a fresh SysNo from
                    // the ID manager. Lines already on the grid are not checked for duplicates
                    // here.
                    foreach (DataRow dr in dtCK_DailyReceiveBackDtl.Rows)
                    {
                        DataRow newRow = dtCK_DailyReceiveDtl.NewRow();
                        newRow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CK_DailyReceiveDtl");
                        newRow["InGoodsID"] = dr["InGoodsID"];
                        newRow["GoodsID"] = dr["GoodsID"];
                        newRow["ShortName"] = dr["ShortName"];
                        newRow["GoodsName"] = dr["GoodsName"];
                        newRow["Spec"] = dr["Spec"];
                        newRow["InUnitID"] = dr["InUnitID"];
                        newRow["UnitName"] = dr["UnitName"];
                        newRow["BaseUnitName"] = dr["BaseUnitName"];
                        // The quantity is the part not yet returned. For example, Quantity 10 with
                        // BackQuantity 4 gives 6.
                        newRow["Quantity"] = MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Quantity"]) - MELVIMEX.SolveZa.QConvert.ToDecimal(dr["BackQuantity"]);
                        newRow["Price"] = dr["Price"];
                        newRow["PurchaseBatch"] = dr["PurchaseBatch"];
                        newRow["ValidityDate"] = dr["ValidityDate"];
                        newRow["ManuDate"] = dr["ManuDate"];
                        // Money uses the source's full Quantity. With Price 2.5 and Quantity 10
                        // this gives 25, even when only 6 units are carried over.
                        newRow["TotalMoney"] = MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Price"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Quantity"]);
                        // RelSysNo, RelInBillID, RelBillID and RelBillTableName link the new line
                        // back to the source line and bill.
                        newRow["RelSysNo"] = dr["SysNo"];
                        newRow["RelInBillID"] = BRO_CK_DailyReceive.InObjectIDValue;
                        newRow["RelBillID"] = this.BRO_CK_DailyReceive.ObjectIDValue;
                        newRow["RelBillTableName"] = this.BRO_CK_DailyReceive.ObjectTableName;
                        newRow["BarCode"] = dr["BarCode"];
                        newRow["GoodsTypeName"] = dr["GoodsTypeName"];
                        newRow["PassDays"] = dr["PassDays"];
                        newRow["MemoryCode"] = dr["MemoryCode"];
                        newRow["StockMostCount"] = dr["StockMostCount"];
                        // The base quantity is converted from the remaining quantity in the line's
                        // unit, using the goods and unit IDs.
                        decimal billQty = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(MELVIMEX.SolveZa.QConvert.ToInt32(dr["InGoodsID"]), MELVIMEX.SolveZa.QConvert.ToInt32(dr["InUnitID"]), MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Quantity"]));
                        newRow["BaseQuantity"] = billQty;
                        newRow["StockLeastCount"] = dr["StockLeastCount"];
                        newRow["WorkOperationName"] = dr["WorkOperationName"];
                        newRow["ProcessLineName"] = dr["ProcessLineName"];
                        newRow["UserDef1"] = dr["UserDef1"];
                        newRow["UserDef2"] = dr["UserDef2"];
                        newRow["UserDef3"] = dr["UserDef3"];
                        newRow["UserDef4"] = dr["UserDef4"];
                        newRow["UserDef5"] = dr["UserDef5"];
                        newRow["UserDef6"] = dr["UserDef6"];
                        newRow["UserDef7"] = dr["UserDef7"];
                        newRow["UserDef8"] = dr["UserDef8"];
                        newRow["UserDef9"] = dr["UserDef9"];
                        newRow["UserDef10"] = dr["UserDef10"];
                        newRow["UserDef11"] = dr["UserDef11"];
                        newRow["UserDef12"] = dr["UserDef12"];
                        newRow["Model"] = dr["Model"];
                        newRow["GoodsCustomAName"] = dr["GoodsCustomAName"];
                        newRow["GoodsCustomBName"] = dr["GoodsCustomBName"];
                        dtCK_DailyReceiveDtl.Rows.Add(newRow);
                    }
                    // Removes grid rows that have no InGoodsID, such as a blank row left from
                    // before the copy.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_DailyReceiveDtl, "InGoodsID");
                }
            }
        }
        /// <summary>
        /// Returns false to stop a command. Only SAVE is checked. Checks run in order, and the
        /// first failure shows its message and returns.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isBefore = true;
            if (commandName.Equals("SAVE"))
            {
                // The bill number must be non-blank after trimming.
                if (xfTxtBoxDailyReceiveID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(string.Format("【单号】不能为空！"));
                    isBefore = false;
                    return isBefore;
                }
                // Company, department and salesperson each count as missing if the picker key is 0
                // or its text is blank.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(string.Format("【公司】不能为空！"));
                    isBefore = false;
                    return isBefore;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(string.Format("【业务部门】不能为空！"));
                    isBefore = false;
                    return isBefore;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(string.Format("【业务员】不能为空！"));
                    isBefore = false;
                    return isBefore;
                }

                // Pending edits in the bindings and the grid's current cell are committed before
                // the rows are inspected, so the checks below see what the user typed.
                if (bsCK_DailyReceiveDtl != null) bsCK_DailyReceiveDtl.EndEdit();
                if (bsCK_DailyReceive != null) bsCK_DailyReceive.EndEdit();
                xfdgCK_DailyReceiveDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Goods-less rows are dropped before counting, so only real lines reach the
                // checks.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_DailyReceiveDtl, "InGoodsID");
                // Removes the grid's child controls before the rows are read.
                xfdgCK_DailyReceiveDtl.Controls.Clear();
                //新增时单据没有明细不资许保存
                int rowCount = xfdgCK_DailyReceiveDtl.Rows.Count;
                int goodsId = 0;
                // A single remaining row whose InGoodsID is 0 means the bill has no goods, and the
                // save is refused. A count of 0 passes this check.
                if (rowCount == 1)
                {
                    goodsId = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCK_DailyReceiveDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (goodsId == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(string.Format("单据没有发生业务,不能保存。"));
                        isBefore = false;
                        return isBefore;
                    }
                }

                MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
                MELVIMEX.CK.Logic.CK_GoodsStockManager _CK_GoodsStockManager = new MELVIMEX.CK.Logic.CK_GoodsStockManager();
                // index starts at 1, so the check covers every row except the last. For example,
                // with 3 rows, rows 0 and 1 are checked and row 2 is skipped.
                int index = 1;
                foreach (DataGridViewRow dataGridViewRow in xfdgCK_DailyReceiveDtl.Rows)
                {
                    if (index < xfdgCK_DailyReceiveDtl.Rows.Count)
                    {
                        // Zero, negative and blank quantities all fail. The message shows the
                        // 1-based row number, and only the first bad row is reported.
                        if (MELVIMEX.SolveZa.QConvert.ToDecimal(dataGridViewRow.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            MessageBox.Show("第" + (dataGridViewRow.Index + 1).ToString() + "行记录的【数量】必须大于0且不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            isBefore = false;
                            break;
                        }
                    }
                    index++;
                }
            }
            return isBefore;
        }

        /// <summary>
        /// After the base sets toolbar state, deletion is allowed by operation type, and each
        /// execute item is enabled or disabled by the current bill's InBillTypeID.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_DailyReceiveDtl, base.OperationType);
            tsBtn_Execute.Enabled = true;
            
            DataRowView currRowView = bsCK_DailyReceive.Current as DataRowView;
            // With no current header row, the execute items are left as they are.
            if (currRowView == null) return;
            int inBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(currRowView["InBillTypeID"]); //当前单据的单据类型


            if (base.OperationType == "OPEN")
            {
                // An opened bill with BillRatifyState 3 uses its own tag rules. Any other opened
                // bill, or any other operation, goes through ToolStripItemEnabled.
                if (base.BillRatifyState == 3)
                {
                    string inBillTypeIDTag = "";
                    foreach (ToolStripItem tsmi in tsBtn_Execute.DropDownItems)
                    {
                        inBillTypeIDTag = tsmi.Tag.ToString();
                        // Items tagged "SHAREBILL" are always enabled. For UsedOut bills, only
                        // tags "47" and "44" are enabled. For DailyOut bills, only "45". Other
                        // bill types leave items unchanged.
                        if (tsmi.Tag.ToString().Equals("SHAREBILL")) tsmi.Enabled = true;
                        else if (inBillTypeID == (int)MELVIMEX.SolveZa.BillType.Out.OutBillClass.UsedOut)
                        {
                            if (inBillTypeIDTag == "47" || inBillTypeIDTag == "44") tsmi.Enabled = true;
                            else tsmi.Enabled = false;
                        }
                        else if (inBillTypeID == (int)MELVIMEX.SolveZa.BillType.Out.OutBillClass.DailyOut)
                        {
                            if (inBillTypeIDTag == "45") tsmi.Enabled = true;
                            else tsmi.Enabled = false;
                        }

                    }
                }
                else
                {
                    ToolStripItemEnabled(inBillTypeID);
                }
            }
            else
            {
                ToolStripItemEnabled(inBillTypeID);
            }
        }
        /// <summary>
        /// 单据执行按钮，按单据类型控制菜单项是否可用
        /// </summary>
        /// <param name="inBillTypeID">当前单据类型</param>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            // "SHAREBILL" items are always enabled. UsedOut bills disable every other item.
            // DailyOut bills enable only tag "46". Any other bill type leaves items as they were.
            string inBillTypeIDTag = "";
            foreach (ToolStripItem tsmi in tsBtn_Execute.DropDownItems)
            {
                inBillTypeIDTag = tsmi.Tag.ToString();
                if (tsmi.Tag.ToString().Equals("SHAREBILL")) tsmi.Enabled = true;
                else
                {
                    if (inBillTypeID == (int)MELVIMEX.SolveZa.BillType.Out.OutBillClass.UsedOut)
                    {
                        tsmi.Enabled = false;
                    }
                    else if (inBillTypeID == (int)MELVIMEX.SolveZa.BillType.Out.OutBillClass.DailyOut)
                    {
                        if (inBillTypeIDTag == "46") tsmi.Enabled = true;
                        else tsmi.Enabled = false;
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// Acts on the current header row. The clicked item's Tag, converted to an int, selects the
        /// action, and values other than the two cases do nothing.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView selectedDailyReceive = bsCK_DailyReceive.Current as DataRowView;
            if (selectedDailyReceive != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    int inBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    switch (inBillTypeID)
                    {
                        // Opens the copy dialog filtered to source bills of the clicked item's
                        // type.
                        case (int)MELVIMEX.SolveZa.BillType.Out.OutBillClass.UsedOut:
                            SelectCK_DailyReceive(selectedDailyReceive, inBillTypeID);
                            break;
                        // Opens a new return-in bill linked to this bill.
                        case 45:
                            CreateCK_StorageInBill(selectedDailyReceive, inBillTypeID);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 选出日常领用单并复制
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void SelectCK_DailyReceive(DataRowView rowView, int inBillTypeID)
        {
            // The dialog is limited to bills of the given type whose total returned quantity, with
            // nulls counted as 0, is still below the total quantity. Fully returned bills are
            // excluded.
            MELVIMEX.CK.View.CopyDialog.CK_DailyReceiveCopyBackDialogAllDtl copyDialog = new MELVIMEX.CK.View.CopyDialog.CK_DailyReceiveCopyBackDialogAllDtl();
            string addFilter = string.Format(" CK_DailyReceive.InBillTypeID ={0} and isNull(TotalBackQuantity,0)<isNull(TotalQuantity,0) ", inBillTypeID);
            copyDialog.AddFilter = addFilter;
            copyDialog.Init();
            // Chosen rows come back through this handler while the modal dialog is open.
            copyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataComplete3EventHander(_CK_DailyReceiveCopyDialogAllDtl_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Copies the client contact from the first main row and appends the chosen detail rows as
        /// new return lines. rowMainCopy must hold at least one row whenever rowCopy is non-empty.
        /// </summary>
        private void _CK_DailyReceiveCopyDialogAllDtl_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Both the visible controls and the bound header row are written. The header row is
            // set directly, so the values are stored even without a binding push.
            xfTxtBtnInClientID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy[0]["InClientID"]);
            xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Contacter"]);
            xfTxtBoxPhone.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Phone"]);
            xfTxtBoxMobile.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Mobile"]);
            xfTxtBoxFax.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Fax"]);

            DataRowView currView = bsCK_DailyReceive.Current as DataRowView;
            if (currView != null)
            {
                currView["InContactorID"] = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy[0]["InContactorID"]);//联系人ID
                currView["InClientID"] = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy[0]["InClientID"]);//客户ID
                currView["Contacter"] = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Contacter"]);//联系人
                currView["Fax"] = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Fax"]);//传真
                currView["Mobile"] = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Mobile"]);//手机
                currView["Phone"] = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Phone"]);//电话
            }

            bool isExists = false;
            // A detail row is skipped if the grid already has a line with the same InGoodsID whose
            // RelBillID equals that row's DailyReceiveID. Picking the same source line twice adds
            // it only once.
            foreach (DataRow dr in rowCopy)
            {
                isExists = false;
                foreach (DataGridViewRow dtview in xfdgCK_DailyReceiveDtl.Rows)
                {
                    if (MELVIMEX.SolveZa.QConvert.ToString(dtview.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString())
                        && MELVIMEX.SolveZa.QConvert.ToString(dtview.Cells["RelBillID"].FormattedValue).Equals(dr["DailyReceiveID"].ToString()))
                    {
                        isExists = true;
                        break;
                    }
                }
                if (!isExists)
                {
                    DataRow newRow = dtCK_DailyReceiveDtl.NewRow();
                    newRow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CK_DailyReceiveDtl");
                    newRow["InGoodsID"] = dr["InGoodsID"];
                    newRow["GoodsID"] = dr["GoodsID"];
                    newRow["ShortName"] = dr["ShortName"];
                    newRow["GoodsName"] = dr["GoodsName"];
                    newRow["Spec"] = dr["Spec"];
                    newRow["Model"] = dr["Model"];
                    newRow["InUnitID"] = dr["InUnitID"];
                    newRow["UnitName"] = dr["UnitName"];
                    // The new line takes the source's unfinished quantity.
                    newRow["Quantity"] = dr["NoFinishQuantity"];
                    newRow["Price"] = dr["Price"];
                    // Money is the source Quantity times Price, not the copied NoFinishQuantity.
                    // For example, Quantity 8 at Price 3 gives 24.
                    newRow["TotalMoney"] = MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Quantity"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Price"]);
                    newRow["RelSysNo"] = dr["SysNo"];
                    newRow["PurchaseBatch"] = dr["PurchaseBatch"];
                    newRow["ValidityDate"] = dr["ValidityDate"];
                    newRow["ManuDate"] = dr["ManuDate"];
                    newRow["RelInBillID"] = dr["InDailyReceiveID"];
                    newRow["RelBillID"] = dr["DailyReceiveID"];
                    newRow["RelBillTableName"] = "CK_DailyReceive";

                    //计算基本数量
                    decimal billQty = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(MELVIMEX.SolveZa.QConvert.ToInt32(dr["InGoodsID"]), MELVIMEX.SolveZa.QConvert.ToInt32(dr["InUnitID"]), MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Quantity"]));
                    newRow["BaseQuantity"] = billQty;
                    newRow["BarCode"] = dr["BarCode"];
                    newRow["GoodsTypeName"] = dr["GoodsTypeName"];
                    newRow["PassDays"] = dr["PassDays"];
                    newRow["MemoryCode"] = dr["MemoryCode"];
                    newRow["StockMostCount"] = dr["StockMostCount"];
                    newRow["StockLeastCount"] = dr["StockLeastCount"];
                    newRow["WorkOperationName"] = dr["WorkOperationName"];
                    newRow["ProcessLineName"] = dr["ProcessLineName"];
                    newRow["UserDef1"] = dr["UserDef1"];
                    newRow["UserDef2"] = dr["UserDef2"];
                    newRow["UserDef3"] = dr["UserDef3"];
                    newRow["UserDef4"] = dr["UserDef4"];
                    newRow["UserDef5"] = dr["UserDef5"];
                    newRow["UserDef6"] = dr["UserDef6"];
                    newRow["UserDef7"] = dr["UserDef7"];
                    newRow["UserDef8"] = dr["UserDef8"];
                    newRow["UserDef9"] = dr["UserDef9"];
                    newRow["UserDef10"] = dr["UserDef10"];
                    newRow["UserDef11"] = dr["UserDef11"];
                    newRow["UserDef12"] = dr["UserDef12"];
                    newRow["GoodsCustomAName"] = dr["GoodsCustomAName"];
                    newRow["GoodsCustomBName"] = dr["GoodsCustomBName"];
                    dtCK_DailyReceiveDtl.Rows.Add(newRow);
                }
            }
            // Clears blank grid rows after the new lines are appended.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_DailyReceiveDtl, "InGoodsID");

            // Commits the header fields written above.
            if (bsCK_DailyReceive != null) bsCK_DailyReceive.EndEdit();
        }
        /// <summary>
        /// 根据当前单据生成日常退还入库单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageInBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null)return;

            // Stops silently when the user may not create bills for the return-in list.
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_DailyReturnInBillList")) return;

            CK_DailyReturnInBillView erv = new CK_DailyReturnInBillView();
            MELVIMEX.SolveZa.BillRelObject bro = new MELVIMEX.SolveZa.BillRelObject();
            bro.InObjectIDValue = MELVIMEX.SolveZa.QConvert.ToInt32(rowView["InDailyReceiveID"]);
            bro.ObjectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowView["DailyReceiveID"]);
            bro.InBillTypeIDValue = inBillTypeID;
            bro.ObjectTableName = "CK_DailyReceive";
            // The link must be set before NewOpenBill, because NewOpenBill reads it.
            erv.BRO_CK_DailyReceive = bro;

            erv.FunctionID = "CK_DailyReceiveView";
            // Init, NewOpenBill, then EndEdit: the form is wired, a linked bill is opened, and its
            // edits are committed before it is shown in the dock panel.
            erv.Init();
            erv.NewOpenBill();
            erv.EndEdit();

            erv.Show(this.DockPanel);
        }
        /// <summary>
        /// 删除货品时删除绑定的条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgCK_DailyReceiveDtl_UserDeletingRowComplete(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e == null) return;
            DeleteBarCode(MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["SysNo"].Value), MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }

        /// <summary>
        /// Deletes the barcodes for one detail line in two places: through the manager, keyed by
        /// the header's internal ID from the number box's Tag, and in the local barcode table.
        /// </summary>
        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
            // The Tag is bound to InDailyReceiveID. When it is null, no header ID is available and
            // nothing is deleted.
            if (xfTxtBoxDailyReceiveID.Tag == null) return;
            _CK_DailyReceiveManager.DeleteDailyReceiveBarCode(sysNo, inGoodsID, MELVIMEX.SolveZa.QConvert.ToInt32(xfTxtBoxDailyReceiveID.Tag));


            // Matches barcode rows by ParentSysNo and InGoodsID. Delete only marks added rows as
            // removed or detaches them, so the change is applied when the DataSet is saved.
            DataRow[] drlist = dtCK_DailyReceiveBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            if (drlist == null) return;
            foreach (DataRow dr in drlist)
            {
                dr.Delete();
            }
        }

        /// <summary>
        /// Only a button click in the PurchaseBatch column opens the batch stock dialog. Clicks in
        /// other columns are ignored.
        /// </summary>
        private void xfdgCK_DailyReceiveDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (e == null || xfdgCK_DailyReceiveDtl.CurrentCell == null) return;

            if (xfdgCK_DailyReceiveDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch") )
            {
                int currRow = xfdgCK_DailyReceiveDtl.CurrentCell.RowIndex;
                // The dialog is limited to the current line's warehouse and goods, read from that
                // row's cells.
                CK_BatchStock ck = new CK_BatchStock();
                ck.InWareHouseID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCK_DailyReceiveDtl.Rows[currRow].Cells["InWareHouseID"].Value);
                ck.InGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCK_DailyReceiveDtl.Rows[currRow].Cells["InGoodsID"].Value);
                // The chosen batch is written back through _CK_BatchStock_SelectedDataComplete.
                ck.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                ck.ShowDialog();
            }
        }
        /// <summary>
        /// 批号选择后事件
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is used. It fills the current grid row's batch and price
            // from the dialog columns named 批号 and 单价.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfdgCK_DailyReceiveDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["批号"];
            xfdgCK_DailyReceiveDtl.CurrentRow.Cells["Price"].Value = rowCopy[0]["单价"];
        }

        /// <summary>
        /// Opens the client dialog. The chosen client and contact come back through
        /// _Base_ClientCopyDialog_SelectedDataComplete2.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog bClient = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog();
            bClient.Init();
            bClient.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
            bClient.ShowDialog();
        }

        /// <summary>
        /// Uses the first contact row, not the client row. The contact's SysNo becomes
        /// InContactorID. Needs both a main row and at least one contact row.
        /// </summary>
        void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            xfTxtBtnInClientID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowSubCopy[0]["InClientID"]);
            xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Contacter"]);
            xfTxtBoxFax.Text = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Fax"]);
            xfTxtBoxMobile.Text = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Mobile"]);
            xfTxtBoxPhone.Text = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Phone"]);

            DataRowView currView = bsCK_DailyReceive.Current as DataRowView;
            if (currView != null)
            {
                // The bound header row is written directly, then EndEdit commits it, so the client
                // fields are stored even if the controls' bindings do not push their values.
                currView["InContactorID"] = MELVIMEX.SolveZa.QConvert.ToInt32(rowSubCopy[0]["SysNo"]);//联系人ID
                currView["InClientID"] = MELVIMEX.SolveZa.QConvert.ToInt32(rowSubCopy[0]["InClientID"]);//客户ID
                currView["Contacter"] = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Contacter"]);//联系人
                currView["Fax"] = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Fax"]);//传真
                currView["Mobile"] = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Mobile"]);//手机
                currView["Phone"] = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Phone"]);//电话
                bsCK_DailyReceive.EndEdit();
            }
        }

    }
}
