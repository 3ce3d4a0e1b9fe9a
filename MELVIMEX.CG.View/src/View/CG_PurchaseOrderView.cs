/*
 * Edits one purchase order: a header row in the CG_PurchaseOrder table and its goods lines in
 * CG_PurchaseOrderDtl, both held in dsCG_PurchaseOrder and shown through two binding sources and
 * the detail grid. Init wires the form to its controller, the grid and the toolbar. It must run
 * before the form is shown, because the Shown handler uses the stop menu item that Init creates.
 * Lines come either from typing in the grid or from AddCreateCG_PurchaseOrderDtls, which every
 * import path (plan, apply, MRP, tip rows, copy dialogs) goes through to compute quantity, money
 * and size totals. Before a save of an order not in ratify state 3, ExecuteToolStripCommandBefore
 * checks required fields, line quantities and the supplier credit line, and the Execute drop-down
 * opens follow-on bills that receive this order through a BillRelObject.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.CK.View.View;
using MELVIMEX.CG.Logic;
using MELVIMEX.CG.View.Control;
using MELVIMEX.CG.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.CG.View.View
{
    public partial class CG_PurchaseOrderView : EditEnterpriseForm
    {
        #region 成员变量和窗体初始化

        /// <summary>
        /// Holds both the header and the line table that InitializeComponent adds, and both binding
        /// sources point at it. Init hands it to the base form and to the grid as ObjectDataSet, so
        /// all of them refer to the same rows the controls display.
        /// </summary>
        public DataSet dsCG_PurchaseOrder;

        /// <summary>
        /// One form reference shared by the whole class. Each new instance overwrites it in the
        /// constructor, and Instance builds a fresh form when it is null or disposed.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Controller built in Init from this form and registered as ViewControl.
        /// </summary>
        private CG_PurchaseOrderControl _CG_PurchaseOrderControl;
        /// <summary>
        /// Set by a caller before NewOpenBill. A positive InObjectIDValue makes NewOpenBill copy
        /// the plan's unfinished header and lines into the new order.
        /// </summary>
        private BillRelObject _BRO_CG_PurchasePlan = null;  //采购计划
        /// <summary>
        /// Set by a caller before NewOpenBill. A positive InObjectIDValue makes NewOpenBill copy
        /// the apply's unfinished header and lines.
        /// </summary>
        private BillRelObject _BRO_CG_PurchaseApply = null;  //采购申请
        /// <summary>
        /// Used together with _MRPCGTipInfo: NewOpenBill imports MRP rows only when both are set,
        /// and this object is written into each created line's relation columns.
        /// </summary>
        private BillRelObject _BRO_SC_MRPDesign = null;    //MRP方案
        /// <summary>
        /// Source rows for lines created from MRP; each line's quantity is read from the row's
        /// 所需采购量 column. Cleared at the end of NewOpenBill.
        /// </summary>
        private DataRow[] _MRPCGTipInfo = null;
        /// <summary>
        /// Source rows for lines created by CreateCG_PurchaseOrderFromTip, which takes each
        /// quantity from the 建议最低采购量 column. Cleared at the end of NewOpenBill.
        /// </summary>
        private DataRow[] _CGTipInfo = null;
        /// <summary>
        /// Supplier credit rating id, read during the save check. A value of 0 means the supplier
        /// has no rating and the credit test is skipped.
        /// </summary>
        private int inCreditID = 0;
        /// <summary>
        /// Supplier's outstanding amount, read during the save check and added to this order's
        /// TotalMainMoney before the sum is compared with the credit line.
        /// </summary>
        private decimal needPayMoney = 0;
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// Grid context-menu item that toggles IsSStop on the current line. AddDataGridStopConMen
        /// creates it during Init, and SetStopEnable and ToolStripControlsEnabledVisible enable it
        /// only in ratify state 3.
        /// </summary>
        private ToolStripMenuItem tsI_Stop;
        private ToolStripMenuItem tsmItemBillFromCGApply = new ToolStripMenuItem();
        #endregion

        /// <summary>
        /// Makes this the form that Instance returns and hooks Shown. Row deletion in the grid is
        /// switched back on here after InitializeComponent turned it off;
        /// ToolStripControlsEnabledVisible later passes the operation type to
        /// SetDgvAllowUserToDeleteRows for the same grid.
        /// </summary>
        public CG_PurchaseOrderView()
        {
            InitializeComponent();
            _BaseForm = this;
            xfdgCG_PurchaseOrderDtl.AllowUserToDeleteRows = true;
            Shown += new EventHandler(CG_PurchaseOrderView_Shown);
        }

        #region 属性
        /// <summary>
        /// Returns a live form on demand. If the shared reference is null or that form was
        /// disposed, a new one is built, and its constructor stores itself back into the field.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CG_PurchaseOrderView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        public BillRelObject BRO_CG_PurchasePlan
        {
            get { return _BRO_CG_PurchasePlan; }
            set { _BRO_CG_PurchasePlan = value; }
        }
        public BillRelObject BRO_CG_PurchaseApply
        {
            get { return _BRO_CG_PurchaseApply; }
            set { _BRO_CG_PurchaseApply = value; }
        }

        public BillRelObject BRO_SC_MRPDesign
        {
            get { return _BRO_SC_MRPDesign; }
            set { _BRO_SC_MRPDesign = value; }
        }

        public DataRow[] MRPCGTipInfo
        {
            get { return _MRPCGTipInfo; }
            set { _MRPCGTipInfo = value; }
        }

        public DataRow[] CGTipInfo
        {
            get { return _CGTipInfo; }
            set { _CGTipInfo = value; }
        }


        /// <summary>
        /// The CheckedChanged handler is attached only here, so values that data binding pushes
        /// into the checkbox before the form first appears do not run the stop-and-save logic. The
        /// stop controls then take their enabled state from the ratify state.
        /// </summary>
        void CG_PurchaseOrderView_Shown(object sender, EventArgs e)
        {
            xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
            SetStopEnable();
        }

        /// <summary>
        /// Builds the stop item disabled. It is added to the grid's context menu only when no item
        /// keyed "tsi_Stop" is present, so the menu never holds two stop entries with two click
        /// handlers.
        /// </summary>
        void AddDataGridStopConMen()
        {
            tsI_Stop = new ToolStripMenuItem();
            tsI_Stop.Name = "tsi_Stop";
            tsI_Stop.Text = "中止";
            tsI_Stop.Tag = "tsi_Stop";
            tsI_Stop.Enabled = false;
            if (!xfdgCG_PurchaseOrderDtl.conMenStrDataGrid.Items.ContainsKey("tsi_Stop"))
            {
                xfdgCG_PurchaseOrderDtl.conMenStrDataGrid.Items.Add(tsI_Stop);
                tsI_Stop.Click += new EventHandler(tsi_Stop_Click);
            }
        }
        #endregion


        #region 功能

        #region 通用
        /// <summary>
        /// 金额可见性
        /// </summary>
        public void ManageMoney()
        {
            // Searches the rights table for this user and function for the row named 总金额. Its
            // IsCanSee flag shows or hides the amount, main-money and tax panels together; with no
            // such row the panels keep their current visibility.
            Sys_RightGroupManager _Sys_RightGroupManager = new Sys_RightGroupManager();
            DataTable dt = _Sys_RightGroupManager.IsCanSee(UserInfo.InUserID, FunctionID);
            DataRow[] row = dt.Select("ColumnName='总金额'");
            if (row.Length > 0)
            {
                ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = QConvert.ToBoolean(row[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = QConvert.ToBoolean(row[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = QConvert.ToBoolean(row[0]["IsCanSee"]);
            }

        }

        void SetColumnCaption(XFDataGridView xfdgView)
        {
            // A grid with no columns yet is left alone. Init sets DataSource before calling this,
            // so the columns generated from the line table already exist.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;


            //冻结列
            xfdgView.Columns["GoodsName"].Frozen = true;
            //显示列位置
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";

            // Columns are found by name, so each name here must match a column of
            // CG_PurchaseOrderDtl. A missing name makes the collection indexer return null, and
            // the assignment throws.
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
            // Spelled as the data table's columns (Length, TotalLength): Mono's grid column
            // collection matches names with their case.
            xfdgView.Columns["Length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["TotalLength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["IsSStop"].HeaderText = "中止";
            // Generic numbered captions for the six line-level user-defined columns. The shared
            // SetDataGridViewColumn helpers below run only after all captions are set.
            xfdgView.Columns["SUserDefString"].HeaderText="子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText="子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText="子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText="子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText="子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText="子自定义5";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["IsGift"].HeaderText = "赠品";
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, Name, ucBillQtyMoney1);

            // Internal keys and relation columns are hidden. RelBillID stays visible but
            // read-only, because AddCreateCG_PurchaseOrderDtls fills it from the source bill.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InPurchaseOrderID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            xfdgView.Columns["IsSStop"].ReadOnly = true;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }


        /// <summary>
        /// 设置工具栏菜单
        /// </summary>
        private void SetBillMeun()
        {
            // Applies the base toolbar visibility first, then shows this form's Ratify button and
            // fills the Execute drop-down.
            base.BillExecuteControlsVisible();
            tsBtn_Ratify.Visible = true;
            Base_BillDisposeManager _Base_BillDisposeManager = new Base_BillDisposeManager();
            // Adds one menu entry per configured follow-on function for this form's Name. If the
            // user has no menu right on CG_PurchaseBillView, rows with InBillTypeID 3 or 4 are
            // left out. Each item stores InBillTypeID in Tag, which tsmItem_Click and the enabling
            // code read, and UseInBillTypeID in Name.
            DataTable dt = _Base_BillDisposeManager.GetBillDisposeFunction(Name);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] rows = null;
                DataRow[] UserMenuRight = SysParameter.UserMenuRight.Select(string.Format("FunctionID='{0}'", "CG_PurchaseBillView"));
                if (UserMenuRight == null || UserMenuRight.Length <= 0)
                    rows = dt.Select(string.Format("InBillTypeID not in(3,4)"));
                else
                    rows = dt.Select();
                foreach (DataRow row in rows)
                {
                    ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                    tsmItem.Tag = row["InBillTypeID"].ToString();
                    tsmItem.Text = row["BillName"].ToString();
                    tsmItem.Name = row["UseInBillTypeID"].ToString();
                    tsmItem.Click += new EventHandler(tsmItem_Click);
                    tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
                }
            }
        }

        /// <summary>
        /// The stop checkbox and the stop menu item are usable only in ratify state 3; any other
        /// state disables both. Runs on Shown and after every toolbar command.
        /// </summary>
        private void SetStopEnable()
        {
            tsI_Stop.Enabled = false;
            xfChBoxIsMStop.Enabled = false;
            if (BillRatifyState == 3)
            {
                tsI_Stop.Enabled = true;
                xfChBoxIsMStop.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// The order of steps matters. base.Init runs first, then the controller and object names
        /// are set, and ObjectDataSet is assigned before the grid copies base.ObjectDataSet. The
        /// grid's DataSource must be set before SetColumnCaption, which does nothing on a grid
        /// without columns. AddDataGridStopConMen runs last and creates the item that SetStopEnable
        /// later uses.
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            base.Init();
            _CG_PurchaseOrderControl = new CG_PurchaseOrderControl(this);
            ViewControl = _CG_PurchaseOrderControl;
            MainObjectName = "CG_PurchaseOrder";
            ObjectIDName = "PurchaseOrderID";
            InObjectIDName = "InPurchaseOrderID";
            ObjectDataSet = dsCG_PurchaseOrder;
            //绑定UC业务自定义
            ucBillDefItems1.MainObjectName = MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            // 336 is the height InitializeComponent gives xfPanelTop.
            ucBillDefItems1.XFPanelTopSize = new Size(xfPanelTop.Size.Width, 336);
            ucBillDefItems1.SetUserDefLabelText();
            // The gift-money total panel is shown on this bill.
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = true;

            //设置子表
            xfdgCG_PurchaseOrderDtl.ObjectDataSet = base.ObjectDataSet;
            // Gives the grid the header and line table names, the linking key InPurchaseOrderID,
            // the line key SysNo, and references to the totals and custom-item controls.
            xfdgCG_PurchaseOrderDtl.MainObjectName = MainObjectName;
            xfdgCG_PurchaseOrderDtl.InObjectIDName = InObjectIDName;
            xfdgCG_PurchaseOrderDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgCG_PurchaseOrderDtl.SubInIDName = "SysNo";
            xfdgCG_PurchaseOrderDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCG_PurchaseOrderDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCG_PurchaseOrderDtl.FormName = this.Name;
            xfdgCG_PurchaseOrderDtl.OwnerForm = this;
            xfdgCG_PurchaseOrderDtl.DataSource = bsCG_PurchaseOrderDtl;
            SetColumnCaption(xfdgCG_PurchaseOrderDtl);
            // This takes the panel's actual size, whereas ucBillDefItems1 was given the fixed 336
            // height.
            xfdgCG_PurchaseOrderDtl.XFPanelTopSize = xfPanelTop.Size;

            //菜单
            SetBillMeun();
            // Report and copy buttons are shown; ManageMoney then applies amount visibility
            // rights.
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = true;
            ManageMoney();
            AddDataGridStopConMen();
        }

        public override void EndInit()
        {
            base.EndInit();
        }
        /// <summary>
        /// After base.EndEdit, commits the current header DataRowView so that values typed into the
        /// bound controls are stored in the header row.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCG_PurchaseOrder.Current != null)
            {
                (bsCG_PurchaseOrder.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        #region ToolStrip按钮事件
        /// <summary>
        /// Returning false cancels the command, and any command is refused when there is no current
        /// header row. Only SAVE on a header whose RatifyState is not 3 runs the checks, in this
        /// order: order number, company, supplier, department, salesperson, line data, credit line.
        /// The first failure shows a message and stops. A save in state 3, such as the ones the
        /// stop handlers make, skips all of them.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool b = true;
            DataRowView rowView = bsCG_PurchaseOrder.Current as DataRowView;
            if (rowView == null) return false;

            if (commandName.Equals("SAVE") && QConvert.ToInt32(rowView["RatifyState"]) != 3)
            {
                if (xfTxtBoxPurchaseOrderID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    b = false;
                    return b; ;
                }
                // Each picker counts as empty when its key is 0 or its displayed text is blank.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    b = false;
                    return b; ;
                }

                if (xfTxtBtnInSupplierID.Key == 0 || xfTxtBtnInSupplierID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【供应商】不能为空！");
                    b = false;
                    return b; ;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    b = false;
                    return b; ;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    b = false;
                    return b; ;
                }


                //如果有datagridview有新输入的行，结束编辑状态，把新输入的数据保存到Rows集合里面
                if (bsCG_PurchaseOrderDtl != null) bsCG_PurchaseOrderDtl.EndEdit();
                // Pending edits in both binding sources and the grid's current cell are committed.
                // RemoveDataGridViewNullRow then runs on the InGoodsID column before the rows are
                // counted.
                if (bsCG_PurchaseOrder != null) bsCG_PurchaseOrder.EndEdit();
                //在保存前强制提交编辑,添加这句为了把最后一行但又没有离开的数据保存
                xfdgCG_PurchaseOrderDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseOrderDtl, "InGoodsID");

                // Removes the controls hosted inside the grid before its rows are read.
                xfdgCG_PurchaseOrderDtl.Controls.Clear();

                //判断单据有没有明细
                int rowCount = xfdgCG_PurchaseOrderDtl.Rows.Count;
                int inGoodsID;
                // A single row whose InGoodsID is 0 means the order holds no goods, so the save is
                // refused.
                if (rowCount == 1)
                {
                    inGoodsID = QConvert.ToInt32(xfdgCG_PurchaseOrderDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (inGoodsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        b = false;
                        return b;
                    }
                }

                //货品数量大于0
                int i = 1;
                // i starts at 1, so the last grid row is never tested; every earlier row needs a
                // Quantity above 0. Example with 3 rows: rows 1 and 2 are checked and row 3 is
                // skipped. A 0 in the second row is reported as 第2行, because the message uses
                // Index + 1.
                foreach (DataGridViewRow item in xfdgCG_PurchaseOrderDtl.Rows)
                {
                    if (i < xfdgCG_PurchaseOrderDtl.Rows.Count)
                    {
                        if (QConvert.ToDecimal(item.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            MessageBox.Show("第" + (item.Index + 1) + "行记录的【数量】必须大于0且不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            b = false;
                            return b;
                        }
                    }
                    i++;
                }



                //如果启用了信用额度,且信用额度不为零，则在生成采购开单时就要进行限制。只有还款了才可以继续开单
                Base_SupplierManager _Base_SupplierManager = new Base_SupplierManager();
                // A rating id of 0 skips the whole credit test.
                inCreditID = QConvert.ToInt32(_Base_SupplierManager.GetObject("CreditRatings", xfTxtBtnInSupplierID.Key));
                if (inCreditID != 0)
                {
                    Base_CreditabilityManager _Base_CreditabilityManager = new Base_CreditabilityManager();
                    needPayMoney = QConvert.ToDecimal(_Base_SupplierManager.GetObject("needPayMoney", xfTxtBtnInSupplierID.Key));
                    decimal creditLine = _Base_CreditabilityManager.GetCreditLine(inCreditID);
                    // Example: an outstanding 8000 plus this order's 3000 gives 11000, which is
                    // above a credit line of 10000. With EnableOverCreditCGBill the user may
                    // confirm or cancel; without it the save is refused. A total exactly equal to
                    // the line passes, because the test is strictly greater.
                    decimal allMoney = needPayMoney + QConvert.ToDecimal(rowView["TotalMainMoney"]); //以前的为结算金额+此单的总金额
                    if (allMoney > creditLine)
                    {
                        if (SysParameter.EnableOverCreditCGBill)
                        {
                            DialogResult _DialogResult = MsgBox.ShowMsgOKCancel("此单已经超过了设定的信用额度。是否要还继续开采购订单？");
                            if (_DialogResult == DialogResult.Cancel)
                            {
                                b = false;
                                return b;
                            }
                        }
                        else
                        {
                            MsgBox.ShowMsgOK("此单已经超过了设定的信用额度。不能继续开单。");
                            b = false;
                            return b;
                        }
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// After the base handling, a command named MOFIFY or NEW re-applies the price and money
        /// display and forces IsSStop, RelBillID and FinishQuantity read-only, each only if the
        /// column exists. Every command then refreshes the stop enabling and the read-only
        /// formatting.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCG_PurchaseOrderDtl, Name, ucBillQtyMoney1);
                if (xfdgCG_PurchaseOrderDtl.Columns.Contains("IsSStop")) xfdgCG_PurchaseOrderDtl.Columns["IsSStop"].ReadOnly = true;
                if (xfdgCG_PurchaseOrderDtl.Columns.Contains("RelBillID")) xfdgCG_PurchaseOrderDtl.Columns["RelBillID"].ReadOnly = true;
                if (xfdgCG_PurchaseOrderDtl.Columns.Contains("FinishQuantity")) xfdgCG_PurchaseOrderDtl.Columns["FinishQuantity"].ReadOnly = true;
            }

            SetStopEnable();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCG_PurchaseOrderDtl);
        }

        /// <summary>
        /// 设置控件的可见和可用性
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // Row deletion follows the operation type. The goods select button is hidden on a
            // state-3 bill or an opened bill, and shown otherwise.
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCG_PurchaseOrderDtl, this.OperationType);
            if (BillRatifyState == 3 || OperationType == "OPEN")
            {
                xfdgCG_PurchaseOrderDtl.IsShowSelectBtn = false;
            }
            else
            {
                xfdgCG_PurchaseOrderDtl.IsShowSelectBtn = true;
            }
            tsBtn_Execute.Enabled = true;
            if (OperationType == "NEW")
            {
                ToolStripItemEnabled();
            }
            else if (OperationType == "OPEN")
            {
                // On an opened state-3 bill, Execute items tagged "2" or "0" are disabled, all
                // others are enabled, and the stop item is enabled. In every other case
                // ToolStripItemEnabled applies the reverse selection.
                if (BillRatifyState == 3)
                {
                    foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                    {
                        if (item.Tag.ToString().Equals("2") || item.Tag.ToString().Equals("0")) item.Enabled = false;
                        else item.Enabled = true;
                    }
                    tsI_Stop.Enabled = true;
                }
                else
                {
                    ToolStripItemEnabled();
                }
            }
            else
            {
                ToolStripItemEnabled();
            }
        }

        /// <summary>
        /// Enables only the items tagged "2", "0" or "SelectCGApply" and disables the rest. The
        /// tags come from InBillTypeID in SetBillMeun.
        /// </summary>
        private void ToolStripItemEnabled()
        {
            foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
            {
                if (item.Tag.ToString().Equals("2") || item.Tag.ToString().Equals("SelectCGApply") || item.Tag.ToString().Equals("0")) item.Enabled = true;
                else item.Enabled = false;
            }
        }

        #endregion ToolStrip按钮事件

        #region 功能
        //从外面的页面调用新开单
        public override void NewOpenBill()
        {
            // After the base creates the new bill, each source the caller provided is imported in
            // turn: plan, apply, MRP, tip rows. More than one source can add lines to the same
            // bill. The plan, MRP and tip fields are then cleared, so a later NewOpenBill does not
            // import them again.
            base.NewOpenBill();
            if (_BRO_CG_PurchasePlan != null && _BRO_CG_PurchasePlan.InObjectIDValue > 0)
            {
                CreateCG_PurchaseOrder();
            }
            if (_BRO_CG_PurchaseApply != null && _BRO_CG_PurchaseApply.InObjectIDValue > 0)
            {
                CreateCG_PurchaseOrderFromApply();
            }
            if (_BRO_SC_MRPDesign != null && _MRPCGTipInfo != null)
            {
                CreateCG_PurchaseOrderFromMRP();
            }
            if (_CGTipInfo != null)
            {
                CreateCG_PurchaseOrderFromTip();
            }
            _BRO_CG_PurchasePlan = null;
            _BRO_SC_MRPDesign = null;
            _MRPCGTipInfo = null;
            _CGTipInfo = null;
        }

        /// <summary>
        /// Each tip row becomes a line whose quantity is 建议最低采购量. The BillRelObject passed is newly
        /// created, so the line's relation columns are written only if its ObjectTableName is
        /// non-null.
        /// </summary>
        private void CreateCG_PurchaseOrderFromTip()
        {
            if (CGTipInfo.Length > 0)
            {
                BillRelObject _BillRelObject = new BillRelObject();
                foreach (DataRow row in CGTipInfo)
                {
                    AddCreateCG_PurchaseOrderDtls(row, QConvert.ToDecimal(row["建议最低采购量"]), _BillRelObject);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseOrderDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// 从MRP的预估采购量创建新采购开单
        /// </summary>
        private void CreateCG_PurchaseOrderFromMRP()
        {
            // Each MRP row becomes a line whose quantity is 所需采购量, with _BRO_SC_MRPDesign written
            // into its relation columns.
            if (_MRPCGTipInfo.Length > 0)
            {
                foreach (DataRow row in _MRPCGTipInfo)
                {
                    AddCreateCG_PurchaseOrderDtls(row, QConvert.ToDecimal(row["所需采购量"]), _BRO_SC_MRPDesign);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseOrderDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// Header columns that share a name with the apply's header table are copied from its first
        /// row into the current order row, and RelBillID is set to the apply number. Each
        /// unfinished apply line then becomes an order line with its NoFinishQuantity. Nothing
        /// happens while the order table has no row.
        /// </summary>
        private void CreateCG_PurchaseOrderFromApply()
        {
            CG_PurchaseApplyManager _CG_PurchaseApplyManager = new CG_PurchaseApplyManager();
            DataTable dtCG_PurchaseApply = _CG_PurchaseApplyManager.GetNoFinishCG_PurchaseApply(_BRO_CG_PurchaseApply.InObjectIDValue);             //采购申请
            DataTable dtCG_PurchaseApplyDtl = _CG_PurchaseApplyManager.GetNoFinishCG_PurchaseApplyDtl(_BRO_CG_PurchaseApply.InObjectIDValue);       //采购申请明细
            if (dtCG_PurchaseOrder.Rows.Count > 0)
            {
                DataRowView drCG_PurchaseOrder = bsCG_PurchaseOrder.Current as DataRowView;
                if (drCG_PurchaseOrder != null)
                {
                    drCG_PurchaseOrder.BeginEdit();
                    foreach (DataColumn col in dtCG_PurchaseApply.Columns)
                    {
                        if (dtCG_PurchaseOrder.Columns.Contains(col.ColumnName))
                        {
                            drCG_PurchaseOrder[col.ColumnName] = dtCG_PurchaseApply.Rows[0][col.ColumnName];
                        }
                    }
                    drCG_PurchaseOrder["RelBillID"] = _BRO_CG_PurchaseApply.ObjectIDValue;
                    drCG_PurchaseOrder.EndEdit();
                }
                foreach (DataRow row in dtCG_PurchaseApplyDtl.Rows)
                {
                    AddCreateCG_PurchaseOrderDtls(row, QConvert.ToDecimal(row["NoFinishQuantity"]), _BRO_CG_PurchaseApply);
                }
                drCG_PurchaseOrder.EndEdit();
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseOrderDtl, "InGoodsID");
            }
        }
        /// <summary>
        /// Same flow as the apply import, with plan data: matching header columns come from the
        /// plan's first row, RelBillID holds the plan number, and each line takes its
        /// NoFinishQuantity.
        /// </summary>
        private void CreateCG_PurchaseOrder()
        {
            CG_PurchasePlanManager _CG_PurchasePlanManager = new CG_PurchasePlanManager();
            DataTable dtCG_PurchasePlan = _CG_PurchasePlanManager.GetNoFinishCG_PurchasePlan(_BRO_CG_PurchasePlan.InObjectIDValue);             //采购计划
            DataTable dtCG_PurchasePlanDtl = _CG_PurchasePlanManager.GetNoFinishCG_PurchasePlanDtl(_BRO_CG_PurchasePlan.InObjectIDValue);       //采购计划明细
            if (dtCG_PurchaseOrder.Rows.Count > 0)
            {
                DataRowView drCG_PurchaseOrder = bsCG_PurchaseOrder.Current as DataRowView;
                if (drCG_PurchaseOrder != null)
                {
                    drCG_PurchaseOrder.BeginEdit();
                    foreach (DataColumn col in dtCG_PurchasePlan.Columns)
                    {
                        if (dtCG_PurchaseOrder.Columns.Contains(col.ColumnName))
                        {
                            drCG_PurchaseOrder[col.ColumnName] = dtCG_PurchasePlan.Rows[0][col.ColumnName];
                        }
                    }
                    drCG_PurchaseOrder["RelBillID"] = _BRO_CG_PurchasePlan.ObjectIDValue;
                    drCG_PurchaseOrder.EndEdit();
                }
                foreach (DataRow row in dtCG_PurchasePlanDtl.Rows)
                {
                    AddCreateCG_PurchaseOrderDtls(row, QConvert.ToDecimal(row["NoFinishQuantity"]), _BRO_CG_PurchasePlan);
                }
                drCG_PurchaseOrder.EndEdit();
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseOrderDtl, "InGoodsID");
            }
        }
        /// <summary>
        /// Builds one order line from a source row. The source must have InGoodsID, GoodsID,
        /// GoodsName, ShortName, BarCode, Spec, Model, InUnitID, UnitName, GoodsTypeName, PassDays,
        /// MemoryCode, StockMostCount, StockLeastCount, Length, Width, Height and Weight, because
        /// these are read without a Contains check. Other fields are copied only when present. The
        /// row is added to the line table, which the grid shows through bsCG_PurchaseOrderDtl.
        /// </summary>
        private void AddCreateCG_PurchaseOrderDtls(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            DataRow drCG_PurchaseOrderDtl = dtCG_PurchaseOrderDtl.NewRow();
            // Each line's SysNo comes from GetBillInIDValue for CG_PurchaseOrderDtl, not from the
            // table itself.
            drCG_PurchaseOrderDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchaseOrderDtl");
            drCG_PurchaseOrderDtl["InGoodsID"] = row["InGoodsID"];
            drCG_PurchaseOrderDtl["GoodsID"] = row["GoodsID"];
            drCG_PurchaseOrderDtl["GoodsName"] = row["GoodsName"];
            drCG_PurchaseOrderDtl["ShortName"] = row["ShortName"];
            drCG_PurchaseOrderDtl["BarCode"] = row["BarCode"];
            drCG_PurchaseOrderDtl["Spec"] = row["Spec"];
            drCG_PurchaseOrderDtl["Model"] = row["Model"];
            drCG_PurchaseOrderDtl["InUnitID"] = row["InUnitID"];
            drCG_PurchaseOrderDtl["UnitName"] = row["UnitName"];
            if (row.Table.Columns.Contains("BaseUnitName"))
            {
                drCG_PurchaseOrderDtl["BaseUnitName"] = row["BaseUnitName"];
            }
            // When the source has no base unit name, the bill unit name is used in its place.
            if (!row.Table.Columns.Contains("BaseUnitName") && drCG_PurchaseOrderDtl.Table.Columns.Contains("BaseUnitName"))
            {
                drCG_PurchaseOrderDtl["BaseUnitName"] = row["UnitName"]; ;
            }
            drCG_PurchaseOrderDtl["GoodsTypeName"] = row["GoodsTypeName"];
            drCG_PurchaseOrderDtl["PassDays"] = row["PassDays"];
            drCG_PurchaseOrderDtl["MemoryCode"] = row["MemoryCode"];
            drCG_PurchaseOrderDtl["StockMostCount"] = row["StockMostCount"];
            drCG_PurchaseOrderDtl["StockLeastCount"] = row["StockLeastCount"];
            if (row.Table.Columns.Contains("WorkOperationName")) drCG_PurchaseOrderDtl["WorkOperationName"] = row["WorkOperationName"];
            if (row.Table.Columns.Contains("ProcessLineName")) drCG_PurchaseOrderDtl["ProcessLineName"] = row["ProcessLineName"];

            drCG_PurchaseOrderDtl["Quantity"] = quantity;      //未执行的数量

            //按单据单位数量换算基本单位数量
            decimal baseQty =
                Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(QConvert.ToInt32(row["InGoodsID"]),
                                                                           QConvert.ToInt32(row["InUnitID"]),
                                                                           QConvert.ToDecimal(quantity));
            // The quantity converted to the goods' base unit by GetBillUnitQtyToGoodsBaseUnitQty.
            drCG_PurchaseOrderDtl["BaseQuantity"] = baseQty;

            if (row.Table.Columns.Contains("Price"))
                drCG_PurchaseOrderDtl["Price"] = row["Price"];
            // Discount uses a 10-point scale; the column default of 10 leaves the price unreduced.
            // DiscountPrice is the amount taken off: Quantity × (Price − Price × Discount/10).
            // Example: Quantity 5, Price 20, Discount 8 gives 5 × (20 − 16) = 20.
            if (row.Table.Columns.Contains("Discount"))
            {
                drCG_PurchaseOrderDtl["Discount"] = row["Discount"];
                drCG_PurchaseOrderDtl["DiscountPrice"] = QConvert.ToDecimal(drCG_PurchaseOrderDtl["Quantity"]) *
                                                       (QConvert.ToDecimal(drCG_PurchaseOrderDtl["Price"]) -
                                                        QConvert.ToDecimal(drCG_PurchaseOrderDtl["Price"]) *
                                                        (QConvert.ToDecimal(drCG_PurchaseOrderDtl["Discount"]) / 10));
            }
            // Net amount is Quantity × Discount/10 × Price, so 5 × 0.8 × 20 = 80. A source without
            // a Discount column leaves the new row at its default of 10, which gives Quantity ×
            // Price.
            drCG_PurchaseOrderDtl["AmountMoney"] = QConvert.ToDecimal(drCG_PurchaseOrderDtl["Quantity"]) * (QConvert.ToDecimal(drCG_PurchaseOrderDtl["Discount"]) / 10) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Price"]);
            // A source tax rate of 0 is replaced by SysParameter.GoodsTaxRate. A source without a
            // TaxRate column leaves the line's rate unset.
            if (row.Table.Columns.Contains("TaxRate"))
                drCG_PurchaseOrderDtl["TaxRate"] = (QConvert.ToDecimal(row["TaxRate"]) == 0) ? SysParameter.GoodsTaxRate : QConvert.ToDecimal(row["TaxRate"]);
            // TaxRate is a percentage: at 13, tax is 80 × 13 / 100 = 10.4, and TotalMoney adds it
            // to the net amount for 90.4.
            drCG_PurchaseOrderDtl["TaxMoney"] = QConvert.ToDecimal(drCG_PurchaseOrderDtl["AmountMoney"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["TaxRate"]) / 100;
            drCG_PurchaseOrderDtl["TotalMoney"] = QConvert.ToDecimal(drCG_PurchaseOrderDtl["TaxMoney"]) + QConvert.ToDecimal(drCG_PurchaseOrderDtl["AmountMoney"]);
            if (row.Table.Columns.Contains("RealPrice")) drCG_PurchaseOrderDtl["RealPrice"] = row["RealPrice"];
            // Links the line to its source line (RelSysNo from the source SysNo) and to the source
            // bill. This happens only when a relation object with a table name is given.
            if (billRelObject != null && billRelObject.ObjectTableName != null)
            {
                drCG_PurchaseOrderDtl["RelSysNo"] = row["SysNo"];
                drCG_PurchaseOrderDtl["RelInBillID"] = billRelObject.InObjectIDValue;
                drCG_PurchaseOrderDtl["RelBillID"] = billRelObject.ObjectIDValue;
                drCG_PurchaseOrderDtl["RelBillTableName"] = billRelObject.ObjectTableName;
            }
            if (row.Table.Columns.Contains("UserDef1"))
            {
                drCG_PurchaseOrderDtl["UserDef1"] = row["UserDef1"];
                drCG_PurchaseOrderDtl["UserDef2"] = row["UserDef2"];
                drCG_PurchaseOrderDtl["UserDef3"] = row["UserDef3"];
                drCG_PurchaseOrderDtl["UserDef4"] = row["UserDef4"];
                drCG_PurchaseOrderDtl["UserDef5"] = row["UserDef5"];
                drCG_PurchaseOrderDtl["UserDef6"] = row["UserDef6"];
                drCG_PurchaseOrderDtl["UserDef7"] = row["UserDef7"];
                drCG_PurchaseOrderDtl["UserDef8"] = row["UserDef8"];
                drCG_PurchaseOrderDtl["UserDef9"] = row["UserDef9"];
                drCG_PurchaseOrderDtl["UserDef10"] = row["UserDef10"];
                drCG_PurchaseOrderDtl["UserDef11"] = row["UserDef11"];
                drCG_PurchaseOrderDtl["UserDef12"] = row["UserDef12"];
                drCG_PurchaseOrderDtl["GoodsCustomAName"] = row["GoodsCustomAName"];
                drCG_PurchaseOrderDtl["GoodsCustomBName"] = row["GoodsCustomBName"];
            }
            drCG_PurchaseOrderDtl["Length"] = row["Length"];
            drCG_PurchaseOrderDtl["Width"] = row["Width"];
            drCG_PurchaseOrderDtl["Height"] = row["Height"];
            drCG_PurchaseOrderDtl["Weight"] = row["Weight"];
            // Per-unit sizes are scaled by Quantity. Example: Length 2, Width 3, Height 4, Weight
            // 1.5 and Quantity 5 give TotalLength 10, TotalArea 30, TotalVolume 120 and
            // TotalWeight 7.5.
            drCG_PurchaseOrderDtl["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Quantity"]);
            drCG_PurchaseOrderDtl["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Width"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Quantity"]);
            drCG_PurchaseOrderDtl["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Width"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Height"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Quantity"]);
            drCG_PurchaseOrderDtl["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(drCG_PurchaseOrderDtl["Quantity"]);
           
            // The six line-level custom fields are copied as a group, keyed on the presence of the
            // first one.
            if (row.Table.Columns.Contains("SUserDefString"))
            {
                drCG_PurchaseOrderDtl["SUserDefString"] = row["SUserDefString"];
                drCG_PurchaseOrderDtl["SUserDefString1"] = row["SUserDefString1"];
                drCG_PurchaseOrderDtl["SUserDefString2"] = row["SUserDefString2"];
                drCG_PurchaseOrderDtl["SUserDefNumeric"] = row["SUserDefNumeric"];
                drCG_PurchaseOrderDtl["SUserDefNumeric1"] = row["SUserDefNumeric1"];
                drCG_PurchaseOrderDtl["SUserDefDateTime"] = row["SUserDefDateTime"];
            }

            dtCG_PurchaseOrderDtl.Rows.Add(drCG_PurchaseOrderDtl);
        }



        #endregion 功能


        #region 操作

        /// <summary>
        /// 选择物流
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e)
        {
            // Modal freight picker. The selection arrives through SelectedDataComplete, and only
            // the first row's InFreightID is used.
            Base_FreightCopyDialog _Base_FreightCopyDialog = new Base_FreightCopyDialog();
            _Base_FreightCopyDialog.Init();
            _Base_FreightCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            _Base_FreightCopyDialog.ShowDialog();
        }

        void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty selection leaves the current freight unchanged.
            if (rowCopy.Length > 0)
            {
                xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
            }
        }



        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // The supplier dialog returns the supplier row together with the chosen contact rows
            // through SelectedDataComplete2.
            Base_SupplierCopyDialog _Base_SupplierCopyDialog = new Base_SupplierCopyDialog();
            _Base_SupplierCopyDialog.Init();
            _Base_SupplierCopyDialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Nothing changes unless both a supplier row and at least one contact row came back.
            // The first contact row sets the contact id, the supplier key and the phone, mobile
            // and fax fields. The supplier row supplies the delivery, payment, transport, freight
            // and settlement defaults.
            if (rowSubCopy == null || rowSubCopy.Length <= 0 || rowMainCopy == null) return;
            DataRowView drView = bsCG_PurchaseOrder.Current as DataRowView;

            drView["InContactorID"] = rowSubCopy[0]["SysNo"].ToString();
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowSubCopy[0]["InSupplierID"]);
            xfTxtBoxSupContacter.Text = rowSubCopy[0]["Contacter"].ToString();
            xfTxtBoxSupPhone.Text = rowSubCopy[0]["Phone"].ToString();
            xfTxtBoxMobile.Text = rowSubCopy[0]["Mobile"].ToString();
            xfTxtBoxFax.Text = rowSubCopy[0]["Fax"].ToString();

            //主表
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);

            // The receiving place defaults to the company address. The settlement date is set to
            // now plus the term's days from GetPoClearDay, so a 30-day term gives a date 30 days
            // from now.
            xfTxtBoxAOGPlace.Text = UserInfo.CompanyAddress;
            Base_POClearManager _Base_POClearManager = new Base_POClearManager();
            int poCleaerDay = _Base_POClearManager.GetPoClearDay(QConvert.ToInt32(rowMainCopy["InPOClearID"]));
            xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(poCleaerDay);
            // The three boxes passed here are the ones whose bindings in InitializeComponent use
            // the default update mode instead of OnPropertyChanged.
            WriteTextBack(xfTxtBoxMobile, xfTxtBoxFax, xfTxtBoxAOGPlace);
        }

        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            // Single-selection picker. The chosen row sets the settlement key and a settlement
            // date of now plus its POClearDay.
            Base_POClearCopyDialog _Base_POClearCopyDialog = new Base_POClearCopyDialog();
            _Base_POClearCopyDialog.IsCanMultiSelect = false;
            _Base_POClearCopyDialog.Init();
            _Base_POClearCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            _Base_POClearCopyDialog.ShowDialog();
        }

        void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBoxPoClear.Key = QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
                // Example: POClearDay 45 puts the date 45 days from now. An empty or null
                // selection changes nothing.
                xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(QConvert.ToInt32(rowCopy[0]["POClearDay"]));
            }
        }



        #endregion


        #region 菜单操作


        /// <summary>
        /// Each Execute item carries its InBillTypeID in Tag, and that value picks the action from
        /// EnumCG_PurchaseOrderCommand. Nothing runs without a current header row. The exact-type
        /// test skips any sender that is not a plain ToolStripMenuItem.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView rowView = bsCG_PurchaseOrder.Current as DataRowView;
            if (rowView == null) return;
            //执行功能按钮
            if (sender.GetType().Equals(typeof(ToolStripMenuItem)))
            {
                int tag = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);//取功能ID
                switch (tag)
                {
                    case (int)EnumCG_PurchaseOrderCommand.SelectCGApply:
                        SelectCG_PurchaseApply();
                        break;
                    case (int)EnumCG_PurchaseOrderCommand.SelectCGPlan:
                        SelectCG_PurchasePlan();
                        break;
                    case (int)EnumCG_PurchaseOrderCommand.ViewCG_PurchaseOrderViewProcess:
                        ViewCG_PurchaseOrderViewProcess(rowView);
                        break;
                    case (int)EnumCG_PurchaseOrderCommand.CreateCG_PurchaseBillView:
                        // A header with IsMStop set cannot produce a purchase bill.
                        if (QConvert.ToBoolean(rowView["IsMStop"]))
                        {
                            MsgBox.ShowMsgOK("采购订单已经中止，不能再继续生成采购开单！");
                            break;
                        }
                        IDataAccess _IDataAccess = DALFactory.CreateDataAccess();
                        // proc_GetSaveButNoRatifyBill is called with the source table, the target
                        // table CG_PurchaseBill and the order number. When it returns rows,
                        // ShowViewNoRatifyShowDialog is shown first, and its
                        // CreateContinueDataComplete event opens the bill. Otherwise the bill
                        // opens directly with this item's tag.
                        DataTable dtCreateContinueData = _IDataAccess.GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CG_PurchaseOrder", "CG_PurchaseBill", xfTxtBoxPurchaseOrderID.Text });
                        if (dtCreateContinueData != null && dtCreateContinueData.Rows.Count > 0)
                        {
                            ShowViewNoRatifyShowDialog _ShowViewNoRatifyShowDialog = new ShowViewNoRatifyShowDialog();
                            _ShowViewNoRatifyShowDialog.TableName = "CG_PurchaseOrder";
                            _ShowViewNoRatifyShowDialog.BillID = xfTxtBoxPurchaseOrderID.Text;
                            _ShowViewNoRatifyShowDialog.FunctionName = "CG_PurchaseBillView";
                            _ShowViewNoRatifyShowDialog.NextTableName = "CG_PurchaseBill";
                            _ShowViewNoRatifyShowDialog.Init();
                            _ShowViewNoRatifyShowDialog.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                            _ShowViewNoRatifyShowDialog.ShowDialog();
                        }
                        else
                        {
                            CreateCG_PurchaseBillView(rowView, tag);
                        }
                        break;
                    case (int)EnumCG_PurchaseOrderCommand.CreateCK_StorageInBillView:
                        if (QConvert.ToBoolean(rowView["IsMStop"]))
                        {
                            MsgBox.ShowMsgOK("采购订单已经中止，不能再继续生成采购收货入库开单！");
                            break;
                        }
                        IDataAccess _IDataAccess1 = DALFactory.CreateDataAccess();
                        // Same flow for storage-in bills, with target table CK_StorageInBill and
                        // the storage-in continue handler.
                        DataTable dtCreateContinueData1 = _IDataAccess1.GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CG_PurchaseOrder", "CK_StorageInBill", xfTxtBoxPurchaseOrderID.Text });
                        if (dtCreateContinueData1 != null && dtCreateContinueData1.Rows.Count > 0)
                        {
                            ShowViewNoRatifyShowDialog _ShowViewNoRatifyInShowDialog = new ShowViewNoRatifyShowDialog();
                            _ShowViewNoRatifyInShowDialog.TableName = "CG_PurchaseOrder";
                            _ShowViewNoRatifyInShowDialog.BillID = xfTxtBoxPurchaseOrderID.Text;
                            _ShowViewNoRatifyInShowDialog.FunctionName = "CK_StorageInBillView";
                            _ShowViewNoRatifyInShowDialog.NextTableName = "CK_StorageInBill";
                            _ShowViewNoRatifyInShowDialog.Init();
                            _ShowViewNoRatifyInShowDialog.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyInShowDialog_CreateContinueDataComplete);
                            _ShowViewNoRatifyInShowDialog.ShowDialog();
                        }
                        else
                        {
                            CreateCK_StorageInBillView(rowView);
                        }
                        break;
                    case (int)EnumCG_PurchaseOrderCommand.CreateCK_StorageCheckOut:
                        // Check-out and return-out pass the menu tag on as the relation's bill
                        // type.
                        CreateCK_StorageCheckOut(rowView, tag);
                        break;
                    case (int)EnumCG_PurchaseOrderCommand.CreateCG_PurchaseOutView:
                        CreateCG_PurchaseOutView(rowView, tag);
                        break;
                    case (int)EnumCG_PurchaseOrderCommand.ViewCG_PurchaseStorageViewProcess:
                        ViewCG_PurchaseStorageViewProcess(rowView);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 复制采购申请
        /// </summary>
        private void SelectCG_PurchaseApply()
        {
            // The apply copy dialog returns header rows and line rows through
            // SelectedDataComplete.
            CG_PurchaseApplyCopyDialog _CG_PurchaseApplyCopyDialog = new CG_PurchaseApplyCopyDialog();
            _CG_PurchaseApplyCopyDialog.Init();
            _CG_PurchaseApplyCopyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_CG_PurchaseApplyCopyDialog_SelectedDataComplete);
            _CG_PurchaseApplyCopyDialog.ShowDialog();
        }

        void _CG_PurchaseApplyCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Needs at least one header row and one line row. The first header row's custom fields
            // are written into the text of the custom-item controls, and its apply number becomes
            // the relation for every line added.
            if (rowMainCopy == null || rowCopy == null || rowMainCopy.Length == 0 || rowCopy.Length == 0) return;
            ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);

            BillRelObject _BillRelObject = new BillRelObject();
            _BillRelObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchaseApplyID"]); ;
            _BillRelObject.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchaseApplyID"]);
            _BillRelObject.ObjectTableName = "CG_PurchaseApply";
            foreach (DataRow row in rowCopy)
            {
                //循环当前单据，没有的行才插入
                bool isHave = false;
                // A line is skipped when the grid already holds a row with the same InGoodsID and
                // a RelBillID equal to this apply's number, compared as text. Example: goods 101
                // from apply A1 already present is skipped, while goods 101 from A2 is added.
                foreach (DataGridViewRow r in xfdgCG_PurchaseOrderDtl.Rows)
                {
                    if (QConvert.ToString(r.Cells["InGoodsID"].FormattedValue).Equals(row["InGoodsID"].ToString()) && QConvert.ToString(r.Cells["RelBillID"].FormattedValue).Equals(row["PurchaseApplyID"].ToString()))
                    {
                        isHave = true;
                        break;
                    }
                }
                if (!isHave)
                {
                    AddCreateCG_PurchaseOrderDtls(row, QConvert.ToDecimal(row["NoFinishQuantity"]), _BillRelObject);
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseOrderDtl, "InGoodsID");
            // The header's RelBillID is then set to the apply just chosen, replacing any earlier
            // value, and committed.
            if (bsCG_PurchaseOrder != null)
            {
                DataRowView drinBill = bsCG_PurchaseOrder.Current as DataRowView;
                drinBill["RelBillID"] = _BillRelObject.ObjectIDValue;
                bsCG_PurchaseOrder.EndEdit();
            }
        }



        /// <summary>
        /// 采购计划的明细行复制到采购订单里面
        /// </summary>
        private void SelectCG_PurchasePlan()
        {
            CG_PurchasePlanCopyDialog _CG_PurchasePlanCopyDialog = new CG_PurchasePlanCopyDialog();
            _CG_PurchasePlanCopyDialog.Init();
            _CG_PurchasePlanCopyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_CG_PurchasePlanCopyDialog_SelectedDataComplete);
            _CG_PurchasePlanCopyDialog.ShowDialog();
        }
        void _CG_PurchasePlanCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Same flow as the apply copy, with plan numbers; here only the line rows must be
            // non-empty.
            if (rowMainCopy == null || rowCopy == null || rowCopy.Length <= 0) return;
            //赋值业务自定义
            ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);

            BillRelObject _BillRelObject = new BillRelObject();
            _BillRelObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchasePlanID"]); ;
            _BillRelObject.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchasePlanID"]);
            _BillRelObject.ObjectTableName = "CG_PurchasePlan";
            foreach (DataRow row in rowCopy)
            {
                //循环当前单据，没有的行才插入
                bool isHave = false;
                foreach (DataGridViewRow r in xfdgCG_PurchaseOrderDtl.Rows)
                {
                    if (QConvert.ToString(r.Cells["InGoodsID"].FormattedValue).Equals(row["InGoodsID"].ToString()) && QConvert.ToString(r.Cells["RelBillID"].FormattedValue).Equals(row["PurchasePlanID"].ToString()))
                    {
                        isHave = true;
                        break;
                    }
                }
                if (!isHave)
                {
                    AddCreateCG_PurchaseOrderDtls(row, QConvert.ToDecimal(row["NoFinishQuantity"]), _BillRelObject);
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseOrderDtl, "InGoodsID");
            if (bsCG_PurchaseOrder != null)
            {
                DataRowView drinBill = bsCG_PurchaseOrder.Current as DataRowView;
                drinBill["RelBillID"] = _BillRelObject.ObjectIDValue;
                bsCG_PurchaseOrder.EndEdit();
            }
        }

        private void ViewCG_PurchaseOrderViewProcess(DataRowView rowView)
        {
            // Needs a current cell. The selected row's goods id, name and quantity and this
            // order's number go to the process dialog, with InBillTypeID set to the purchase-bill
            // command.
            if (xfdgCG_PurchaseOrderDtl.CurrentCell == null || xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex < 0 || xfdgCG_PurchaseOrderDtl.CurrentCell.ColumnIndex < 0) return;
            CG_PurchaseOrderViewProcess _CG_PurchaseOrderViewProcess = new CG_PurchaseOrderViewProcess();
            _CG_PurchaseOrderViewProcess.InBillTypeID = (int)EnumCG_PurchaseOrderCommand.CreateCG_PurchaseBillView;
            _CG_PurchaseOrderViewProcess.RelBillID = QConvert.ToString(rowView["PurchaseOrderID"]);
            _CG_PurchaseOrderViewProcess.FunctionID = "CG_PurchaseOrderViewProcess";
            _CG_PurchaseOrderViewProcess.InGoodsID = QConvert.ToInt32(xfdgCG_PurchaseOrderDtl.Rows[xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex].Cells["InGoodsID"].Value);
            _CG_PurchaseOrderViewProcess.GoodsName = QConvert.ToString(xfdgCG_PurchaseOrderDtl.Rows[xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex].Cells["GoodsName"].Value);
            _CG_PurchaseOrderViewProcess.Quantity = QConvert.ToDecimal(xfdgCG_PurchaseOrderDtl.Rows[xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex].Cells["Quantity"].Value);
            _CG_PurchaseOrderViewProcess.Init();
            _CG_PurchaseOrderViewProcess.ShowDialog();
        }

        private void ViewCG_PurchaseStorageViewProcess(DataRowView rowView)
        {
            // Passes the same data to the in-storage process dialog, which gets the same
            // InBillTypeID and FunctionID as the order-process dialog.
            if (xfdgCG_PurchaseOrderDtl.CurrentCell == null || xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex < 0 || xfdgCG_PurchaseOrderDtl.CurrentCell.ColumnIndex < 0) return;
            CG_PurchaseOrderInStorageViewProcess _CG_PurchaseOrderInStorageViewProcess = new CG_PurchaseOrderInStorageViewProcess();
            _CG_PurchaseOrderInStorageViewProcess.InBillTypeID = (int)EnumCG_PurchaseOrderCommand.CreateCG_PurchaseBillView;
            _CG_PurchaseOrderInStorageViewProcess.RelBillID = QConvert.ToString(rowView["PurchaseOrderID"]);
            _CG_PurchaseOrderInStorageViewProcess.FunctionID = "CG_PurchaseOrderViewProcess";
            _CG_PurchaseOrderInStorageViewProcess.InGoodsID = QConvert.ToInt32(xfdgCG_PurchaseOrderDtl.Rows[xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex].Cells["InGoodsID"].Value);
            _CG_PurchaseOrderInStorageViewProcess.GoodsName = QConvert.ToString(xfdgCG_PurchaseOrderDtl.Rows[xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex].Cells["GoodsName"].Value);
            _CG_PurchaseOrderInStorageViewProcess.Quantity = QConvert.ToDecimal(xfdgCG_PurchaseOrderDtl.Rows[xfdgCG_PurchaseOrderDtl.CurrentCell.RowIndex].Cells["Quantity"].Value);
            _CG_PurchaseOrderInStorageViewProcess.Init();
            _CG_PurchaseOrderInStorageViewProcess.ShowDialog();
        }
        #endregion

        #region 创建相应的视图

        /// <summary>
        /// Runs after the user continues past the pending-bill dialog. It opens the purchase bill
        /// with tag 4 instead of the menu item's tag.
        /// </summary>
        private void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            DataRowView rowView = bsCG_PurchaseOrder.Current as DataRowView;
            if (rowView == null) return;
            CreateCG_PurchaseBillView(rowView, 4);
        }

        /// <summary>
        /// 创建采购开单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="tag"></param>
        private void CreateCG_PurchaseBillView(DataRowView rowView, int tag)
        {
            // Needs create rights on CG_PurchaseBillList. The relation object is assigned before
            // Init and NewOpenBill run on the new form; EndEdit then commits, and Show docks the
            // form into this form's DockPanel.
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CG_PurchaseBillList")) return;

            CG_PurchaseBillView _CG_PurchaseBillView = new CG_PurchaseBillView();
            BillRelObject _BillRelObject = new BillRelObject();
            _BillRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseOrderID"]);
            _BillRelObject.ObjectIDValue = QConvert.ToString(rowView["PurchaseOrderID"]);
            _BillRelObject.InBillTypeIDValue = tag;
            _BillRelObject.ObjectTableName = "CG_PurchaseOrder";
            _CG_PurchaseBillView.BRO_CG_PurchaseOrder = _BillRelObject;
            _CG_PurchaseBillView.FunctionID = "CG_PurchaseBillView";
            _CG_PurchaseBillView.Init();
            _CG_PurchaseBillView.NewOpenBill();
            _CG_PurchaseBillView.EndEdit();
            _CG_PurchaseBillView.Show(this.DockPanel);
        }

        /// <summary>
        /// 采购订单生成采购入库
        /// </summary>
        private void _ShowViewNoRatifyInShowDialog_CreateContinueDataComplete()
        {
            DataRowView rowView = bsCG_PurchaseOrder.Current as DataRowView;
            if (rowView == null) return;
            CreateCK_StorageInBillView(rowView);
        }

        /// <summary>
        /// Needs rights on CK_StorageInBillList. The relation's bill type is always the storage-in
        /// command value, whichever menu item led here.
        /// </summary>
        private void CreateCK_StorageInBillView(DataRowView rowView)
        {
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;

            CK_StorageInBillView _CK_StorageInBillView = new CK_StorageInBillView();
            BillRelObject _BillRelObject1 = new BillRelObject();
            _BillRelObject1.InBillTypeIDValue = (int)EnumCG_PurchaseOrderCommand.CreateCK_StorageInBillView;
            _BillRelObject1.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseOrderID"]);
            _BillRelObject1.ObjectIDValue = QConvert.ToString(rowView["PurchaseOrderID"]);
            _BillRelObject1.ObjectTableName = "CG_PurchaseOrder";
            _CK_StorageInBillView.BRO_CG_PurchaseOrder = _BillRelObject1;
            _CK_StorageInBillView.FunctionID = "CK_StorageInBillView";
            _CK_StorageInBillView.Init();
            _CK_StorageInBillView.NewOpenBill();
            _CK_StorageInBillView.EndEdit();
            _CK_StorageInBillView.Show(this.DockPanel);
        }

        private void CreateCK_StorageCheckOut(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_StorageCheckOutList")) return;

            //判断这个采购订单是否已经生成了采购收货检验
            SqlDataAccess _SqlDataAccess = new SqlDataAccess();
            // GetColumnValueObject is given RelBillID with this order number, InStorageCheckOutID
            // and CK_StorageCheckOut. A non-zero result counts as an existing check-out for this
            // order and blocks creating another.
            int inStorageCheckOutID = QConvert.ToInt32(_SqlDataAccess.GetColumnValueObject("RelBillID", QConvert.ToString(rowView["PurchaseOrderID"]), "InStorageCheckOutID", "CK_StorageCheckOut"));
            if (inStorageCheckOutID != 0)
            {
                MsgBox.ShowMsgOKInformation("此采购订单已经生成采购收货检验开单,不能再次生成");
            }
            else
            {
                CK_StorageCheckOutView _CK_StorageCheckOutView = new CK_StorageCheckOutView();
                BillRelObject _BillRelObject1 = new BillRelObject();
                _BillRelObject1.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseOrderID"]);
                _BillRelObject1.ObjectIDValue = QConvert.ToString(rowView["PurchaseOrderID"]);
                _BillRelObject1.InBillTypeIDValue = inBillTypeID;
                _BillRelObject1.ObjectTableName = "CG_PurchaseOrder";
                _CK_StorageCheckOutView.BRO_CG_PurchaseOrder = _BillRelObject1;
                _CK_StorageCheckOutView.FunctionID = "CK_StorageCheckOutView";
                _CK_StorageCheckOutView.Init();
                _CK_StorageCheckOutView.NewOpenBill();
                _CK_StorageCheckOutView.EndEdit();
                _CK_StorageCheckOutView.Show(this.DockPanel);
            }
        }

        /// <summary>
        /// Needs rights on CK_PurchaseReturnOutBillList and opens a return-out bill linked to this
        /// order.
        /// </summary>
        private void CreateCG_PurchaseOutView(DataRowView rowView, int tag)
        {
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_PurchaseReturnOutBillList")) return;

            CK_PurchaseReturnOutBillView _CK_PurchaseReturnOutBillView = new CK_PurchaseReturnOutBillView();
            BillRelObject _BillRelObject = new BillRelObject();
            _BillRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseOrderID"]);
            _BillRelObject.ObjectIDValue = QConvert.ToString(rowView["PurchaseOrderID"]);
            _BillRelObject.InBillTypeIDValue = tag;
            _BillRelObject.ObjectTableName = "CG_PurchaseOrder";
            _CK_PurchaseReturnOutBillView.BRO_CG_PurchaseOrder = _BillRelObject;
            _CK_PurchaseReturnOutBillView.FunctionID = "CK_PurchaseReturnOutBillView";
            _CK_PurchaseReturnOutBillView.Init();
            _CK_PurchaseReturnOutBillView.NewOpenBill();
            _CK_PurchaseReturnOutBillView.EndEdit();
            _CK_PurchaseReturnOutBillView.Show(this.DockPanel);
        }

        #endregion


        /// <summary>
        /// The handler is detached during the loop and Save, so Checked changes they cause do not
        /// run it again, and reattached afterwards. Stock is updated only for lines whose IsSStop
        /// differs from the checkbox: checked runs it for unstopped lines, cleared runs it for
        /// stopped ones. Every line then takes the checkbox value, and the order is saved.
        /// </summary>
        void xfChBoxIsMStop_CheckedChanged(object sender, EventArgs e)
        {
            xfChBoxIsMStop.CheckedChanged -= new EventHandler(xfChBoxIsMStop_CheckedChanged);
            foreach (DataRow row in dtCG_PurchaseOrderDtl.Rows)
            {
                if (!QConvert.ToBoolean(row["IsSStop"]) && xfChBoxIsMStop.Checked) AvailableStockStopBill(true, QConvert.ToInt32(row["SysNo"]));
                if (QConvert.ToBoolean(row["IsSStop"]) && !xfChBoxIsMStop.Checked) AvailableStockStopBill(false, QConvert.ToInt32(row["SysNo"]));
                row["IsSStop"] = xfChBoxIsMStop.Checked;
            }
            Save();
            xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
        }

        /// <summary>
        /// Flips IsSStop on the current line, sends the new value and the line's SysNo to the stock
        /// update, and saves.
        /// </summary>
        void tsi_Stop_Click(object sender, EventArgs e)
        {
            if (xfdgCG_PurchaseOrderDtl.CurrentRow == null) return;
            bool isStopBill = !QConvert.ToBoolean(xfdgCG_PurchaseOrderDtl.CurrentRow.Cells["IsSStop"].Value);
            xfdgCG_PurchaseOrderDtl.CurrentRow.Cells["IsSStop"].Value = isStopBill;
            AvailableStockStopBill(isStopBill, QConvert.ToInt32(xfdgCG_PurchaseOrderDtl.CurrentRow.Cells["SysNo"].Value));
            Save();
        }

        /// <summary>
        /// The stock update is keyed by this bill's internal id (CurrInObjectIDValue), the line's
        /// SysNo and MainObjectName, with isStopBill passed through.
        /// </summary>
        void AvailableStockStopBill(bool isStopBill, int dtlSysNo)
        {
            CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();
            _CK_GoodsStockManager.CKStorageAvailableStockStopBill(CurrInObjectIDValue, dtlSysNo, isStopBill, MainObjectName);
        }

    }
}
