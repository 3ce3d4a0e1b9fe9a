/*
 * Edits one asset quit bill: the header row lives in the FA_AssetQuit table behind bsFA_AssetQuit,
 * and the detail rows live in FA_AssetQuitDtl, shown in the grid. Init passes the dataset and the
 * table and key names to the base form, the grid and the barcode control. The save path checks the
 * header fields and trims the detail rows before the base form saves. Cancelling approval first
 * checks each detail asset's DisposeState. The exit method is picked in a dialog whose choice goes
 * into a bound key, and a static Instance reuses one form until it is disposed.
 */
namespace MELVIMEX.FA.View.View {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.FA.View.Control;
    using MELVIMEX.FA.View.CopyDialog;
    using MELVIMEX.FA.Logic;
    using MELVIMEX.SolveZa;

    /// <summary>
    /// 【资产退出】视图
    /// </summary>
    public partial class FA_AssetQuitView : EditEnterpriseForm {

        #region 初始化窗体
        /// <summary>
        /// 初始化窗体构造函数
        /// </summary>
        public FA_AssetQuitView() {
            InitializeComponent();
            // Registers this form as the shared instance, so a form built directly is also the one
            // Instance returns.
            _BaseForm = this;
            // Hides SysNo again once the form is first shown; if the grid has no columns yet, the
            // handler does nothing.
            this.Shown += new EventHandler(FA_AssetQuitView_Shown);
           
        }

