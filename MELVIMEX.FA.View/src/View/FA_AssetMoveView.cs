/*
 * Edits one asset transfer bill: a header row in the FA_AssetMove table and detail rows in
 * FA_AssetMoveDtl, both held in dsFA_AssetMove. Init connects the controller, the base form, the
 * detail grid and the barcode scanner to that one dataset, so rows added by scanning and rows
 * edited in the grid are the same rows. The header pickers write their keys into the current
 * header row through bsFA_AssetMove. The company, department, keeper and storage-place handlers
 * read each other's keys to filter or clear choices. Before SAVE, ExecuteToolStripCommandBefore
 * checks the required header fields and the detail rows, and it can refuse the save. The
 * receiving-company picker is set read-only again in nearly every lifecycle hook.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.Scanner;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.FA.View.Control;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// Overrides the hooks of EditEnterpriseForm. Everything a hook reads, such as the current
    /// header row, the picker keys and the grid rows, comes from fields that are filled in by
    /// InitializeComponent and Init.
    /// </summary>
    public class FA_AssetMoveView : EditEnterpriseForm
    {
        /// <summary>
        /// 静态变量
        /// </summary>
        private static BaseForm _BaseForm = null;

        /// <summary>
        /// 主控制器
        /// </summary>
        private MELVIMEX.FA.View.Control.FA_AssetMoveControl _FA_AssetMoveControl;
        /// <summary>
        /// 主数据集
        /// </summary>
        public System.Data.DataSet dsFA_AssetMove;
        /// <summary>
        /// 主数据表
        /// </summary>
        private System.Data.DataTable dtFA_AssetMove;
        /// <summary>
        /// The number at the end of each field name is not part of the column name.
        /// InitializeComponent sets the real name, so InAssetMoveID0 becomes the column
        /// "InAssetMoveID".
        /// </summary>
        private System.Data.DataColumn InAssetMoveID0;
        private System.Data.DataColumn AssetMoveID1;
        private System.Data.DataColumn MoveDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        /// <summary>
        /// These three int columns take the receiving company, department and keeper. Each is bound
        /// to the Key of its picker with OnPropertyChanged, so the row changes as soon as a key is
        /// set in code.
        /// </summary>
        private System.Data.DataColumn TagInComID6;
        private System.Data.DataColumn TagInDeptID7;
        private System.Data.DataColumn TagKeeper8;
        private System.Data.DataColumn StoragePlace9;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        /// <summary>
        /// This int is the only field that ExecuteToolStripCommandBefore reads to decide whether
        /// SAVE runs its checks.
        /// </summary>
        private System.Data.DataColumn RatifyState12;
        private System.Data.DataColumn Remark13;
        /// <summary>
        /// Typed short with a default of 0, so a new header row starts with Dr set to 0.
        /// </summary>
        private System.Data.DataColumn Dr14;
        /// <summary>
        /// 子数据表
        /// </summary>
        private System.Data.DataTable dtFA_AssetMoveDtl;
        /// <summary>
        /// The key of a detail row. Init names it as the grid's SubInIDName, and the grid later
        /// hides this column.
        /// </summary>
        private System.Data.DataColumn SysNo15;
        /// <summary>
        /// Has the same column name as the header key. InitializeComponent adds no DataRelation
        /// between the two tables, so the link is held only by the matching values.
        /// </summary>
        private System.Data.DataColumn InAssetMoveID16;
        /// <summary>
        /// Limited to 100 characters. Before a save, detail rows whose barcode is empty are removed
        /// and are not counted.
        /// </summary>
        private System.Data.DataColumn AssetBarCode17;
        private System.Data.DataColumn Remark18;
        private System.Data.DataColumn Dr19;
        /// <summary>
        ///主数据绑定资源
        /// </summary>
        private System.Windows.Forms.BindingSource bsFA_AssetMove;
        /// <summary>
        /// 扫描框绑定源
        /// </summary>
        private System.Windows.Forms.BindingSource bsFA_AssetMoveDtl;
        /// <summary>
        /// 单号
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetMoveID;
        /// <summary>
        /// 转入日期
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMoveDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInComID;
        /// <summary>
        /// 转入公司
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnTagInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagKeeper;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlace;
        /// <summary>
        /// 存放地点
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        /// <summary>
        /// 备注
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        /// <summary>
        /// These detail columns are for display only. They are strings, except Quantity and
        /// OriginalCost, which are decimal, and BuyDate, which is a DateTime. SetColumnCaption sets
        /// their headers and number formats.
        /// </summary>
        private System.Data.DataColumn AssetTypeName0;
        private System.Data.DataColumn AssetInfoName0;
        private System.Data.DataColumn Spec0;
        private System.Data.DataColumn Model0;
        private System.Data.DataColumn Quantity0;
        private System.Data.DataColumn OriginalCost0;
        private System.Data.DataColumn BuyDate0;
        private System.Data.DataColumn CompanyName0;
        private System.Data.DataColumn DeptName0;
        private System.Data.DataColumn UserName0;
        private System.Data.DataColumn StoragePlaceName0;
        /// <summary>
        /// 弹出式表格
        /// </summary>
        private XFDataGridView xfdgFA_AssetMoveDtl;
        /// <summary>
        /// 经办人控件
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private XFLable xfLblTransferTime;
        private XFLable xfLblTransferID;
        /// <summary>
        /// 转入部门
        /// </summary>
        private XFComboBoxTree xfComBoxTreTagInDeptID;
        /// <summary>
        /// 保管人
        /// </summary>
        private XFTextButtonUser xfTxtBtnTagKeeper;
        /// <summary>
        /// Header int column bound to the storage-place picker's Key. The free-text column
        /// StoragePlace is a separate field.
        /// </summary>
        private System.Data.DataColumn InStoragePlaceID;
        private XFLable xfLable1;
        /// <summary>
        /// 存放地点
        /// </summary>
        private XFTextButton xfTxtBtnInStoragePlaceID;
        private System.Data.DataColumn AssetInfoID;
        /// <summary>
        /// 资产扫描控件
        /// </summary>
        private UCAssetBarCode ucAssetBarCode1;
        private XFToolStrip toolStrip1;

        /// <summary>
        /// Detail columns. SetColumnCaption hides InStoragePlaceID and gives StoragePlace a header
        /// that marks it as the original storage place.
        /// </summary>
        private System.Data.DataColumn InStoragePlaceID1;
        private System.Data.DataColumn StoragePlace1;
        /// <summary>
        /// Owns the binding sources and the controls that were built with it. Dispose frees them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up controls and data first, then attaches the Shown and Activated handlers. Storing
        /// the new form in _BaseForm means that even a form created directly, and not through
        /// Instance, becomes the cached one.
        /// </summary>
        public FA_AssetMoveView()
        {
            InitializeComponent();
            _BaseForm = this;
            this.Shown += new EventHandler(FA_AssetMoveView_Shown);
            this.Activated += new EventHandler(FA_AssetMoveView_Activated);
        }

        /// <summary>
        /// Returns the single cached form, building a new one if there is none yet or the cached
        /// one was disposed. The constructor also stores every new form here, so the last one built
        /// becomes the instance.
        /// </summary>
        public static BaseForm Instance
        {
            // Replaces the cached form. Setting it to null makes the next get build a fresh form.
            set
            {
                _BaseForm = value;
            }
            get
            {
                // A cached form that has been disposed, for example after closing, is never
                // returned. A new one takes its place.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetMoveView();
                }
                return _BaseForm;
            }

        }

        /// <summary>
        /// Called from Init after the grid has been bound, because it finds grid columns by their
        /// names. It hides the key columns, sets Chinese headers and applies number formats taken
        /// from system parameters.
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name, so every name below must exist in FA_AssetMoveDtl. A
            // missing name fails at this point.
            if (this.dtFA_AssetMoveDtl.Columns.Count > 0)
            {
                this.xfdgFA_AssetMoveDtl.Columns["SysNo"].Visible = false;
                this.xfdgFA_AssetMoveDtl.Columns["InAssetMoveID"].Visible = false;
                this.xfdgFA_AssetMoveDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfdgFA_AssetMoveDtl.Columns["Remark"].HeaderText = "备注";
                this.xfdgFA_AssetMoveDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfdgFA_AssetMoveDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfdgFA_AssetMoveDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfdgFA_AssetMoveDtl.Columns["Spec"].HeaderText = "资产规格";
                this.xfdgFA_AssetMoveDtl.Columns["Model"].HeaderText = "资产型号";
                this.xfdgFA_AssetMoveDtl.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfdgFA_AssetMoveDtl.Columns["Quantity"].HeaderText = "资产数量";
                this.xfdgFA_AssetMoveDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfdgFA_AssetMoveDtl.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfdgFA_AssetMoveDtl.Columns["DeptName"].HeaderText = "保管部门";
                this.xfdgFA_AssetMoveDtl.Columns["UserName"].HeaderText = "保管人";
                this.xfdgFA_AssetMoveDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                this.xfdgFA_AssetMoveDtl.Columns["InStoragePlaceID"].Visible = false;
                this.xfdgFA_AssetMoveDtl.Columns["StoragePlace"].HeaderText = "原始存放地点";
                // The decimal places for Quantity and OriginalCost come from system parameters.
                // For example, a value of 2 gives "N2", which shows 1234.5 as "1,234.50".
                this.xfdgFA_AssetMoveDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumber);
                this.xfdgFA_AssetMoveDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumberMoney);
                // Read-only formatting is applied again after every toolbar command, because a
                // command may rebind or refresh the grid.
                SetDataGridViewColumn.SetReadOnlyAssetFormat(this.xfdgFA_AssetMoveDtl);
                this.xfdgFA_AssetMoveDtl.Columns["Dr"].Visible = false;
                xfdgFA_AssetMoveDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgFA_AssetMoveDtl);
            }
        }

        /// <summary>
        /// 窗体显示后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FA_AssetMoveView_Shown(object sender, System.EventArgs e)
        {
            // The column count is checked first, so a grid that has no columns yet does not reach
            // the name lookup. SysNo is hidden again here, after Init has already hidden it once.
            if (this.xfdgFA_AssetMoveDtl.Columns.Count > 0)
            {
                this.xfdgFA_AssetMoveDtl.Columns["SysNo"].Visible = false;
            }
            //保管公司:必须默认是本单位,不能修改
            this.xfTxtBtnTagInComID.ReadOnly=true;
        }

        /// <summary>
        /// 窗口被激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FA_AssetMoveView_Activated(object sender, EventArgs e)
        {
            // Runs every time the form gains focus, so the receiving-company picker becomes
            // read-only again each time.
            this.xfTxtBtnTagInComID.ReadOnly = true;
        }

        /// <summary>
        /// The order of steps matters here. ObjectDataSet is set before the grid copies
        /// base.ObjectDataSet, and SetColumnCaption runs only after the grid's DataSource is bound.
        /// Moving either step earlier would give the grid an old dataset or no columns to look up.
        /// </summary>
        public override void Init()
        {
            //设置标签标记
            base.TabText = this.Text;
            //父类的初始化
            base.Init();
            //控制器
            this._FA_AssetMoveControl = new FA_AssetMoveControl(this);
            //控制器赋给基类
            base.ViewControl = this._FA_AssetMoveControl;
            //设置单据中头表名称
            base.MainObjectName = "FA_AssetMove";
            //设置单据中头ID的名称(打开单据要用到)
            base.ObjectIDName = "AssetMoveID";
            //设置单据中头ID的显示的控件名(设置单据ID的焦点的时候用到)
            base.InObjectIDName = "InAssetMoveID";

            //设置表格的数据源
            base.ObjectDataSet = this.dsFA_AssetMove;
            // The detail grid and the barcode scanner both work on the same dataset and the same
            // FA_AssetMoveDtl table, so scanned rows appear directly in the grid.
            this.bsFA_AssetMoveDtl.DataSource = this.dsFA_AssetMove;
            this.bsFA_AssetMoveDtl.DataMember = "FA_AssetMoveDtl";
            // Reads base.ObjectDataSet, which was assigned a few lines above. If this assignment
            // came first, the grid would get whatever the base form held before.
            this.xfdgFA_AssetMoveDtl.ObjectDataSet = base.ObjectDataSet;
            this.xfdgFA_AssetMoveDtl.MainObjectName = base.MainObjectName;
            this.xfdgFA_AssetMoveDtl.DataSource = bsFA_AssetMoveDtl;
            this.xfdgFA_AssetMoveDtl.FormName = this.Name;
            // Builds "FA_AssetMoveDtl", which matches the detail table's name. The scanner's
            // SubObjectName below is built the same way.
            this.xfdgFA_AssetMoveDtl.SubObjectName = base.MainObjectName + "Dtl";
            // SysNo is the key of each detail row. It is hidden in the grid but still needed to
            // identify each row.
            this.xfdgFA_AssetMoveDtl.SubInIDName = "SysNo";
            // Only assets whose Dr flag is null or 0 are offered.
            this.xfdgFA_AssetMoveDtl.DataFilter = " isnull(FA_AssetInfo.Dr,0)=0 ";

            //需要禁止的按钮
            this.tsBtn_Copy.Visible = false;

            //设置表格列标题
            SetColumnCaption();
            //扫描框
            this.ucAssetBarCode1.SetScanGunPoint();
            // The scanner receives the same dataset, the same main and detail names, the same
            // header ID names and the same grid. This is why scanned assets land in the table the
            // grid shows.
            this.ucAssetBarCode1.DsBillSource = this.dsFA_AssetMove;
            this.ucAssetBarCode1.MainObjectName = base.MainObjectName;
            this.ucAssetBarCode1.SubObjectName = base.MainObjectName + "Dtl";
            this.ucAssetBarCode1.InObjectIDName = base.InObjectIDName;
            this.ucAssetBarCode1.ObjectIDName = base.ObjectIDName;
            this.ucAssetBarCode1.XfDgv = this.xfdgFA_AssetMoveDtl;
            // Replaces the designer's full select with an extra condition, so the scanner only
            // finds assets whose Dr flag is null or 0.
            ucAssetBarCode1.SQLFilter = "  and isnull(Dr,0)=0 ";
            this.ucAssetBarCode1.ScannerAssetBillType = EnumScannerAssetBillType.单批管理;
            // The scanner gets the header binding source, not the detail one, so it works against
            // the current header row.
            ucAssetBarCode1.BindingSource = bsFA_AssetMove;
            //保管公司:必须默认是本单位,不能修改
            this.xfTxtBtnTagInComID.ReadOnly = true;
        }

        /// <summary>
        /// Adds nothing of its own; it only calls the base method.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 结束编辑状态：主要处理整个单据
        /// </summary>
        public override void EndEdit()
        {
            // The base form ends its edit first. The current header row is ended only after that.
            base.EndEdit();
            // After the base form ends its edit, the current header row is also ended, so values
            // bound to its fields are written to the row.
            if (bsFA_AssetMove.Current != null)
            {
                (bsFA_AssetMove.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 工具栏操作之前，返回TRUE或者FALSE，一般不修改
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts as true, so any command other than SAVE is allowed once a header row exists.
            bool isSave = true;
            DataRowView drv = this.bsFA_AssetMove.Current as DataRowView;
            // Without a current header row there is nothing to check or save, so every toolbar
            // command is refused.
            if (drv == null)
                return false;
            // string.Equals compares by ordinal and is case-sensitive, so only the exact text
            // "SAVE" runs the checks.
            if (commandName.Equals("SAVE"))
            {
                // Bills whose RatifyState is 3 skip every required-field and row check below and
                // are passed straight through to the save.
                if (MELVIMEX.SolveZa.QConvert.ToInt32(drv["RatifyState"]) != (int)EnumRatifyState.审核通过)
                {
                    // The text is trimmed first, so a bill number made only of spaces counts as
                    // empty. For example, "   " gives a length of 0.
                    if (this.xfTxtBoxAssetMoveID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOK("单号不能为空!");
                        isSave = false;
                        return isSave;
                    }
                    // A key of 0 means nothing was chosen. The checks run one after another and
                    // stop at the first failure, so each save attempt reports only one missing
                    // field.
                    if (this.xfTxtBtnTagInComID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("转入公司不能为空!");
                        isSave = false;
                        return isSave;
                    }
                    if (this.xfComBoxTreTagInDeptID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("转入部门不能为空!");
                        isSave = false;
                        return isSave;
                    }
                    if (this.xfTxtBtnTagKeeper.Key == 0)
                    {
                        MsgBox.ShowMsgOK("保管人不能为空!");
                        isSave = false;
                        return isSave;
                    }
                    // Reads the key of the inner picker inside the bottom control directly,
                    // instead of the InCompanyID value bound to the header row.
                    if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("经办公司不能为空!");
                        isSave = false;
                        return isSave;
                    }
                    if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("经办部门不能为空!");
                        isSave = false;
                        return isSave;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("经办人不能为空!");
                        isSave = false;
                        return isSave;
                    }
                    // Transfers are limited to one company: the handling company in the bottom
                    // user control must equal the receiving company, or the save is refused.
                    if (!(ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == xfTxtBtnTagInComID.Key))
                    {
                        MsgBox.ShowMsgOKWarning("资产只能在同一个公司间转移!");
                        isSave = false;
                        return isSave;
                    }
                    // Pending edits in both binding sources and in the grid's current cell must be
                    // committed before rows are counted. Otherwise a barcode still being typed
                    // would be neither counted nor saved.
                    if (bsFA_AssetMove != null) this.bsFA_AssetMove.EndEdit();
                    if (bsFA_AssetMoveDtl != null) this.bsFA_AssetMoveDtl.EndEdit();
                    this.xfdgFA_AssetMoveDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // Rows with an empty barcode are removed first, so they do not count as detail
                    // lines.
                    SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(this.xfdgFA_AssetMoveDtl, "AssetBarCode");
                    // Clears any editing or popup controls hosted inside the grid before the save
                    // continues.
                    this.xfdgFA_AssetMoveDtl.Controls.Clear();
                    // Counts real detail rows; the grid's new-row placeholder is skipped. With no
                    // rows, the user is asked to confirm, and saving an empty bill goes ahead only
                    // if they agree.
                    int rows = 0;
                    foreach (DataGridViewRow row in this.xfdgFA_AssetMoveDtl.Rows)
                    {
                        if (!row.IsNewRow)
                            rows++;
                    }
                    if (rows <= 0)
                    {
                        isSave = MessageInfo.ShowMessageTrueBusiness();
                        if (!isSave)
                            return isSave;
                    }
                }
            }
            // Reached for commands other than SAVE, for approved bills, and for saves that pass
            // every check or that the user confirmed.
            return isSave;
        }

        /// <summary>
        /// Runs after every command, whether it succeeded or failed. isSuccess is only passed on to
        /// the base method.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Runs after the base method, so the asset read-only format is applied last, on top of
            // whatever the command left in the grid.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(this.xfdgFA_AssetMoveDtl);
        }

        /// <summary>
        /// This hook and the New, Open and Modify hooks that follow all call the base method first,
        /// then set the receiving-company picker read-only. That makes read-only the last state
        /// each of them leaves.
        /// </summary>
        public override void NewComplete()
        {
            base.NewComplete();
            //保管公司:必须默认是本单位,不能修改
            this.xfTxtBtnTagInComID.ReadOnly = true;
        }

        public override void MofifyComplete()
        {
            base.MofifyComplete();
            //保管公司:必须默认是本单位,不能修改
            this.xfTxtBtnTagInComID.ReadOnly = true;
        }

        /// <summary>
        /// Passes the bill ID straight to the base method, then locks the receiving-company picker.
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            //保管公司:必须默认是本单位,不能修改
            this.xfTxtBtnTagInComID.ReadOnly = true;
        }

        public override void OpenComplete()
        {
            base.OpenComplete();
            //保管公司:必须默认是本单位,不能修改
            this.xfTxtBtnTagInComID.ReadOnly = true;
        }

        public override void NewOpenBill()
        {
            base.NewOpenBill();
            //保管公司:必须默认是本单位,不能修改
            this.xfTxtBtnTagInComID.ReadOnly = true;
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether grid rows may be deleted depends on the current operation type, and it is
            // set again each time the toolbar state changes.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgFA_AssetMoveDtl, this.OperationType);
        }

        public override void RatifyCompelete(bool isRatify)
        {
            // Reloads the bill after approval or cancellation, so the state shown matches the
            // stored one.
            base.RatifyCompelete(isRatify);
            base.RefreshBill();
        }

        /// <summary>
        /// 转入公司
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnTagInComID_ButtonClick(object sender, EventArgs e)
        {
            // Only one company can be selected. The handler is attached before ShowDialog, which
            // does not return until the dialog closes.
            Base_CompanyCopyDialog d = new Base_CompanyCopyDialog();
            d.IsCanMultiSelect=false;
            d.Init();
            d.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            d.ShowDialog();
        }

        /// <summary>
        /// 转入公司下拉框选择后
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or cancelled selection leaves the current value unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the first selected row is used. Its InCompanyID becomes the receiving company.
            this.xfTxtBtnTagInComID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            //清空转入部门和保管人
            xfComBoxTreTagInDeptID.Key = 0;
            // The department and keeper are cleared because they belonged to the previous company.
            // Later keeper filters and storage-place lookups then start from the new company
            // alone.
            this.xfTxtBtnTagKeeper.Key = 0;
        }

        /// <summary>
        /// 选择保管人前，需要判断转入公司和转入部门，增加筛选条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnTagKeeper_ButtonClickBefore(object sender, EventArgs e)
        {
            string strSql = "";
            //转入公司
            if (xfTxtBtnTagInComID.Key > 0)
                strSql += "  Base_User.InCompanyID= " + xfTxtBtnTagInComID.Key + " AND";
            //转入部门
            if (xfComBoxTreTagInDeptID.Key > 0)
                strSql += " Base_User.InDeptID= " + xfComBoxTreTagInDeptID.Key + " AND";
            // Each clause is appended with a trailing "AND" so either clause can stand alone; the
            // last "AND" is cut here. With company 5 and department 12 the filter becomes
            // "Base_User.InCompanyID= 5 AND Base_User.InDeptID= 12". With neither key set it stays
            // empty, so no filter is applied.
            if (strSql.EndsWith("AND"))
                strSql = strSql.Substring(0, strSql.Length - 3);

            // Assigned on every click. When neither key is set, the empty string clears any filter
            // left from an earlier click.
            this.xfTxtBtnTagKeeper.FilterSql = strSql;
        }

        /// <summary>
        /// 保管人下拉选择后
        /// </summary>
        /// <param name="rowCopy"></param>
        private void xfTxtBtnTagKeeper_SelectComplete(DataRow[] rowCopy)
        {
            // An empty or cancelled selection leaves the company and department unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // A keeper picked without a company or department filter may belong elsewhere, so the
            // receiving company and department are taken from the chosen user's row.
            this.xfTxtBtnTagInComID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            // Setting the keys here does not clear the keeper or storage place, because that
            // clearing is done only in the company dialog handler.
            this.xfComBoxTreTagInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }

        /// <summary>
        /// 存放地点下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInStoragePlaceID_ButtonClick(object sender, EventArgs e)
        {
            // Storage places are listed per company and department, so both must be chosen before
            // the dialog opens.
            if (xfTxtBtnTagInComID.Key == 0)
            {
                // Each message ends the click before the dialog is built, so a dialog is never
                // opened without a company or department to filter on.
                MsgBox.ShowMsgOK("请先选择转入公司！");
                return;
            }
            if (xfComBoxTreTagInDeptID.Key == 0)
            {
                MsgBox.ShowMsgOK("请先选择转入部门！");
                return;
            }
            FA_StoragePlaceCopyDialog storage = new FA_StoragePlaceCopyDialog();
            storage.IsCanMultiSelect = false;
            // Restricts the dialog to storage places of the chosen receiving company and
            // department.
            storage.Condition = string.Format(" FA_StoragePlace.InCompanyID={0} and FA_StoragePlace.InDeptID={1}", xfTxtBtnTagInComID.Key, xfComBoxTreTagInDeptID.Key);
            // Init is called after Condition and IsCanMultiSelect are set, so the dialog is
            // initialised with its company and department filter already in place.
            storage.Init();
            storage.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_StoragePlaceCopyDialog_SelectedDataComplete);
            storage.ShowDialog();
        }
        /// <summary>
        /// Only the first selected row is used; the dialog is set to single selection.
        /// </summary>
        private void _FA_StoragePlaceCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Changes only the storage-place key. The free-text StoragePlace field above it is not
            // touched.
            this.xfTxtBtnInStoragePlaceID.Key = QConvert.ToInt32(rowCopy[0]["InStoragePlaceID"]);
        }
       
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true. The base form then disposes the
            // rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetMoveView));
            this.dsFA_AssetMove = new System.Data.DataSet();
            this.dtFA_AssetMove = new System.Data.DataTable();
            this.InAssetMoveID0 = new System.Data.DataColumn();
            this.AssetMoveID1 = new System.Data.DataColumn();
            this.MoveDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.TagInComID6 = new System.Data.DataColumn();
            this.TagInDeptID7 = new System.Data.DataColumn();
            this.TagKeeper8 = new System.Data.DataColumn();
            this.InStoragePlaceID = new System.Data.DataColumn();
            this.StoragePlace9 = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.RatifyState12 = new System.Data.DataColumn();
            this.Remark13 = new System.Data.DataColumn();
            this.Dr14 = new System.Data.DataColumn();
            this.dtFA_AssetMoveDtl = new System.Data.DataTable();
            this.SysNo15 = new System.Data.DataColumn();
            this.InAssetMoveID16 = new System.Data.DataColumn();
            this.AssetBarCode17 = new System.Data.DataColumn();
            this.AssetTypeName0 = new System.Data.DataColumn();
            this.AssetInfoName0 = new System.Data.DataColumn();
            this.AssetInfoID = new System.Data.DataColumn();
            this.Spec0 = new System.Data.DataColumn();
            this.Model0 = new System.Data.DataColumn();
            this.Quantity0 = new System.Data.DataColumn();
            this.OriginalCost0 = new System.Data.DataColumn();
            this.BuyDate0 = new System.Data.DataColumn();
            this.CompanyName0 = new System.Data.DataColumn();
            this.DeptName0 = new System.Data.DataColumn();
            this.UserName0 = new System.Data.DataColumn();
            this.StoragePlaceName0 = new System.Data.DataColumn();
            this.Remark18 = new System.Data.DataColumn();
            this.Dr19 = new System.Data.DataColumn();
            this.InStoragePlaceID1 = new System.Data.DataColumn();
            this.StoragePlace1 = new System.Data.DataColumn();
            this.bsFA_AssetMove = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetMoveDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetMoveID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicMoveDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTagInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnTagInComID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblTagInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagKeeper = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStoragePlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnTagKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfComBoxTreTagInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInStoragePlaceID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfdgFA_AssetMoveDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetMoveDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetMoveDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetMoveDtl)).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetMoveDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetMoveDtl, 0);
            // 
            // dsFA_AssetMove
            // 
            this.dsFA_AssetMove.DataSetName = "dsFA_AssetMove";
            this.dsFA_AssetMove.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetMove,
            this.dtFA_AssetMoveDtl});
            // 
            // dtFA_AssetMove
            // 
            this.dtFA_AssetMove.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetMoveID0,
            this.AssetMoveID1,
            this.MoveDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.TagInComID6,
            this.TagInDeptID7,
            this.TagKeeper8,
            this.InStoragePlaceID,
            this.StoragePlace9,
            this.DoBillUser10,
            this.DoBillDate11,
            this.RatifyState12,
            this.Remark13,
            this.Dr14});
            this.dtFA_AssetMove.TableName = "FA_AssetMove";
            // 
            // InAssetMoveID0
            // 
            this.InAssetMoveID0.ColumnName = "InAssetMoveID";
            this.InAssetMoveID0.DataType = typeof(int);
            // 
            // AssetMoveID1
            // 
            this.AssetMoveID1.ColumnName = "AssetMoveID";
            this.AssetMoveID1.MaxLength = 30;
            // 
            // MoveDate2
            // 
            this.MoveDate2.ColumnName = "MoveDate";
            this.MoveDate2.DataType = typeof(System.DateTime);
            // 
            // InComID3
            // 
            this.InComID3.ColumnName = "InComID";
            this.InComID3.DataType = typeof(int);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            // 
            // TagInComID6
            // 
            this.TagInComID6.ColumnName = "TagInComID";
            this.TagInComID6.DataType = typeof(int);
            // 
            // TagInDeptID7
            // 
            this.TagInDeptID7.ColumnName = "TagInDeptID";
            this.TagInDeptID7.DataType = typeof(int);
            // 
            // TagKeeper8
            // 
            this.TagKeeper8.ColumnName = "TagKeeper";
            this.TagKeeper8.DataType = typeof(int);
            // 
            // InStoragePlaceID
            // 
            this.InStoragePlaceID.ColumnName = "InStoragePlaceID";
            this.InStoragePlaceID.DataType = typeof(int);
            // 
            // StoragePlace9
            // 
            this.StoragePlace9.ColumnName = "StoragePlace";
            this.StoragePlace9.MaxLength = 200;
            // 
            // DoBillUser10
            // 
            this.DoBillUser10.ColumnName = "DoBillUser";
            this.DoBillUser10.DataType = typeof(int);
            // 
            // DoBillDate11
            // 
            this.DoBillDate11.ColumnName = "DoBillDate";
            this.DoBillDate11.DataType = typeof(System.DateTime);
            // 
            // RatifyState12
            // 
            this.RatifyState12.ColumnName = "RatifyState";
            this.RatifyState12.DataType = typeof(int);
            // 
            // Remark13
            // 
            this.Remark13.ColumnName = "Remark";
            this.Remark13.MaxLength = 200;
            // 
            // Dr14
            // 
            this.Dr14.ColumnName = "Dr";
            this.Dr14.DataType = typeof(short);
            this.Dr14.DefaultValue = ((short)(0));
            // 
            // dtFA_AssetMoveDtl
            // 
            this.dtFA_AssetMoveDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo15,
            this.InAssetMoveID16,
            this.AssetBarCode17,
            this.AssetTypeName0,
            this.AssetInfoName0,
            this.AssetInfoID,
            this.Spec0,
            this.Model0,
            this.Quantity0,
            this.OriginalCost0,
            this.BuyDate0,
            this.CompanyName0,
            this.DeptName0,
            this.UserName0,
            this.StoragePlaceName0,
            this.Remark18,
            this.Dr19,
            this.InStoragePlaceID1,
            this.StoragePlace1});
            this.dtFA_AssetMoveDtl.TableName = "FA_AssetMoveDtl";
            // 
            // SysNo15
            // 
            this.SysNo15.ColumnName = "SysNo";
            this.SysNo15.DataType = typeof(int);
            // 
            // InAssetMoveID16
            // 
            this.InAssetMoveID16.ColumnName = "InAssetMoveID";
            this.InAssetMoveID16.DataType = typeof(int);
            // 
            // AssetBarCode17
            // 
            this.AssetBarCode17.ColumnName = "AssetBarCode";
            this.AssetBarCode17.MaxLength = 100;
            // 
            // AssetTypeName0
            // 
            this.AssetTypeName0.ColumnName = "AssetTypeName";
            // 
            // AssetInfoName0
            // 
            this.AssetInfoName0.ColumnName = "AssetInfoName";
            // 
            // AssetInfoID
            // 
            this.AssetInfoID.ColumnName = "AssetInfoID";
            // 
            // Spec0
            // 
            this.Spec0.ColumnName = "Spec";
            // 
            // Model0
            // 
            this.Model0.ColumnName = "Model";
            // 
            // Quantity0
            // 
            this.Quantity0.ColumnName = "Quantity";
            this.Quantity0.DataType = typeof(decimal);
            // 
            // OriginalCost0
            // 
            this.OriginalCost0.ColumnName = "OriginalCost";
            this.OriginalCost0.DataType = typeof(decimal);
            // 
            // BuyDate0
            // 
            this.BuyDate0.ColumnName = "BuyDate";
            this.BuyDate0.DataType = typeof(System.DateTime);
            // 
            // CompanyName0
            // 
            this.CompanyName0.ColumnName = "CompanyName";
            // 
            // DeptName0
            // 
            this.DeptName0.ColumnName = "DeptName";
            // 
            // UserName0
            // 
            this.UserName0.ColumnName = "UserName";
            // 
            // StoragePlaceName0
            // 
            this.StoragePlaceName0.ColumnName = "StoragePlaceName";
            // 
            // Remark18
            // 
            this.Remark18.ColumnName = "Remark";
            this.Remark18.MaxLength = 100;
            // 
            // Dr19
            // 
            this.Dr19.ColumnName = "Dr";
            this.Dr19.DataType = typeof(short);
            // 
            // InStoragePlaceID1
            // 
            this.InStoragePlaceID1.ColumnName = "InStoragePlaceID";
            // 
            // StoragePlace1
            // 
            this.StoragePlace1.ColumnName = "StoragePlace";
            // 
            // bsFA_AssetMove
            // 
            this.bsFA_AssetMove.DataMember = "FA_AssetMove";
            this.bsFA_AssetMove.DataSource = this.dsFA_AssetMove;
            // 
            // bsFA_AssetMoveDtl
            // 
            this.bsFA_AssetMoveDtl.DataMember = "FA_AssetMoveDtl";
            this.bsFA_AssetMoveDtl.DataSource = this.dsFA_AssetMove;
            // 
            // xfTxtBoxAssetMoveID
            // 
            this.xfTxtBoxAssetMoveID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetMoveID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetMove, "InAssetMoveID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetMoveID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetMove, "AssetMoveID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetMoveID.Location = new System.Drawing.Point(390, 8);
            this.xfTxtBoxAssetMoveID.MaxLength = 30;
            this.xfTxtBoxAssetMoveID.Name = "xfTxtBoxAssetMoveID";
            this.xfTxtBoxAssetMoveID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetMoveID.TabIndex = 0;
            // 
            // xfDatTimPicMoveDate
            // 
            this.xfDatTimPicMoveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicMoveDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetMove, "MoveDate", true));
            this.xfDatTimPicMoveDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetMove, "MoveDate", true));
            this.xfDatTimPicMoveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMoveDate.Location = new System.Drawing.Point(605, 7);
            this.xfDatTimPicMoveDate.Name = "xfDatTimPicMoveDate";
            this.xfDatTimPicMoveDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicMoveDate.TabIndex = 1;
            // 
            // xfLblTagInComID
            // 
            this.xfLblTagInComID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTagInComID.Location = new System.Drawing.Point(12, 53);
            this.xfLblTagInComID.Name = "xfLblTagInComID";
            this.xfLblTagInComID.Size = new System.Drawing.Size(57, 21);
            this.xfLblTagInComID.TabIndex = 8;
            this.xfLblTagInComID.Text = "转入公司";
            this.xfLblTagInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnTagInComID
            // 
            this.xfTxtBtnTagInComID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTagInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagInComID.BtnShow = true;
            this.xfTxtBtnTagInComID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetMove, "TagInComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnTagInComID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnTagInComID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTagInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnTagInComID.IsMaxShow = true;
            this.xfTxtBtnTagInComID.Key = 0;
            this.xfTxtBtnTagInComID.Location = new System.Drawing.Point(75, 53);
            this.xfTxtBtnTagInComID.Name = "xfTxtBtnTagInComID";
            this.xfTxtBtnTagInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnTagInComID.objectIDValue = null;
            this.xfTxtBtnTagInComID.ObjectName = "CompanyName";
            this.xfTxtBtnTagInComID.objectNameValue = null;
            this.xfTxtBtnTagInComID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnTagInComID.TabIndex = 5;
            this.xfTxtBtnTagInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnTagInComID.ButtonClick += new System.EventHandler(this.xfTxtBtnTagInComID_ButtonClick);
            // 
            // xfLblTagInDeptID
            // 
            this.xfLblTagInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTagInDeptID.Location = new System.Drawing.Point(271, 53);
            this.xfLblTagInDeptID.Name = "xfLblTagInDeptID";
            this.xfLblTagInDeptID.Size = new System.Drawing.Size(74, 21);
            this.xfLblTagInDeptID.TabIndex = 9;
            this.xfLblTagInDeptID.Text = "转入部门";
            this.xfLblTagInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagKeeper
            // 
            this.xfLblTagKeeper.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTagKeeper.Location = new System.Drawing.Point(526, 52);
            this.xfLblTagKeeper.Name = "xfLblTagKeeper";
            this.xfLblTagKeeper.Size = new System.Drawing.Size(74, 21);
            this.xfLblTagKeeper.TabIndex = 10;
            this.xfLblTagKeeper.Text = "保管人";
            this.xfLblTagKeeper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStoragePlace
            // 
            this.xfLblStoragePlace.Location = new System.Drawing.Point(14, 83);
            this.xfLblStoragePlace.Name = "xfLblStoragePlace";
            this.xfLblStoragePlace.Size = new System.Drawing.Size(55, 21);
            this.xfLblStoragePlace.TabIndex = 11;
            this.xfLblStoragePlace.Text = "存放位置";
            this.xfLblStoragePlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlace
            // 
            this.xfTxtBoxStoragePlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetMove, "StoragePlace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStoragePlace.Location = new System.Drawing.Point(75, 83);
            this.xfTxtBoxStoragePlace.MaxLength = 200;
            this.xfTxtBoxStoragePlace.Multiline = true;
            this.xfTxtBoxStoragePlace.Name = "xfTxtBoxStoragePlace";
            this.xfTxtBoxStoragePlace.Size = new System.Drawing.Size(445, 20);
            this.xfTxtBoxStoragePlace.TabIndex = 8;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(31, 112);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(38, 21);
            this.xfLblRemark.TabIndex = 15;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetMove, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(75, 112);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(445, 20);
            this.xfTxtBoxRemark.TabIndex = 12;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnTagKeeper);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreTagInDeptID);
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetMoveID);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicMoveDate);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStoragePlace);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblStoragePlace);
            this.xfPanelTop.Controls.Add(this.xfLblTagInComID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInStoragePlaceID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnTagInComID);
            this.xfPanelTop.Controls.Add(this.xfLblTagKeeper);
            this.xfPanelTop.Controls.Add(this.xfLblTagInDeptID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 142);
            this.xfPanelTop.TabIndex = 17;
            // 
            // xfTxtBtnTagKeeper
            // 
            this.xfTxtBtnTagKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTagKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagKeeper.BtnShow = true;
            this.xfTxtBtnTagKeeper.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetMove, "TagKeeper", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnTagKeeper.FilterSql = "";
            this.xfTxtBtnTagKeeper.FunctionName = "Base_UserView";
            this.xfTxtBtnTagKeeper.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTagKeeper.InObjectIDName = "InUserID";
            this.xfTxtBtnTagKeeper.IsMaxShow = true;
            this.xfTxtBtnTagKeeper.Key = 0;
            this.xfTxtBtnTagKeeper.Location = new System.Drawing.Point(605, 53);
            this.xfTxtBtnTagKeeper.Name = "xfTxtBtnTagKeeper";
            this.xfTxtBtnTagKeeper.ObjectIDName = "UserID";
            this.xfTxtBtnTagKeeper.objectIDValue = null;
            this.xfTxtBtnTagKeeper.ObjectName = "UserName";
            this.xfTxtBtnTagKeeper.objectNameValue = null;
            this.xfTxtBtnTagKeeper.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnTagKeeper.TabIndex = 50;
            this.xfTxtBtnTagKeeper.TableNameOrViewName = "Base_User";
            this.xfTxtBtnTagKeeper.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnTagKeeper_ButtonClickBefore);
            this.xfTxtBtnTagKeeper.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnTagKeeper_SelectComplete);
            // 
            // xfComBoxTreTagInDeptID
            // 
            this.xfComBoxTreTagInDeptID.AcceptsReturn = false;
            this.xfComBoxTreTagInDeptID.AllowUserAdd = true;
            this.xfComBoxTreTagInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreTagInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreTagInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetMove, "TagInDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreTagInDeptID.Filter = "";
            this.xfComBoxTreTagInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreTagInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreTagInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreTagInDeptID.Imagelist = null;
            this.xfComBoxTreTagInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreTagInDeptID.Key = 0;
            this.xfComBoxTreTagInDeptID.Location = new System.Drawing.Point(355, 52);
            this.xfComBoxTreTagInDeptID.Name = "xfComBoxTreTagInDeptID";
            this.xfComBoxTreTagInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreTagInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreTagInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreTagInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreTagInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreTagInDeptID.TabIndex = 49;
            this.xfComBoxTreTagInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreTagInDeptID.WidthAdd = 0;
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(548, 7);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 24;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(357, 7);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 23;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(27, 7);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "资产转移单";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(544, 81);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(55, 21);
            this.xfLable1.TabIndex = 11;
            this.xfLable1.Text = "存放地点";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInStoragePlaceID
            // 
            this.xfTxtBtnInStoragePlaceID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInStoragePlaceID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInStoragePlaceID.BtnShow = true;
            this.xfTxtBtnInStoragePlaceID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetMove, "InStoragePlaceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInStoragePlaceID.FunctionName = "FA_StoragePlaceView";
            this.xfTxtBtnInStoragePlaceID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStoragePlaceID.InObjectIDName = "InStoragePlaceID";
            this.xfTxtBtnInStoragePlaceID.IsMaxShow = true;
            this.xfTxtBtnInStoragePlaceID.Key = 0;
            this.xfTxtBtnInStoragePlaceID.Location = new System.Drawing.Point(605, 82);
            this.xfTxtBtnInStoragePlaceID.Name = "xfTxtBtnInStoragePlaceID";
            this.xfTxtBtnInStoragePlaceID.ObjectIDName = "StoragePlaceID";
            this.xfTxtBtnInStoragePlaceID.objectIDValue = null;
            this.xfTxtBtnInStoragePlaceID.ObjectName = "StoragePlaceName";
            this.xfTxtBtnInStoragePlaceID.objectNameValue = null;
            this.xfTxtBtnInStoragePlaceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInStoragePlaceID.TabIndex = 5;
            this.xfTxtBtnInStoragePlaceID.TableNameOrViewName = "FA_StoragePlace";
            this.xfTxtBtnInStoragePlaceID.ButtonClick += new System.EventHandler(this.xfTxtBtnInStoragePlaceID_ButtonClick);
            // 
            // xfdgFA_AssetMoveDtl
            // 
            this.xfdgFA_AssetMoveDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetMoveDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetMoveDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetMoveDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetMoveDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetMoveDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgFA_AssetMoveDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetMoveDtl.DataFilter = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetMoveDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetMoveDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetMoveDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetMoveDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetMoveDtl.FormName = "";
            this.xfdgFA_AssetMoveDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetMoveDtl.InObjectIDName = "";
            this.xfdgFA_AssetMoveDtl.IsEnterToTab = true;
            this.xfdgFA_AssetMoveDtl.IsOpenGoods = true;
            this.xfdgFA_AssetMoveDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetMoveDtl.IsUseEditCell = true;
            this.xfdgFA_AssetMoveDtl.Location = new System.Drawing.Point(0, 167);
            this.xfdgFA_AssetMoveDtl.MainObjectName = "";
            this.xfdgFA_AssetMoveDtl.ModelName = "";
            this.xfdgFA_AssetMoveDtl.ModoleDGName = "";
            this.xfdgFA_AssetMoveDtl.Name = "xfdgFA_AssetMoveDtl";
            this.xfdgFA_AssetMoveDtl.ObjectDataSet = null;
            this.xfdgFA_AssetMoveDtl.OwnerForm = null;
            this.xfdgFA_AssetMoveDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetMoveDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgFA_AssetMoveDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetMoveDtl.Size = new System.Drawing.Size(792, 352);
            this.xfdgFA_AssetMoveDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetMoveDtl.SubInIDName = "";
            this.xfdgFA_AssetMoveDtl.SubObjectName = "";
            this.xfdgFA_AssetMoveDtl.TabIndex = 18;
            this.xfdgFA_AssetMoveDtl.UCBillDefItems = null;
            this.xfdgFA_AssetMoveDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetMoveDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetMove, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetMove, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetMove, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetMove, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetMove, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 25, 17, 1, 34, 515);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 519);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 29);
            this.ucBillDeptUserDate1.TabIndex = 19;
            this.ucBillDeptUserDate1.UserText = "经办人";
            // 
            // ucAssetBarCode1
            // 
            this.ucAssetBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucAssetBarCode1.BillIDValue = null;
            this.ucAssetBarCode1.BindingSource = null;
            this.ucAssetBarCode1.Controls.Add(this.toolStrip1);
            this.ucAssetBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAssetBarCode1.DsBillSource = null;
            this.ucAssetBarCode1.InObjectIDName = null;
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 142);
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
            this.ucAssetBarCode1.ScannerAssetBillType = MELVIMEX.Scanner.EnumScannerAssetBillType.单批管理;
            this.ucAssetBarCode1.Size = new System.Drawing.Size(792, 25);
            this.ucAssetBarCode1.SQLFilter = "select * from v_FA_AssetInfo";
            this.ucAssetBarCode1.SubObjectName = null;
            this.ucAssetBarCode1.TabIndex = 22;
            this.ucAssetBarCode1.XfDgv = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FA_AssetMoveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetMoveView";
            this.TabText = "资产转移";
            this.Text = "资产转移编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetMoveDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetMoveDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetMoveDtl)).EndInit();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
