/*
 * Runs the edit form for a purchase plan: a header row in dtCG_PurchasePlan and goods lines in
 * dtCG_PurchasePlanDtl, both bound through binding sources to the panel controls and the detail
 * grid. Init wires the grid to the data set, sets captions, builds the conversion menu from
 * configuration rows and adds the grid's stop item, so it must run before the form is shown. Save
 * validation runs in ExecuteToolStripCommandBefore, and ExecuteToolStripCommandComplete re-applies
 * read-only columns and stop enablement after each toolbar command. The form can open a new plan
 * pre-filled from MRP result rows, or start a purchase order from the current plan. The header and
 * line stop flags are saved as soon as they change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CG.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CG.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CG.View.View
{
    public partial class CG_PurchasePlanView : EditEnterpriseForm
    {
        #region 属性
        /// <summary>
        /// Shared by Instance and overwritten by every constructor call, so Instance returns the
        /// most recently built form even when it was not created through Instance.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Assigned in Init, where the same object also becomes ViewControl.
        /// </summary>
        private CG_PurchasePlanControl _CG_PurchasePlanControl;

        /// <summary>
        /// MRPDesign或MRPComputeRst的关联单据
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_SC_MRPDesign
        {
            // When both this and MRPCGTipInfo are non-null at NewOpenBill, lines are generated
            // from the MRP rows; the backing field lives in the designer part.
            get { return _BRO_SC_MRPDesign; }
            set { _BRO_SC_MRPDesign = value; }
        }

        /// <summary>
        /// 需要生成采购行情的数据
        /// </summary>
        public System.Data.DataRow[] MRPCGTipInfo
        {
            // Each row must carry the goods columns read by AddCreateCG_PurchasePlanDtls plus a
            // "所需采购量" column that supplies the line quantity.
            get { return _MRPCGTipInfo; }
            set { _MRPCGTipInfo = value; }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 构造函数
        /// </summary>
        public CG_PurchasePlanView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Runs after InitializeComponent, so it overrides the designer's false setting for row
            // deletion.
            xfdgCG_PurchasePlanDtl.AllowUserToDeleteRows = true;
            // Deferring some wiring to Shown keeps it from reacting to values loaded before the
            // form is first displayed.
            this.Shown += new EventHandler(CG_PurchasePlanView_Shown);
        }

        /// <summary>
        /// 单体实例化
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so the next access builds a fresh one instead of
                // returning a dead instance.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CG_PurchasePlanView();
                }
                return _BaseForm;
            }
            // Lets callers replace or clear the shared instance; setting null makes the next get
            // construct a new form.
            set { _BaseForm = value; }
        }

        private void CG_PurchasePlanView_Shown(object sender, EventArgs e)
        {
            // Subscribed only after display, so the header stop value written by data binding
            // during loading does not trigger the handler and its immediate Save.
            xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
            // Dereferences tsi_Stop, which exists only after Init has called
            // AddDataGridStopConMen.
            SetStopEnable();
        }
        /// <summary>
        /// 添加表格右键
        /// </summary>
        private void AddDataGridStopConMen()
        {
            // The item starts disabled; SetStopEnable turns it on only for the allowed approval
            // state.
            tsi_Stop = new ToolStripMenuItem();
            tsi_Stop.Name = "tsi_Stop";
            tsi_Stop.Text = "中止";
            tsi_Stop.Tag = "tsi_Stop";
            tsi_Stop.Enabled = false;
            // The check by item name keeps a second Init from adding a duplicate menu entry and a
            // second click handler.
            if (!xfdgCG_PurchasePlanDtl.conMenStrDataGrid.Items.ContainsKey("tsi_Stop"))
            {
                xfdgCG_PurchasePlanDtl.conMenStrDataGrid.Items.Add(tsi_Stop);
                tsi_Stop.Click += new EventHandler(tsi_Stop_Click);
            }
        }

        /// <summary>
        /// 设置datagridview列名对应的标题名称
        /// </summary>
        /// <param name="xfdgView">poss界面控件</param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            //数据验证

            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            //订货单编辑订货及进货列名对照

            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            // Frozen at display position 0, the goods name stays visible while the other columns
            // scroll horizontally.
            xfdgView.Columns["GoodsName"].Frozen = true;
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
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["Length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["TotalLength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            // Captioned here and made read-only below, so line stop state changes only through the
            // right-click stop item.
            xfdgView.Columns["IsSStop"].HeaderText = "中止";

            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";

            // Custom column settings run after the fixed captions.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);

            // Column styles are applied after the captions are set.
            xfdgView.SetDGColumnsStyle();

            //设置无权限列名对照
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // Price and money visibility depends on the form name and the totals control passed
            // in.
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);

            //设置前面列隐藏
            xfdgView.Columns["SysNo"].Visible = false;
            // Internal key columns stay bound but are hidden from the user.
            xfdgView.Columns["InPurchasePlanID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;

            //设置列为只读
            xfdgView.Columns["IsSStop"].ReadOnly = true;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 设置单据菜单处理功能
        /// </summary>
        private void SetBillMeun()
        {
            //设置 执行列表菜单可用性
            this.BillExecuteControlsVisible();

            //设置审核菜单可用性
            this.tsBtn_Ratify.Visible = true;

            // Menu entries come from configuration rows keyed by this form's Name; a null or empty
            // table adds no entries.
            Base_BillDisposeManager billDisposeManager = new Base_BillDisposeManager();
            DataTable dt = billDisposeManager.GetBillDisposeFunction(this.Name);

            if (dt != null && dt.Rows.Count > 0)
            {
                ToolStripMenuItem toolStripMenuItem;

                // Each row becomes one item; its Tag holds the target bill type that tsmItem_Click
                // later reads as an integer.
                foreach (DataRow dr in dt.Rows)
                {
                    //创建菜单项，并存储到ToolStripMenuItem
                    toolStripMenuItem = new ToolStripMenuItem();
                    //类型ID
                    toolStripMenuItem.Tag = dr["InBillTypeID"].ToString();
                    //菜单名称
                    toolStripMenuItem.Text = dr["BillName"].ToString();
                    //配置的窗口name名称
                    toolStripMenuItem.Name = dr["UseInBillTypeID"].ToString();
                    //事件
                    toolStripMenuItem.Click += new EventHandler(tsmItem_Click);
                    //追加至单据菜单功能
                    this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem });
                }
            }
        }

        private void SetStopEnable()
        {
            tsi_Stop.Enabled = false;
            xfChBoxIsMStop.Enabled = false;
            // Both stop controls are disabled first and re-enabled only when BillRatifyState
            // equals 3; any other value leaves them off.
            if (BillRatifyState == 3)
            {
                tsi_Stop.Enabled = true;
                xfChBoxIsMStop.Enabled = true;
            }

        }

        /// <summary>
        /// 窗体编辑界面初始化
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            TabText = Text;

            base.Init();

            // ViewControl and the private field refer to the same control object.
            ViewControl = _CG_PurchasePlanControl = new CG_PurchasePlanControl(this);

            // These names tell the base form which table and columns hold the main record and its
            // keys.
            MainObjectName = "CG_PurchasePlan";
            ObjectIDName = "PurchasePlanID";
            InObjectIDName = "InPurchasePlanID";
            ObjectDataSet = dsCG_PurchasePlan;

            ucBillDefItems1.MainObjectName = MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfPanelTop.Size.Width, 196);
            ucBillDefItems1.SetUserDefLabelText();

            //设置datagridview与主表之间关联属性
            xfdgCG_PurchasePlanDtl.ObjectDataSet = ObjectDataSet;
            xfdgCG_PurchasePlanDtl.MainObjectName = MainObjectName;
            xfdgCG_PurchasePlanDtl.InObjectIDName = InObjectIDName;
            // Resolves to "CG_PurchasePlanDtl", the detail table name set in the designer data
            // set.
            xfdgCG_PurchasePlanDtl.SubObjectName = MainObjectName + "Dtl";
            // SysNo identifies each detail line; new generated lines get theirs from
            // Sys_BillInIDValueManager.
            xfdgCG_PurchasePlanDtl.SubInIDName = "SysNo";
            xfdgCG_PurchasePlanDtl.UCBillQtyMoney = ucBillQtyMoney1;

            xfdgCG_PurchasePlanDtl.UCBillDefItems = ucBillDefItems1;

            //表格列对照不要写在SetColumnCaption方法内，造成其他页面无法调用统一的设置标题方法
            xfdgCG_PurchasePlanDtl.FormName = this.Name;
            xfdgCG_PurchasePlanDtl.OwnerForm = this;
            // The data source is assigned before SetColumnCaption, because that method returns
            // early when the grid has no columns.
            xfdgCG_PurchasePlanDtl.DataSource = bsCG_PurchasePlanDtl;

            SetColumnCaption(xfdgCG_PurchasePlanDtl);
            // Copies the current top panel size to the grid.
            xfdgCG_PurchasePlanDtl.XFPanelTopSize = xfPanelTop.Size;

            //设置提交操作中单据菜单权限
            SetBillMeun();
            this.tsBtn_Report.Visible = true;

            this.tsBtn_Copy.Visible = true;
            // Must precede any SetStopEnable call, including the one in the Shown handler, because
            // that method uses tsi_Stop.
            AddDataGridStopConMen();

        }


        /// <summary>
        /// Callers that want MRP-generated lines set both MRP properties before calling this
        /// method.
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            if (_BRO_SC_MRPDesign != null && _MRPCGTipInfo != null)
            {
                // Runs after base.NewOpenBill, so generated lines are added to the newly opened
                // bill.
                CreateCG_PurchasePlanFromMRP();
            }
        }

        /// <summary>
        /// 数据绑定完后操作
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 制单数据绑定完成后操作
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits on the current header row so bound values reach the DataTable;
            // nothing happens when there is no current row.
            if (bsCG_PurchasePlan.Current!=null)
            {
                ((DataRowView)bsCG_PurchasePlan.Current).EndEdit();
                xfdgCG_PurchasePlanDtl.AutoGenerateColumns = true;
            }

        }

        /// <summary>
        /// 单据操作工具栏提交数据前验证，提交方法验证完数据会继续执行SAVE
        /// </summary>
        /// <param name="commandName">NEW/MOFIFY/READ/SAVE/REFESH/EXIT</param>
        /// <returns>是否允许继续操作</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only SAVE is validated; every other command returns true without checks.
            bool isAllowContinue = true;
            #region 保存验证业务数据
            if (commandName.Equals("SAVE"))
            {
                //采购计划单号不能为空
                if (xfTxtBoxPurchasePlanID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isAllowContinue = false;
                    return isAllowContinue;
                }
                // A company counts as missing when either the key is 0 or the displayed text is
                // blank; the department and user checks follow the same rule.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isAllowContinue = false;
                    return isAllowContinue;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isAllowContinue = false;
                    return isAllowContinue;
                }

                // This check reads the key and the text from the salesperson control.
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isAllowContinue = false;
                    return isAllowContinue;
                }

                //移除datagridview空白行
                if (this.bsCG_PurchasePlanDtl != null) this.bsCG_PurchasePlanDtl.EndEdit();
                // Binding sources and the grid's edit are committed first so a value still being
                // typed reaches the table before blank rows are removed and quantities are
                // checked.
                if (this.bsCG_PurchasePlan != null) this.bsCG_PurchasePlan.EndEdit();
                this.xfdgCG_PurchasePlanDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Lines with an empty InGoodsID are removed, so a row holding only a quantity is
                // dropped rather than rejected.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCG_PurchasePlanDtl, "InGoodsID");

                this.xfdgCG_PurchasePlanDtl.Controls.Clear();

                // The new-row placeholder is excluded from the count of real lines.
                int rowCount = 0;
                foreach (DataGridViewRow dataRow in this.xfdgCG_PurchasePlanDtl.Rows)
                {
                    if (!dataRow.IsNewRow) rowCount++;
                }
                if (rowCount <= 0)
                {
                    // With no lines, the user's answer decides: true continues the save of an
                    // empty bill, false stops it.
                    isAllowContinue = MessageInfo.ShowMessageNotBusiness();
                    if (!isAllowContinue) return isAllowContinue;
                }

                // rowIndex starts at 1 and must stay below Rows.Count, so the last entry in Rows
                // is never checked; with three entries (two lines plus the new row), only indexes
                // 0 and 1 are tested.
                int rowIndex = 1;
                foreach (DataGridViewRow dataRow in this.xfdgCG_PurchasePlanDtl.Rows)
                {
                    if (rowIndex < this.xfdgCG_PurchasePlanDtl.Rows.Count)
                    {
                        // A blank cell or a value of 0 or less fails; the loop stops at the first
                        // failing row and selects its quantity cell.
                        if (QConvert.ToDecimal(dataRow.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("第" + (dataRow.Index + 1) + "行记录的【数量】必须大于0且不能为空！",
                                   "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dataRow.Cells["Quantity"].Selected = true;
                            isAllowContinue = false;
                            break;
                        }
                    }

                    rowIndex++;
                }
            }
            #endregion
            return isAllowContinue;
        }

        /// <summary>
        /// 执行工具栏命令操作完成
        /// </summary>
        /// <param name="commandName">NEW/MOFIFY/READ/SAVE/REFESH/EXIT</param>
        /// <param name="isSuccess">成功/失败</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base handling runs first; the column fixes below are then applied on top of its
            // result.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            //新建后操作
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCG_PurchasePlanDtl, this.Name, ucBillQtyMoney1);
                // Each Contains check lets this run even when a column is absent from the grid.
                if (xfdgCG_PurchasePlanDtl.Columns.Contains("IsSStop")) xfdgCG_PurchasePlanDtl.Columns["IsSStop"].ReadOnly = true;
                if (xfdgCG_PurchasePlanDtl.Columns.Contains("RelBillID")) xfdgCG_PurchasePlanDtl.Columns["RelBillID"].ReadOnly = true;
                if (xfdgCG_PurchasePlanDtl.Columns.Contains("FinishQuantity")) xfdgCG_PurchasePlanDtl.Columns["FinishQuantity"].ReadOnly = true;
            }
            // Re-evaluated after every command, so stop controls follow the approval state after
            // save, approval or reload.
            SetStopEnable();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCG_PurchasePlanDtl);
        }
        /// <summary>
        /// 设置窗体工具栏控件的显示操作权限
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCG_PurchasePlanDtl, OperationType);
            // The goods select button is hidden when BillRatifyState is 3 or the form is in OPEN
            // mode.
            if (BillRatifyState == 3 || OperationType == "OPEN")
            {
                xfdgCG_PurchasePlanDtl.IsShowSelectBtn = false;
            }
            else
            {
                xfdgCG_PurchasePlanDtl.IsShowSelectBtn = true;
            }
        }

        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Both actions need a current header row; without one the click does nothing.
            DataRowView rowView = bsCG_PurchasePlan.Current as DataRowView;
            if (rowView == null) return;

            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                // The Tag string from SetBillMeun is converted to an integer; only 1 and 37 are
                // handled, and other values fall through silently.
                switch (QConvert.ToInt32(((ToolStripMenuItem)sender).Tag))
                {
                    case 1://采购订单
                        #region 采购订单
                        // A stopped plan cannot be turned into a purchase order.
                        if (QConvert.ToBoolean(rowView["IsMStop"]))
                        {
                            MsgBox.ShowMsgOK("采购计划单已经中止，不能再继续生成采购订单！");
                            return;
                        }
                        IDataAccess dataAccess = DALFactory.CreateDataAccess();
                        // The procedure is queried with the table name, an empty string and the
                        // plan number; any returned row opens the dialog, otherwise the order is
                        // created directly.
                        DataTable noRatifyList = dataAccess.GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CG_PurchasePlan", "", xfTxtBoxPurchasePlanID.Text });
                        if (noRatifyList != null && noRatifyList.Rows.Count > 0)
                        {
                            ShowViewNoRatifyShowDialog _ShowViewNoRatifyShowDialog = new ShowViewNoRatifyShowDialog();
                            _ShowViewNoRatifyShowDialog.TableName = "CG_PurchasePlan";
                            _ShowViewNoRatifyShowDialog.BillID = xfTxtBoxPurchasePlanID.Text;
                            _ShowViewNoRatifyShowDialog.FunctionName = "CG_PurchaseOrderView";
                            _ShowViewNoRatifyShowDialog.Init();
                            // Subscribed before the modal ShowDialog, so the event can fire while
                            // the dialog is open and continue into order creation.
                            _ShowViewNoRatifyShowDialog.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                            _ShowViewNoRatifyShowDialog.ShowDialog();
                        }
                        else
                        {
                            CreateCG_PurchaseOrder(rowView, 1);
                        }
                        #endregion
                        break;

                    case 37:

                        // Requires a selected cell with valid row and column indexes, because the
                        // goods values below are read from that cell's row.
                        if (xfdgCG_PurchasePlanDtl.CurrentCell == null || xfdgCG_PurchasePlanDtl.CurrentCell.RowIndex < 0 || xfdgCG_PurchasePlanDtl.CurrentCell.ColumnIndex < 0)
                            return;

                        CG_PurchasePlanViewProcess CPLViewProcess = new CG_PurchasePlanViewProcess();
                        CPLViewProcess.InBillTypeID = 4;
                        CPLViewProcess.RelBillID = QConvert.ToString(rowView["PurchasePlanID"]);
                        CPLViewProcess.FunctionID = "CG_PurchasePlanViewProcess";

                        // Goods ID, name and quantity all come from the row of the current cell.
                        CPLViewProcess.InGoodsID = QConvert.ToInt32(xfdgCG_PurchasePlanDtl.Rows[xfdgCG_PurchasePlanDtl.CurrentCell.RowIndex].Cells["InGoodsID"].Value);

                        CPLViewProcess.GoodsName = QConvert.ToString(xfdgCG_PurchasePlanDtl.Rows[xfdgCG_PurchasePlanDtl.CurrentCell.RowIndex].Cells["GoodsName"].Value);

                        CPLViewProcess.Quantity = QConvert.ToDecimal(xfdgCG_PurchasePlanDtl.Rows[xfdgCG_PurchasePlanDtl.CurrentCell.RowIndex].Cells["Quantity"].Value);



                        CPLViewProcess.Init();
                        CPLViewProcess.ShowDialog();
                        break;
                }
            }
        }

        private void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            // Re-reads the current header row when the event fires instead of using a captured
            // row.
            DataRowView rowView = bsCG_PurchasePlan.Current as DataRowView;
            if (rowView == null) return;
            CreateCG_PurchaseOrder(rowView, 1);
        }

        private void CreateCG_PurchaseOrder(DataRowView rowView, int tag)
        {
            #region 权限判断
            // Without create rights for the purchase order list, the method returns with no
            // message.
            if (!UI.Win.Common.RightControl.IsEnableCreate("CG_PurchaseOrderList")) return;
            #endregion

            CG_PurchaseOrderView oCG_PurchaseOrderView = new CG_PurchaseOrderView();

            // The relation object carries the plan's internal ID, plan number, bill type tag and
            // source table name to the new order form.
            MELVIMEX.SolveZa.BillRelObject billRelObject = new MELVIMEX.SolveZa.BillRelObject();
            billRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InPurchasePlanID"]);
            billRelObject.ObjectIDValue = QConvert.ToString(rowView["PurchasePlanID"]);
            billRelObject.InBillTypeIDValue = tag;
            billRelObject.ObjectTableName = "CG_PurchasePlan";
            oCG_PurchaseOrderView.BRO_CG_PurchasePlan = billRelObject;

            oCG_PurchaseOrderView.FunctionID = "CG_PurchaseOrderView";
            // Calls follow the same order this form uses: Init, then NewOpenBill, then EndEdit,
            // and only then Show in the dock panel.
            oCG_PurchaseOrderView.Init();
            oCG_PurchaseOrderView.NewOpenBill();
            oCG_PurchaseOrderView.EndEdit();
            oCG_PurchaseOrderView.Show(this.DockPanel);
        }

        /// <summary>
        /// 是否中止修改事件
        /// </summary>
        private void xfChBoxIsMStop_CheckedChanged(object sender, EventArgs e)
        {
            //改变表体中止状态
            xfChBoxIsMStop.CheckedChanged -= new EventHandler(xfChBoxIsMStop_CheckedChanged);
            // The handler is detached while detail stop states are changed and reattached
            // afterwards, so any CheckedChanged raised during the update does not run it again.
            SetDataGridViewColumn.SetDGVBillStopOrCanceStopStateChange(dtCG_PurchasePlanDtl, xfChBoxIsMStop.Checked);
            xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
            // The change is saved immediately, without waiting for the toolbar save.
            this.Save();
        }

        /// <summary>
        /// xfdgCG_PurchasePlanDtl右键中止
        /// </summary>
        private void tsi_Stop_Click(object sender, EventArgs e)
        {
            // Without a current row there is nothing to toggle.
            if (xfdgCG_PurchasePlanDtl.CurrentRow == null) return;
            // Flips the line's stop flag and saves right away; the column is read-only, so this is
            // the only edit path shown here.
            xfdgCG_PurchasePlanDtl.CurrentRow.Cells["IsSStop"].Value =
                !QConvert.ToBoolean(xfdgCG_PurchasePlanDtl.CurrentRow.Cells["IsSStop"].Value);
            this.Save();
        }
        #endregion

        #region 方法



        /// <summary>
        /// 从MRP中自动生成采购行情
        /// </summary>
        private void CreateCG_PurchasePlanFromMRP()
        {
            // An empty array adds nothing and skips the cleanup.
            if (_MRPCGTipInfo.Length > 0)
            {
                foreach (DataRow row in _MRPCGTipInfo)
                {
                    // Each MRP row becomes one new line, with the purchase quantity taken from
                    // that row.
                    AddCreateCG_PurchasePlanDtls(row, QConvert.ToDecimal(row["所需采购量"]), _BRO_SC_MRPDesign);
                }
                // Blank lines without a goods ID are removed after all generated lines are added.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchasePlanDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// 添加生成的单据明细
        /// </summary>
        private void AddCreateCG_PurchasePlanDtls(DataRow row, decimal quantity, MELVIMEX.SolveZa.BillRelObject billRelObject)
        {
            // The row is built from the detail table schema and only becomes visible in the grid
            // once added at the end.
            DataRow dataRow = dtCG_PurchasePlanDtl.NewRow();
            dataRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchasePlanDtl");
            dataRow["InGoodsID"] = row["InGoodsID"];
            dataRow["GoodsID"] = row["GoodsID"];
            dataRow["GoodsName"] = row["GoodsName"];
            dataRow["ShortName"] = row["ShortName"];
            dataRow["BarCode"] = row["BarCode"];
            dataRow["Spec"] = row["Spec"];
            dataRow["Model"] = row["Model"];
            dataRow["InUnitID"] = row["InUnitID"];
            dataRow["UnitName"] = row["UnitName"];
            // Falls back to the bill unit name only when the source row has no BaseUnitName column
            // and the target table has one.
            if (!row.Table.Columns.Contains("BaseUnitName") && dataRow.Table.Columns.Contains("BaseUnitName"))
            {
                dataRow["BaseUnitName"] = row["UnitName"];
            }
            dataRow["GoodsTypeName"] = row["GoodsTypeName"];
            dataRow["PassDays"] = row["PassDays"];
            dataRow["MemoryCode"] = row["MemoryCode"];
            dataRow["StockMostCount"] = row["StockMostCount"];
            dataRow["StockLeastCount"] = row["StockLeastCount"];
            dataRow["WorkOperationName"] = row["WorkOperationName"];
            dataRow["ProcessLineName"] = row["ProcessLineName"];
            dataRow["Quantity"] = quantity;
            //基本单位数量
            decimal baseQuantity = Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(QConvert.ToInt32(row["InGoodsID"]), QConvert.ToInt32(row["InUnitID"]), QConvert.ToDecimal(quantity));
            dataRow["BaseQuantity"] = baseQuantity;

            //采购价格
            dataRow["Price"] = row["Price"];
            // A discount of 10 means full price, since the amount uses Discount / 10; for example
            // quantity 5 and price 20 give 5 × (10/10) × 20 = 100, and a tax rate of 13 then gives
            // tax 13 and total 113.
            dataRow["Discount"] = 10;
            dataRow["DiscountPrice"] = 0;
            // The tax rate comes from the system parameter, not from the MRP row.
            dataRow["TaxRate"] = SysParameter.GoodsTaxRate;
            dataRow["AmountMoney"] = QConvert.ToDecimal(dataRow["Quantity"])
                * (QConvert.ToDecimal(dataRow["Discount"]) / 10) * QConvert.ToDecimal(dataRow["Price"]);
            dataRow["TaxMoney"] = QConvert.ToDecimal(dataRow["AmountMoney"])
                * QConvert.ToDecimal(dataRow["TaxRate"]) / 100;
            dataRow["TotalMoney"] = QConvert.ToDecimal(dataRow["TaxMoney"])
                + QConvert.ToDecimal(dataRow["AmountMoney"]);
            dataRow["UserDef1"] = row["UserDef1"];
            dataRow["UserDef2"] = row["UserDef2"];
            dataRow["UserDef3"] = row["UserDef3"];
            dataRow["UserDef4"] = row["UserDef4"];
            dataRow["UserDef5"] = row["UserDef5"];
            dataRow["UserDef6"] = row["UserDef6"];
            dataRow["UserDef7"] = row["UserDef7"];
            dataRow["UserDef8"] = row["UserDef8"];
            dataRow["UserDef9"] = row["UserDef9"];
            dataRow["UserDef10"] = row["UserDef10"];
            dataRow["UserDef11"] = row["UserDef11"];
            dataRow["UserDef12"] = row["UserDef12"];

            dataRow["GoodsCustomAName"] = row["GoodsCustomAName"];
            dataRow["GoodsCustomBName"] = row["GoodsCustomBName"];

            dataRow["Length"] = row["Length"];
            dataRow["Width"] = row["Width"];
            dataRow["Height"] = row["Height"];
            dataRow["Weight"] = row["Weight"];
            // Totals scale per-unit measures by quantity; with length 2, width 3, height 4, weight
            // 1.5 and quantity 5, the values are total length 10, area 30, volume 120 and weight
            // 7.5.
            dataRow["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dataRow["Quantity"]);
            dataRow["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dataRow["Width"])
                                                       * QConvert.ToDecimal(dataRow["Quantity"]);
            dataRow["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dataRow["Width"])
                                                        * QConvert.ToDecimal(dataRow["Height"])
                                                        * QConvert.ToDecimal(dataRow["Quantity"]);
            dataRow["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(dataRow["Quantity"]);
            // The presence of SUserDefString alone is taken to mean that the source row has all
            // six line user-defined columns.
            if (row.Table.Columns.Contains("SUserDefString"))
            {
                dataRow["SUserDefString"] = row["SUserDefString"];
                dataRow["SUserDefString1"] = row["SUserDefString1"];
                dataRow["SUserDefString2"] = row["SUserDefString2"];
                dataRow["SUserDefNumeric"] = row["SUserDefNumeric"];
                dataRow["SUserDefNumeric1"] = row["SUserDefNumeric1"];
                dataRow["SUserDefDateTime"] = row["SUserDefDateTime"];
            }

            // Adding the row to the table makes it appear through the grid's binding source.
            dtCG_PurchasePlanDtl.Rows.Add(dataRow);
        }


        #endregion

    }
}
