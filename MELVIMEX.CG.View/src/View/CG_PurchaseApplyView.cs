/*
 * Edits a purchase-application bill: one header row in the CG_PurchaseApply table, bound to the
 * text box, date pickers, check box and bill user controls, plus detail lines in
 * CG_PurchaseApplyDtl shown in the grid. Init connects the base edit form to this data set, sets
 * up the grid and its columns, and adds the "生成采购订单" and "中止" menu items. It must run before the
 * form is shown, because the Shown handler uses the stop item that Init creates.
 * ExecuteToolStripCommandBefore checks the bill on SAVE. After every toolbar command, the enabling
 * of the stop and order actions is refreshed from BillRatifyState. A bill in RatifyedState can be
 * stopped as a whole or line by line, with each change saved at once, or used to open a new
 * purchase order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CG.View.View
{
    public partial class CG_PurchaseApplyView : EditEnterpriseForm
    {
        /// <summary>
        /// Value of BillRatifyState that unlocks stopping, order generation and read-only
        /// selection; every ratify-state check in this form compares against it.
        /// </summary>
        private const int RatifyedState = 3;

        /// <summary>
        /// Shared by Instance. The constructor overwrites it, so the most recently built view
        /// becomes the instance.
        /// </summary>
        private static BaseForm _BaseForm;
        private CG_PurchaseApplyControl _CG_PurchaseApplyControl;
        /// <summary>
        /// Created once per form. SetBillMeun adds it to the Execute dropdown only if it is not
        /// already there.
        /// </summary>
        private ToolStripMenuItem tsmItemBillToCG = new ToolStripMenuItem();
        /// <summary>
        /// Built in AddDataGridStopConMen during Init. SetStopEnable uses it without a null check,
        /// so Init must run first.
        /// </summary>
        private ToolStripMenuItem tsi_Stop;

        public CG_PurchaseApplyView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Deletion is allowed here, but ToolStripControlsEnabledVisible later resets it
            // through SetDgvAllowUserToDeleteRows based on OperationType.
            xfdgCG_PurchaseApplyDtl.AllowUserToDeleteRows = true;
            Shown += new EventHandler(CG_PurchaseApplyView_Shown);

        }

        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed instance is replaced rather
                // than returned.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CG_PurchaseApplyView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        void CG_PurchaseApplyView_Shown(object sender, EventArgs e)
        {
            // Subscribed only once the form is on screen, so Checked values the binding loads
            // earlier do not fire the handler that saves the bill.
            xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
            SetStopEnable();
        }

        private void AddDataGridStopConMen()
        {
            tsi_Stop = new ToolStripMenuItem();
            tsi_Stop.Name = "tsi_Stop";
            tsi_Stop.Text = "中止";
            tsi_Stop.Tag = "tsi_Stop";
            tsi_Stop.Enabled = false;
            // The key check keeps a single "tsi_Stop" entry, and a single Click subscription, in
            // the grid's context menu. The item starts disabled until SetStopEnable sees a
            // ratified bill.
            if (!xfdgCG_PurchaseApplyDtl.conMenStrDataGrid.Items.ContainsKey("tsi_Stop"))
            {
                xfdgCG_PurchaseApplyDtl.conMenStrDataGrid.Items.Add(tsi_Stop);
                tsi_Stop.Click += new EventHandler(tsi_Stop_Click);
            }
        }
        /// <summary>
        /// 生成采购订单
        /// </summary>
        private void tsmItemBillToCG_Click(object sender, EventArgs e)
        {
            DataRowView rowView = this.bsCG_PurchaseApply.Current as System.Data.DataRowView;
            if (rowView == null)
                return;
            // Any other ratify state makes the click do nothing. ToolStripControlsEnabledVisible
            // also keeps the item disabled in that case.
            if (BillRatifyState == RatifyedState)
            {
                if (QConvert.ToBoolean(rowView["IsMStop"]))
                {
                    MsgBox.ShowMsgOK("申购单已经中止，不能再继续生成采购订单！");
                    return;
                }
                IDataAccess da = DALFactory.CreateDataAccess();
                // Asks the database for bills of this application number that are saved but not
                // ratified. A non-empty result routes through the confirmation dialog instead of
                // opening an order directly.
                DataTable tab = da.GetDataTableByProc("proc_GetSaveButNoRatifyBill", "CG_PurchaseApply", "", this.xfTxtBoxPurchaseApplyID.Text);
                if (tab != null && tab.Rows.Count > 0)
                {

                    ShowViewNoRatifyShowDialog _ShowViewNoRatifyShowDialog = new ShowViewNoRatifyShowDialog();
                    _ShowViewNoRatifyShowDialog.TableName = "CG_PurchaseApply";
                    _ShowViewNoRatifyShowDialog.BillID = this.xfTxtBoxPurchaseApplyID.Text;
                    _ShowViewNoRatifyShowDialog.FunctionName = "CG_PurchaseOrderView";
                    _ShowViewNoRatifyShowDialog.Init();
                    // The order is created only if the dialog raises CreateContinueDataComplete.
                    // Closing it without that event creates nothing.
                    _ShowViewNoRatifyShowDialog.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                    _ShowViewNoRatifyShowDialog.ShowDialog();
                }
                else
                {
                    // The 1 becomes InBillTypeIDValue on the BillRelObject handed to the new order
                    // view.
                    CreateFA_PurchaseOrder(rowView, 1);
                }
            }
        }

        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Columns exist only after the grid has a DataSource. Without this guard, the
            // Columns["..."] lookups below would return null and throw.
            if (xfdgView == null || xfdgView.Columns.Count == 0)
                return;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].Visible = false;
            xfdgView.Columns["RealPrice"].Visible = false;
            xfdgView.Columns["Discount"].Visible = false;
            xfdgView.Columns["DiscountPrice"].Visible = false;
            xfdgView.Columns["TaxRate"].Visible = false;
            xfdgView.Columns["TaxMoney"].Visible = false;
            xfdgView.Columns["Quantity"].HeaderText = "数量";
            xfdgView.Columns["AmountMoney"].Visible = false;
            xfdgView.Columns["TotalMoney"].Visible = false;
            xfdgView.Columns["FinishQuantity"].HeaderText = "已完成数量";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].Visible = false;
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].Visible = false;
            xfdgView.Columns["ProcessLineName"].Visible = false;
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["Length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["TotalLength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["IsSStop"].HeaderText = "中止";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            // The shared helpers run after the captions above and before the four key columns
            // below are hidden. Those columns are hidden last, so they stay hidden whatever
            // visibility the helpers set.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);

            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InPurchaseApplyID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        private void SetBillMeun()
        {

            BillExecuteControlsVisible();
            tsBtn_Ratify.Visible = true;
            // Contains prevents adding the item twice and attaching its Click handler twice when
            // SetBillMeun runs again.
            if (!tsBtn_Execute.DropDownItems.Contains(tsmItemBillToCG))
            {
                //生成采购订单
                this.tsmItemBillToCG.Enabled = false;
                this.tsmItemBillToCG.Tag = "CreateCGOrder";
                this.tsmItemBillToCG.Text = "生成采购订单";
                this.tsmItemBillToCG.Name = "CreateCGOrder";
                this.tsmItemBillToCG.Click += new EventHandler(tsmItemBillToCG_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemBillToCG });

            }
        }

        private void SetStopEnable()
        {
            tsi_Stop.Enabled = false;
            xfChBoxIsMStop.Enabled = false;
            if (BillRatifyState == RatifyedState)
            {
                tsi_Stop.Enabled = true;
                xfChBoxIsMStop.Enabled = true;
            }
        }

        public override void Init()
        {
            base.TabText = Text;
            base.Init();
            // The controller takes this form. It is created after base.Init and before the object
            // names and data set are assigned.
            _CG_PurchaseApplyControl = new CG_PurchaseApplyControl(this);
            base.ViewControl = _CG_PurchaseApplyControl;
            base.MainObjectName = "CG_PurchaseApply";
            base.ObjectIDName = "PurchaseApplyID";
            base.InObjectIDName = "InPurchaseApplyID";
            base.ObjectDataSet = dsCG_PurchaseApply;
            ucBillDefItems1.MainObjectName = MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            // 196 matches the designed height of xfPanelTop, so the user-defined items area is
            // sized from the panel's full default height.
            ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfPanelTop.Size.Width, 196);
            ucBillDefItems1.SetUserDefLabelText();

            // The grid receives the same data set, main and detail object names and key columns as
            // the form. SubObjectName becomes "CG_PurchaseApplyDtl", which matches the detail
            // table name.
            xfdgCG_PurchaseApplyDtl.ObjectDataSet = ObjectDataSet;
            xfdgCG_PurchaseApplyDtl.MainObjectName = MainObjectName;
            xfdgCG_PurchaseApplyDtl.InObjectIDName = InObjectIDName;
            xfdgCG_PurchaseApplyDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgCG_PurchaseApplyDtl.SubInIDName = "SysNo";
            xfdgCG_PurchaseApplyDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCG_PurchaseApplyDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCG_PurchaseApplyDtl.FormName = this.Name;
            xfdgCG_PurchaseApplyDtl.OwnerForm = this;
            // The DataSource must be set before SetColumnCaption, because the column lookups need
            // the generated columns.
            xfdgCG_PurchaseApplyDtl.DataSource = this.bsCG_PurchaseApplyDtl;
            SetColumnCaption(xfdgCG_PurchaseApplyDtl);

            xfdgCG_PurchaseApplyDtl.XFPanelTopSize = xfPanelTop.Size;

            SetBillMeun();
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = true;
            AddDataGridStopConMen();
            // Hides the money total panels. Only the quantity totals stay visible, consistent with
            // the price and money grid columns hidden in SetColumnCaption.
            this.ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = false;
            this.ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;
            this.ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = false;
            this.ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = false;
            this.ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = false;
        }

        public override void NewOpenBill()
        {
            base.NewOpenBill();
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits on the current header row so that bound values reach the
            // DataTable. Nothing is done when there is no current row.
            if (bsCG_PurchaseApply.Current != null)
            {
                (bsCG_PurchaseApply.Current as DataRowView).EndEdit();
                xfdgCG_PurchaseApplyDtl.AutoGenerateColumns = true;
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool rst = true;
            // Only SAVE is checked. Every other command returns true unchanged.
            if (commandName.Equals("SAVE"))
            {
                #region 主表数据效验
                // Header checks run in order and stop at the first failure. A picker counts as
                // empty if its Key is 0 or its text is blank.
                if (xfTxtBoxPurchaseApplyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    rst = false;
                    return rst;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    rst = false;
                    return rst;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    rst = false;
                    return rst;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    rst = false;
                    return rst;
                }
                #endregion

                #region 子表数据效验

                if (bsCG_PurchaseApplyDtl != null)
                    bsCG_PurchaseApplyDtl.EndEdit();
                if (bsCG_PurchaseApply != null)
                    bsCG_PurchaseApply.EndEdit();
                // Pushes an edit still open in the current cell into the data before rows are
                // counted and checked.
                xfdgCG_PurchaseApplyDtl.CommitEdit(DataGridViewDataErrorContexts.Commit); //处理datagridview编辑但没有离开当前行的问题
                // Drops rows that have no InGoodsID, so blank lines neither count as content nor
                // fail the quantity check.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCG_PurchaseApplyDtl, "InGoodsID");
                xfdgCG_PurchaseApplyDtl.Controls.Clear();

                int rowCount = 0;
                foreach (DataGridViewRow row in xfdgCG_PurchaseApplyDtl.Rows)
                {
                    if (!row.IsNewRow)
                        rowCount++;
                }
                // With no real lines, ShowMessageNotBusiness decides the result. Saving continues
                // only if it returns true.
                if (rowCount <= 0)
                {
                    rst = MessageInfo.ShowMessageNotBusiness();
                    if (!rst)
                        return rst;
                }
                int i = 1;
                foreach (DataGridViewRow row in xfdgCG_PurchaseApplyDtl.Rows)
                {
                    // The counter skips the grid's last row, which is expected to be the new-row
                    // placeholder. With 3 rows, rows 1 and 2 are checked and row 3 is not.
                    if (i < xfdgCG_PurchaseApplyDtl.Rows.Count)
                    {
                        // Any formatted quantity that converts to 0 or less fails. The loop stops
                        // at the first bad row, selects its Quantity cell, and the save returns
                        // false.
                        if (QConvert.ToDecimal(row.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            MessageBox.Show("第" + (row.Index + 1) + "行记录的【数量】必须大于0且不能为空！", "提示",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            row.Cells["Quantity"].Selected = true;
                            rst = false;
                            break;
                        }
                    }
                    ++i;
                }
            }
            #endregion

            return rst;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // After Modify or NEW, price and money column display is applied again for the
            // editable grid.
            if (commandName.Equals(XFToolStrip.Modify) || commandName.Equals(XFToolStrip.NEW))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCG_PurchaseApplyDtl, this.Name, ucBillQtyMoney1);
            }
            // Runs whether or not the command succeeded, so the stop controls and read-only
            // formatting follow the current ratify state.
            SetStopEnable();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCG_PurchaseApplyDtl);
        }
        /// <summary>
        /// ToolStripButton启用及显示控制
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            if (BillRatifyState == RatifyedState)
            {
                tsmItemBillToCG.Enabled = true;
            }
            else
            {
                tsmItemBillToCG.Enabled = false;
            }
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCG_PurchaseApplyDtl, OperationType);
            // Selection is hidden for a ratified bill or in OPEN mode. Otherwise it is shown
            // again.
            if (BillRatifyState == RatifyedState ||
                OperationType == "OPEN")
            {
                xfdgCG_PurchaseApplyDtl.IsShowSelectBtn = false;
            }
            else
            {
                xfdgCG_PurchaseApplyDtl.IsShowSelectBtn = true;
            }
        }

        #region "事件"
        void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            // Reads the header's current row when the dialog signals, not the row captured at
            // click time.
            DataRowView rowView = this.bsCG_PurchaseApply.Current as System.Data.DataRowView;
            if (rowView == null)
                return;
            CreateFA_PurchaseOrder(rowView, 1);
        }

        private void CreateFA_PurchaseOrder(System.Data.DataRowView rowView ,int tag)
        {
            // Returns quietly when the user may not create on "CG_PurchaseOrderList".
            if(!RightControl.IsEnableCreate("CG_PurchaseOrderList"))
                return;
            CG_PurchaseOrderView view = new CG_PurchaseOrderView();
            BillRelObject BRO = new BillRelObject();
            // The BillRelObject carries the application's internal id, number, bill type tag and
            // table name, so the new order view can link back to this bill.
            BRO.InObjectIDValue = QConvert.ToInt32(rowView["InPurchaseApplyID"]);
            BRO.ObjectIDValue = QConvert.ToString(rowView["PurchaseApplyID"]);
            BRO.InBillTypeIDValue = tag;
            BRO.ObjectTableName = "CG_PurchaseApply";
            view.BRO_CG_PurchaseApply = BRO;
            view.FunctionID = "CG_PurchaseOrderView";
            // Init, NewOpenBill and EndEdit run in that order before the view is docked into this
            // form's DockPanel.
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            view.Show(this.DockPanel);
        }

        void xfChBoxIsMStop_CheckedChanged(object sender, EventArgs e)
        {
            // Detached while the detail rows are updated, so a change that flows back through the
            // IsMStop binding does not re-enter this handler. It is reattached before saving.
            xfChBoxIsMStop.CheckedChanged -= new EventHandler(xfChBoxIsMStop_CheckedChanged);
            // Passes the header's new stop state to the detail table. The bill is then saved at
            // once.
            SetDataGridViewColumn.SetDGVBillStopOrCanceStopStateChange(dtCG_PurchaseApplyDtl, xfChBoxIsMStop.Checked);
            xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
            this.Save();
        }

        private void tsi_Stop_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no current row.
            if (xfdgCG_PurchaseApplyDtl.CurrentRow == null)
                return;
            // Flips the current line's IsSStop value. A line already stopped is un-stopped, and
            // the change is saved immediately.
            xfdgCG_PurchaseApplyDtl.CurrentRow.Cells["IsSStop"].Value = !QConvert.ToBoolean(xfdgCG_PurchaseApplyDtl.CurrentRow.Cells["IsSStop"].Value);
            this.Save();
        }
        #endregion
    }
}
