/*
 * A form for editing one channel-conflict query record, bound to the CH_SelectChannel table in
 * dsCH_SelectChannel. The operator enters a barcode and runs the query with the button or the
 * Enter key. The query walks from the barcode's outbound record to its sales bill detail, then the
 * bill, then the client, and uses the client's region to fill the sale-area combo and the goods
 * tab. Switching tabs reloads the goods data or the sales bill and its detail lines for the same
 * barcode. Before SAVE, ExecuteToolStripCommandBefore checks the required fields and commits
 * pending edits.
 */
namespace MELVIMEX.AntiChannelConflict.View.View {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MELVIMEX.AntiChannelConflict.View.Control;
    using MELVIMEX.BarCodeManager.Logic;
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.SystemSet.Logic;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    using MELVIMEX.XS.Logic;

    public partial class CH_SelectChannelView : EditStardardForm {
        /// <summary>
        /// Built in Init and handed to the base form as ViewControl.
        /// </summary>
        CH_SelectChannelControl _CH_SelectChannelControl;
        /// <summary>
        /// Created in Init only when null, so a second Init call reuses it; the SALESBILL tab
        /// depends on it being set.
        /// </summary>
        private MELVIMEX.XS.Logic.XS_SalesBillManager _XS_SalesBillManager = null;
        /// <summary>
        /// Created in Init, and also in the tab handler if it is still null there.
        /// </summary>
        private MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager _Code_OperationOutStorageManager = null;
        /// <summary>
        /// Each new form stores itself in the static _BaseForm, so Instance returns the form
        /// constructed most recently.
        /// </summary>
        public CH_SelectChannelView() {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// Static, so it is shared by every instance of this view.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Returns the cached form, or builds a new one when there is none or the cached one has
        /// been disposed. The setter replaces the cache directly.
        /// </summary>
        public static BaseForm Instance {
            get {
                if (_BaseForm == null || _BaseForm.IsDisposed) {
                    _BaseForm = new CH_SelectChannelView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        void CH_SelectChannelView_Load(object sender, EventArgs e) {
            // The grids are read-only views here, so both of their context menus are removed.
            xfdgSaleBillDtl.ContextMenuStrip = null;
            xfdgvSaleBill.ContextMenuStrip = null;
        }
        /// <summary>
        /// The order matters. The table and key names and ObjectDataSet are set before base.Init,
        /// which runs after them. The grids are bound after base.Init, and SetColumnHeader then
        /// needs the columns that this binding generates.
        /// </summary>
        public override void Init() {
            _CH_SelectChannelControl = new CH_SelectChannelControl(this);
            this.ViewControl = _CH_SelectChannelControl;
            if (_XS_SalesBillManager == null) _XS_SalesBillManager = new MELVIMEX.XS.Logic.XS_SalesBillManager();
            if (_Code_OperationOutStorageManager == null) _Code_OperationOutStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager();
            TabText = this.Text;
            MainObjectName = "CH_SelectChannel";
            ObjectIDName = "SelectChannelID";
            InObjectIDName = "InSelectChannelID";
            ObjectDataSet = dsCH_SelectChannel;
            base.Init();
            xfdgvSaleBill.DataSource = bsCK_StorageOutBill;
            xfdgSaleBillDtl.DataSource = bsCK_StorageOutBillDtl;
            SetColumnHeader();
            Shown += new EventHandler(CH_SelectChannelView_Shown);
        }

        void CH_SelectChannelView_Shown(object sender, EventArgs e) {
            xfTxtBoxBarCodeValue.Focus();
        }

        /// <summary>
        /// Returns early while the detail grid has no columns yet. Otherwise every name indexed
        /// below must exist as a grid column, and these names match the columns of the two bill
        /// tables.
        /// </summary>
        void SetColumnHeader() {
            if (xfdgSaleBillDtl.Columns.Count == 0) return;
            xfdgvSaleBill.Columns["StorageOutBillID"].HeaderText = "销售出库单号";
            xfdgvSaleBill.Columns["StorageBillTime"].HeaderText = "开单日期";
            xfdgvSaleBill.Columns["ClientName"].HeaderText = "客户";
            xfdgvSaleBill.Columns["RegionName"].HeaderText = "销售区域";
            xfdgvSaleBill.Columns["Contacter"].HeaderText = "客户联系人";
            xfdgvSaleBill.Columns["Phone"].HeaderText = "固定电话";
            xfdgvSaleBill.Columns["DeptName"].HeaderText = "部门";
            xfdgvSaleBill.Columns["SalesManName"].HeaderText = "业务员";
            xfdgvSaleBill.Columns["DoTime"].HeaderText = "发货时间";
            xfdgvSaleBill.Columns["TransportName"].HeaderText = "运输方式";
            xfdgSaleBillDtl.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgSaleBillDtl.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgSaleBillDtl.Columns["Quantity"].HeaderText = "数量";
            xfdgSaleBillDtl.Columns["Price"].HeaderText = "销售价格";
            xfdgSaleBillDtl.Columns["Discount"].HeaderText = "折扣";
            xfdgSaleBillDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgSaleBillDtl.Columns["TaxRate"].HeaderText = "税率%";
            xfdgSaleBillDtl.Columns["TaxMoney"].HeaderText = "税额";
            xfdgSaleBillDtl.Columns["TotalMoney"].HeaderText = "总金额";
            SetDataGridViewColumn.SetCustomDefColumn(this.xfdgSaleBillDtl);
            xfdgSaleBillDtl.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgSaleBillDtl);
            // Set after the shared style calls, so this colour is the last one applied to the
            // Quantity header.
            xfdgSaleBillDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
            // The column is hidden but kept, because the double-click handler reads the bill key
            // from it.
            xfdgvSaleBill.Columns["InStorageOutBillID"].Visible = false;
            xfdgSaleBillDtl.AllowUserToAddRows = false;
            xfdgvSaleBill.AllowUserToAddRows = false;
        }
        /// <summary>
        /// After the base class loads a record, a non-empty barcode fetches goods info and rebinds
        /// bsGoods to the new table. The dtGoods field is replaced by that table.
        /// </summary>
        public override void EndInit() {
            base.EndInit();
            DataRowView row = this.bsCH_SelectChannel.Current as DataRowView;
            if (row != null && !QConvert.ToString(row["BarCodeValue"]).Equals("")) {
                dtGoods = _Code_OperationOutStorageManager.GetGoodsInfo(QConvert.ToString(row["BarCodeValue"]));
                bsGoods.DataSource = dtGoods;
            }
        }
        /// <summary>
        /// Commits any pending edit on the current record row, in addition to the base class
        /// commit.
        /// </summary>
        public override void EndEdit() {
            base.EndEdit();
            if (this.bsCH_SelectChannel.Current != null) {
                (this.bsCH_SelectChannel.Current as DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// Returning false cancels the command. Only SAVE is checked; the checks run in order and
        /// stop at the first empty field, and a Key of 0 counts as no handler chosen. All other
        /// commands pass with true.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName) {
            bool result = true;
            if (commandName.Equals("SAVE")) {
                if (QConvert.ToString(xfTxtBoxBarCodeValue.Text).Equals("")) {
                    MsgBox.ShowMsgOKInformation("【查询条码】不能为空！");
                    result = false;
                    return result;
                }
                if (QConvert.ToString(xfTxtBoxArea.Text).Equals("")) {
                    MsgBox.ShowMsgOKInformation("【销售购买地】不能为空！");
                    result = false;
                    return result;
                }
                if (QConvert.ToString(xfTxtBoxPhone.Text).Equals("")) {
                    MsgBox.ShowMsgOKInformation("【固定电话】不能为空！");
                    result = false;
                    return result;
                }
                if (QConvert.ToString(xfTxtBoxSelectUser.Text).Equals("")) {
                    MsgBox.ShowMsgOKInformation("【消费者】不能为空！");
                    result = false;
                    return result;
                }
                if (QConvert.ToInt32(this.xfTxtBtnDealUserID.Key) == 0) {
                    MsgBox.ShowMsgOKInformation("【处理人】不能为空！");
                    result = false;
                    return result;
                }
                if (QConvert.ToString(xfCmbBoxResult.Text).Equals("")) {
                    MsgBox.ShowMsgOKInformation("【查询结果】不能为空！");
                    result = false;
                    return result;
                }
                // Pushes edits that are still in the controls into the row, so the save sees them.
                if (this.bsCH_SelectChannel!=null) this.bsCH_SelectChannel.EndEdit();
            }
            return result;
        }

        /// <summary>
        /// Each lookup's result feeds the next: barcode, then outbound detail id, then bill id,
        /// then company, then region.
        /// </summary>
        private void xfBtnSelect_Click(object sender, EventArgs e) {
            if (QConvert.ToString(this.xfTxtBoxBarCodeValue.Text).Equals("")) {
                MsgBox.ShowMsgOKInformation("【查询条码】不能为空！");
                return;
            }
            string barCodeValue = this.xfTxtBoxBarCodeValue.Text;
            SqlDataAccess access1 = new SqlDataAccess();
            // Reads inSaleOutStoID from Code_OperationOutStorage for the row whose BarCodeValue
            // matches. A result of 0, for example when no row matches, stops the query here.
            int inSaleOutStoID = QConvert.ToInt32(access1.GetColumnValueObject("BarCodeValue", barCodeValue, "inSaleOutStoID", "Code_OperationOutStorage"));
            if (inSaleOutStoID == 0) {
                MsgBox.ShowMsgOKInformation("条码信息不存在，有可能是假冒伪劣货品");
                return;
            }
            int inStorageOutBillID = QConvert.ToInt32(access1.GetColumnValueObject("SysNo", inSaleOutStoID, "InStorageOutBillID", "CK_StorageOutBillDtl"));
            int inCompanyID = QConvert.ToInt32(access1.GetColumnValueObject("InStorageOutBillID", inStorageOutBillID, "inCompanyID", "CK_StorageOutBill"));
            // The combo's Key is bound to SaleArea, so setting it is how the client's region
            // reaches the record.
            this.xfComBoxTreInRegionID.Key = QConvert.ToInt32(access1.GetColumnValueObject("inClientID", inCompanyID, "InRegionID", "Base_Client"));
            dtGoods = _Code_OperationOutStorageManager.GetGoodsInfo(barCodeValue);
            bsGoods.DataSource = dtGoods;
            // Written only on this path, after the goods lookup.
            Sys_LogManager.InsertSys_Log(this.Text, "串货查询", this.xfTxtBoxBarCodeValue.Text, "成功");
        }
        void xfTxtBtnDealUserID_ButtonClick(object sender, EventArgs e) {
            // Single-select user picker, initialised before it is shown.
            CopyMulitDataBase _Base_UserCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog") as CopyMulitDataBase;
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            //窗体关闭前复制返回数据
            _Base_UserCopyDialog.SelectedDataComplete +=
                new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            // The handler is attached before ShowDialog. ShowDialog blocks until the dialog
            // closes, and the event is raised before it closes.
            _Base_UserCopyDialog.ShowDialog();
        }

        //窗体关闭前复制返回数据
        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy) {
            // Null means nothing was chosen, and the current handler is kept.
            if (rowCopy == null) return;
            // Only the first selected row is used. Its InUserID goes into Key, which is bound to
            // DealUserID.
            this.xfTxtBtnDealUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        /// <summary>
        /// The page's Tag decides what to reload. The remark page has no Tag, so selecting it
        /// returns here.
        /// </summary>
        private void xfTabConTraceInfo_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.xfTabConTraceInfo == null) return;
            if (this.xfTabConTraceInfo.SelectedTab == null) return;
            if (this.xfTabConTraceInfo.SelectedTab.Tag == null) return;
            // The barcode is read from the text box on every switch, so the tabs always follow
            // whatever barcode is currently typed.
            string barCodeValue = this.xfTxtBoxBarCodeValue.Text;
            SqlDataAccess access1 = new SqlDataAccess();
            // Looked up for both tagged pages, but only the SALESBILL branch uses it.
            int inSaleOutStoID = QConvert.ToInt32(access1.GetColumnValueObject("BarCodeValue", barCodeValue, "inSaleOutStoID", "Code_OperationOutStorage"));
            if (this.xfTabConTraceInfo.SelectedTab.Tag.Equals("GOODS")) {
                if (_Code_OperationOutStorageManager == null) _Code_OperationOutStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager();
                dtGoods = _Code_OperationOutStorageManager.GetGoodsInfo(barCodeValue);
                bsGoods.DataSource = dtGoods;
            }

            if (this.xfTabConTraceInfo.SelectedTab.Tag.Equals("SALESBILL")) {
                int inStorageOutBillID = QConvert.ToInt32(access1.GetColumnValueObject("SysNo", inSaleOutStoID, "InStorageOutBillID", "CK_StorageOutBillDtl"));
                // The header row comes from the bill id found through the detail record. The
                // detail lines at 1429 are fetched by the outbound id itself.
                dtCK_StorageOutBill = _XS_SalesBillManager.GetStorageOutBill(inStorageOutBillID);
                bsCK_StorageOutBill.DataSource = dtCK_StorageOutBill;
                dtCK_StorageOutBillDtl = _XS_SalesBillManager.GetStorageOutBillInfoDtl(inSaleOutStoID);
                bsCK_StorageOutBillDtl.DataSource = dtCK_StorageOutBillDtl;
                // the grids' columns are made again from the loaded tables (Mono kept the first ones, by position)
                xfdgvSaleBill.DataSource = null;
                xfdgvSaleBill.DataSource = bsCK_StorageOutBill;
                xfdgSaleBillDtl.DataSource = null;
                xfdgSaleBillDtl.DataSource = bsCK_StorageOutBillDtl;
                // Reapplies headers and styles to the columns the grids just rebuilt.
                SetColumnHeader();


            }

        }

        private void xfdgvSaleBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e == null) return;
            // Clicks on the header row or row header give negative indexes and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Reads the hidden InStorageOutBillID column of the clicked row.
            int keyValue = QConvert.ToInt32(this.xfdgvSaleBill.Rows[e.RowIndex].Cells["InStorageOutBillID"].Value);
            OpenObjectBillForm(keyValue, "CK_StorageOutBillView");
        }
        public void OpenObjectBillForm(int key, string functionName) {
            // A key of 0 means no bill, so nothing opens.
            if (key != 0) {
                // The wait cursor covers opening the form; Show does not block, so the cursor is
                // restored as soon as the form appears.
                this.Cursor = Cursors.WaitCursor;
                BaseForm dialogBillForm = Function.GetInstance.OpenFunctionEditBase(functionName, key);
                dialogBillForm.Show();
                this.Cursor = Cursors.Default;
            }
        }

        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e) {
            if (e == null) return;
            // Enter runs the same query as the button.
            if (e.KeyCode == Keys.Enter) {
                xfBtnSelect_Click(sender, e);
            }
        }


    }
}
