/*
 * Edits one sales bill: a master row in the XS_SalesBill table and its goods lines in
 * XS_SalesBillDtl, both bound to controls through the designer's binding sources. Init wires the
 * detail grid, column captions, money-visibility rights and an Execute menu built from database
 * rows; the base form then runs toolbar commands through ExecuteToolStripCommandBefore and
 * ExecuteToolStripCommandComplete. Before a save, the bill is checked for required fields, line
 * quantities, floor prices, stock, prepaid balance and credit line. Lines can be copied from a
 * sales order or an earlier sales bill through AddXS_SalesOutDtls, which recomputes discount, tax
 * and totals. Menu items open downstream forms, each given a BillRelObject that points back at
 * this bill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.XS.View.View
{
    public partial class XS_SalesBillView : EditEnterpriseForm
    {
        #region 成员变量及属性
        /// <summary>
        /// 单体窗口引用
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// 开单类型ID销售发货通知单12
        /// </summary>
        private int _inBillTypeID;

        /// <summary>
        /// Created in Init and handed to the base form as ViewControl; the code here keeps the
        /// reference but does not call it again.
        /// </summary>
        private MELVIMEX.XS.View.Control.XS_SalesBillControl _XS_SalesBillControl;
        #endregion

        #region 构造函数

        /// <summary>
        /// Builds the designer controls, records this instance as the shared single-window form,
        /// turns row deletion back on for the detail grid and subscribes to the grid's
        /// select-complete event, whose handler reprices the lines it reports.
        /// </summary>
        public XS_SalesBillView()
        {
            InitializeComponent();
            // Every constructor call replaces the static reference, so Instance hands back the
            // most recently built form, including the extra copies that
            // CreateXS_SalesBillReturningGoods creates.
            _BaseForm = this;
            // The designer sets this to false. ToolStripControlsEnabledVisible later changes it
            // again through SetDgvAllowUserToDeleteRows, according to the operation type.
            xfdgXS_SalesBillDtl.AllowUserToDeleteRows = true;

            this.xfdgXS_SalesBillDtl.SelectDataComplete += new DataGirdViewSelectDataCompleteEventHander(xfdgXS_SalesBillDtl_SelectDataComplete);

        }
        #endregion

        #region 定义属性
        /// <summary>
        /// 子窗体自已属性：实现单窗口
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A new form is built lazily when none exists or the last one was closed and
                // disposed, so a disposed window is never returned.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new XS_SalesBillView();
                }
                return _BaseForm;
            }
            // Setting null makes the next get build a fresh form; setting another form makes
            // Instance return that one.
            set { _BaseForm = value; }
        }
        /// <summary>
        /// 描 述:记录用关联对象_销售发货通知单
        /// </summary>
        public BillRelObject BRO_XS_SalesOrder
        {
            // Set by the caller before NewOpenBill. When it is not null, NewOpenBill copies the
            // order's unfinished header and lines into this bill through
            // CreateXS_SalesBillSendGoods and then sets it back to null.
            get { return _BRO_XS_SalesOrder; }
            set { _BRO_XS_SalesOrder = value; }
        }
        /// <summary>
        /// 描 述:记录用关联对象_销售发货通知单
        /// </summary>
        public BillRelObject BRO_XS_SalesBill
        {
            // CreateXS_SalesBillReturningGoods sets this on a new form. NewOpenBill uses it only
            // when BRO_XS_SalesOrder is null, copies the referenced sales bill through
            // CreateXS_SalesBillReturnedGoods, and then clears it.
            get { return _BRO_XS_SalesBill; }
            set { _BRO_XS_SalesBill = value; }
        }
        /// <summary>
        /// 描 述:记录用关联对象_销售直接发货
        /// </summary>
        public BillRelObject BRO_XS_SaleDirectBill
        {
            // Read by CreateXS_SaleBillFromCKStorageOut as the source outbound storage bill.
            // Unlike the two references above, NewOpenBill leaves this one as it was set.
            get { return _BRO_XS_SaleDirectBill; }
            set { _BRO_XS_SaleDirectBill = value; }
        }
        /// <summary>
        /// 描 述:记录用关联对象_销售直接退货
        /// </summary>
        public BillRelObject BRO_XS_SaleBackDirectBill
        {
            // Read by CreateXS_SaleOutBillFromCKStorageIn as the source inbound storage bill.
            // NewOpenBill does not clear it.
            get { return _BRO_XS_SaleBackDirectBill; }
            set { _BRO_XS_SaleBackDirectBill = value; }
        }
        /// <summary>
        /// 开单类型ID
        /// </summary>
        public int _InBillTypeID
        {
            // Holds the bill type that ExecuteToolStripCommandComplete writes into each new master
            // row. Init assigns 12 after base.Init, so a value set before Init is overwritten.
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }
        
        #endregion

        #region Init 设置界面字段,初始化(实现IView接口)
        /// <summary>
        /// 销售发货通知单窗体初始化，设置界面字段
        /// </summary>
        public override void Init()
        {
            // The base Init runs first. Only then are the control object, table and key names and
            // the DataSet set, so the grid settings below can copy them from the base form.
            base.TabText = this.Text;
            base.Init();

            _XS_SalesBillControl = new MELVIMEX.XS.View.Control.XS_SalesBillControl(this);
            this.ViewControl = _XS_SalesBillControl;

            // MainObjectName also forms the grid's SubObjectName below ("XS_SalesBill" + "Dtl").
            // That result must match the TableName the designer gives the detail table.
            base.MainObjectName = "XS_SalesBill";
            base.ObjectIDName = "SalesBillID";
            base.InObjectIDName = "InSalesBillID";
            this.ObjectDataSet = dsXS_SalesBill;

            //设置单据的自定义
            ucBillDefItems1.MainObjectName = base.MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            // The height is fixed at 314, the designer height of xfPanelTop, while the width
            // follows the panel's current width.
            ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfPanelTop.Size.Width, 314);
            ucBillDefItems1.SetUserDefLabelText();
            // Set after base.Init so it is not overwritten. ExecuteToolStripCommandComplete copies
            // it into InBillTypeID of each new master row, and ToolStripItemEnabled keys its menu
            // rules off that column.
            _inBillTypeID = 12;

            this.ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = true;//需要显示赠送总金额

            // These settings are copied from the form after the base names are assigned.
            // SubObjectName and SubInIDName name the detail table and its row key SysNo; SysNo is
            // also the key the select-complete handler uses to find rows.
            this.xfdgXS_SalesBillDtl.ObjectDataSet = this.ObjectDataSet;
            this.xfdgXS_SalesBillDtl.MainObjectName = this.MainObjectName;
            this.xfdgXS_SalesBillDtl.InObjectIDName = this.InObjectIDName;
            this.xfdgXS_SalesBillDtl.SubObjectName = MainObjectName + "Dtl";
            this.xfdgXS_SalesBillDtl.SubInIDName = "SysNo";
            this.xfdgXS_SalesBillDtl.UCBillDefItems = ucBillDefItems1;
            this.xfdgXS_SalesBillDtl.UCBillQtyMoney = ucBillQtyMoney1;
            // The form name here and in SetPriceMoneyDisply below is this form's Name,
            // "XS_SalesBillView"; SetBillMeun also uses it to look up menu rows.
            this.xfdgXS_SalesBillDtl.FormName = this.Name;

            // Binding happens after the grid settings and before SetColumnCaption. That method
            // looks columns up by name and returns at once if the grid has no columns yet.
            this.xfdgXS_SalesBillDtl.DataSource = this.bsXS_SalesBillDtl;

            // SetColumnCaption works on the columns that the binding above generated from the
            // detail table. The panel size is then passed to the grid after captions and styles
            // are applied.
            SetColumnCaption(this.xfdgXS_SalesBillDtl);
            xfdgXS_SalesBillDtl.XFPanelTopSize = this.xfPanelTop.Size;
            SetBillMeun();
            // The Report button is shown and the Copy button hidden for this bill. Both are
            // toolbar items inherited from the base form.
            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = false;
            // Money visibility is applied last, after the summary control's gift panel has been
            // made visible above. It can therefore hide only the total, main and tax panels, not
            // the gift panel.
            this.ManageMoney();
        }
        /// <summary>
        /// Reads the current user's visibility rights for this function. When a row for the
        /// total-money column exists, the total, main-money and tax panels of the summary control
        /// are shown or hidden together, all from that row's IsCanSee flag. With no matching row,
        /// all three panels keep their current visibility.
        /// </summary>
        public void ManageMoney()
        {
            MELVIMEX.SystemSet.Logic.Sys_RightGroupManager rightManage = new MELVIMEX.SystemSet.Logic.Sys_RightGroupManager();
            DataTable dtRight = rightManage.IsCanSee(MELVIMEX.SolveZa.UserInfo.InUserID, base.FunctionID);
            // Only the first matching row is used, even if the rights table returns several for
            // the same column.
            DataRow[] rowss = dtRight.Select("ColumnName='总金额'");
            if (rowss.Length > 0)//权限的设置管理
            {
                ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = QConvert.ToBoolean(rowss[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = QConvert.ToBoolean(rowss[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = QConvert.ToBoolean(rowss[0]["IsCanSee"]);
            }
        }
        /// <summary>
        /// 设置dgView的列标题和数据格式特性
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Returns early for a null or column-less grid. Otherwise each name below is looked up
            // without a check: a name with no column makes the indexer return null, and setting
            // HeaderText on it then throws.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            //基础列表头设定和冻结
            xfdgView.Columns["GoodsName"].Frozen = true;
            // GoodsName is frozen and moved to display position 0, so it stays visible at the left
            // while the other columns scroll horizontally.
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Price"].HeaderText = "单价";
            // Discount uses a ten-point scale: 10, the designer default for new lines, is full
            // price, and 8 charges 80 percent of Price times Quantity.
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["LowerSalePrice"].HeaderText = "销售限价";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            // TaxRate is a percentage. Every calculation in this form divides it by 100, so 13
            // means thirteen percent of AmountMoney.
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["Quantity"].HeaderText = "数量";
            // AmountMoney is the discounted pre-tax amount, and TotalMoney adds tax to it.
            // OriginalMoney is Price times Quantity before any discount.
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
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["IsGift"].HeaderText = "赠品";
            xfdgView.Columns["OriginalMoney"].HeaderText = "原价金额";            
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";

            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            // The batch and date columns exist in the detail table and are filled from source rows
            // in some copy paths, but they stay hidden here.
            xfdgView.Columns["PurchaseBatch"].Visible = false;
            xfdgView.Columns["ManuDate"].Visible = false;
            xfdgView.Columns["ValidityDate"].Visible = false;


            // The shared helpers apply custom columns, styles, read-only formatting and
            // price/money display; the last of these also receives the summary control. The key
            // columns are hidden afterwards, so those settings come last.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // This same display helper runs again in ExecuteToolStripCommandComplete after NEW and
            // MOFIFY, so price and money visibility is refreshed when editing starts.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);
			
			//设置不显示列
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InSalesBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            // Back colours are set at the end, after visibility and read-only state are final.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);

        }
        /// <summary>
        /// 设置开单菜单的内容
        /// </summary>
        private void SetBillMeun()
        {
            // The base visibility rules for execute controls run first; the ratify button is then
            // forced visible no matter what they decided.
            this.BillExecuteControlsVisible(); //单据执行相关控件的可见性,在子窗体的ToolStripControlsVisible调用
            this.tsBtn_Ratify.Visible = true;
            //显示开单菜单
            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager manage = new MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager();
            // The dispose manager returns the follow-on bills configured for this form name. With
            // a null or empty table, no menu items are added and the Execute drop-down stays as
            // the base form left it.
            DataTable dt = manage.GetBillDisposeFunction(this.Name);
            if (dt != null && dt.Rows.Count > 0)
            {
                ToolStripMenuItem tsmItem;
                foreach (DataRow row in dt.Rows)
                {
                    tsmItem = new ToolStripMenuItem();
                    // Tag holds the target InBillTypeID as text. tsmItem_Click converts it to an
                    // int for its switch, and the enable rules compare it as a string such as "9"
                    // or "12".
                    tsmItem.Tag = row["InBillTypeID"].ToString();
                    tsmItem.Text = row["BillName"].ToString();
                    tsmItem.Name = row["UseInBillTypeID"].ToString();
                    tsmItem.Click += new EventHandler(tsmItem_Click);
                    // Items are appended, not replaced, so each call to Init adds another full set
                    // to the drop-down. Every item's click goes to tsmItem_Click.
                    this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
                }
            }
        }

        #endregion

        #region 重写IView接口的方法,提象类中有实现
        /// <summary>
        /// 初始化最后执行
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        /// <summary>
        ///修改开单完成后状态处理的方法
        /// </summary>
        public override void MofifyComplete()
        {
            base.MofifyComplete();
        }
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            // After the base edits end, the current master row view is committed too, so values
            // just written through bound controls reach the DataRow. Each downstream-form creator
            // below calls this right after NewOpenBill.
            base.EndEdit();
            if (bsXS_SalesBill.Current != null)
            {
                (bsXS_SalesBill.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        #region 工具栏的三个方法 
        /// <summary>
        /// 执行保存操作前要做的操作
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Returns false to cancel the toolbar command. Only SAVE on a bill whose RatifyState
            // differs from RatifyedState is validated. Every other command, and SAVE on a ratified
            // bill, passes as long as a current master row exists.
            bool isSuccess = true;
            DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
            // Without a current master row, every command is cancelled, not only SAVE.
            if (rowView == null) { return false; }
            if (commandName.Equals("SAVE") && MELVIMEX.SolveZa.QConvert.ToInt32(rowView["RatifyState"]) != RatifyedState)
            {
                // Required header fields are checked in a fixed order: bill number, customer,
                // company, department, salesperson. The first empty one stops the save with a
                // message. A lookup counts as empty when its Key is 0 or its text is blank.
                if (xfTxtBoxSalesBillID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (xfTxtBtnInClientID.Key == 0 || xfTxtBtnInClientID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【客户名称】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                // Pending edits in both binding sources and in the grid's current cell are
                // committed first. Rows without InGoodsID are then removed, so the checks below
                // see the same lines that will be saved.
                if (bsXS_SalesBillDtl != null) bsXS_SalesBillDtl.EndEdit();
                if (bsXS_SalesBill != null) bsXS_SalesBill.EndEdit();
                xfdgXS_SalesBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgXS_SalesBillDtl, "InGoodsID");
                this.xfdgXS_SalesBillDtl.Controls.Clear();

                MELVIMEX.BaseInfo.Logic.Base_ClientManager clientManager = new MELVIMEX.BaseInfo.Logic.Base_ClientManager();
                // The prepaid flag, balance and credit figures are read fresh at save time, so the
                // checks use the bill's current customer rather than the one picked last.
                isUseAdvPay = clientManager.GetIsUseAdvPay(this.xfTxtBtnInClientID.Key);
                balance = clientManager.GetBalance(this.xfTxtBtnInClientID.Key);
                // Credit rating and unpaid amount are read for the customer key now on the bill. A
                // rating of 0 later skips the credit-line check.
                inCreditID = QConvert.ToInt32(clientManager.GetObject("CreditRatings", this.xfTxtBtnInClientID.Key));
                needPayMoney = QConvert.ToDecimal(clientManager.GetObject("needPayMoney", this.xfTxtBtnInClientID.Key));

                int rows = xfdgXS_SalesBillDtl.Rows.Count;
                if (rows == 1)
                {
                    // After empty rows are removed, a grid left with a single row that has no
                    // goods means nothing was entered, and the save is refused.
                    int inGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgXS_SalesBillDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (inGoodsID == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        isSuccess = false;
                        return isSuccess;
                    }
                }
                // Gathers the quantity per goods id, so stock is checked once per goods. Two lines
                // of the same goods with quantities 3 and 4 become one row with 7.
                DataTable dtDetail = new DataTable();
                dtDetail.Columns.Add("InGoodsID", typeof(int));
                dtDetail.Columns.Add("Quantity", typeof(decimal));
                dtDetail.Columns.Add("GoodsName", typeof(string));
                // Counts grid rows from 1, so the last grid row is never validated: with 4 rows,
                // rows 1 to 3 are checked. The totalMoney sum below still includes that last row.
                int isNewRowIndex = 1;
                decimal totalMoney = 0;
                foreach (DataGridViewRow dr in xfdgXS_SalesBillDtl.Rows)
                {
                    if (isNewRowIndex < xfdgXS_SalesBillDtl.Rows.Count)
                    {
                        int inGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(dr.Cells["InGoodsID"].Value);
                        if (inGoodsID == 0)
                        {
                            // A line without goods is skipped. The continue also jumps past the
                            // totalMoney sum and the isNewRowIndex increment at the end of the
                            // loop body.
                            continue;
                        }
                        // Quantity is read from the formatted cell text. An empty cell converts to
                        // 0 and is reported, with a 1-based row number, the same as a negative
                        // value.
                        if (MELVIMEX.SolveZa.QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            MsgBox.ShowMsgOKInformation("第" + (dr.Index + 1) + "行记录的【数量】必须大于0且不能为空！");
                            isSuccess = false;
                            return isSuccess;
                        }
                        // A non-gift line whose RealPrice is below LowerSalePrice needs approval.
                        // With NeedComparePrice set, the user may continue; otherwise the save is
                        // refused. RealPrice 18 against a floor of 20 triggers this, while gift
                        // lines are never compared.
                        if (!MELVIMEX.SolveZa.QConvert.ToBoolean(dr.Cells["IsGift"].Value) && MELVIMEX.SolveZa.QConvert.ToDecimal(dr.Cells["RealPrice"].FormattedValue) < MELVIMEX.SolveZa.QConvert.ToDecimal(dr.Cells["LowerSalePrice"].FormattedValue))
                        {
                            if (MELVIMEX.SolveZa.SysParameter.NeedComparePrice)
                            {
                                if (MsgBox.ShowMsgYesNo("第" + (dr.Index + 1) + "行记录的货品销售实际价小于销售限价,是否继续？") == DialogResult.No)
                                {
                                    isSuccess = false;
                                    return isSuccess;
                                }
                            }
                            else
                            {
                                MsgBox.ShowMsgOKWarning("第" + (dr.Index + 1) + "行记录的货品销售实际价小于销售限价,不能开单保存！");
                                isSuccess = false;
                                return isSuccess;
                            }

                        }
                        // The goods id is an int, so the filter text stays numeric. A second line
                        // of the same goods adds its quantity to the existing row instead of
                        // adding a new one.
                        DataRow[] rowArr = dtDetail.Select(string.Format("InGoodsID={0}",inGoodsID));
                        if (rowArr == null || rowArr.Length <= 0)
                        {
                            DataRow newRow = dtDetail.NewRow();
                            newRow[0] = inGoodsID;
                            newRow[1] = MELVIMEX.SolveZa.QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue);
                            newRow[2] = dr.Cells["GoodsName"].Value.ToString();
                            dtDetail.Rows.Add(newRow);
                        }
                        else
                        {
                            rowArr[0][1] = MELVIMEX.SolveZa.QConvert.ToDecimal(rowArr[0][1]) + MELVIMEX.SolveZa.QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue);
                            rowArr[0].AcceptChanges();
                        }
                        // AcceptChanges only clears row state in this local table; the table is
                        // never saved and exists just to drive the stock loop.
                        dtDetail.AcceptChanges();
                    }

                    // The sum of TotalMoney cells is what the prepaid-balance check compares
                    // against the customer's balance.
                    totalMoney += MELVIMEX.SolveZa.QConvert.ToDecimal(dr.Cells["totalMoney"].FormattedValue);
                    isNewRowIndex++;
                }

                string msg = "";
                MELVIMEX.XS.Logic.XS_SalesBillManager salesbillMag = new MELVIMEX.XS.Logic.XS_SalesBillManager();
                DataTable dtShipment = new DataTable();
                msg = "";
                bool result = false;
                foreach (DataRow row in dtDetail.Rows)
                {
                    msg = "";
                    // GetShipMent is called once per merged goods row. Goods for which it returns
                    // no rows are not stock-checked at all.
                    dtShipment = salesbillMag.GetShipMent(QConvert.ToInt32(row["InGoodsID"]));
                    if (dtShipment == null || dtShipment.Rows.Count <= 0)
                    {
                        continue;
                    }
                    // Only StockAmount takes part in the comparison below. With stock 5 and a
                    // merged bill quantity of 7, the message reports the shortfall.
                    decimal stockAmount = QConvert.ToDecimal(dtShipment.Rows[0]["StockAmount"]);
                    decimal noOutQty = QConvert.ToDecimal(dtShipment.Rows[0]["NoOutQty"]);
                    decimal canOutQty = QConvert.ToDecimal(dtShipment.Rows[0]["CanOutQty"]);
                    if (stockAmount < QConvert.ToDecimal(row["Quantity"]))
                    {
                        msg = row["GoodsName"] + "的库存量:" + QConvert.ToFormatNumber(stockAmount) +
                              ",小于单据数量:" + QConvert.ToFormatNumber(QConvert.ToDecimal(row["Quantity"]));
                    }
                    // When negative stock is not enabled, any shortfall blocks the save outright.
                    // Otherwise the goods is checked with IsExistPurchase, and if that passes the
                    // user is asked whether to go on.
                    if (!SysParameter.IsEnableUnderZero && msg.Length > 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning(msg + ",库存不足不能开单！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (msg.Length > 0)
                    {
                        // The return value of IsExistPurchase is what decides the outcome: true
                        // refuses the shortfall even though negative stock is enabled.
                        result = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(row["InGoodsID"]), out result);
                        if (result)
                        {
                            MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning(msg + ",且此货品的计价方法为分批认定法不能0库存出库。");
                            isSuccess = false;
                            return isSuccess;
                        }
                        // Answering No cancels the save. Answering Yes moves on to the next goods,
                        // so each short goods asks its own question.
                        System.Windows.Forms.DialogResult dr = MELVIMEX.SolveZa.MsgBox.ShowMsgYesNoInformation(msg + ",库存不足,是否继续开单?");
                        if (dr == System.Windows.Forms.DialogResult.No)
                        {
                            isSuccess = false;
                            return isSuccess;
                        }
                    }
                }
                // For a prepaid customer, the line total is compared with the account balance:
                // balance 500 against lines totalling 620 gives -120, which is short.
                if (isUseAdvPay)
                {
                    if (balance-totalMoney<0)
                    {
                        DialogResult result1;
                        // When IsEnableSaleBill allows short balances, the user decides. OK
                        // returns true at once, so the credit-line check below is not reached;
                        // Cancel refuses the save.
                        if(SysParameter.IsEnableSaleBill){
                      result1 = MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("客户" + xfTxtBtnInClientID.Text + "的账户余额为" + MELVIMEX.SolveZa.QConvert.ToFormatNumberMoney(balance) + ",余额不足是否要继续?");

                        if (result1 == DialogResult.OK)
                        {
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
                            // Without that parameter, a short balance always refuses the save.
                            MELVIMEX.SolveZa.MsgBox.ShowMsgOK("客户" + xfTxtBtnInClientID.Text + "的账户余额为" + MELVIMEX.SolveZa.QConvert.ToFormatNumberMoney(balance) + ",余额不足不允许开单。");
                            isSuccess = false;
                            return isSuccess;
                        }
                    }
                }

                // inCreditID and needPayMoney are read above for the bill's current customer, and
                // a value of 0 skips this check.
                if (inCreditID != 0)
                {
                    // The bill's TotalMainMoney from the master row is added to the customer's
                    // unpaid amount and compared with the credit line for the rating. Unpaid 3000
                    // plus 2500 is 5500, which exceeds a 5000 line.
                    MELVIMEX.BaseInfo.Logic.Base_CreditabilityManager BaseCreditabilityManager = new MELVIMEX.BaseInfo.Logic.Base_CreditabilityManager();
                    decimal creditLine = BaseCreditabilityManager.GetCreditLine(inCreditID);
                    decimal regMoney = needPayMoney + MELVIMEX.SolveZa.QConvert.ToDecimal(rowView["TotalMainMoney"]);
                    if (regMoney > creditLine)
                    {
                        if (MELVIMEX.SolveZa.SysParameter.EnableOverCreditXSBill)
                        {
                            // With EnableOverCreditXSBill set, only Cancel stops the save; OK lets
                            // it go ahead despite the overrun. Without the parameter, any overrun
                            // refuses the save.
                            System.Windows.Forms.DialogResult result1 = MsgBox.ShowMsgOKCancel("此客户已经超过了设定的信用额度。是否要还继续开销售开单？");
                            if (result1 == System.Windows.Forms.DialogResult.Cancel)
                            {
                                isSuccess = false;
                                return isSuccess;
                            }
                        }
                        else
                        {
                            MsgBox.ShowMsgOK("此客户已经超过了设定的信用额度，不能继续开销售开单");
                            isSuccess = false;
                            return isSuccess;
                        }
                    }
                }
            }
            // Reached with true when every check passed, when the command was not SAVE, or when
            // the bill was already ratified.
            return isSuccess;
        }

        /// <summary>
        /// 执行完成工具栏的命令,做提象类中没有做的操作
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // Runs after the base handling. A NEW bill gets this form's bill type in its master
            // row. NEW and MOFIFY reapply the price/money column display, and read-only formatting
            // is reapplied after every command.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("NEW"))
            {
                DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
                if (rowView != null)
                {
                    // ToolStripItemEnabled reads this column and disables the whole Execute button
                    // when the bill type is 0.
                    rowView["InBillTypeID"] = _inBillTypeID;
                }
            }
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                //设置dgXS_SalesBill列是否显示
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfdgXS_SalesBillDtl, this.Name, ucBillQtyMoney1);
            }
            // Read-only formatting runs even when the command failed, so the grid's editability
            // always matches the state the base form left.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgXS_SalesBillDtl);
        }
        #endregion

        #region 开发控制
        /// <summary>
        /// 重新于父类的工具栏可用性
        /// </summary>
        /// <returns></returns>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            //这里的处理不一样,因为新增与其它状态对菜单有显示
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgXS_SalesBillDtl, this.OperationType);

            // Without a current master row, the item rules below are skipped and the items keep
            // their current state.
            DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
            if (rowView == null) return;
            // NEW and every state other than OPEN go through ToolStripItemEnabled. OPEN on a
            // ratified bill uses the fixed tag table below instead, and OPEN on an unratified bill
            // falls back to ToolStripItemEnabled.
            int inBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(rowView["InBillTypeID"]);
            if (this.OperationType == "NEW")
            {
                this.ToolStripItemEnabled(inBillTypeID); //设置菜单自动执行菜单的可用性

            }
            else if (this.OperationType == "OPEN")
            {
                if (BillRatifyState == RatifyedState)
                {
                    // On a ratified bill, tags "9" and "12" are always disabled and "SHAREBILL" is
                    // always enabled. Every item needs a Tag here, which the SetBillMeun items
                    // always have.
                    foreach (ToolStripItem tsmi in this.tsBtn_Execute.DropDownItems)
                    {
                        string tag = tsmi.Tag.ToString();
                        if (tag.Equals("9") || tag.Equals("12"))
                            tsmi.Enabled = false;
                        else if (tag.Equals("SHAREBILL"))
                            tsmi.Enabled = true;
                        else
                        {

                            // Bill type 12 or 30 enables only tags 13, 14, 28 and 78. A ratified
                            // type-12 bill can therefore run tag 14, which tsmItem_Click turns
                            // into an outbound storage bill.
                            if (inBillTypeID == 12 || inBillTypeID == 30)
                            {
                                if (tag.Equals("13") || tag.Equals("14") || tag.Equals("28") || tag.Equals("78"))
                                    tsmi.Enabled = true;
                                else
                                    tsmi.Enabled = false;
                            }
                            else if (inBillTypeID == 13)
                            {

                                // Bill type 13 enables only tags 65, 15, 16 and 70. Tags 15 and 16
                                // open the sales-return inbound and check-out forms through
                                // tsmItem_Click.
                                if (tag.Equals("65") || tag.Equals("15") || tag.Equals("16") || tag.Equals("70"))
                                    tsmi.Enabled = true;
                                else
                                    tsmi.Enabled = false;
                            }
                            else
                            {
                                // Any other bill type enables everything except tags 13, 14 and
                                // 28.
                                if (tag.Equals("13") || tag.Equals("14") || tag.Equals("28"))
                                    tsmi.Enabled = false;
                                else
                                    tsmi.Enabled = true;
                            }

                        }
                    }
                }
                else
                {
                    this.ToolStripItemEnabled(inBillTypeID); //设置菜单自动执行菜单的可用性
                }

            }
            else
            {
                this.ToolStripItemEnabled(inBillTypeID); //设置菜单自动执行菜单的可用性
            }
        }
        /// <summary>
        /// 设置菜单自动执行菜单的可用性
        /// </summary>
        /// <param name="inBillTypeID"></param>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            // Bill type 0 disables the Execute button itself, so none of its items can run
            // whatever their Enabled state.
            if (inBillTypeID == 0)
                this.tsBtn_Execute.Enabled = false; //单据类型为0时不允许执行其它操作。
            else
            {
                this.tsBtn_Execute.Enabled = true; //单据类型不为0时都允许执行其它操作。
                //控制在修改及查看时的菜单显示
                foreach (ToolStripItem tsmi in this.tsBtn_Execute.DropDownItems)
                {
                    // With any non-zero type, SHAREBILL is disabled. Only type 12 changes the
                    // other items, enabling tag 9 (sales-order selection) and disabling the rest;
                    // other types leave them as they were.
                    string tag = tsmi.Tag.ToString();
                    if (tag.Equals("SHAREBILL"))
                        tsmi.Enabled = false;
                    else
                    {
                        //不是同一单据类型都不显示
                        if (inBillTypeID == 12)
                        {
                            if (tag.Equals("9"))
                                tsmi.Enabled = true;
                            else
                                tsmi.Enabled = false;
                        }
                    }
                }
            }
        }
        #endregion

        #region 相关单据
        /// <summary>
        /// 相关单据处理,先处理这里,之后在显示
        /// </summary>
        public override void NewOpenBill()
        {
            // The base creates the new bill first, then at most one source is copied in, and a
            // sales order takes precedence over a sales bill. Both references are cleared
            // afterwards, so a later NewOpenBill on this form starts empty.
            base.NewOpenBill();
            if (_BRO_XS_SalesOrder != null) CreateXS_SalesBillSendGoods();
            else if (_BRO_XS_SalesBill != null) CreateXS_SalesBillReturnedGoods();
            _BRO_XS_SalesOrder = null;
            _BRO_XS_SalesBill = null;
        }

        /// <summary>
        /// 修改、查看时已完成数量都为0重生成新单据
        /// </summary>
        private void CreateXS_SaleOutBillFromCKStorageIn()
        {
            // Fills the current master row from a direct inbound storage bill and adds one line
            // per detail row. Nothing happens unless the reference has a positive id and bill type
            // and the master table already holds a row.
            if (_BRO_XS_SaleBackDirectBill == null) return;
            if (_BRO_XS_SaleBackDirectBill.InObjectIDValue > 0 && _BRO_XS_SaleBackDirectBill.InBillTypeIDValue > 0)
            {
                MELVIMEX.CK.Logic.CK_StorageInBillManager manager = new MELVIMEX.CK.Logic.CK_StorageInBillManager();
                DataTable dtMain = manager.GetStorageDirectInBill(_BRO_XS_SaleBackDirectBill.InObjectIDValue);
                DataTable dtSub = manager.GetStorageDirectInBillDtl(_BRO_XS_SaleBackDirectBill.InObjectIDValue);
                if (dtXS_SalesBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
                    DataRow row;
                    if (rowView != null)
                    {
                        // BeginEdit and EndEdit bracket all header writes, so bound controls see
                        // one committed change rather than a change per field.
                        rowView.BeginEdit();
                        // Each master row overwrites the same fields, so with several rows the
                        // last one wins. The storage bill's InCompanyID becomes the customer and
                        // SaleUser the salesperson.
                        foreach (object obj in dtMain.Rows)
                        {
                            row = (DataRow)obj;
                            rowView["InClientID"] = row["InCompanyID"];
                            rowView["CliContacter"] = row["Contacter"];
                            rowView["CliPhone"] = row["Phone"];
                            rowView["CliMobile"] = row["Mobile"];
                            rowView["CliFax"] = row["Fax"];
                            rowView["InContactorID"] = row["InContactorID"];
                            rowView["InDeptID"] = row["InDeptID"];
                            rowView["SalesMan"] = row["SaleUser"];
                            rowView["InPOClearID"] = row["InPOClearID"];
                            rowView["SendPlace"] = row["DoPlace"];
                            rowView["SendTime"] = row["DoTime"];
                            rowView["InFreightID"] = row["InFreightID"];
                            rowView["InPaymentID"] = row["InPaymentID"];
                            rowView["InPaymentMethodID"] = row["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = row["InDeliveryTermsID"];
                            rowView["InTransportID"] = row["InTransportID"];
                            rowView["Remark"] = row["Remark"];
                            rowView["MUserDefString"] = row["MUserDefString"];
                            rowView["MUserDefString1"] = row["MUserDefString1"];
                            rowView["MUserDefString2"] = row["MUserDefString2"];
                            rowView["MUserDefDateTime"] = row["MUserDefDateTime"];
                            rowView["MUserDefKey"] = row["MUserDefKey"];
                            rowView["MUserDefNumeric"] = row["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = row["MUserDefNumeric1"];

                        }
                        // A new internal id and bill number are drawn from the number generators
                        // after the copy. The number is built from the internal id just stored.
                        rowView["InSalesBillID"] = Sys_BillInIDValueManager.GetBillInIDValue("XS_SalesBill");
                        rowView["SalesBillID"] = Sys_BillIDRuleManager.GetBillIDValue("XS_SalesBill", rowView["InSalesBillID"]);
                        MELVIMEX.BaseInfo.Logic.Base_POClearManager manager1 = new MELVIMEX.BaseInfo.Logic.Base_POClearManager();
                        int day = manager1.GetPoClearDay(QConvert.ToInt32(rowView["InPOClearID"]));
                        // The settlement date is today plus the term's day count: a 30-day term
                        // gives a date 30 days from now.
                        rowView["POClearTime"] = DateTime.Now.AddDays(day);
                        int cNBillInID = Sys_BillInIDValueManager.GetBillInIDValue("XS_BatchNo");
                        rowView["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("XS_BatchNo", cNBillInID);
                         int cNBillInID2 = Sys_BillInIDValueManager.GetBillInIDValue("XS_ContractNo");
                        rowView["SalesBatch"] = Sys_BillIDRuleManager.GetBillIDValue("XS_ContractNo", cNBillInID2);
                        rowView["InBillTypeID"] = _BRO_XS_SaleBackDirectBill.InBillTypeIDValue;
                        // SalesBillTime is written as a formatted string into a DateTime column,
                        // so the DataRow converts it back; the format must therefore parse as a
                        // date.
                        rowView["SalesBillTime"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        rowView["RatifyState"] = 1;
                        rowView.EndEdit();
                    }
                    foreach (object obj in dtSub.Rows)
                    {
                        row = (DataRow)obj;
                        // Each line keeps its source Quantity. AddXS_SalesOutDtls fills the
                        // relation columns only when the reference's table name is neither
                        // CK_StorageInBill nor CK_StorageOutBill.
                        AddXS_SalesOutDtls(row, QConvert.ToDecimal(row["Quantity"]), _BRO_XS_SaleBackDirectBill);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgXS_SalesBillDtl, "InGoodsID");

                }

            }

        }

        /// <summary>
        /// 修改、查看时已完成数量都为0重生成新单据
        /// </summary>
        private void CreateXS_SaleBillFromCKStorageOut()
        {
            // Same flow as the inbound copy, but from a direct outbound storage bill. It also
            // copies the discount and resets the paid and charge-off amounts to 0.
            if (_BRO_XS_SaleDirectBill == null) return;
            if (_BRO_XS_SaleDirectBill.InObjectIDValue > 0 && _BRO_XS_SaleDirectBill.InBillTypeIDValue > 0)
            {
                MELVIMEX.CK.Logic.CK_StorageOutBillManager manager = new MELVIMEX.CK.Logic.CK_StorageOutBillManager();
                DataTable dtMain = manager.GetStorageDirectOutBill(_BRO_XS_SaleDirectBill.InObjectIDValue);
                DataTable dtSub = manager.GetStorageDirectOutBillDtl(_BRO_XS_SaleDirectBill.InObjectIDValue);
                if (dtXS_SalesBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
                    DataRow row;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        foreach (object obj in dtMain.Rows)
                        {
                            row = (DataRow)obj;
                            rowView["InClientID"] = row["InCompanyID"];
                            rowView["CliContacter"] = row["Contacter"];
                            rowView["CliPhone"] = row["Phone"];
                            rowView["CliMobile"] = row["Mobile"];
                            rowView["CliFax"] = row["Fax"];
                            rowView["InContactorID"] = row["InContactorID"];
                            rowView["InDeptID"] = row["InDeptID"];
                            rowView["SalesMan"] = row["SaleUser"];
                            rowView["InPOClearID"] = row["InPOClearID"];
                            rowView["SendPlace"] = row["DoPlace"];
                            rowView["SendTime"] = row["DoTime"];
                            rowView["InFreightID"] = row["InFreightID"];
                            rowView["InPaymentID"] = row["InPaymentID"];
                            rowView["InPaymentMethodID"] = row["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = row["InDeliveryTermsID"];
                            rowView["InTransportID"] = row["InTransportID"];
                            rowView["Remark"] = row["Remark"];
                            rowView["TotalDiscount"] = row["TotalDiscount"];
                            rowView["MUserDefString"] = row["MUserDefString"];
                            rowView["MUserDefString1"] = row["MUserDefString1"];
                            rowView["MUserDefString2"] = row["MUserDefString2"];
                            rowView["MUserDefDateTime"] = row["MUserDefDateTime"];
                            rowView["MUserDefKey"] = row["MUserDefKey"];
                            rowView["MUserDefNumeric"] = row["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = row["MUserDefNumeric1"];

                        }
                        rowView["InSalesBillID"] = Sys_BillInIDValueManager.GetBillInIDValue("XS_SalesBill");
                        rowView["SalesBillID"] = Sys_BillIDRuleManager.GetBillIDValue("XS_SalesBill", rowView["InSalesBillID"]);
                        MELVIMEX.BaseInfo.Logic.Base_POClearManager manager1 = new MELVIMEX.BaseInfo.Logic.Base_POClearManager();
                        int day = manager1.GetPoClearDay(QConvert.ToInt32(rowView["InPOClearID"]));
                        rowView["POClearTime"] = DateTime.Now.AddDays(day);
                        int cNBillInID = Sys_BillInIDValueManager.GetBillInIDValue("XS_ContractNo");
                        rowView["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("XS_ContractNo", cNBillInID);
                        int cNBillInID1 = Sys_BillInIDValueManager.GetBillInIDValue("XS_BatchNo");
                        rowView["SalesBatch"] = Sys_BillIDRuleManager.GetBillIDValue("XS_BatchNo", cNBillInID1);
                        rowView["InBillTypeID"] = _BRO_XS_SaleDirectBill.InBillTypeIDValue;
                        rowView["SalesBillTime"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        // Paid and charge-off amounts start at 0 on the new bill instead of being
                        // inherited.
                        rowView["BillPaySumMoney"] = 0;
                        rowView["ChargeOffMoney"] = 0;
                        rowView["RatifyState"] = 1;
                        rowView.EndEdit();
                    }
                    foreach (object obj in dtSub.Rows)
                    {
                        row = (DataRow)obj;
                        AddXS_SalesOutDtls(row, QConvert.ToDecimal(row["Quantity"]), _BRO_XS_SaleDirectBill);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgXS_SalesBillDtl, "InGoodsID");

                }

            }

        }
        /// <summary>
        /// 修改、查看时已完成数量都为0重生成新单据 
        /// </summary>
        private void CreateXS_SalesBillSendGoods()
        {
            // Copies the unfinished part of the referenced sales order. Nothing happens unless the
            // reference has a positive id and bill type and the master table already holds a row.
            if (BRO_XS_SalesOrder == null) return;
            if (_BRO_XS_SalesOrder.InObjectIDValue > 0 && _BRO_XS_SalesOrder.InBillTypeIDValue > 0)
            {
                decimal invoiceRate = 0;
                MELVIMEX.XS.Logic.XS_SalesOrderManager salesOrderManager = new MELVIMEX.XS.Logic.XS_SalesOrderManager();
                // The detail query receives 0 as its second argument and returns the order lines
                // still open. The lines below take their NoFinishQuantity.
                DataTable dtMain = salesOrderManager.GetNoFinish_XS_SalesOrder(_BRO_XS_SalesOrder.InObjectIDValue);
                DataTable dtSub = salesOrderManager.GetNoFinish_XS_SalesOrderDtl(_BRO_XS_SalesOrder.InObjectIDValue, 0);

                if (dtXS_SalesBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        foreach (DataColumn dc in dtMain.Columns)
                        {
                            // Every column of the order's first master row is written into this
                            // bill by name. Any column the query returns must exist in
                            // XS_SalesBill, or the DataRowView indexer throws.
                            rowView[dc.ColumnName] = dtMain.Rows[0][dc.ColumnName];
                            if (dc.ColumnName.Equals("TotalDisCount"))
                            {
                                invoiceRate = QConvert.ToDecimal(dtMain.Rows[0][dc.ColumnName]);
                            }
                        }
                        // Type, date and RelBillID are set after the bulk copy, so they override
                        // whatever the order row held in those columns.
                        rowView["InBillTypeID"] = _BRO_XS_SalesOrder.InBillTypeIDValue;
                        rowView["SalesBillTime"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        rowView["RelBillID"] = _BRO_XS_SalesOrder.ObjectIDValue;
                        rowView.EndEdit();
                    }
                    foreach (DataRow row in dtSub.Rows)
                    {
                        // Only the remaining quantity is carried: ordered 10 and already shipped 4
                        // gives a line of 6.
                        AddXS_SalesOutDtls(row, QConvert.ToDecimal(row["NoFinishQuantity"]), _BRO_XS_SalesOrder);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgXS_SalesBillDtl, "InGoodsID");

                }

            }
        }

        /// <summary>
        /// 添加销售发货通知单明细
        /// </summary>
        /// <param name="row"></param>
        /// <param name="quantity"></param>
        /// <param name="billRelObject"></param>
        private void AddXS_SalesOutDtls(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            // Builds one detail row from a source row whose column names match this table's; every
            // source column read here must exist. SysNo comes from the shared id generator and
            // BaseQuantity from the goods unit conversion. Money fields are recomputed from Price,
            // Discount and Quantity rather than copied.
            DataRow newRow = dtXS_SalesBillDtl.NewRow();
            newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("XS_SalesBillDtl");
            newRow["InGoodsID"] = row["InGoodsID"];
            newRow["GoodsID"] = row["GoodsID"];
            newRow["ShortName"] = row["ShortName"];
            newRow["GoodsName"] = row["GoodsName"];
            newRow["Spec"] = row["Spec"];
            newRow["Model"] = row["Model"];
            newRow["InUnitID"] = row["InUnitID"];
            newRow["UnitName"] = row["UnitName"];
            newRow["BarCode"] = row["BarCode"];
            newRow["GoodsTypeName"] = row["GoodsTypeName"];
            newRow["PassDays"] = row["PassDays"];
            newRow["MemoryCode"] = row["MemoryCode"];
            newRow["StockMostCount"] = row["StockMostCount"];
            newRow["StockLeastCount"] = row["StockLeastCount"];
            newRow["WorkOperationName"] = row["WorkOperationName"];
            newRow["ProcessLineName"] = row["ProcessLineName"];
            newRow["LowerSalePrice"] = row["LowerSalePrice"];
            newRow["Quantity"] = quantity;

            // The quantity in the line's unit is converted to the goods' base unit using the goods
            // and unit ids.
            decimal BaseQuantity = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(QConvert.ToInt32(row["InGoodsID"]), QConvert.ToInt32(row["InUnitID"]), QConvert.ToDecimal(quantity));
            newRow["BaseQuantity"] = BaseQuantity;

            newRow["Price"] = row["Price"];
            newRow["Discount"] = row["Discount"];
            // The shared discountRate field is overwritten by every line added, so after a copy it
            // holds the last line's discount.
            discountRate = MELVIMEX.SolveZa.QConvert.ToDecimal(row["Discount"]);
            // Price 20, quantity 5, discount 8: DiscountPrice = (10 - 8) / 10 * 5 * 20 = 20 and
            // AmountMoney = 0.8 * 100 = 80. OriginalMoney below is 100.
            newRow["DiscountPrice"] = (10-discountRate)/10 * QConvert.ToDecimal(newRow["Quantity"]) * QConvert.ToDecimal(newRow["Price"]);
            newRow["AmountMoney"] = ((discountRate / 10) * QConvert.ToDecimal(newRow["Quantity"]) * QConvert.ToDecimal(newRow["Price"]));
            newRow["RealPrice"] = row["RealPrice"];
            newRow["OriginalMoney"] = QConvert.ToDecimal(newRow["Price"]) * QConvert.ToDecimal(newRow["Quantity"]);
            
            // A source rate of 0 is replaced by the system goods tax rate. A source without a
            // TaxRate column leaves the line's rate unset.
            if(row.Table.Columns.Contains("TaxRate"))
            newRow["TaxRate"] = QConvert.ToDecimal(row["TaxRate"])==QConvert.ToDecimal(0) ? SysParameter.GoodsTaxRate : QConvert.ToDecimal(row["TaxRate"]);

            // With AmountMoney 80 and TaxRate 13, TaxMoney = 80 * 13 / 100 = 10.4 and TotalMoney =
            // 90.4.
            newRow["TaxMoney"] = QConvert.ToDecimal(newRow["AmountMoney"]) * QConvert.ToDecimal(newRow["TaxRate"]) / 100;
            newRow["TotalMoney"] = QConvert.ToDecimal(newRow["AmountMoney"]) + QConvert.ToDecimal(newRow["TaxMoney"]);

            if (billRelObject != null)
            {
                if (!billRelObject.ObjectTableName.Equals("CK_StorageInBill") && !billRelObject.ObjectTableName.Equals("CK_StorageOutBill"))
                {
                    // Relation columns tie the line back to the source line (RelSysNo) and the
                    // source bill, as id, number and table name. The duplicate checks in the
                    // selection handlers compare against RelBillID.
                    newRow["RelSysNo"] = row["SysNo"];
                    newRow["RelInBillID"] = billRelObject.InObjectIDValue;
                    newRow["RelBillID"] = billRelObject.ObjectIDValue;
                    newRow["RelBillTableName"] = billRelObject.ObjectTableName;
                }
            }
            newRow["UserDef1"] = row["UserDef1"];
            newRow["UserDef2"] = row["UserDef2"];
            newRow["UserDef3"] = row["UserDef3"];
            newRow["UserDef4"] = row["UserDef4"];
            newRow["UserDef5"] = row["UserDef5"];
            newRow["UserDef6"] = row["UserDef6"];
            newRow["UserDef7"] = row["UserDef7"];
            newRow["UserDef8"] = row["UserDef8"];
            newRow["UserDef9"] = row["UserDef9"];
            newRow["UserDef10"] = row["UserDef10"];
            newRow["UserDef11"] = row["UserDef11"];
            newRow["UserDef12"] = row["UserDef12"];
            newRow["GoodsCustomAName"] = row["GoodsCustomAName"];
            newRow["GoodsCustomBName"] = row["GoodsCustomBName"];
            newRow["Length"] = row["Length"];
            newRow["Width"] = row["Width"];
            newRow["Height"] = row["Height"];
            newRow["Weight"] = row["Weight"];
            // Width and Height are read from the new row, which already holds the copied values.
            // Length 2, width 0.5, height 0.3 and quantity 5 give TotalLength 10, TotalArea 5 and
            // TotalVolume 1.5.
            newRow["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(newRow["Quantity"]);
            newRow["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(newRow["Width"]) * QConvert.ToDecimal(newRow["Quantity"]);
            newRow["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(newRow["Width"]) * QConvert.ToDecimal(newRow["Height"]) * QConvert.ToDecimal(newRow["Quantity"]);
            newRow["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(newRow["Quantity"]);
            newRow["SUserDefString"] = row["SUserDefString"];
            newRow["SUserDefString1"] = row["SUserDefString1"];
            newRow["SUserDefString2"] = row["SUserDefString2"];
            newRow["SUserDefNumeric"] = row["SUserDefNumeric"];
            newRow["SUserDefNumeric1"] = row["SUserDefNumeric1"];
            newRow["SUserDefDateTime"] = row["SUserDefDateTime"];
            newRow["IsGift"] = row["IsGift"];
            newRow["BaseUnitName"] = row["BaseUnitName"];
            // Adding the row to the table is what makes it appear in the grid, through
            // bsXS_SalesBillDtl.
            dtXS_SalesBillDtl.Rows.Add(newRow);
        }

        /// <summary>
        /// 修改、查看时已完成数量都为0重生成新单据,如果来的单据不一样还要修改AddXS_SaleOutDtls
        /// </summary>
        private void CreateXS_SalesBillReturnedGoods()
        {
            // Copies another sales bill into the new one. Nothing happens unless the reference has
            // a positive bill type and id and the master table already holds a row.
            if (_BRO_XS_SalesBill == null) return;
            if (_BRO_XS_SalesBill.InBillTypeIDValue > 0 && _BRO_XS_SalesBill.InObjectIDValue > 0)
            {
                MELVIMEX.XS.Logic.XS_SalesBillManager manager = new MELVIMEX.XS.Logic.XS_SalesBillManager();
                DataTable dtMain = manager.GetSalesBillObject(_BRO_XS_SalesBill.InObjectIDValue);
                DataTable dtSub = manager.GetSalesBillDtl(_BRO_XS_SalesBill.InObjectIDValue);
                decimal totalDisCount = 0;
                if (dtXS_SalesBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsXS_SalesBill.Current as DataRowView;

                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        foreach (DataColumn dc in dtMain.Columns)
                        {
                            // Every master column is copied except the new bill's own ids, Dr and
                            // RelBillID. The condition guards only the next line, so the
                            // TotalDisCount check that follows runs for every column.
                            if (!dc.ColumnName.Equals("InSalesBillID") && !dc.ColumnName.Equals("SalesBillID") && !dc.ColumnName.Equals("Dr") && !dc.ColumnName.Equals("RelBillID"))
                            rowView[dc.ColumnName] = dtMain.Rows[0][dc.ColumnName];
                            if (dc.ColumnName.Equals("TotalDisCount"))
                            {
                                totalDisCount = QConvert.ToDecimal(dtMain.Rows[0][dc.ColumnName]);
                            }
                        }
                        // These overwrite the copied header: new type and date, paid and
                        // charge-off amounts reset to 0, RatifyState 1, the source bill number as
                        // RelBillID, and the current user as creator.
                        rowView["InBillTypeID"] = _BRO_XS_SalesBill.InBillTypeIDValue;
                        rowView["SalesBillTime"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        rowView["BillPaySumMoney"] = 0;
                        rowView["ChargeOffMoney"] = 0;
                        rowView["RatifyState"] = 1;
                        rowView["RelBillID"] = _BRO_XS_SalesBill.ObjectIDValue;
                        rowView["DoBillUser"] = UserInfo.InUserID;
                        rowView.EndEdit();
                    }
                    foreach (DataRow row in dtSub.Rows)
                    {
                        // Lines keep their full source Quantity and get relation columns pointing
                        // at the source sales bill.
                        AddXS_SalesOutDtls(row, QConvert.ToDecimal(row["Quantity"]), _BRO_XS_SalesBill);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgXS_SalesBillDtl, "InGoodsID");
                }
            }
        }
        #endregion

        #region 联动业务
        #region 物流公司

        /// <summary>
        /// 物流公司选择
        /// </summary>
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e) 
        {
            // Opens a modal freight picker. The handler subscribed here receives the selection and
            // sets only the freight key.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_FreightCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FreightCopyDialog();
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
            /// <summary>
        /// 物流公司选中事件
        /// </summary>
        void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy) 
        {
            if (rowCopy.Length <= 0) return;
            // An empty selection leaves the key unchanged; when several rows come back, only the
            // first is used.
            this.xfTxtBtnInFreightID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InFreightID"]);
        }
        #endregion


        #region 客户复制
        /// <summary>
        /// 客户复制选择
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Opens a modal customer picker that returns the customer row together with its
            // selected contact rows.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog();
            copyDialog.Init();
            copyDialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
            copyDialog.ShowDialog();
            
        }
        /// <summary>
        /// 选择客户及联系人后返回值
        /// </summary>
        void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Nothing changes unless both the customer row and at least one contact come back. The
            // current master row is then used without a null check.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
            // The contact's SysNo is written straight into the row. The other values go through
            // bound controls, whose bindings carry them into the row.
            rowView["InContactorID"] = rowSubCopy[0]["SysNo"].ToString();
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowSubCopy[0]["InClientID"]);
            xfTxtBoxCliContacter.Text = rowSubCopy[0]["Contacter"].ToString();
            xfTxtBoxCliPhone.Text = rowSubCopy[0]["Phone"].ToString();
            xfTxtBoxMobile.Text = rowSubCopy[0]["Mobile"].ToString();
            xfTxtBoxCliFax.Text = rowSubCopy[0]["Fax"].ToString();


            // Delivery, payment, transport, freight and settlement defaults come from the customer
            // row and replace whatever the bill held.
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);
            MELVIMEX.BaseInfo.Logic.Base_POClearManager manager = new MELVIMEX.BaseInfo.Logic.Base_POClearManager();
            int day = manager.GetPoClearDay(QConvert.ToInt32(rowMainCopy["InPOClearID"]));
            // The settlement date is today plus the term's day count, the same rule used when
            // copying from storage bills.
            xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(day);
            MELVIMEX.DataBaseAccess.SqlDataAccess data = new MELVIMEX.DataBaseAccess.SqlDataAccess();
            string address = QConvert.ToString(data.GetColumnValueObject("InClientID", xfTxtBtnInClientID.Key, "Address", "Base_Client"));
            // Setting the discount box raises its TextChanged handler once the form has been
            // shown, which reprices every existing line with the customer's discount.
            xfTxtBoxTotalDiscount.Text = QConvert.ToString(data.GetColumnValueObject("InClientID", xfTxtBtnInClientID.Key, "discountRate", "Base_Client"));
            discountRate = MELVIMEX.SolveZa.QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
            // The customer's Address is preferred; when it is empty, the first contact's SAddress
            // is used as the delivery place.
            if (address == "")
                xfTxtBoxSendPlace.Text = rowSubCopy[0]["SAddress"].ToString();
            else
                xfTxtBoxSendPlace.Text = address;

            MELVIMEX.BaseInfo.Logic.Base_ClientManager clientManager = new MELVIMEX.BaseInfo.Logic.Base_ClientManager();
            isUseAdvPay = clientManager.GetIsUseAdvPay(xfTxtBtnInClientID.Key);
            balance = clientManager.GetBalance(this.xfTxtBtnInClientID.Key);
            // The customer's prepaid, balance and credit figures are cached here. The save check
            // reads them again for the bill's current customer.
            inCreditID = QConvert.ToInt32(clientManager.GetObject("CreditRatings", xfTxtBtnInClientID.Key));
            needPayMoney = QConvert.ToDecimal(clientManager.GetObject("needPayMoney", xfTxtBtnInClientID.Key));
            WriteTextBack(xfTxtBoxMobile, xfTxtBoxCliFax, xfTxtBoxTotalDiscount);
        }

        #endregion


        #region 结算方式 控件明细赋值后东东的操作
        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_POClearCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_POClearCopyDialog();
            // Single selection, so the handler needs only the first returned row.
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        /// <summary>
        /// 选中后的结算期限数据返回
        /// </summary>
        void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The settlement date becomes today plus the chosen term's POClearDay: 30 gives a
                // date 30 days ahead.
                xfTxtBoxPoClear.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
                xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["POClearDay"]));
            }
        }
        #endregion
        #endregion

        #region 相关单据
        /// <summary>
        /// 相关单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // A customer must be chosen first, because every follow-on action either filters by
            // customer or builds a bill for one.
            if (MELVIMEX.SolveZa.QConvert.ToInt32(xfTxtBtnInClientID.Key) == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【客户名称】不能为空，请先选择客户。");
                xfTxtBtnInClientID.Focus();
                return;
            }
            DataRowView rowView = bsXS_SalesBill.Current as DataRowView;
            if (rowView == null) return;
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                // The item's Tag is parsed into a bill type and dispatched: 9 selects sales-order
                // lines, 12 earlier sales bills, 13 opens a new sales bill copied from this one,
                // 14 an outbound storage bill, 15 a sales-return inbound bill and 16 a check-out
                // bill. Other tags do nothing.
                int inBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                switch (inBillTypeID)
                {
                    case 9: SelectXS_SalesOrder(); break;
                    case 12: SelectXS_SalesBill(rowView,inBillTypeID); break;
                    case 13: CreateXS_SalesBillReturningGoods(rowView, inBillTypeID); break;
                    case 14:
                        //开始前判断这个单据是否已经生成了出库单
                        MELVIMEX.XS.Logic.XS_SalesBillManager manager = new MELVIMEX.XS.Logic.XS_SalesBillManager();
                        // A true result lets the outbound storage bill be created; false shows the
                        // message that one already exists for this bill number.
                        bool result = manager.isCreateSaleOut(SolveZa.QConvert.ToString(xfTxtBoxSalesBillID.Text));
                        if (result)
                            CreateCK_StorageOutBill(rowView, inBillTypeID); //销售发货出库
                        else
                            MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该销售发货通知单已经生成销售发货出库开单，不能再次生成！");
                        break;
                    case 15: CreateCK_StorageInBill(rowView, inBillTypeID); break;
                    case 16: CreateCK_StorageCheckOut(rowView, inBillTypeID); break;
                }
            }
        }

        #region 选择XS_SalesOrder
        /// <summary>
        /// 选择上游单据
        /// </summary>
        private void SelectXS_SalesOrder()
        {
            MELVIMEX.XS.View.CopyDialog.XS_SalesOrderCopyDialog copyDialog = new MELVIMEX.XS.View.CopyDialog.XS_SalesOrderCopyDialog();
            // The dialog receives the customer key so it can limit orders to this customer; it
            // must be set before Init.
            copyDialog.InClientID=QConvert.ToInt32(this.xfTxtBtnInClientID.Key);
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_XS_SalesOrderCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        /// <summary>
        /// 选中后获取XS_SalesOrder单据数据显示在本单据中
        /// </summary>
        /// <param name="rowCopy"></param>
        void _XS_SalesOrderCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // rowMainCopy is used without a null check. An empty main array, or a null or empty
            // line array, leaves the bill unchanged.
            if (rowMainCopy.Length <= 0 || rowCopy == null || rowCopy.Length <= 0) return;
            // Header values are written through the controls, and their bindings push them into
            // the master row.
            this.ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            this.ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            this.ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);
            this.xfTxtBoxContractNO.Text = QConvert.ToString(rowMainCopy[0]["ContractNO"]);
            this.xfTxtBoxSalesBatch.Text = QConvert.ToString(rowMainCopy[0]["SalesBatch"]);
            this.xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            // A null POClearTime leaves the picker unchanged instead of clearing it.
            if (rowMainCopy[0]["POClearTime"] != DBNull.Value)
                this.xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["POClearTime"]);
            this.xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);
            this.xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);
            this.xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            this.xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            this.xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            this.xfTxtBoxSendPlace.Text = QConvert.ToString(rowMainCopy[0]["SendPlace"]);
            this.xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);

            // The relation object carries the order's id, number and table name, so
            // AddXS_SalesOutDtls fills the relation columns for each copied line.
            MELVIMEX.SolveZa.BillRelObject relObject = new MELVIMEX.SolveZa.BillRelObject();
            relObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InSalesOrderID"]);
            relObject.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["SalesOrderID"]);
            relObject.ObjectTableName = "XS_SalesOrder";
            bool isSelected;
            foreach (DataRow dr in rowCopy)
            {
                isSelected = false;
                foreach (DataGridViewRow grdRow in xfdgXS_SalesBillDtl.Rows)
                {
                    // An order line is skipped when the grid already has a line with the same
                    // goods whose RelBillID equals this order's number. A matching gift line does
                    // not count, so gift lines are always added again.
                    if (MELVIMEX.SolveZa.QConvert.ToString(grdRow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()) && MELVIMEX.SolveZa.QConvert.ToString(grdRow.Cells["RelBillID"].FormattedValue).Equals(dr["SalesOrderID"].ToString()))
                    {
                        if (dr["IsGift"].ToString() == "True")
                        {
                            isSelected = false;
                        }
                        else
                        {
                            isSelected = true;
                            break;
                        }
                    }
                }
                if (!isSelected)
                {
                    AddXS_SalesOutDtls(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]), relObject);
                }
            }
            // Rows without goods are removed after the copy, and the header's RelBillID becomes
            // the order number. The current row is assumed to exist.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgXS_SalesBillDtl, "InGoodsID");
            DataRowView rowView;
            if (this.bsXS_SalesBill != null)
            {
                rowView = bsXS_SalesBill.Current as DataRowView;
                rowView["RelBillID"] = relObject.ObjectIDValue;
                bsXS_SalesBill.EndEdit();
            }
        }
        #endregion

        #region 生成销售发货XS_SalesBill(发货单查询也能发货)
        /// <summary>
        /// 生成XS_SalesBill
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void SelectXS_SalesBill(DataRowView rowView, int inBillTypeID)
        {

            if (xfTxtBtnInClientID.Key == 0 || xfTxtBtnInClientID.Text.Trim().Length == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("请先选择客户");
                return;
            }
            MELVIMEX.XS.View.CopyDialog.XS_SalesBillCopyDialogAllDtl copyDialog = new MELVIMEX.XS.View.CopyDialog.XS_SalesBillCopyDialogAllDtl();
            // Only bills of type 30 or 12 with RatifyState 3 that belong to the current customer
            // are offered. The integer key is appended straight into the filter text.
            copyDialog.AddFilter = " XS_SalesBill.InBillTypeID in(30,12) and  XS_SalesBill.RatifyState=3 and XS_SalesBill.inClientID=" + this.xfTxtBtnInClientID.Key;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_XS_SalesBillCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        /// <summary>
        /// 选中后获取XS_SalesBill单据数据显示在本单据中
        /// </summary>
        /// <param name="rowCopy"></param>
        void _XS_SalesBillCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowMainCopy.Length <= 0 || rowCopy == null || rowCopy.Length <= 0) return;
            this.ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            this.ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            this.ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);
            this.xfTxtBoxContractNO.Text = QConvert.ToString(rowMainCopy[0]["ContractNO"]);
            this.xfTxtBoxSalesBatch.Text = QConvert.ToString(rowMainCopy[0]["SalesBatch"]);
            // The relation object points at the selected earlier sales bill, so the copied lines
            // record it as their source.
            MELVIMEX.SolveZa.BillRelObject relObject = new MELVIMEX.SolveZa.BillRelObject();
            relObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InSalesBillID"]);
            relObject.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["SalesBillID"]);
            relObject.ObjectTableName = "XS_SalesBill";
            bool isSelected;
            foreach (DataRow dr in rowCopy)
            {
                isSelected = false;
                foreach (DataGridViewRow grdRow in xfdgXS_SalesBillDtl.Rows)
                {
                    // A line is skipped when the grid already holds the same goods from the same
                    // source bill number. Unlike the sales-order path, gift lines are not treated
                    // differently here.
                    if (MELVIMEX.SolveZa.QConvert.ToString(grdRow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()) && MELVIMEX.SolveZa.QConvert.ToString(grdRow.Cells["RelBillID"].FormattedValue).Equals(dr["SalesBillID"].ToString()))
                    {
                        isSelected = true;
                        break;
                    }
                }
                if (!isSelected)
                {
                    // The full source Quantity is copied, not a remaining quantity.
                    AddXS_SalesOutDtls(dr, QConvert.ToDecimal(dr["Quantity"]), relObject);
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgXS_SalesBillDtl, "InGoodsID");
            DataRowView rowView;
            if (this.bsXS_SalesBill != null)
            {
                rowView = bsXS_SalesBill.Current as DataRowView;
                rowView["RelBillID"] = relObject.ObjectIDValue;
                bsXS_SalesBill.EndEdit();
            }
        }

        #endregion

        #region 创建下游销售开单XS_SalesBill
        /// <summary>
        /// 创建XS_SalesBill退货开单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateXS_SalesBillReturningGoods(DataRowView rowView, int inBillTypeID)
        {
            // Opens a second instance of this form whose BRO_XS_SalesBill points at the current
            // bill. The same Init, NewOpenBill, EndEdit, Show sequence is used by every creator
            // below. NewOpenBill is what copies the source in, so the reference must be set before
            // it.
            if (rowView == null) return;
            // Without create rights on the sales bill list, nothing happens and no message is
            // shown.
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("XS_SalesBillList")) return;
            XS_SalesBillView gi = new XS_SalesBillView();
            MELVIMEX.SolveZa.BillRelObject tempBillRelObject = new MELVIMEX.SolveZa.BillRelObject();
            tempBillRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InSalesBillID"]);
            tempBillRelObject.ObjectIDValue = QConvert.ToString(rowView["SalesBillID"]);
            tempBillRelObject.InBillTypeIDValue = inBillTypeID;
            tempBillRelObject.ObjectTableName = "XS_SalesBill";
            gi.BRO_XS_SalesBill = tempBillRelObject;
            gi.FunctionID = "XS_SalesBillView";
            gi.Init();
            gi.NewOpenBill();
            gi.EndEdit();
            gi.Show(DockPanel);
        }
        #endregion

        #region 创建下游销售开单CK_StorageOutBill
        /// <summary>
        /// 创建CK_StorageOutBill
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageOutBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_StorageOutBillList")) return;
            // The outbound storage form also receives this bill's own type in
            // OriginalInBillTypeIDValue, next to the requested type 14.
            MELVIMEX.CK.View.View.CK_StorageOutBillView gi = new MELVIMEX.CK.View.View.CK_StorageOutBillView();
            MELVIMEX.SolveZa.BillRelObject tempBillRelObject = new MELVIMEX.SolveZa.BillRelObject();
            tempBillRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InSalesBillID"]);
            tempBillRelObject.ObjectIDValue = QConvert.ToString(rowView["SalesBillID"]);
            tempBillRelObject.InBillTypeIDValue = inBillTypeID;
            // Convert.ToInt32 throws on DBNull, unlike the QConvert calls around it, so the bill's
            // InBillTypeID must be set here.
            tempBillRelObject.OriginalInBillTypeIDValue = Convert.ToInt32(rowView["inBillTypeID"]);
            tempBillRelObject.ObjectTableName = "XS_SalesBill";
            gi.BRO_XS_SalesBill = tempBillRelObject;
            gi.FunctionID = "CK_StorageOutBillView";
            gi.Init();
            gi.NewOpenBill();
            gi.EndEdit();
            gi.Show(DockPanel);
        }
        #endregion

        #region 生成入库单CK_StorageInBill
        /// <summary>
        /// 生成入库单CK_StorageInBill
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageInBill(DataRowView rowView, int inBillTypeID)
        {
            // Opens the sales-return inbound form seeded with a reference to this bill, provided
            // the user may create that bill type.
            if (rowView == null) return;
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_SalesReturnInBillList")) return;
            MELVIMEX.CK.View.View.CK_SalesReturnInBillView gi = new MELVIMEX.CK.View.View.CK_SalesReturnInBillView();
            MELVIMEX.SolveZa.BillRelObject tempBillRelObject = new MELVIMEX.SolveZa.BillRelObject();
            tempBillRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InSalesBillID"]);
            tempBillRelObject.ObjectIDValue = QConvert.ToString(rowView["SalesBillID"]);
            tempBillRelObject.InBillTypeIDValue = inBillTypeID;
            tempBillRelObject.ObjectTableName = "XS_SalesBill";
            gi.BRO_XS_SalesBill = tempBillRelObject;
            gi.FunctionID = "CK_SalesReturnInBillView";
            gi.Init();
            gi.NewOpenBill();
            gi.EndEdit();
            gi.Show(DockPanel);
        }

        #endregion
        #region 生成换货单CK_StorageCheckOut
        /// <summary>
        /// 生成换货单CK_StorageCheckOut
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageCheckOut(DataRowView rowView, int inBillTypeID)
        {
            // Opens the check-out form seeded with a reference to this bill, provided the user may
            // create that bill type.
            if (rowView == null) return;
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_StorageCheckOutList")) return;
            MELVIMEX.CK.View.View.CK_StorageCheckOutView gi = new MELVIMEX.CK.View.View.CK_StorageCheckOutView();
            MELVIMEX.SolveZa.BillRelObject tempBillRelObject = new MELVIMEX.SolveZa.BillRelObject();
            tempBillRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InSalesBillID"]);
            tempBillRelObject.ObjectIDValue = QConvert.ToString(rowView["SalesBillID"]);
            tempBillRelObject.InBillTypeIDValue = inBillTypeID;
            tempBillRelObject.ObjectTableName = "XS_SalesBill";
            gi.BRO_XS_SalesBill = tempBillRelObject;
            gi.FunctionID = "CK_StorageCheckOutView";
            gi.Init();
            gi.NewOpenBill();
            gi.EndEdit();
            gi.Show(DockPanel);
        }
        #endregion


        #region 生成收款单CW_Gathering
        /// <summary>
        /// 生成CW_Gathering
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCW_Gathering(DataRowView rowView, int inBillTypeID)
        {
            // Sums NeedGatheringMoney over the rows returned for this bill, with 14 as the query's
            // second argument. A sum of 0 or less stops with a message; rows of 300 and -300 give
            // 0.
            if (rowView == null) return;
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CW_GatheringList")) return;
            MELVIMEX.CW.Logic.CW_GatheringManager manager = new MELVIMEX.CW.Logic.CW_GatheringManager();
            DataTable dtNeedGatheringMoney = manager.GetXS_SalesNeedGatheringMoney(QConvert.ToInt32(rowView["InSalesBillID"]),14);
            decimal needGatheringMoney = 0;
            foreach (DataRow dr in dtNeedGatheringMoney.Rows)
            {
                needGatheringMoney = needGatheringMoney + QConvert.ToDecimal(dr["NeedGatheringMoney"]);
            }
            if (needGatheringMoney <= 0)
            {
                MsgBox.ShowMsgOKInformation("此单据已经全部收款完毕！");
                return;
            }
            // The receipt form is loaded by assembly and type name and driven through dynamic, so
            // the member names set below are resolved only at run time.
            dynamic gi = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_GatheringView");
            MELVIMEX.SolveZa.BillRelObject tempBillRelObject = new MELVIMEX.SolveZa.BillRelObject();
            tempBillRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InSalesBillID"]);
            tempBillRelObject.ObjectIDValue = QConvert.ToString(rowView["SalesBillID"]);
            tempBillRelObject.InBillTypeIDValue = inBillTypeID;
            tempBillRelObject.ObjectTableName = "XS_SalesBill";
            gi.BRO_XS_SalesBill = tempBillRelObject;
            gi.DtNeedGatheringMoney = dtNeedGatheringMoney;
            gi.InClientID = MELVIMEX.SolveZa.QConvert.ToInt32(rowView["InClientID"]);
            gi._InBillTypeID = 40;
            gi.FunctionID = "CW_GatheringView";
            gi.Init();
            gi.NewOpenBill();
            gi.EndEdit();
            gi.Show(DockPanel);
        }
        #endregion 生成收款单CW_Gathering
        #endregion

        #region 事件
        /// <summary>
        /// BarCode相关数据返回
        /// </summary>
        void xfdgXS_SalesBillDtl_SelectDataComplete(object sender, List<int> list)
        {
            // Reprices the lines the grid reports by SysNo. A bill discount above 0 and not 10 is
            // applied: discount 9, quantity 2 and price 50 give DiscountPrice 10 and AmountMoney
            // 90. Otherwise each line's price is fetched for the goods and customer, and amounts
            // are recomputed without discount.
            if (QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) > 0 && QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) != 10)
            {
                discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
                foreach (int sysno in list)
                {
                    // SysNo values that no longer match a row are skipped.
                    DataRow[] dr = this.dtXS_SalesBillDtl.Select(string.Format("SysNo={0}", sysno));
                    if (dr == null || dr.Length <= 0)
                    {
                        continue;
                    }

                    dr[0]["Discount"] = discountRate;
                    dr[0]["DiscountPrice"] = (10-(discountRate))/10 * QConvert.ToDecimal(dr[0]["Quantity"]) * QConvert.ToDecimal(dr[0]["Price"]);
                    dr[0]["AmountMoney"] = ((discountRate) / 10) * QConvert.ToDecimal(dr[0]["Quantity"]) * QConvert.ToDecimal(dr[0]["Price"]);
                    dr[0]["TaxMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) * QConvert.ToDecimal(dr[0]["TaxRate"]) / 100;
                    dr[0]["TotalMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) + QConvert.ToDecimal(dr[0]["TaxMoney"]);
                    dr[0]["OriginalMoney"] = QConvert.ToDecimal(dr[0]["Price"]) * QConvert.ToDecimal(dr[0]["Quantity"]);
                }
            }
            else
            {
                foreach (int sysno in list)
                {
                    DataRow[] dr = this.dtXS_SalesBillDtl.Select(string.Format("SysNo={0}", sysno));
                    if (dr == null || dr.Length <= 0)
                    {
                        continue;
                    }
                    decimal lowerSalePrice = 0;
                    // The fetched price replaces the line's Price. AmountMoney is then plain
                    // Quantity times Price, and Discount and DiscountPrice are left as they were.
                    dr[0]["Price"] = _Base_GoodsManager.GetPriceByInGoodsID(MELVIMEX.SolveZa.QConvert.ToInt32(dr[0]["InGoodsID"]), xfTxtBtnInClientID.Key,out lowerSalePrice);
                    dr[0]["AmountMoney"] = QConvert.ToDecimal(dr[0]["Quantity"]) * QConvert.ToDecimal(dr[0]["Price"]);
                    dr[0]["TaxMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) * QConvert.ToDecimal(dr[0]["TaxRate"]) / 100;
                    dr[0]["TotalMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) + QConvert.ToDecimal(dr[0]["TaxMoney"]);
                    dr[0]["OriginalMoney"] = QConvert.ToDecimal(dr[0]["Price"]) * QConvert.ToDecimal(dr[0]["Quantity"]);
                }

            }


        }
        private void xfTxtBoxTotalDiscount_TextChanged(object sender, EventArgs e)
        {
            // Does nothing on a ratified bill. Otherwise every non-deleted line takes the bill
            // discount, and its money columns and RealPrice are recomputed.
            if (BillRatifyState == RatifyedState) return;
            discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
            // An empty box or 0 means no discount, the same as 10 (full price).
            if (discountRate == 0) discountRate = 10;
            // Deleted rows are skipped because reading fields of a deleted DataRow throws.
            foreach (DataRow dr in dtXS_SalesBillDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                dr["Discount"] = discountRate;
                // Discount 8, quantity 5, price 20, tax 13: DiscountPrice 20, AmountMoney 80,
                // TaxMoney 10.4, TotalMoney 90.4.
                dr["DiscountPrice"] =  (10-(discountRate))/10 * QConvert.ToDecimal(dr["Quantity"]) * QConvert.ToDecimal(dr["Price"]);
                dr["AmountMoney"] = ((discountRate) / 10) * QConvert.ToDecimal(dr["Quantity"]) * QConvert.ToDecimal(dr["Price"]);
                dr["TaxMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) * QConvert.ToDecimal(dr["TaxRate"]) / 100;
                dr["TotalMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) + QConvert.ToDecimal(dr["TaxMoney"]);
                dr["OriginalMoney"] = QConvert.ToDecimal(dr["Price"]) * QConvert.ToDecimal(dr["Quantity"]);
                // RealPrice is the tax-included price per unit: 90.4 / 5 = 18.08. With a quantity
                // of 0 it keeps its old value, which avoids dividing by zero.
                if (QConvert.ToDecimal(dr["Quantity"]) > 0)
                    dr["RealPrice"] = QConvert.ToDecimal(dr["TotalMoney"]) / QConvert.ToDecimal(dr["Quantity"]);

            }
        }
        private void XS_SalesBillView_Shown(object sender, EventArgs e)
        {
            // The handler is attached only when the form is first shown. Discount values written
            // into the box during Init and NewOpenBill therefore do not reprice the copied lines.
            this.xfTxtBoxTotalDiscount.TextChanged += new System.EventHandler(this.xfTxtBoxTotalDiscount_TextChanged);
        }
        #endregion

    }

}
