/*
 * Edits a single sales plan as a header row plus goods lines, both kept in dsXS_SalesPlan and
 * reached through two binding sources. The constructor builds the controls, and Init must run
 * before the form is shown, because Init creates tsi_Stop, which both the Shown handler and
 * ExecuteToolStripCommandComplete pass to SetStopEnable. The base edit framework calls
 * ExecuteToolStripCommandBefore to validate a save and ExecuteToolStripCommandComplete to reset
 * column and stop state afterward. The Execute drop-down is filled from bill-dispose
 * configuration, and tsmItem_Click dispatches on each item's Tag to open a sales order or a
 * process form for the current plan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;
using MELVIMEX.XS.View.Control;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.XS.View.View
{
    /// <summary>
    /// Edit form for one sales plan: a header row in XS_SalesPlan and goods lines in
    /// XS_SalesPlanDtl, both held in dsXS_SalesPlan. It handles save checks, stopping whole plans
    /// or single lines, and creating downstream bills from the plan.
    /// </summary>
    public class XS_SalesPlanView : EditEnterpriseForm
    {
        /// <summary>
        /// Static, so it holds one form for the whole process. Constructing a second form directly
        /// replaces the one that Instance returns.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Created in Init and handed to base.ViewControl. It is null until Init has run.
        /// </summary>
        XS_SalesPlanControl _XS_SalesPlanControl;
        /// <summary>
        /// Assigned a new item on every AddDataGridStopConMen call. SetStopEnable dereferences it
        /// with no null check.
        /// </summary>
        ToolStripMenuItem tsi_Stop;
        /// <summary>
        /// Holds the header table XS_SalesPlan and the detail table XS_SalesPlanDtl. Init passes it
        /// both to the base form and to the grid as ObjectDataSet.
        /// </summary>
        public DataSet dsXS_SalesPlan;

        /// <summary>
        /// Construction only builds the designer controls and registers this form in the static
        /// field. All framework wiring waits for Init.
        /// </summary>
        public XS_SalesPlanView()
        {
            this.InitializeComponent();

            _BaseForm = this;
            // Overrides the designer's false, so lines can be deleted. SetDgvAllowUserToDeleteRows
            // later adjusts this by operation type.
            this.xfdgXS_SalesPlanDtl.AllowUserToDeleteRows = true;
            // WinForms raises Shown only the first time a form is displayed, so the stop-checkbox
            // handler is attached once per form.
            this.Shown += new EventHandler(XS_SalesPlanView_Shown);
        }

        /// <summary>
        /// 获取当前窗体的实例
        /// </summary>
        public new static BaseForm Instance
        {
            // One shared instance per process. It is recreated when missing or disposed, and the
            // constructor also stores each new form here.
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new XS_SalesPlanView();
                }

                return _BaseForm;
            }
            // Lets outside code swap in a form. Assigning null makes the next get build a fresh
            // XS_SalesPlanView.
            set
            {
                _BaseForm = value;
            }
        }

        #region 事件

        /// <summary>
        /// The CheckedChanged handler is attached only once the form is shown. The initial data
        /// binding of IsMStop therefore does not stop or unstop the lines.
        /// </summary>
        void XS_SalesPlanView_Shown(object sender, EventArgs e)
        {
            this.xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
            // Enables the stop controls to match the ratify state of the bill as it is loaded when
            // first shown.
            SetStopEnable();
        }

        #endregion

        #region 方法

        private void AddDataGridStopConMen()
        {
            tsi_Stop = new ToolStripMenuItem();
            tsi_Stop.Name = "tsi_Stop";
            // Uses the same text as the IsSStop column caption set in SetColumnCaption.
            tsi_Stop.Text = "中止";
            tsi_Stop.Tag = "tsi_Stop";

            // The key check keeps repeated Init calls from adding a second menu item and a second
            // click handler to the grid's context menu.
            if (!this.xfdgXS_SalesPlanDtl.conMenStrDataGrid.Items.ContainsKey("tsi_Stop"))
            {
                this.xfdgXS_SalesPlanDtl.conMenStrDataGrid.Items.Add(tsi_Stop);
                tsi_Stop.Click += new EventHandler(tsi_Stop_Click);
            }
        }

        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Returns early before binding has created columns. After that, every named column
            // must exist, or the indexer returns null and the property access throws.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Freezing GoodsName and moving it to display index 0 keeps the goods name on screen
            // while the other columns scroll sideways.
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
            xfdgView.Columns["LowerSalePrice"].HeaderText = "销售限价";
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
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";

            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            // IsSStop is the per-line stop flag. It is toggled by tsi_Stop_Click and pushed from
            // the header by xfChBoxIsMStop_CheckedChanged.
            xfdgView.Columns["IsSStop"].HeaderText = "中止";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            // BaseQuantity and BaseUnitName are the last columns captioned before the shared
            // styling helpers run.
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";

            // Shared styling runs after the captions are set and before the key columns are
            // hidden. The back color is applied last.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);

            // These are integer keys. Hiding them does not clear them: the save check and the
            // process-form launch still read InGoodsID from these cells.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InSalesPlanID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            // Stop state is never typed in the cell; it changes through the menu item or the
            // header checkbox.
            xfdgView.Columns["IsSStop"].ReadOnly = true;

            // Back colours are set once every caption, style, visibility and ReadOnly flag has
            // been applied.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// Builds the Execute drop-down from the bill-dispose configuration for this form. With no
        /// rows, only the base execute controls and Ratify remain.
        /// </summary>
        private void SetBillMeun()
        {
            // Resets the base execute controls first, so Ratify stays visible even when no
            // configuration rows are found.
            base.BillExecuteControlsVisible();
            this.tsBtn_Ratify.Visible = true;

            Base_BillDisposeManager _Base_BillDisposeManager = new Base_BillDisposeManager();
            // The lookup is keyed by this.Name, which the designer sets to "XS_SalesPlanView".
            DataTable dtToolbar = _Base_BillDisposeManager.GetBillDisposeFunction(this.Name);
            if (dtToolbar == null || dtToolbar.Rows.Count <= 0) return;

            foreach (DataRow dr in dtToolbar.Rows)
            {
                ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                // Tag holds the bill type as a string. tsmItem_Click converts it back with
                // QConvert.ToInt32 and switches on it.
                tsmItem.Tag = dr["InBillTypeID"].ToString();
                tsmItem.Text = dr["BillName"].ToString();
                // Name comes from a different column, UseInBillTypeID. The click handler reads
                // only Tag.
                tsmItem.Name = dr["UseInBillTypeID"].ToString();
                // Every configured item shares one handler, so tsmItem_Click must tell them apart
                // by Tag.
                tsmItem.Click += new EventHandler(tsmItem_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
            }
        }

        /// <summary>
        /// Stopping a plan or a line is allowed only in ratify state 3, the ratified state. In
        /// every other state both the menu item and the checkbox are disabled.
        /// </summary>
        private void SetStopEnable()
        {
            // Both controls are disabled before the state test. A call made after a bill leaves
            // the ratified state therefore leaves them disabled.
            tsi_Stop.Enabled = false;
            this.xfChBoxIsMStop.Enabled = false;
            if (BillRatifyState == RatifyedState)//已审状态
            {
                tsi_Stop.Enabled = true;
                this.xfChBoxIsMStop.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Wires this form into the edit framework. Header key names, the DataSet and the grid
        /// settings must be set before the columns are captioned and menus are added.
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            TabText = this.Text;
            base.Init();

            // The control object is given this form and then registered as the base ViewControl.
            this._XS_SalesPlanControl = new XS_SalesPlanControl(this);
            base.ViewControl = this._XS_SalesPlanControl;

            // MainObjectName matches dtXS_SalesPlan.TableName. ObjectIDName is the bill-number
            // column, and InObjectIDName is the integer key column shared by header and lines.
            base.MainObjectName = "XS_SalesPlan";
            base.ObjectIDName = "SalesPlanID";
            base.InObjectIDName = "InSalesPlanID";
            base.ObjectDataSet = this.dsXS_SalesPlan;
            this.ucBillDefItems1.MainObjectName = base.MainObjectName;
            this.ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            // 194 matches the designer height of xfPanelTop. The user-defined items panel is given
            // the full top panel height.
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfPanelTop.Size.Width, 194);
            // Runs after MainObjectName has been copied to the control, because the label text is
            // looked up under that name.
            this.ucBillDefItems1.SetUserDefLabelText();//绑定自定义名称

            xfdgXS_SalesPlanDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgXS_SalesPlanDtl.MainObjectName = base.MainObjectName;
            xfdgXS_SalesPlanDtl.InObjectIDName = base.InObjectIDName;
            // Detail table name is derived from the main name: "XS_SalesPlan" + "Dtl" gives
            // "XS_SalesPlanDtl", which matches the designer table and the binding DataMember.
            xfdgXS_SalesPlanDtl.SubObjectName = base.MainObjectName + "Dtl";
            // SysNo is the line key in the detail table. It is one of the columns SetColumnCaption
            // hides.
            xfdgXS_SalesPlanDtl.SubInIDName = "SysNo";
            xfdgXS_SalesPlanDtl.UCBillDefItems = this.ucBillDefItems1;
            xfdgXS_SalesPlanDtl.UCBillQtyMoney = this.ucBillQtyMoney1;
            xfdgXS_SalesPlanDtl.FormName = this.Name;
            // Columns exist only once the grid has a data source. SetColumnCaption, which returns
            // early when there are no columns, must therefore follow this assignment.
            this.xfdgXS_SalesPlanDtl.DataSource = bsXS_SalesPlanDtl;
            SetColumnCaption(xfdgXS_SalesPlanDtl);
            // The grid receives the top panel's size at this point in Init.
            xfdgXS_SalesPlanDtl.XFPanelTopSize = this.xfPanelTop.Size;
            SetBillMeun();
            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = true;
            // Added after SetBillMeun, so tsi_Stop exists before the Shown handler calls
            // SetStopEnable.
            AddDataGridStopConMen();
        }

        /// <summary>
        /// No form-specific work. It only defers to the base class.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 结束编辑状态
        /// </summary>
        public override void EndEdit()
        {
            // The base class ends its edit first. Then the current header DataRowView commits its
            // pending field values to the underlying DataRow.
            base.EndEdit();
            // Current is null when the binding source holds no header row, so the row-level
            // EndEdit is skipped.
            if (this.bsXS_SalesPlan.Current != null)
            {
                (this.bsXS_SalesPlan.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// A false return tells the caller the check failed. Every command other than SAVE returns
        /// true without checks.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool issuccess = true;

            // Only SAVE is validated here. Each header check returns at the first missing field,
            // so the user sees one message at a time. Company, department and salesman each need
            // both a nonzero key and non-blank text.
            if (commandName.Equals("SAVE"))
            {
                // The bill number is checked after Trim, so a number made only of spaces is
                // treated as empty.
                if (this.xfTxtBoxSalesPlanID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    issuccess = false;
                    return issuccess;
                }

                // A Key of 0 means nothing was picked. Text is checked as well, so a key with
                // blank display text also fails.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0
                    || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    issuccess = false;
                    return issuccess;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0
                    || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    issuccess = false;
                    return issuccess;
                }

                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0
                    || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    issuccess = false;
                    return issuccess;
                }

                // Pending edits in the binding sources and the grid are committed before any line
                // is read. Without this, the value being typed in the current cell would not be
                // checked.
                if (this.bsXS_SalesPlanDtl != null)
                    this.bsXS_SalesPlanDtl.EndEdit();
                if (this.bsXS_SalesPlan != null)
                    this.bsXS_SalesPlan.EndEdit();
                this.xfdgXS_SalesPlanDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Rows with no InGoodsID are dropped before counting, so half-filled lines do not
                // count as content.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgXS_SalesPlanDtl, "InGoodsID");
                this.xfdgXS_SalesPlanDtl.Controls.Clear();
                //明细数据为空或只有一行空数据则不允许保存
                int RowCount = dtXS_SalesPlanDtl.Rows.Count;
                // With exactly one data row, grid row 0 is that line, and an InGoodsID of 0 blocks
                // the save. With two or more rows this check is skipped and the per-line loop
                // below does the checking.
                if (RowCount == 0 || RowCount == 1)
                {
                    int InGoodsIDNew = QConvert.ToInt32(xfdgXS_SalesPlanDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (InGoodsIDNew == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        issuccess = false;
                        return issuccess;
                    }
                }
                int i = 1;
                foreach (DataGridViewRow dgRow in this.xfdgXS_SalesPlanDtl.Rows)
                {
                    // The counter skips the last grid row, which is taken to be the grid's blank
                    // new-entry row. That row would otherwise fail the quantity check.
                    if (i < this.xfdgXS_SalesPlanDtl.Rows.Count)
                    {
                        // Quantity must be strictly positive. A blank cell converts to zero and is
                        // rejected here. The first failing line stops the loop and blocks the
                        // save.
                        if (QConvert.ToDecimal(dgRow.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            // The row number shown to the user is 1-based, from Index + 1.
                            MessageBox.Show("第" + (dgRow.Index + 1) + "行记录的【数量】必须大于0且不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            issuccess = false;
                            // Stops at the first bad quantity. Later lines are not checked, and
                            // they get no price warnings either.
                            break;
                        }
                        // This is only a warning: the message box does not set issuccess to false,
                        // so a line priced below LowerSalePrice still saves. It is checked per
                        // line and may show once for each such line.
                        if (QConvert.ToDecimal(dgRow.Cells["RealPrice"].FormattedValue) < QConvert.ToDecimal(dgRow.Cells["LowerSalePrice"].FormattedValue))
                        {
                            MessageBox.Show("第" + (dgRow.Index + 1) + "行记录的货品销售实际价小于销售限价", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    i++;
                }
            }

            // Reached with true for non-SAVE commands, or when the save checks ran without a
            // failing quantity.
            return issuccess;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base class finishes its own handling first. The column fixes below then
            // overwrite whatever it set.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            // Command names are compared exactly as spelled, including "MOFIFY". After a new or
            // modify command, price display and the read-only stop, related-bill and
            // finished-quantity columns are set again, because entering edit mode can make columns
            // editable.
            if (commandName.Equals("MOFIFY")
                || commandName.Equals("NEW"))
            {
                // Price and money display is applied again for the new edit state.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgXS_SalesPlanDtl, this.Name, ucBillQtyMoney1);
                if (xfdgXS_SalesPlanDtl.Columns.Contains("IsSStop")) xfdgXS_SalesPlanDtl.Columns["IsSStop"].ReadOnly = true;
                if (xfdgXS_SalesPlanDtl.Columns.Contains("RelBillID")) xfdgXS_SalesPlanDtl.Columns["RelBillID"].ReadOnly = true;
                if (xfdgXS_SalesPlanDtl.Columns.Contains("FinishQuantity")) xfdgXS_SalesPlanDtl.Columns["FinishQuantity"].ReadOnly = true;
            }

            // Stop controls are re-evaluated after every command, because ratify state may have
            // changed.
            SetStopEnable();

            // Runs last, after the ReadOnly flags above have been set again.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgXS_SalesPlanDtl);
        }

        /// <summary>
        /// 操作控制权限
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // Base toolbar permissions are applied first. Grid delete and select settings are then
            // layered on top.
            base.ToolStripControlsEnabledVisible();
            // The goods select button is hidden once the plan is ratified or opened for viewing.
            // That way lines cannot be picked into a plan that is not being edited.
            bool BoolDoOthers = BillRatifyState == RatifyedState || OperationType == "OPEN";
            //设置datagridview的添加行权限
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgXS_SalesPlanDtl, OperationType);
            if (BoolDoOthers)
            {
                this.xfdgXS_SalesPlanDtl.IsShowSelectBtn = false;
            }
            else
            {
                this.xfdgXS_SalesPlanDtl.IsShowSelectBtn = true;
            }
        }

        /// <summary>
        /// 选择生成订单或查看订单
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Current header row. With no bill loaded the click does nothing.
            DataRowView rowView = this.bsXS_SalesPlan.Current as DataRowView;
            if (rowView == null) return;
            // The menu item Tag holds the InBillTypeID loaded in SetBillMeun; the switch keys on
            // it. 9 creates a sales order and 38 opens the process form. Other values do nothing.
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                // The Tag set in SetBillMeun is turned back into an int. A non-numeric Tag falls
                // through whatever QConvert returns to the switch.
                int intInBillType = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                switch (intInBillType)
                {
                    case 9://生成销售订单
                        // A stopped plan may not feed new sales orders.
                        if (QConvert.ToBoolean(rowView["IsMStop"]))
                        {
                            MsgBox.ShowMsgOK("销售计划单已经中止，不能继续生成销售订单！");
                            return;
                        }
                        // A data-access object is created on each click.
                        IDataAccess _IDataAccess = DataBaseAccess.DALFactory.CreateDataAccess();
                        // If bills from this plan are saved but not yet ratified, the user gets a
                        // dialog first. A sales order is created only when that dialog raises
                        // CreateContinueDataComplete.
                        DataTable dt = _IDataAccess.GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "XS_SalesPlan", "", this.xfTxtBoxSalesPlanID.Text });

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            ShowViewNoRatifyShowDialog sd = new ShowViewNoRatifyShowDialog();
                            sd.TableName = "XS_SalesPlan";
                            sd.BillID = this.xfTxtBoxSalesPlanID.Text;
                            sd.FunctionName = "XS_SalesOrderView";
                            sd.Init();
                            // The handler is attached before ShowDialog, because the dialog raises
                            // CreateContinueDataComplete while it is still open.
                            sd.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                            sd.ShowDialog();
                        }
                        else
                        {
                            // No saved-but-unratified bills were found, so the order is created
                            // straight away with the clicked bill type.
                            CreateCG_SalesOrderView(rowView, intInBillType);
                        }
                        break;
                    case 38://生成MES单
                        // The process form works on the line under the current cell, so nothing
                        // happens without a valid current cell.
                        if (this.xfdgXS_SalesPlanDtl.CurrentCell == null
                            || this.xfdgXS_SalesPlanDtl.CurrentCell.RowIndex < 0
                            || this.xfdgXS_SalesPlanDtl.CurrentCell.ColumnIndex < 0) return;

                        // Built as a fresh process form for each click and shown modally below.
                        XS_SalesPlanViewProcess frmView = new XS_SalesPlanViewProcess();
                        frmView.InBillTypeID = 4;//4-表示营销计划单生产的MES领用单
                        frmView.RelBillID = QConvert.ToString(rowView["SalesPlanID"]);
                        frmView.FunctionID = "XS_SalesPlanViewProcess";
                        // Goods key, name and quantity are read from the current cell's row, so
                        // choosing a different line changes what is sent.
                        frmView.InGoodsID = QConvert.ToInt32(xfdgXS_SalesPlanDtl.Rows[xfdgXS_SalesPlanDtl.CurrentCell.RowIndex].Cells["InGoodsID"].Value);
                        frmView.GoodsName = QConvert.ToString(xfdgXS_SalesPlanDtl.Rows[xfdgXS_SalesPlanDtl.CurrentCell.RowIndex].Cells["GoodsName"].Value);
                        frmView.Quantity = QConvert.ToDecimal(xfdgXS_SalesPlanDtl.Rows[xfdgXS_SalesPlanDtl.CurrentCell.RowIndex].Cells["Quantity"].Value);
                        frmView.Init();
                        // Modal, so this plan form stays blocked until the process form closes.
                        frmView.ShowDialog();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        ///生成销售订单
        /// </summary>
        private void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            // The current header row is read again when the event fires, not kept from the click.
            DataRowView rowView = this.bsXS_SalesPlan.Current as DataRowView;
            if (rowView == null) return;
            // Passes 9 directly, because this handler is only attached in the case 9 branch.
            CreateCG_SalesOrderView(rowView, 9);
        }

        /// <summary>
        /// 生成销售订单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="tag"></param>
        private void CreateCG_SalesOrderView(DataRowView rowView, int tag)
        {
            // Without create permission on the sales order list the method returns with no
            // message.
            if (!RightControl.IsEnableCreate("XS_SalesOrderList")) return;//判断新建权限
            XS_SalesOrderView frmView = new XS_SalesOrderView();
            BillRelObject BRO_XS_SalesPlan = new BillRelObject();
            // The link carries both the plan's integer key and its bill number, plus the bill type
            // passed in as tag.
            BRO_XS_SalesPlan.InObjectIDValue = QConvert.ToInt32(rowView["InSalesPlanID"]);

            BRO_XS_SalesPlan.ObjectIDValue = QConvert.ToString(rowView["SalesPlanID"]);
            BRO_XS_SalesPlan.InBillTypeIDValue = tag;//为关联单据保存类型赋值
            BRO_XS_SalesPlan.ObjectTableName = "XS_SalesPlan";
            // The link is set on the new order form before its Init and NewOpenBill are called.
            frmView.BRO_XS_SalesPlan = BRO_XS_SalesPlan;

            frmView.FunctionID = "XS_SalesOrderView";
            frmView.Init();
            // The new order is opened as a new bill and its edits are ended before it is docked in
            // this form's DockPanel.
            frmView.NewOpenBill();
            frmView.EndEdit();
            frmView.Show(this.DockPanel);
        }

        #region 混合中止功能

        /// <summary>
        /// The handler detaches itself while pushing the header stop flag down to every detail
        /// line, then reattaches. This keeps changes made during that push from re-entering the
        /// handler.
        /// </summary>
        void xfChBoxIsMStop_CheckedChanged(object sender, EventArgs e)
        {
            this.xfChBoxIsMStop.CheckedChanged -= new EventHandler(xfChBoxIsMStop_CheckedChanged);
            // Works on the detail DataTable rather than on grid rows, so every line row in the
            // table receives the header's Checked value.
            SetDataGridViewColumn.SetDGVBillStopOrCanceStopStateChange(dtXS_SalesPlanDtl, this.xfChBoxIsMStop.Checked);
            this.xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
        }

        /// <summary>
        /// Toggles the current line's IsSStop. That column is read-only in the grid, so this menu
        /// item is the way a user changes it.
        /// </summary>
        void tsi_Stop_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty grid, the click is ignored.
            if (this.xfdgXS_SalesPlanDtl.CurrentRow == null) return;
            // ReadOnly on a grid column blocks only user edits, so this code write still changes
            // the cell. The value written is the negation of QConvert.ToBoolean of the current
            // value.
            this.xfdgXS_SalesPlanDtl.CurrentRow.Cells["IsSStop"].Value = !QConvert.ToBoolean(this.xfdgXS_SalesPlanDtl.CurrentRow.Cells["IsSStop"].Value);
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and XF controls created with this.components.
            // It is disposed only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form releases its own resources after this form's components.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds dsXS_SalesPlan with its two tables and their typed columns, the two binding
        /// sources over those tables, and the header controls bound to bsXS_SalesPlan. Most
        /// bindings use OnPropertyChanged, so typed values reach the row at once. The InCompanyID
        /// binding uses the default update mode, and the grid's AllowUserToDeleteRows is set false
        /// here before the constructor turns it back on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsXS_SalesPlan = new System.Data.DataSet();
            this.dtXS_SalesPlan = new System.Data.DataTable();
            this.InSalesPlanID8 = new System.Data.DataColumn();
            this.SalesPlanID9 = new System.Data.DataColumn();
            this.InDeptID10 = new System.Data.DataColumn();
            this.SalesMan11 = new System.Data.DataColumn();
            this.PlanStartTime12 = new System.Data.DataColumn();
            this.PlanFinishTime13 = new System.Data.DataColumn();
            this.RatifyState14 = new System.Data.DataColumn();
            this.DoBillUser15 = new System.Data.DataColumn();
            this.DoBillDate16 = new System.Data.DataColumn();
            this.Remark17 = new System.Data.DataColumn();
            this.PlanTime10 = new System.Data.DataColumn();
            this.TotalQuantity11 = new System.Data.DataColumn();
            this.TotalDisCount = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.IsMStop = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtXS_SalesPlanDtl = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.InSalesPlanID1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.GoodsName8 = new System.Data.DataColumn();
            this.GoodsID9 = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode18 = new System.Data.DataColumn();
            this.Spec10 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID12 = new System.Data.DataColumn();
            this.UnitName11 = new System.Data.DataColumn();
            this.Quantity4 = new System.Data.DataColumn();
            this.Price3 = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney17 = new System.Data.DataColumn();
            this.Discount13 = new System.Data.DataColumn();
            this.DiscountPrice14 = new System.Data.DataColumn();
            this.TaxRate15 = new System.Data.DataColumn();
            this.TaxMoney16 = new System.Data.DataColumn();
            this.TotalMoney5 = new System.Data.DataColumn();
            this.FinishQuantity6 = new System.Data.DataColumn();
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
            this.Remark7 = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.IsSStop = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.TotalLength = new System.Data.DataColumn();
            this.TotalArea = new System.Data.DataColumn();
            this.TotalVolume = new System.Data.DataColumn();
            this.TotalWeight = new System.Data.DataColumn();
            this.SUserDefString = new System.Data.DataColumn();
            this.SUserDefString1 = new System.Data.DataColumn();
            this.SUserDefString2 = new System.Data.DataColumn();
            this.SUserDefDateTime = new System.Data.DataColumn();
            this.SUserDefNumeric = new System.Data.DataColumn();
            this.SUserDefNumeric1 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.LowerSalePrice = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.bsXS_SalesPlanDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsXS_SalesPlan = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxSalesPlanID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPlanStartTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanStartTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPlanTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesPlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgXS_SalesPlanDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfChBoxIsMStop = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_SalesPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesPlanDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesPlanDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_SalesPlanDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgXS_SalesPlanDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgXS_SalesPlanDtl, 0);
            // 
            // dsXS_SalesPlan
            // 
            this.dsXS_SalesPlan.DataSetName = "dsXS_SalesPlan";
            this.dsXS_SalesPlan.Tables.AddRange(new System.Data.DataTable[] {
            this.dtXS_SalesPlan,
            this.dtXS_SalesPlanDtl});
            // 
            // dtXS_SalesPlan
            // 
            this.dtXS_SalesPlan.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSalesPlanID8,
            this.SalesPlanID9,
            this.InDeptID10,
            this.SalesMan11,
            this.PlanStartTime12,
            this.PlanFinishTime13,
            this.RatifyState14,
            this.DoBillUser15,
            this.DoBillDate16,
            this.Remark17,
            this.PlanTime10,
            this.TotalQuantity11,
            this.TotalDisCount,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.TotalMainMoney,
            this.TotalFinishQuantity,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.IsMStop,
            this.InComID});
            this.dtXS_SalesPlan.TableName = "XS_SalesPlan";
            // 
            // InSalesPlanID8
            // 
            this.InSalesPlanID8.ColumnName = "InSalesPlanID";
            this.InSalesPlanID8.DataType = typeof(int);
            // 
            // SalesPlanID9
            // 
            this.SalesPlanID9.ColumnName = "SalesPlanID";
            this.SalesPlanID9.MaxLength = 30;
            // 
            // InDeptID10
            // 
            this.InDeptID10.ColumnName = "InDeptID";
            this.InDeptID10.DataType = typeof(int);
            // 
            // SalesMan11
            // 
            this.SalesMan11.ColumnName = "SalesMan";
            this.SalesMan11.DataType = typeof(int);
            // 
            // PlanStartTime12
            // 
            this.PlanStartTime12.ColumnName = "PlanStartTime";
            this.PlanStartTime12.DataType = typeof(System.DateTime);
            // 
            // PlanFinishTime13
            // 
            this.PlanFinishTime13.ColumnName = "PlanFinishTime";
            this.PlanFinishTime13.DataType = typeof(System.DateTime);
            // 
            // RatifyState14
            // 
            this.RatifyState14.ColumnName = "RatifyState";
            this.RatifyState14.DataType = typeof(short);
            // 
            // DoBillUser15
            // 
            this.DoBillUser15.ColumnName = "DoBillUser";
            this.DoBillUser15.DataType = typeof(int);
            // 
            // DoBillDate16
            // 
            this.DoBillDate16.ColumnName = "DoBillDate";
            this.DoBillDate16.DataType = typeof(System.DateTime);
            // 
            // Remark17
            // 
            this.Remark17.ColumnName = "Remark";
            this.Remark17.MaxLength = 1000;
            // 
            // PlanTime10
            // 
            this.PlanTime10.ColumnName = "PlanTime";
            this.PlanTime10.DataType = typeof(System.DateTime);
            // 
            // TotalQuantity11
            // 
            this.TotalQuantity11.ColumnName = "TotalQuantity";
            this.TotalQuantity11.DataType = typeof(decimal);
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
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // TotalFinishQuantity
            // 
            this.TotalFinishQuantity.ColumnName = "TotalFinishQuantity";
            this.TotalFinishQuantity.DataType = typeof(decimal);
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
            // IsMStop
            // 
            this.IsMStop.ColumnName = "IsMStop";
            this.IsMStop.DataType = typeof(bool);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtXS_SalesPlanDtl
            // 
            this.dtXS_SalesPlanDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.InSalesPlanID1,
            this.InGoodsID2,
            this.GoodsName8,
            this.GoodsID9,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode18,
            this.Spec10,
            this.Model,
            this.InUnitID12,
            this.UnitName11,
            this.Price3,
            this.Quantity4,
            this.Discount13,
            this.DiscountPrice14,
            this.TaxRate15,
            this.TaxMoney16,
            this.TotalMoney5,
            this.RealPrice,
            this.AmountMoney17,
            this.FinishQuantity6,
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
            this.Remark7,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.IsSStop,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.TotalLength,
            this.TotalArea,
            this.TotalVolume,
            this.TotalWeight,
            this.SUserDefString,
            this.SUserDefString1,
            this.SUserDefString2,
            this.SUserDefDateTime,
            this.SUserDefNumeric,
            this.SUserDefNumeric1,
            this.dataColumn1,
            this.BaseQuantity,
            this.LowerSalePrice,
            this.BaseUnitName});
            this.dtXS_SalesPlanDtl.TableName = "XS_SalesPlanDtl";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // InSalesPlanID1
            // 
            this.InSalesPlanID1.ColumnName = "InSalesPlanID";
            this.InSalesPlanID1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // GoodsName8
            // 
            this.GoodsName8.ColumnName = "GoodsName";
            // 
            // GoodsID9
            // 
            this.GoodsID9.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode18
            // 
            this.BarCode18.ColumnName = "BarCode";
            // 
            // Spec10
            // 
            this.Spec10.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID12
            // 
            this.InUnitID12.ColumnName = "InUnitID";
            this.InUnitID12.DataType = typeof(int);
            // 
            // UnitName11
            // 
            this.UnitName11.ColumnName = "UnitName";
            // 
            // Quantity4
            // 
            this.Quantity4.ColumnName = "Quantity";
            this.Quantity4.DataType = typeof(decimal);
            this.Quantity4.DefaultValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Price3
            // 
            this.Price3.ColumnName = "Price";
            this.Price3.DataType = typeof(decimal);
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // AmountMoney17
            // 
            this.AmountMoney17.ColumnName = "AmountMoney";
            this.AmountMoney17.DataType = typeof(decimal);
            // 
            // Discount13
            // 
            this.Discount13.ColumnName = "Discount";
            this.Discount13.DataType = typeof(decimal);
            this.Discount13.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice14
            // 
            this.DiscountPrice14.ColumnName = "DiscountPrice";
            this.DiscountPrice14.DataType = typeof(decimal);
            // 
            // TaxRate15
            // 
            this.TaxRate15.ColumnName = "TaxRate";
            this.TaxRate15.DataType = typeof(decimal);
            // 
            // TaxMoney16
            // 
            this.TaxMoney16.ColumnName = "TaxMoney";
            this.TaxMoney16.DataType = typeof(decimal);
            // 
            // TotalMoney5
            // 
            this.TotalMoney5.ColumnName = "TotalMoney";
            this.TotalMoney5.DataType = typeof(decimal);
            // 
            // FinishQuantity6
            // 
            this.FinishQuantity6.ColumnName = "FinishQuantity";
            this.FinishQuantity6.DataType = typeof(decimal);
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
            this.UserDef934.DataType = typeof(float);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(float);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(float);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(float);
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            this.Remark7.MaxLength = 100;
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // IsSStop
            // 
            this.IsSStop.ColumnName = "IsSStop";
            this.IsSStop.DataType = typeof(bool);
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
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // LowerSalePrice
            // 
            this.LowerSalePrice.ColumnName = "LowerSalePrice";
            this.LowerSalePrice.DataType = typeof(decimal);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // bsXS_SalesPlanDtl
            // 
            this.bsXS_SalesPlanDtl.DataMember = "XS_SalesPlanDtl";
            this.bsXS_SalesPlanDtl.DataSource = this.dsXS_SalesPlan;
            // 
            // bsXS_SalesPlan
            // 
            this.bsXS_SalesPlan.DataMember = "XS_SalesPlan";
            this.bsXS_SalesPlan.DataSource = this.dsXS_SalesPlan;
            // 
            // xfTxtBoxSalesPlanID
            // 
            this.xfTxtBoxSalesPlanID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxSalesPlanID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSalesPlanID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsXS_SalesPlan, "InSalesPlanID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSalesPlanID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesPlan, "SalesPlanID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSalesPlanID.Location = new System.Drawing.Point(416, 10);
            this.xfTxtBoxSalesPlanID.MaxLength = 30;
            this.xfTxtBoxSalesPlanID.Name = "xfTxtBoxSalesPlanID";
            this.xfTxtBoxSalesPlanID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSalesPlanID.TabIndex = 0;
            // 
            // xfLblPlanStartTime
            // 
            this.xfLblPlanStartTime.Location = new System.Drawing.Point(12, 56);
            this.xfLblPlanStartTime.Name = "xfLblPlanStartTime";
            this.xfLblPlanStartTime.Size = new System.Drawing.Size(78, 21);
            this.xfLblPlanStartTime.TabIndex = 3;
            this.xfLblPlanStartTime.Text = "计划开始日期";
            this.xfLblPlanStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanStartTime
            // 
            this.xfDatTimPicPlanStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesPlan, "PlanStartTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesPlan, "PlanStartTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanStartTime.Location = new System.Drawing.Point(94, 56);
            this.xfDatTimPicPlanStartTime.Name = "xfDatTimPicPlanStartTime";
            this.xfDatTimPicPlanStartTime.Size = new System.Drawing.Size(162, 21);
            this.xfDatTimPicPlanStartTime.TabIndex = 1;
            // 
            // xfLblPlanFinishTime
            // 
            this.xfLblPlanFinishTime.Location = new System.Drawing.Point(269, 58);
            this.xfLblPlanFinishTime.Name = "xfLblPlanFinishTime";
            this.xfLblPlanFinishTime.Size = new System.Drawing.Size(85, 21);
            this.xfLblPlanFinishTime.TabIndex = 4;
            this.xfLblPlanFinishTime.Text = "计划完成日期";
            this.xfLblPlanFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanFinishTime
            // 
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesPlan, "PlanFinishTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesPlan, "PlanFinishTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanFinishTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanFinishTime.Location = new System.Drawing.Point(357, 58);
            this.xfDatTimPicPlanFinishTime.Name = "xfDatTimPicPlanFinishTime";
            this.xfDatTimPicPlanFinishTime.Size = new System.Drawing.Size(161, 21);
            this.xfDatTimPicPlanFinishTime.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(12, 84);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(78, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesPlan, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(93, 85);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(425, 21);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(12, 12);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 12;
            this.xfLblTitle.Text = "销售计划单";
            // 
            // xfDatTimPicPlanTime
            // 
            this.xfDatTimPicPlanTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesPlan, "PlanTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesPlan, "PlanTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanTime.Location = new System.Drawing.Point(628, 10);
            this.xfDatTimPicPlanTime.Name = "xfDatTimPicPlanTime";
            this.xfDatTimPicPlanTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicPlanTime.TabIndex = 14;
            // 
            // xfLblPlanTime
            // 
            this.xfLblPlanTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPlanTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPlanTime.ForeColor = System.Drawing.Color.White;
            this.xfLblPlanTime.Location = new System.Drawing.Point(572, 10);
            this.xfLblPlanTime.Name = "xfLblPlanTime";
            this.xfLblPlanTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblPlanTime.TabIndex = 13;
            this.xfLblPlanTime.Text = "开单日期";
            this.xfLblPlanTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSalesPlanID
            // 
            this.xfLblSalesPlanID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesPlanID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesPlanID.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesPlanID.Location = new System.Drawing.Point(383, 10);
            this.xfLblSalesPlanID.Name = "xfLblSalesPlanID";
            this.xfLblSalesPlanID.Size = new System.Drawing.Size(32, 21);
            this.xfLblSalesPlanID.TabIndex = 0;
            this.xfLblSalesPlanID.Text = "单号";
            this.xfLblSalesPlanID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgXS_SalesPlanDtl
            // 
            this.xfdgXS_SalesPlanDtl.AllowUserToDeleteRows = false;
            this.xfdgXS_SalesPlanDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgXS_SalesPlanDtl.CellClickColumnName = "GoodsName,UnitName,Price,Quantity";
            this.xfdgXS_SalesPlanDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgXS_SalesPlanDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_SalesPlanDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgXS_SalesPlanDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgXS_SalesPlanDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgXS_SalesPlanDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgXS_SalesPlanDtl.EditShowDropDownGoodsForm = true;
            this.xfdgXS_SalesPlanDtl.EnableHeadersVisualStyles = false;
            this.xfdgXS_SalesPlanDtl.FormName = "";
            this.xfdgXS_SalesPlanDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgXS_SalesPlanDtl.InObjectIDName = "";
            this.xfdgXS_SalesPlanDtl.IsEnterToTab = true;
            this.xfdgXS_SalesPlanDtl.IsOpenGoods = true;
            this.xfdgXS_SalesPlanDtl.IsShowSelectBtn = true;
            this.xfdgXS_SalesPlanDtl.IsUseEditCell = true;
            this.xfdgXS_SalesPlanDtl.Location = new System.Drawing.Point(0, 194);
            this.xfdgXS_SalesPlanDtl.MainObjectName = "";
            this.xfdgXS_SalesPlanDtl.ModelName = "";
            this.xfdgXS_SalesPlanDtl.ModoleDGName = "";
            this.xfdgXS_SalesPlanDtl.MultiSelect = false;
            this.xfdgXS_SalesPlanDtl.Name = "xfdgXS_SalesPlanDtl";
            this.xfdgXS_SalesPlanDtl.ObjectDataSet = null;
            this.xfdgXS_SalesPlanDtl.OwnerForm = null;
            this.xfdgXS_SalesPlanDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_SalesPlanDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgXS_SalesPlanDtl.RowTemplate.Height = 23;
            this.xfdgXS_SalesPlanDtl.Size = new System.Drawing.Size(794, 284);
            this.xfdgXS_SalesPlanDtl.StatisticsTypeName = "";
            this.xfdgXS_SalesPlanDtl.SubInIDName = "";
            this.xfdgXS_SalesPlanDtl.SubObjectName = "";
            this.xfdgXS_SalesPlanDtl.TabIndex = 9;
            this.xfdgXS_SalesPlanDtl.UCBillDefItems = null;
            this.xfdgXS_SalesPlanDtl.UCBillQtyMoney = null;
            this.xfdgXS_SalesPlanDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfChBoxIsMStop);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSalesPlanID);
            this.xfPanelTop.Controls.Add(this.xfLblPlanStartTime);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanTime);
            this.xfPanelTop.Controls.Add(this.xfLblPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfLblSalesPlanID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanStartTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblPlanTime);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 194);
            this.xfPanelTop.TabIndex = 32;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsXS_SalesPlan, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsXS_SalesPlan, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsXS_SalesPlan, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsXS_SalesPlan, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsXS_SalesPlan, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsXS_SalesPlan, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsXS_SalesPlan, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(0, 108);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 3, 11, 16, 47, 36, 859);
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
            this.ucBillDefItems1.TabIndex = 88;
            this.ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfChBoxIsMStop
            // 
            this.xfChBoxIsMStop.AutoSize = true;
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsXS_SalesPlan, "IsMStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsXS_SalesPlan, "IsMStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChBoxIsMStop.Location = new System.Drawing.Point(628, 61);
            this.xfChBoxIsMStop.Name = "xfChBoxIsMStop";
            this.xfChBoxIsMStop.Size = new System.Drawing.Size(48, 16);
            this.xfChBoxIsMStop.TabIndex = 87;
            this.xfChBoxIsMStop.Text = "中止";
            this.xfChBoxIsMStop.UseVisualStyleBackColor = true;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsXS_SalesPlan, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsXS_SalesPlan, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsXS_SalesPlan, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsXS_SalesPlan, "SalesMan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsXS_SalesPlan, "InComID", true));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 3, 11, 16, 47, 36, 890);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 33;
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsXS_SalesPlan, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsXS_SalesPlan, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsXS_SalesPlan, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsXS_SalesPlan, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsXS_SalesPlan, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 34;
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
            // XS_SalesPlanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "XS_SalesPlanView";
            this.TabText = "销售计划单";
            this.Text = "销售计划单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_SalesPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesPlanDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesPlanDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_SalesPlanDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Detail table XS_SalesPlanDtl. Its row count drives the save check, and the header stop
        /// flag is pushed into its rows.
        /// </summary>
        private System.Data.DataTable dtXS_SalesPlanDtl;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn InSalesPlanID1;
        /// <summary>
        /// A line whose InGoodsID is empty is treated as blank and removed before the save checks.
        /// </summary>
        private System.Data.DataColumn InGoodsID2;
        private System.Data.DataColumn Price3;
        /// <summary>
        /// Defaults to 1, so a new line already passes the quantity check.
        /// </summary>
        private System.Data.DataColumn Quantity4;
        private System.Data.DataColumn TotalMoney5;
        private System.Data.DataColumn FinishQuantity6;
        private System.Data.DataColumn Remark7;
        /// <summary>
        /// Header table XS_SalesPlan. bsXS_SalesPlan exposes one of its rows as Current.
        /// </summary>
        private System.Data.DataTable dtXS_SalesPlan;
        private System.Data.DataColumn InSalesPlanID8;
        private System.Data.DataColumn SalesPlanID9;
        private System.Data.DataColumn InDeptID10;
        private System.Data.DataColumn SalesMan11;
        private System.Data.DataColumn PlanStartTime12;
        private System.Data.DataColumn PlanFinishTime13;
        /// <summary>
        /// Stored as short.
        /// </summary>
        private System.Data.DataColumn RatifyState14;
        private System.Data.DataColumn DoBillUser15;
        private System.Data.DataColumn DoBillDate16;
        private System.Data.DataColumn Remark17;
        /// <summary>
        /// Feeds the grid. It is ended before the save checks read the lines.
        /// </summary>
        private System.Windows.Forms.BindingSource bsXS_SalesPlanDtl;
        /// <summary>
        /// Its Current row supplies IsMStop, SalesPlanID and InSalesPlanID when downstream bills
        /// are created.
        /// </summary>
        private System.Windows.Forms.BindingSource bsXS_SalesPlan;
        /// <summary>
        /// Text is bound to SalesPlanID and Tag to InSalesPlanID. Its Text is what the save check
        /// and the stored-procedure call read.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSalesPlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanStartTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanStartTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn GoodsName8;
        private System.Data.DataColumn GoodsID9;
        private System.Data.DataColumn Spec10;
        private System.Data.DataColumn UnitName11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn PlanTime10;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesPlanID;
        /// <summary>
        /// Detail grid. Its Rows, CurrentCell and CurrentRow drive validation, line stopping and
        /// the process form.
        /// </summary>
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgXS_SalesPlanDtl;
        /// <summary>
        /// Docked at the top with height 194, the height Init passes to ucBillDefItems1.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn TotalQuantity11;
        private System.Data.DataColumn InUnitID12;
        /// <summary>
        /// Defaults to 10.
        /// </summary>
        private System.Data.DataColumn Discount13;
        private System.Data.DataColumn DiscountPrice14;
        private System.Data.DataColumn TaxRate15;
        private System.Data.DataColumn TaxMoney16;
        private System.Data.DataColumn AmountMoney17;
        private System.Data.DataColumn BarCode18;
        private System.Data.DataColumn GoodsTypeName19;
        private System.Data.DataColumn PassDays20;
        private System.Data.DataColumn MemoryCode21;
        private System.Data.DataColumn StockMostCount22;
        private System.Data.DataColumn StockLeastCount23;
        private System.Data.DataColumn WorkOperationName24;
        private System.Data.DataColumn ProcessLineName25;
        private System.Data.DataColumn UserDef126;
        private System.Data.DataColumn UserDef227;
        private System.Data.DataColumn UserDef328;
        private System.Data.DataColumn UserDef429;
        private System.Data.DataColumn UserDef530;
        private System.Data.DataColumn UserDef631;
        private System.Data.DataColumn UserDef732;
        private System.Data.DataColumn UserDef833;
        private System.Data.DataColumn UserDef934;
        private System.Data.DataColumn UserDef1035;
        private System.Data.DataColumn UserDef1136;
        private System.Data.DataColumn UserDef1237;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn TotalDisCount;
        private System.Data.DataColumn TotalTaxMoney;
        private System.Data.DataColumn TotalAmountMoney;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn TotalFinishQuantity;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
        /// <summary>
        /// Header stop flag. Both the Checked and CheckState properties of xfChBoxIsMStop are bound
        /// to it.
        /// </summary>
        private System.Data.DataColumn IsMStop;
        /// <summary>
        /// Per-line stop flag. The grid keeps its column read-only.
        /// </summary>
        private System.Data.DataColumn IsSStop;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private System.Data.DataColumn TotalLength;
        private System.Data.DataColumn TotalArea;
        private System.Data.DataColumn TotalVolume;
        private System.Data.DataColumn TotalWeight;
        private System.Data.DataColumn SUserDefString;
        private System.Data.DataColumn SUserDefString1;
        private System.Data.DataColumn SUserDefString2;
        private System.Data.DataColumn SUserDefDateTime;
        private System.Data.DataColumn SUserDefNumeric;
        private System.Data.DataColumn SUserDefNumeric1;
        /// <summary>
        /// Enabled only in the ratified state. Its CheckedChanged handler is attached when the form
        /// is first shown.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxIsMStop;
        /// <summary>
        /// Supplies the company, department and salesman keys and text that the save check
        /// requires.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        /// <summary>
        /// Shows header totals through its bindings and is passed to the price-display helper.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        /// <summary>
        /// Field name differs from its data: the column is named "Dr", typed bool, with default
        /// false.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseQuantity;
        /// <summary>
        /// Compared with RealPrice on save. A lower RealPrice only raises a warning.
        /// </summary>
        private System.Data.DataColumn LowerSalePrice;
        /// <summary>
        /// Actual price compared against LowerSalePrice for each checked line.
        /// </summary>
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn BaseUnitName;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