        /// <summary>
        /// Static, so it is shared by every instance; the constructor and the Instance setter both
        /// overwrite it.
        /// </summary>
        private static BaseForm _BaseForm;
        private FA_AssetQuitControl _FA_AssetQuitControl;
        /// <summary>
        /// 提供页面窗口单一实例
        /// </summary>
        public static BaseForm Instance {
            get {
                // A new form is built when none exists yet or the last one was closed and
                // disposed, so the next access after closing gets a fresh form.
                if (_BaseForm == null || _BaseForm.IsDisposed) {
                    _BaseForm = new FA_AssetQuitView();
                }
                return _BaseForm;
            }
            set {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 设置datagridview中资产的中文描述
        /// </summary>
        private void SetColumnCaption() {
            if (dtFA_AssetQuitDtl.Columns.Count > 0) {
                xfdgvFA_AssetQuitDtl.Columns["SysNo"].Visible = false;  
                xfdgvFA_AssetQuitDtl.Columns["InAssetQuitID"].Visible = false;
                xfdgvFA_AssetQuitDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgvFA_AssetQuitDtl.Columns["Remark"].HeaderText = "备注";
                xfdgvFA_AssetQuitDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgvFA_AssetQuitDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgvFA_AssetQuitDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgvFA_AssetQuitDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgvFA_AssetQuitDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgvFA_AssetQuitDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgvFA_AssetQuitDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgvFA_AssetQuitDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgvFA_AssetQuitDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgvFA_AssetQuitDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgvFA_AssetQuitDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgvFA_AssetQuitDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";

                // With FormatNumber = 2 the format becomes "N2", which shows a quantity of 1234.5
                // as 1,234.50 with the culture's separators; OriginalCost uses the money setting
                // the same way.
                xfdgvFA_AssetQuitDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgvFA_AssetQuitDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Puts the barcode column first, whatever the table's column order is.
                xfdgvFA_AssetQuitDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                xfdgvFA_AssetQuitDtl.Columns["Dr"].Visible = false;

                // These style helpers run after the captions and visibility above are set.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgvFA_AssetQuitDtl);
                xfdgvFA_AssetQuitDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgvFA_AssetQuitDtl);
            }

        }

        void FA_AssetQuitView_Shown(object sender, EventArgs e) {
            if (xfdgvFA_AssetQuitDtl.Columns.Count > 0) {
                xfdgvFA_AssetQuitDtl.Columns["SysNo"].Visible = false;  
            }
        }

        /// <summary>
        /// 初始化窗体界面数据相关
        /// </summary>
        public override void Init() {
            // base.Init runs before the control object and the object names are assigned, so the
            // base setup does not yet see them.
            this.TabText = this.Text;
            base.Init();
            _FA_AssetQuitControl = new FA_AssetQuitControl(this);
            this.ViewControl = _FA_AssetQuitControl;
            base.MainObjectName = "FA_AssetQuit";
            base.ObjectIDName = "AssetQuitID";
            base.InObjectIDName = "InAssetQuitID";
            base.ObjectDataSet = this.dsFA_AssetQuit;
            xfdgvFA_AssetQuitDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgvFA_AssetQuitDtl.MainObjectName = this.MainObjectName;

            // Binds the detail source to the same dataset and table as the header, so both bill
            // parts share dsFA_AssetQuit.
            bsFA_AssetQuitDtl.DataSource = dsFA_AssetQuit;
            bsFA_AssetQuitDtl.DataMember = "FA_AssetQuitDtl";
            xfdgvFA_AssetQuitDtl.DataSource = bsFA_AssetQuitDtl;
            xfdgvFA_AssetQuitDtl.FormName = this.Name;
            // Filter text for the grid: keeps assets whose QuitState is 0 or null, that have no
            // parent asset, and whose UseReturnState is not 2.
            xfdgvFA_AssetQuitDtl.DataFilter = " isnull(FA_AssetInfo.QuitState,0)=0  and isnull(ParentAssetInfoID,0)=0 and  isnull(FA_AssetInfo.UseReturnState,0)<>2  ";
            xfdgvFA_AssetQuitDtl.SubObjectName = this.MainObjectName + "Dtl";
            // Detail rows are keyed by SysNo, while the header is keyed by InAssetQuitID.
            xfdgvFA_AssetQuitDtl.SubInIDName = "SysNo";
            tsBtn_Copy.Visible = false;
            // Called after the grid's DataSource is set, so the named columns can exist when
            // captions are applied.
            this.SetColumnCaption();
            ucAssetBarCode1.SetScanGunPoint();
            ucAssetBarCode1.DsBillSource = dsFA_AssetQuit;
            ucAssetBarCode1.MainObjectName = this.MainObjectName;
            ucAssetBarCode1.SubObjectName = this.MainObjectName + "Dtl";
            ucAssetBarCode1.InObjectIDName = this.InObjectIDName;
            ucAssetBarCode1.ObjectIDName = this.ObjectIDName;
            ucAssetBarCode1.XfDgv = xfdgvFA_AssetQuitDtl;
            // Replaces the designer's full select text with a condition fragment that keeps rows
            // whose Dr is 0 or null.
            ucAssetBarCode1.SQLFilter = " and isnull(Dr,0)=0 ";
            ucAssetBarCode1.ScannerAssetBillType = Scanner.EnumScannerAssetBillType.QuitBill;
            ucAssetBarCode1.BindingSource = bsFA_AssetQuit;
            // The residual value box uses the same number of decimals as the money format.
            xfDecTxtBoxResidualsValue.intDecimal = SysParameter.FormatNumberMoney;
        }

        /// <summary>
        /// 初始化窗体界面之后调用
        /// </summary>
        public override void EndInit() {
            base.EndInit();
        }

        /// <summary>
        /// 保存前执行
        /// </summary>
        public override void EndEdit() {
            base.EndEdit();
            // Commits the pending edit on the current header row, so values from the bound
            // controls reach the DataRow before the save.
            if (bsFA_AssetQuit.Current != null) {
                (bsFA_AssetQuit.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        #region 页面Toolbar事件及地方法
        /// <summary>
        /// Toolbar保存前调用
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName) {
            bool isBool = true;
            DataRowView drvBillCurrent = (bsFA_AssetQuit.Current as DataRowView);
            // With no current header row, every command is refused.
            if (drvBillCurrent == null) return false;

            if (commandName.Equals("SAVE")) {
                // Checks run only for SAVE and only when the bill is not approved; an approved
                // bill skips all of them.
                if (QConvert.ToInt32(drvBillCurrent["RatifyState"]) != (int)EnumRatifyState.审核通过) {
                    // Fields are checked in order, and the first empty one shows its message and
                    // stops the save.
                    if (xfTxtBoxAssetQuitID.Text.Trim().Length == 0) {
                        MsgBox.ShowMsgOK("单号不能为空!");
                        isBool = false;
                        return isBool;
                    }
                    // A Key of 0 means no exit method has been chosen.
                    if (xfTxtBtnInExitID.Key == 0) {
                        MsgBox.ShowMsgOK("退出方式不能为空!");
                        isBool = false;
                        return isBool;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0) {
                        MsgBox.ShowMsgOK("经办公司不能为空!");
                        isBool = false;
                        return isBool;
                    }
                    if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0) {
                        MsgBox.ShowMsgOK("经办部门不能为空!");
                        isBool = false;
                        return isBool;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0) {
                        MsgBox.ShowMsgOK("经办人不能为空!");
                        isBool = false;
                        return isBool;
                    }

                    // Pushes pending edits from both binding sources into their tables before the
                    // rows are counted.
                    if (this.bsFA_AssetQuit != null) this.bsFA_AssetQuit.EndEdit();
                    if (this.bsFA_AssetQuitDtl != null) this.bsFA_AssetQuitDtl.EndEdit();

                    // Commits the open grid cell, drops rows with an empty barcode, then clears
                    // the grid's child controls.
                    this.xfdgvFA_AssetQuitDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(this.xfdgvFA_AssetQuitDtl, "AssetBarCode");
                    xfdgvFA_AssetQuitDtl.Controls.Clear();

                    // Counts rows, not quantities: three filled rows plus the grid's blank new row
                    // give 3.
                    int totalQuantity = 0;
                    foreach (DataGridViewRow dgvr_item in xfdgvFA_AssetQuitDtl.Rows) {
                        if (!dgvr_item.IsNewRow) totalQuantity++;
                    }
                    if (totalQuantity <= 0) {
                        // With no detail rows the user is asked to confirm; a false answer cancels
                        // the save.
                        isBool = MessageInfo.ShowMessageTrueBusiness();
                        if (!isBool) return isBool;
                    }
                }
            }                            
            return isBool;
        }

        /// <summary>
        /// Toolbar保存完成调用
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess) {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Reapplies the read-only asset format after every command, successful or not.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgvFA_AssetQuitDtl);
        }


