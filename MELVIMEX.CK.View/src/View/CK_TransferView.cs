/*
 * Runs the edit screen for a transfer order, which moves goods from an outgoing warehouse to an
 * incoming one. A single form instance is handed out through the static Instance property until
 * that form is disposed. Init sets up the shared state: it creates the view control and the
 * manager, gives the base form the table and key names, connects the detail grid and the totals
 * controls to the designer data set, and adds the linked-bills menu item. Before SAVE,
 * ExecuteToolStripCommandBefore checks the header fields and then each detail line's quantity
 * against stock in the outgoing warehouse. Lookup dialogs write their picks into the keys of the
 * bound controls. Deleting a detail row also deletes that row's barcode rows, both through the
 * manager and in the local barcode table, so that path needs Init to have created the manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using WeifenLuo.WinFormsUI.Docking;

using MELVIMEX.CK.View.Control;

using MELVIMEX.BaseInfo.View.CopyDialog;//Base_User

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 调拨订单编辑
    /// </summary>
    public partial class CK_TransferView : EditEnterpriseForm
    {
        /// <summary>
        /// Initializes a new instance of the CK_TransferView class.
        /// </summary>
        public CK_TransferView()
        {
            // The designer leaves row deletion off; it is turned on here, and the deleting-row
            // handler removes the row's barcodes before the row goes. Setting _BaseForm makes
            // Instance return this form instead of building a second one.
            InitializeComponent();
            _BaseForm = this;
            xfdgCK_TransferDtl.AllowUserToDeleteRows = true;
            xfdgCK_TransferDtl.CellButtonClick += new System.EventHandler(xfdgCK_TransferDtl_CellButtonClick);
            xfdgCK_TransferDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_TransferDtl_UserDeletingRowComplete);
        }

        #region 全局变量
        /// <summary>
        /// Stays null until Init runs; DeleteBarCode and the linked-bills click both call it.
        /// </summary>
        private CK_TransferManager _CK_TransferManager = null;
        /// <summary>
        /// Created in Init with this form as its owner and handed to the base form as its
        /// ViewControl.
        /// </summary>
        private CK_TransferControl _CK_TransferControl;
        // 联查
        private System.Windows.Forms.ToolStripMenuItem tsmItemUnionSelect = new ToolStripMenuItem();

        /// <summary>
        /// BaseForm
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Hides the base Instance. The getter rebuilds the form only when the cached one is null
        /// or already disposed, and the new form's constructor stores itself in _BaseForm. The
        /// setter lets a caller replace the cached form.
        /// </summary>
        public static new BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_TransferView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        
        #endregion

        #region 私有函数
        /// <summary>
        /// 设置GridView显示样式
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // With no grid, or a grid that has no columns yet (it is not bound), there is nothing
            // to set up. The name lookups below expect every detail column to exist.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;           
            // Freezing the goods name and moving it to the first display position keeps it in view
            // while the user scrolls across the many other columns.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText ="货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Quantity"].HeaderText = "数量";
            xfdgView.Columns["Price"].HeaderText = "调出价格";
            xfdgView.Columns["TotalMoney"].HeaderText = "调出总金额";
            xfdgView.Columns["TagPrice"].HeaderText = "调入价格";
            xfdgView.Columns["TagTotalMoney"].HeaderText = "调入总金额";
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
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            // Outgoing price and amount are not typed by the user: the price comes from the batch
            // pick and the amount is price times quantity.
            xfdgView.Columns["Price"].ReadOnly = true;
            xfdgView.Columns["TotalMoney"].ReadOnly = true;
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText ="总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";  
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["FinishQuantity"].HeaderText = "完成数量";
           
            // The format string is built from the system's digit settings; for example, if
            // FormatNumberMoney is 2 this gives "N2", which shows 1234.5 as 1,234.50.
            xfdgView.Columns["TagPrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfdgView.Columns["TagTotalMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfdgView.Columns["BaseQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            (xfdgView.Columns["Remark"] as DataGridViewTextBoxColumn).MaxInputLength = 100;//备注
            // Shared helpers run after the captions are set: first custom-item columns, then grid
            // style, then the read-only tint, then the price and money display, which is tied to
            // ucBillQtyMoney1.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            //设置只读单元格色调
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);
            //设置隐藏列
            xfdgView.Columns["SysNo"].Visible = false;
            // Internal key columns (detail number, bill ID, goods ID, unit ID) are hidden, and so
            // is the batch column.
            xfdgView.Columns["InTransferID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["PurchaseBatch"].Visible = false;
            //设置背景色
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }
        /// <summary>
        /// 联查
        /// </summary>
        private void tsmItemUnionSelect_Click(object sender, EventArgs e)
        {
            // Linked bills can be looked up only for an approved order; on any other state the
            // click does nothing.
            if (this.BillRatifyState == (int)EnumRatifyState.审核通过)
            {
                frmUnionSelect pfrmUnionSelect = new frmUnionSelect();
                pfrmUnionSelect.BillName = "调拨";
                pfrmUnionSelect.MainBillID = xfTxtBoxTransferID.Text;
                // The empty table is replaced by the result of the call that follows. The query
                // finds the outgoing bill made from this order, using the internal ID held in the
                // bill number box's Tag. In the first result row, column 0 is taken as the
                // internal ID and column 1 as the bill number. Rows after the first are ignored.
                DataTable dt = new DataTable("CK_TransferOutBillView");
                dt = _CK_TransferManager.UnionSelect(QConvert.ToInt32(xfTxtBoxTransferID.Tag), "CK_Transfer", "CK_StorageOutBill");
                if (dt.Rows.Count > 0)
                {
                    pfrmUnionSelect.Next1InBillID = QConvert.ToInt32(dt.Rows[0][0]);
                    pfrmUnionSelect.Next1BillID = dt.Rows[0][1].ToString();
                    pfrmUnionSelect.Function1Name = "CK_TransferOutBillView";
                }
                // The second lookup does the same for the incoming bill. When either query returns
                // no rows, that slot of the dialog is left unset.
                DataTable dtIn = new DataTable("CK_TransferInBillView");
                dtIn = _CK_TransferManager.UnionSelect(QConvert.ToInt32(xfTxtBoxTransferID.Tag), "CK_Transfer", "CK_StorageInBill");
                if (dtIn.Rows.Count > 0)
                {
                    pfrmUnionSelect.Next2InBillID = QConvert.ToInt32(dtIn.Rows[0][0]);
                    pfrmUnionSelect.Next2BillID = dtIn.Rows[0][1].ToString();
                    pfrmUnionSelect.Function2Name = "CK_TransferInBillView";
                }
                pfrmUnionSelect.Init();
                pfrmUnionSelect.Show();
            }
        }
         #endregion

        /// <summary>
        /// 设置表头: the heading keeps the designer's title, or takes the screen's tab text when it has
        /// none (the header fields below it are bound to the bill in the designer).
        /// </summary>
        private void UC_InitHead()
        {
            // Fills the title only when the designer text is empty, falling back to TabText, which
            // Init sets just before this is called.
            if (string.IsNullOrEmpty(xfLblTitle.Text)) xfLblTitle.Text = this.TabText;
        }

        #region UCBaseForm 方法
        /// <summary>
        /// 初始化页面
        /// </summary>
        public override void Init()
        {
            //设置表头
            this.TabText = this.Text;

            // TabText is copied from Text before base.Init, so UC_InitHead has a value to fall
            // back on.
            base.Init();

            UC_InitHead();
            

            // The view control and the manager are created after base.Init has run.
            this._CK_TransferControl = new CK_TransferControl(this);
            base.ViewControl = this._CK_TransferControl;

            // The manager is created only once, so calling Init again reuses it.
            if (_CK_TransferManager == null)
                _CK_TransferManager = new CK_TransferManager();
            
            // These names tie the base form to the data: "CK_Transfer" is the header table,
            // TransferID is the bill number column and InTransferID is the internal key column.
            // ObjectDataSet is the designer's data set.
            base.MainObjectName = "CK_Transfer";
            base.ObjectIDName = "TransferID";
            base.InObjectIDName = "InTransferID";
            base.ObjectDataSet = dsCK_Transfer;
            //设置自定义项
            ucBillDefItems1.MainObjectName = base.MainObjectName;
            ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            // The height of 218 matches the designer height of xfPanelTop. The custom-item labels
            // are set once the main object name is known.
            ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfPanelTop.Size.Width, 218);
            ucBillDefItems1.SetUserDefLabelText();
            //初始化表格数据
            xfdgCK_TransferDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgCK_TransferDtl.MainObjectName = base.MainObjectName;
            xfdgCK_TransferDtl.InObjectIDName = base.InObjectIDName;
            // This builds "CK_TransferDtl", the detail table's name, and SysNo is the detail key
            // that DeleteBarCode later matches through ParentSysNo.
            xfdgCK_TransferDtl.SubObjectName = base.MainObjectName + "Dtl";
            xfdgCK_TransferDtl.SubInIDName = "SysNo";
            xfdgCK_TransferDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCK_TransferDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCK_TransferDtl.FormName = this.Name;
            // The grid is bound only after its object settings are in place. SetColumnCaption
            // comes after binding, because the columns it looks up by name exist only once the
            // grid is bound.
            xfdgCK_TransferDtl.DataSource = bsCK_TransferDtl;
            SetColumnCaption(xfdgCK_TransferDtl);
            xfdgCK_TransferDtl.XFPanelTopSize = this.xfPanelTop.Size;
            // Only quantity, main money and finished quantity are bound to the bill, so the other
            // totals panels are hidden.
            ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = false;
            Base_RelTypeManager pBase_RelTypeManager = new Base_RelTypeManager();
            DataTable dt = new DataTable();
            // The transfer types come from the relation-type list for CK_Transfer. The combo shows
            // RelTypeName and stores RelTypeID, which its designer binding writes to the bill's
            // InTransferType column.
            dt = pBase_RelTypeManager.GetBase_RelType(EnumBase_RelType.CK_Transfer);
            this.xfComboxInTransferType.DataSource = dt;
            this.xfComboxInTransferType.DisplayMember = "RelTypeName";
            this.xfComboxInTransferType.ValueMember = "RelTypeID";
          
                   

            // This check runs before the linked-bills item is added below, so it counts only the
            // items the base form put in the Execute menu.
            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = true;
                this.tsSepExecuteHeader.Visible = true;
            }

            //设置联查显示
            if (!tsBtn_Execute.DropDownItems.Contains(tsmItemUnionSelect))
            {
                // The Contains guard stops a second Init from adding the item twice or attaching
                // its Click handler twice. The item starts disabled, and
                // ToolStripControlsEnabledVisible enables it.
                tsmItemUnionSelect.Enabled = false;
                tsmItemUnionSelect.Tag = "UnionSelect";
                tsmItemUnionSelect.Text = "联查";
                tsmItemUnionSelect.Name = "UnionSelect";
                tsmItemUnionSelect.Click += new System.EventHandler(this.tsmItemUnionSelect_Click);
                tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemUnionSelect });
            }
        }

        /// <summary>
        /// 完全初始化信息或重置页面时用到该方法
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            // After the base commit, the current header row is ended too, so the values typed into
            // bound header controls reach the DataRow.
            base.EndEdit();
            if (this.bsCK_Transfer.Current != null)
            {
                (this.bsCK_Transfer.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        #region 重写UCBaseForm方法
        /// <summary>
        /// 执行工具命令前
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only SAVE is checked; any other command goes ahead with true. The checks run in a
            // fixed order, and the first failure shows its message and returns false. A lookup
            // field counts as filled only when its Key is nonzero and its text is not blank.
            bool result = true;

            if (commandName.Equals("SAVE"))
            {
                if (xfTxtBoxTransferID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    result = false;
                    return result;
                }
                if (xfTxtBtnInWareHouseID.Key == 0 || xfTxtBtnInWareHouseID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【调出仓库】不能为空！");
                    result = false;
                    return result;
                }
                // The selected value is converted to a string; if that string is empty, the
                // transfer type counts as not chosen.
                if (QConvert.ToString(xfComboxInTransferType.SelectedValue).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【调拨方式】不能为空！");
                    result = false;
                    return result;
                }
                if (xfTxtBtnInWareHouseID_1.Key == 0 || xfTxtBtnInWareHouseID_1.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【调入仓库】不能为空！");
                    result = false;
                    return result;
                }
                // Both warehouse keys are already known to be nonzero here, so equal keys mean the
                // same warehouse is on both sides.
                if (xfTxtBtnInWareHouseID_1.Key == xfTxtBtnInWareHouseID.Key)
                {
                    MsgBox.ShowMsgOKInformation("【调出仓库】和【调入仓库】不能相同！");
                    result = false;
                    return result;
                }
                if (xfComBoxReceiveDept.Key == 0 || xfComBoxReceiveDept.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【接收部门】不能为空！");
                    result = false;
                    return result;
                }
                if (xfTxtBtnReceiveUser.Key == 0 || xfTxtBtnReceiveUser.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【接收人员】不能为空！");
                    result = false;
                    return result;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    result = false;
                    return result;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }

                // Pending edits in both binding sources and in the grid are committed first, so
                // the checks below read the entered values. Rows with no goods ID are removed, and
                // the grid's child controls are cleared.
                if (bsCK_TransferDtl != null) bsCK_TransferDtl.EndEdit();
                if (bsCK_Transfer != null) bsCK_Transfer.EndEdit();

                xfdgCK_TransferDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_TransferDtl, "InGoodsID");
                xfdgCK_TransferDtl.Controls.Clear();

                // If only one row is left and it has no goods, the bill has no lines and is not
                // saved.
                int intCount = xfdgCK_TransferDtl.Rows.Count;
                if (intCount == 1)
                {
                    int InGoodsID = QConvert.ToInt32(xfdgCK_TransferDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (InGoodsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        result = false;
                        return result;
                    }
                }

                // iLine counts rows from 1, and a row is checked only while iLine is less than the
                // row count, so the last grid row is skipped. For example, with three rows only
                // the first two are checked.
                int iLine = 1;

                Base_GoodsManager pBase_GoodsManager = new Base_GoodsManager();
                CK_GoodsStockManager pGoodsStockManager = new CK_GoodsStockManager(); 
                foreach (DataGridViewRow dr in xfdgCK_TransferDtl.Rows)
                {

                    if (iLine < xfdgCK_TransferDtl.Rows.Count)
                    {
                        // A quantity that is empty or converts to 0 or less stops the save and
                        // selects that cell.
                        if (QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue) <= 0m)
                        {
                            MsgBox.ShowMsgOKInformation("第" + (dr.Index + 1) + "行记录的【数量】必须大于0且不能为空！");
                            dr.Cells["Quantity"].Selected = true;
                            result = false;
                            break;
                        }

                        CK_StorageOutBillManager pCK_StorageBillManager = new CK_StorageOutBillManager();                      
                        // Stock is read per line for this goods item in the outgoing warehouse
                        // only.
                        decimal InventoryQuantity = pGoodsStockManager.GetWareGoodsStock(QConvert.ToInt32(dr.Cells["InGoodsID"].FormattedValue), xfTxtBtnInWareHouseID.Key); 
                        
                        // When negative stock is not allowed, any shortage blocks the save; for
                        // example, a stock of 5 against a quantity of 8 stops here.
                        if (!SysParameter.IsEnableUnderZero)
                        {

                            if (InventoryQuantity < QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue))
                            {                             
                                System.Windows.Forms.MessageBox.Show("仓库【" + xfTxtBtnInWareHouseID.Text + "】中的 【货品名称:" + dr.Cells["GoodsName"].FormattedValue + "，货品编号:" + dr.Cells["GoodsID"].FormattedValue + " 】库存不足,目前可用库存为:"+(QConvert.ToFormatNumber(InventoryQuantity)).ToString()+dr.Cells["UnitName"].FormattedValue , "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                result = false;
                                break;
                            }
                        }
                        else
                        {
                            // When negative stock is allowed, goods that the manager reports as
                            // batch-managed still cannot go below the stock on hand.
                            bool IsPurchase = false;
                            IsPurchase = pBase_GoodsManager.IsExistPurchase(QConvert.ToInt32(dr.Cells["InGoodsID"].FormattedValue), out IsPurchase);
                            if (IsPurchase && InventoryQuantity < QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue))
                            {
                                MsgBox.ShowMsgOK("第" + iLine + "行货品有【批次】管理，则不允许零库存出库。\n\n现有库存数量为："+ QConvert.ToFormatNumber(InventoryQuantity));
                                result = false;
                                break;
                            }

                            // For other goods a shortage asks the user whether to continue; the
                            // save stops only when the user declines.
                            if (InventoryQuantity < QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue))
                            {
                                // If the user answers Yes, the loop goes on to the next line, so a
                                // later line can still stop the save.
                                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("仓库【" + xfTxtBtnInWareHouseID.Text + "】中的 【货品名称:" + dr.Cells["GoodsName"].FormattedValue + "，货品编号:" + dr.Cells["GoodsID"].FormattedValue + " 】库存不足,目前可用库存为:" + (QConvert.ToFormatNumber(InventoryQuantity)).ToString() + dr.Cells["UnitName"].FormattedValue + "，是否继续保存？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                                if (dialogResult != DialogResult.Yes)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }

                    }
                    // The counter goes up for every row, so it keeps pace with the row count in
                    // the skip test above.
                    iLine++;
                }
            }
            // After a break, result is already false and the message has been shown.
            return result;
        }
        /// <summary>
        /// 执行工具命令后
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The price and money display is refreshed only after NEW or MOFIFY. The read-only
            // tint is applied again after every command.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals(EnumCommand.MOFIFY.ToString()) || commandName.Equals(EnumCommand.NEW.ToString()))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCK_TransferDtl, this.Name,ucBillQtyMoney1);
            }
            //设置只读单元格色调
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_TransferDtl);

        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether rows can be deleted follows the current operation type. The Approve button
            // is always shown.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_TransferDtl, this.OperationType);

            tsBtn_Ratify.Visible = true;

            // The linked-bills item is disabled first and turned back on only when an opened bill
            // is approved, so it never stays enabled from an earlier state.
            tsmItemUnionSelect.Enabled = false;
            if (this.OperationType == EnumCommand.OPEN.ToString())
            {
                if (this.BillRatifyState == (int)EnumRatifyState.审核通过)
                {
                    tsmItemUnionSelect.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 审核反审方法
        /// </summary>
        public override void RatifyCancelBill()
        {
            CK_TransferManager pCK_TransferManager = new CK_TransferManager();

            // Approval of this order can be cancelled only if the outgoing bill made from it is
            // not approved. If it is approved, a message is shown and the base cancel is not run.
            int iRatifyState = pCK_TransferManager.GetTransferOutStorageBillRatifyStateByTransfer(QConvert.ToInt32(this.xfTxtBoxTransferID.Tag));
          
            if (iRatifyState == (int)EnumRatifyState.审核通过)
            {
                SolveZa.MsgBox.ShowMsgOKInformation("此调拨订单生成的调拨出库单据已经审核通过不能撤销审核，\r\n请先撤销对应的调拨出库单据后再撤销调拨订单！");
            }
            else
                base.RatifyCancelBill();
        }

        #endregion
        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgCK_TransferDtl_UserDeletingRowComplete(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            // SysNo and goods ID are read from the row before it leaves the grid, and are passed
            // on to remove its barcodes.
            if (e == null) return;
            DeleteBarCode(QConvert.ToInt32(e.Row.Cells["SysNo"].Value), QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }

        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
            // Without the bill's internal ID in the Tag, nothing is deleted, either in storage or
            // locally.
            if (xfTxtBoxTransferID.Tag == null) return;
            // The barcodes are deleted through the manager and then in the local table by matching
            // the parent row and goods; for example, SysNo 3 and goods 17 give "ParentSysNo=3 and
            // InGoodsID=17".
            _CK_TransferManager.DeleteTransferBarCode(sysNo, inGoodsID, QConvert.ToInt32(xfTxtBoxTransferID.Tag));
            DataRow[] dattows = dtCK_TransferBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            foreach (DataRow dtRow in dattows)
            {
                // DataRow.Delete removes rows that are still in the Added state and marks the
                // other rows as Deleted.
                dtRow.Delete();
            }
        }
        /// <summary>
        /// 单元格值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgCK_TransferDtl_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Validate commits the edited cell first. Both amounts are then worked out again from
            // the row's quantity; for example, a price of 2.5 and a quantity of 4 give an amount
            // of 10. A cell that converts to zero gives an amount of zero.
            this.Validate();
            //调出总金额=调出单价*数量
            xfdgCK_TransferDtl.Rows[e.RowIndex].Cells["TotalMoney"].Value = QConvert.ToDecimal(xfdgCK_TransferDtl.Rows[e.RowIndex].Cells["Price"].Value) * QConvert.ToDecimal(xfdgCK_TransferDtl.Rows[e.RowIndex].Cells["Quantity"].Value);
            //调入总金额=调入单价*数量
            xfdgCK_TransferDtl.Rows[e.RowIndex].Cells["TagTotalMoney"].Value = QConvert.ToDecimal(xfdgCK_TransferDtl.Rows[e.RowIndex].Cells["TagPrice"].Value) * QConvert.ToDecimal(xfdgCK_TransferDtl.Rows[e.RowIndex].Cells["Quantity"].Value);
        }

        /// <summary>
        /// 绑定数据完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgCK_TransferDtl_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void xfdgCK_TransferDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (e == null || xfdgCK_TransferDtl.CurrentCell == null) return;
            // A button click in the goods column starts editing that cell, just as typing in it
            // would.
            if (xfdgCK_TransferDtl.CurrentCell.OwningColumn.Name.Equals("GoodsName"))//货品：同在货品格输入，打开货品列表(空行也可选)
            {
                xfdgCK_TransferDtl.BeginEdit(false);
                return;
            }
            if (xfdgCK_TransferDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                // For the batch column, the batch stock dialog opens for the warehouse and goods
                // read from the current row's cells, and the pick is handled by the method below.
                int Rows = xfdgCK_TransferDtl.CurrentCell.RowIndex;
                MELVIMEX.CK.View.View.CK_BatchStock pCK_BatchStock = new MELVIMEX.CK.View.View.CK_BatchStock();
                pCK_BatchStock.InWareHouseID =QConvert.ToInt32(xfdgCK_TransferDtl.Rows[Rows].Cells["InWareHouseID"].Value);
                pCK_BatchStock.InGoodsID = QConvert.ToInt32(xfdgCK_TransferDtl.Rows[Rows].Cells["InGoodsID"].Value);
                pCK_BatchStock.SelectedDataComplete += new MELVIMEX.CK.View.View.CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);

                pCK_BatchStock.ShowDialog();
            }
        }
        void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first picked row is used. Its batch number is copied, and its unit price is
            // written to both the outgoing and the incoming price.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfdgCK_TransferDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["批号"];
            xfdgCK_TransferDtl.CurrentRow.Cells["Price"].Value = rowCopy[0]["单价"];
            xfdgCK_TransferDtl.CurrentRow.Cells["TagPrice"].Value = rowCopy[0]["单价"];
        }

        //接收人员
        private void xfTxtBtnReceiveUser_ButtonClick(object sender, System.EventArgs e)
        {
            // If a receiving department is chosen, the user list is filtered to the department IDs
            // returned for it. The returned list ends with a separator, which is trimmed off, so
            // "4,9,12," becomes "in (4,9,12)".
            Base_UserCopyDialog CopyDialog = new Base_UserCopyDialog();
            if (xfComBoxReceiveDept.Key != 0)
            {
                Base_DeptManager pBase_DeptManager = new Base_DeptManager();
                System.Text.StringBuilder InDeptIDTemp = new System.Text.StringBuilder();
                InDeptIDTemp = pBase_DeptManager.GetAllInDeptID(InDeptIDTemp, xfComBoxReceiveDept.Key);
                InDeptIDTemp.Remove(InDeptIDTemp.Length - 1, 1);
                CopyDialog.Filter = String.Format("v_Base_Dept.InDeptID in ({0})", InDeptIDTemp.ToString());

                CopyDialog.IsHide = true;
            }

            CopyDialog.IsCanMultiSelect = false;
            CopyDialog.Init();
            CopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            CopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // The receiving department is taken from the picked user's row, so it always matches
            // that user. EndEdit then pushes both keys into the bill row.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnReceiveUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            xfComBoxReceiveDept.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);

            if (bsCK_Transfer != null) bsCK_Transfer.EndEdit();
        }

        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog pBase_WareHouseCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            pBase_WareHouseCopyDialog.IsCanMultiSelect = false;
            // The outgoing warehouse can only be one of the current user's company.
            pBase_WareHouseCopyDialog.AddFilter = "  Base_WareHouse.InCompanyID=" + MELVIMEX.SolveZa.UserInfo.InCompanyID;
            pBase_WareHouseCopyDialog.Init();
            pBase_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            pBase_WareHouseCopyDialog.ShowDialog();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        private void xfTxtBtnInWareHouseID_1_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog pBase_WareHouseCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            pBase_WareHouseCopyDialog.IsCanMultiSelect = false;
            // The incoming warehouse can also belong to another company if that warehouse has
            // ISCanSeeOtherCom set to 1; a null value counts as 0.
            pBase_WareHouseCopyDialog.AddFilter = "  (Base_WareHouse.InCompanyID=" + MELVIMEX.SolveZa.UserInfo.InCompanyID + " or isnull(Base_WareHouse.ISCanSeeOtherCom,0)=1)";
            pBase_WareHouseCopyDialog.Init();
            pBase_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
            pBase_WareHouseCopyDialog.ShowDialog();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0) return;
            // Setting Key on the lookup control is what its designer binding carries into
            // InWareHouseID_1.
            xfTxtBtnInWareHouseID_1.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
