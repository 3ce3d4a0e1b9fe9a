/*
 * Edit form for an asset transfer bill: one header row in the FA_AssetTransfer table, bound
 * through bsFA_AssetTransfer, plus detail rows in FA_AssetTransferDtl shown in an editable grid.
 * Init hands the form's data set and object names to the base form, the grid and the barcode
 * scanner control, so all three work on the same tables. Before a SAVE,
 * ExecuteToolStripCommandBefore checks the required header fields, commits pending edits and drops
 * detail rows without a barcode. The company, department and keeper pickers cascade: choosing a
 * company clears the other two, and choosing a keeper fills in department and company from the
 * chosen user row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.FA.Logic;
using MELVIMEX.FA.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.Scanner;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产调拨
    /// </summary>
    public partial class FA_AssetTransferView : EditEnterpriseForm
    {
        #region 属性设置
        /// <summary>
        /// Cached form returned by Instance; the constructor also overwrites it, so the most
        /// recently built form is the one held here.
        /// </summary>
        static BaseForm _BaseForm;

        /// <summary>
        /// 新建窗口实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A new form is built when none exists yet or the previous one has been disposed;
                // otherwise the same window is reused.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetTransferView();
                }

                return _BaseForm;
            }
            set
            {
                // Setting null makes the next get construct a fresh form.
                _BaseForm = value;
            }
        }

 

        /// <summary>
        /// Created in Init with this form passed in, and then handed to the base class as
        /// ViewControl.
        /// </summary>
        private FA_AssetTransferControl _FA_AssetTransferControl;

        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public FA_AssetTransferView()
        {
            // Must run first, because every designer field used below is created there.
            InitializeComponent();

            _BaseForm = this;

            // The Shown handler hides SysNo again once the form is on screen, separately from
            // SetColumnCaption in Init.
            this.Shown += FA_AssetTransferView_Shown;
        }

        /// <summary>
        /// 列名
        /// </summary>
        private void SetColumnCaption()
        {
            // The guard checks the data table, not the grid; each lookup by name below returns
            // null for a grid column that does not exist, and setting a property on it then
            // throws.
            if (dtFA_AssetTransferDtl.Columns.Count > 0)
            {
                xfdgFA_AssetTransferDtl.Columns["SysNo"].Visible = false;
                xfdgFA_AssetTransferDtl.Columns["InAssetTransferID"].Visible = false;
                xfdgFA_AssetTransferDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgFA_AssetTransferDtl.Columns["Remark"].HeaderText = "备注";


                xfdgFA_AssetTransferDtl.Columns["AssetTypeName"].HeaderText = "资产类别"; ;
                xfdgFA_AssetTransferDtl.Columns["AssetInfoName"].HeaderText = "资产名称"; ;
                xfdgFA_AssetTransferDtl.Columns["AssetInfoID"].HeaderText = "资产编号"; ;
                xfdgFA_AssetTransferDtl.Columns["Spec"].HeaderText = "资产规格"; ;
                xfdgFA_AssetTransferDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgFA_AssetTransferDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgFA_AssetTransferDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgFA_AssetTransferDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgFA_AssetTransferDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgFA_AssetTransferDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgFA_AssetTransferDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgFA_AssetTransferDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";

                // With FormatNumber set to 2, the format string becomes "N2", so 1234.5 shows with
                // two decimals and group separators in the current culture.
                xfdgFA_AssetTransferDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgFA_AssetTransferDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // AssetBarCode is third in the table but is moved to the first display position.
                xfdgFA_AssetTransferDtl.Columns["AssetBarCode"].DisplayIndex = 0;

                // The same read-only formatting is applied again after every toolbar command in
                // ExecuteToolStripCommandComplete.
                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetTransferDtl);
                xfdgFA_AssetTransferDtl.Columns["Dr"].Visible = false;
                xfdgFA_AssetTransferDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgFA_AssetTransferDtl);
            }
        }

        #region 自定义事件

        private void FA_AssetTransferView_Shown(object sender, EventArgs e)
        {
            // The guard avoids the indexer lookup when the grid has no generated columns yet.
            if (xfdgFA_AssetTransferDtl.Columns.Count > 0)
            {
                xfdgFA_AssetTransferDtl.Columns["SysNo"].Visible = false;
            }
        }

        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Copies the window title into TabText before base.Init runs, replacing the designer's
            // separate tab caption.
            TabText = Text;
            base.Init();

            _FA_AssetTransferControl = new FA_AssetTransferControl(this);
            ViewControl = _FA_AssetTransferControl;

            // These names are reused below. SubObjectName becomes "FA_AssetTransferDtl", which
            // matches the designer's detail table name.
            MainObjectName = "FA_AssetTransfer";
            ObjectIDName = "AssetTransferID";
            InObjectIDName = "InAssetTransferID";
            ObjectDataSet = dsFA_AssetTransfer;

            //子单关联
            //======子类赋值 可编辑表格=====
            bsFA_AssetTransferDtl.DataSource = dsFA_AssetTransfer;
            bsFA_AssetTransferDtl.DataMember = "FA_AssetTransferDtl";
            xfdgFA_AssetTransferDtl.ObjectDataSet = ObjectDataSet;
            xfdgFA_AssetTransferDtl.MainObjectName = MainObjectName;
            xfdgFA_AssetTransferDtl.DataSource = bsFA_AssetTransferDtl;
            xfdgFA_AssetTransferDtl.FormName = this.Name;

            xfdgFA_AssetTransferDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgFA_AssetTransferDtl.SubInIDName = "SysNo";
            // SQL fragment for the grid's asset lookup: it keeps asset info rows whose Dr is null
            // or 0 and that have no parent asset.
            xfdgFA_AssetTransferDtl.DataFilter = " isnull(FA_AssetInfo.Dr,0)=0 and isnull(ParentAssetInfoID,0)=0 ";

            this.tsBtn_Copy.Visible = false;
            SetColumnCaption();

            // Called before the scanner's data source and names are assigned below.
            ucAssetBarCode1.SetScanGunPoint();

            #region 巴枪初始化
            // The scanner writes into the same data set and grid as manual entry. Its SQLFilter
            // replaces the designer's full select with a condition fragment that begins with " and
            // ".
            this.ucAssetBarCode1.DsBillSource = dsFA_AssetTransfer;
            this.ucAssetBarCode1.MainObjectName = MainObjectName;
            this.ucAssetBarCode1.SubObjectName = MainObjectName + "Dtl";
            this.ucAssetBarCode1.InObjectIDName = InObjectIDName;
            this.ucAssetBarCode1.ObjectIDName = ObjectIDName;
            this.ucAssetBarCode1.XfDgv = xfdgFA_AssetTransferDtl;
            this.ucAssetBarCode1.SQLFilter = " and isnull(Dr,0)=0 ";
            this.ucAssetBarCode1.ScannerAssetBillType = EnumScannerAssetBillType.FA_AssetTransfer;
            this.ucAssetBarCode1.BindingSource = this.bsFA_AssetTransfer;
            #endregion
        }

        /// <summary>
        /// 初始化后设置
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            // After the base call, the current header row's pending edit is committed to its
            // DataRow. Nothing is committed when there is no current row.
            base.EndEdit();
            if (bsFA_AssetTransfer.Current != null)
            {
                (bsFA_AssetTransfer.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        #region 工具栏公有事件 ToolFormEvent
        /// <summary>
        /// 保存 返回 false 不执行
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isTrue = true;
            DataRowView row = bsFA_AssetTransfer.Current as DataRowView;
            // With no current header row, every command is refused.
            if (row == null) return false;

            // Checks run only for SAVE and only when RatifyState differs from
            // EnumRatifyState.审核通过. Other commands, and bills in that state, return true
            // unchecked.
            if (commandName.Equals("SAVE") && QConvert.ToInt32(row["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                // Checks stop at the first failure with one message. Text fields count as empty
                // when their trimmed text is empty; the handling-party controls count as empty
                // when their Key is 0.
                if (xfTxtBoxAssetTransferID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("单号不能为空!"); isTrue = false; return isTrue;
                }
                if (xfTxtBtnTagInComID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("调入公司不能为空!"); isTrue = false; return isTrue;
                }
                if (xfComBoxTagInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("调入部门不能为空!"); isTrue = false; return isTrue;
                }
                if (xfTxtBtnTagKeeper.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("保管人不能为空!"); isTrue = false; return isTrue;
                }



                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办公司不能为空!"); isTrue = false; return isTrue;
                }

                // Compares the two company keys: if both are 5, for example, the save is blocked.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key.Equals(xfTxtBtnTagInComID.Key))
                {
                    MsgBox.ShowMsgOK("调入公司与经办公司不能相同!"); isTrue = false; return isTrue;
                }

                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办部门不能为空!"); isTrue = false; return isTrue;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办人不能为空!"); isTrue = false; return isTrue;
                }

                // Pending edits are pushed into the data set before empty-barcode rows are
                // removed, so a barcode still being typed is counted.
                if (bsFA_AssetTransfer != null) bsFA_AssetTransfer.EndEdit();
                if (bsFA_AssetTransferDtl != null) bsFA_AssetTransferDtl.EndEdit();
                xfdgFA_AssetTransferDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                //去除资产条码为空的行
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetTransferDtl, "AssetBarCode");
                xfdgFA_AssetTransferDtl.Controls.Clear();

                // Counts the remaining real rows; the grid's new-row placeholder is excluded.
                int lngRowsCount = 0;
                foreach (DataGridViewRow RowItem in xfdgFA_AssetTransferDtl.Rows)
                {
                    if (!RowItem.IsNewRow) lngRowsCount++;
                }
                if (lngRowsCount <= 0)
                {
                    // With no detail rows, the answer from ShowMessageTrueBusiness becomes the
                    // method's result.
                    isTrue = MessageInfo.ShowMessageTrueBusiness();
                    if (!isTrue) return isTrue;
                }
            }
            return isTrue;
        }

        /// <summary>
        /// 命令完成之后
        /// </summary> 
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            // Runs after every command, whether it succeeded or failed.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetTransferDtl);
        }

        /// <summary>
        /// 重写工具栏
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            // Whether detail rows may be deleted follows the form's current OperationType.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgFA_AssetTransferDtl, OperationType);
        }
        #endregion


        #region 公司选择
        /// <summary>
        ///  调入公司
        /// </summary>
        private void xfTxtBtnTagInComID_ButtonClick(object sender, EventArgs e)
        {
            // Single-select company dialog. The chosen row is handled in
            // _Base_CompanyCopyDialog_SelectedDataComplete.
            Base_CompanyCopyDialog Dialog = new Base_CompanyCopyDialog();
            Dialog.IsCanMultiSelect = false;
            Dialog.Init();
            Dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            Dialog.ShowDialog();
        }

        private void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves all three fields unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnTagInComID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            // Department and keeper are cleared, so values picked under the previous company do
            // not remain.
            xfComBoxTagInDeptID.Key = 0;
            xfTxtBtnTagKeeper.Key = 0;
        }
        #endregion

        #region 保管人选择
        private void xfTxtBtnTagKeeper_ButtonClickBefore(object sender, EventArgs e)
        {
            // With company 3 and department 7, the filter becomes "  Base_User.InCompanyID= 3 AND
            // Base_User.InDeptID= 7 " after the trailing AND is cut. Keys of 0 or less add
            // nothing, and with neither key set the filter is empty.
            string strFilterSql = "";

            if (xfTxtBtnTagInComID.Key > 0)
            {
                strFilterSql += "  Base_User.InCompanyID= " + xfTxtBtnTagInComID.Key + " AND";
            }
            if (xfComBoxTagInDeptID.Key > 0)
            {
                strFilterSql += " Base_User.InDeptID= " + xfComBoxTagInDeptID.Key + " AND";
            }

            // Strips the three characters of the trailing AND left by the last clause.
            if (strFilterSql.EndsWith("AND")) strFilterSql = strFilterSql.Substring(0, strFilterSql.Length - 3);

            xfTxtBtnTagKeeper.FilterSql = strFilterSql;
        }

        private void xfTxtBtnTagKeeper_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // The keeper's user row supplies all three keys, so choosing a keeper overrides any
            // earlier company and department choice. Unlike choosing a company, this clears
            // nothing.
            this.xfTxtBtnTagKeeper.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            this.xfComBoxTagInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
            this.xfTxtBtnTagInComID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }
        #endregion
    }
}