        /// <summary>
        /// Toolbar按钮及编辑状态
        /// </summary>
        public override void ToolStripControlsEnabledVisible() {
            base.ToolStripControlsEnabledVisible();
            // Row deletion in the grid is switched on or off according to the current
            // OperationType.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgvFA_AssetQuitDtl, OperationType);
        }

        /// <summary>
        /// 取消明细中的关联的资产
        /// </summary>
        public override void RatifyCancelBill() {
            // Looks up each detail barcode and stops at the first asset that cannot be found or
            // has DisposeState 1; base cancellation runs only if every row passes, or at once when
            // there are no detail rows.
            bool isbool = true;
            String _AssetBarCode = "";
            DataTable _NewFA_AssetInfo;
            foreach (DataRow dr in this.dtFA_AssetQuitDtl.Rows) {
                _AssetBarCode = QConvert.ToString(dr["AssetBarCode"]);
                _NewFA_AssetInfo = FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(QConvert.ToString(_AssetBarCode));
                if (_NewFA_AssetInfo == null || _NewFA_AssetInfo.Rows.Count <= 0) {
                    MsgBox.ShowMsgOK("未查询到" + _AssetBarCode + "资产！");
                    isbool = false;
                    break;
                }
                if (QConvert.ToInt32(_NewFA_AssetInfo.Rows[0]["DisposeState"]) == 1) {
                    MsgBox.ShowMsgOK(_AssetBarCode + "资产已被处置不能取消退出！");
                    isbool = false;
                    break;
                }
            }
            if (isbool) {
                base.RatifyCancelBill();
            }
        }

        #endregion

        #region 页面控件操作事件及方法

        private void xfTxtBtnInExitID_ButtonClick(object sender, EventArgs e) {
            // A single-select dialog; Init runs before the handler is attached, and ShowDialog
            // blocks until the dialog closes.
            FA_AssetExitCopyDialog copyDialog = new FA_AssetExitCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetExitCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();

        }

        private void _FA_AssetExitCopyDialog_SelectedDataComplete(DataRow[] rowCopy) {
            // A null or empty selection leaves the current exit method unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first selected row is used; through the key's binding, the value is written
            // to the header's InAssetExitID column.
            xfTxtBtnInExitID.Key = QConvert.ToInt32(rowCopy[0]["InAssetExitID"]);
        }
        #endregion
    }
}
