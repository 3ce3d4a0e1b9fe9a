/*
 * Edits one asset-disposal bill: a header row in the FA_AssetDispose table and its asset rows in
 * FA_AssetDisposeDtl, both held in dsFA_AssetDispose and bound through two BindingSources.
 * InitializeComponent builds the tables, bindings and controls. Init then hands the DataSet and
 * key column names to the base form, the detail grid and the barcode control, so all three work on
 * the same rows. Before a SAVE on a bill that is not yet approved, the required header fields are
 * checked, pending edits are committed, and the user is asked to confirm when there are no detail
 * rows. Asset rows come from barcode scans or from a multi-select picker opened in the grid's
 * AssetBarCode column, and that picker skips barcodes already on the bill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// Each override here calls its base method first, except ExecuteToolStripCommandBefore, which
    /// does its own checks and never calls base.
    /// </summary>
    public class FA_AssetDisposeView : EditEnterpriseForm
    {
        /// <summary>
        /// 单据窗体实例变量
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// 窗体中按钮事件的类
        /// </summary>
        private FA_AssetDisposeControl _FA_AssetDisposeControl;

        /// <summary>
        /// Public. Init passes it as the base form's ObjectDataSet, the grid's ObjectDataSet and
        /// the barcode control's DsBillSource, so every one of them reads and changes the same
        /// rows.
        /// </summary>
        public DataSet dsFA_AssetDispose;
        private DataTable dtFA_AssetDispose;
        /// <summary>
        /// Header columns. These field names match the ColumnName strings set in
        /// InitializeComponent.
        /// </summary>
        private DataColumn InAssetDisposeID;
        private DataColumn AssetDisposeID;
        private DataColumn InDisposalWayID;
        private DataColumn DisposeTotalMoney;
        private DataColumn DisposeReason;
        private DataColumn InComID;
        private DataColumn InDeptID;
        private DataColumn InUserID;
        private DataColumn DisposeDate;
        private DataColumn DisposeMoney;
        private DataColumn InFactoryCompanyID;
        private DataColumn RatifyState;
        private DataColumn DoBillUser;
        private DataColumn DoBillDate;
        private DataColumn Remark;
        private DataColumn Dr;
        /// <summary>
        /// Detail columns. The field FacAssetDisposeID has the ColumnName InAssetDisposeID,
        /// DtlRemark has Remark and Dtl_Dr has Dr. Code that indexes the detail table or grid by
        /// string must use those column names, not the field names.
        /// </summary>
        private DataTable dtFA_AssetDisposeDtl;
        private DataColumn SysNo;
        private DataColumn FacAssetDisposeID;
        private DataColumn AssetBarCode;
        private DataColumn DtlRemark;
        private DataColumn Dtl_Dr;

        /// <summary>
        /// The header binding. Every header control binds to it, and its Current row is what
        /// EndEdit and the save check read.
        /// </summary>
        private BindingSource bsFA_AssetDispose;
        private BindingSource bsFA_AssetDisposeDtl;
        private XFTextBox xfTxtBoxAssetDisposeID;
        private XFLable xfLblInDisposalWayID;
        private XFTextButton xfTxtBtnInDisposalWayID;
        private XFLable xfLblDisposeTotalMoney;
        private XFLable xfLblDisposeReason;
        private XFTextBox xfTxtBoxDisposeReason;
        private XFDateTimePicker xfDatTimPicDisposeDate;
        private XFLable xfLblDisposeMoney;
        private XFLable xfLblInFactoryCompanyID;
        private XFTextButton xfTxtBtnInFactoryCompanyID;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfTxtBoxRemark;
        private XFPanel xfPanel1;
        private XFLable xfLblTitle;
        private XFDataGridView xfdgFA_AssetDisposeDtl;
        private DataColumn AssetTypeName;
        private DataColumn AssetInfoName;
        private DataColumn Spec;
        private DataColumn Model;
        private DataColumn Quantity;
        private DataColumn OriginalCost;
        private DataColumn BuyDate;
        private DataColumn CompanyName;
        private DataColumn DeptName;
        private DataColumn UserName;
        private DataColumn StoragePlaceName;
        /// <summary>
        /// Bound to the header's InComID, InDeptID, InUserID, DoBillUser and DoBillDate. The save
        /// check reads its inner Key values directly rather than the DataRow.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private XFLable xfLblTransferTime;
        private XFLable xfLblTransferID;
        private XFDecimalTextBox xfDeclTxtBoxDisposeTotalMoney;
        private XFDecimalTextBox xfDecTxtBoxDisposeMoney;
        private DataColumn AssetInfoID;
        /// <summary>
        /// Barcode entry bar. Init gives it the DataSet, table and key names and the grid, so
        /// scanned assets land in the same detail table that the picker fills.
        /// </summary>
        private UCAssetBarCode ucAssetBarCode1;
        private XFToolStrip toolStrip1;
        private System.ComponentModel.IContainer components = null;
        public FA_AssetDisposeView()
            : base()
        {
            InitializeComponent();
            // The constructor also sets the static instance, so the most recently built form is
            // the one Instance returns.
            _BaseForm = this;

            // The Shown handler is attached once per instance, so the SysNo check runs each time
            // this form is shown.
            this.Shown += new EventHandler(FA_AssetDisposeView_Shown);
        }

        /// <summary>
        /// 窗体的 实例变量(单体模式中用)
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A single shared form instance is kept. A new one is created only when none
                // exists yet or the last one was disposed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetDisposeView();
                }
                return _BaseForm;
            }
            set
            {
                // Assigning null here makes the next get build a fresh form.
                _BaseForm = value;
            }
        }

        #region 设置格式
        /// <summary>
        /// 设置显示的列名称及显示格式
        /// </summary>
        private void SetColumnCaption()
        {
            // The layout is applied only if the detail table has columns. The grid's column names
            // come from the DataTable's ColumnName values, so "InAssetDisposeID" and "Remark"
            // refer to the detail fields here.
            if (dtFA_AssetDisposeDtl.Columns.Count > 0)
            {
                // SysNo and the detail InAssetDisposeID are keys kept in each row but not shown to
                // the user.
                xfdgFA_AssetDisposeDtl.Columns["SysNo"].Visible = false;
                xfdgFA_AssetDisposeDtl.Columns["InAssetDisposeID"].Visible = false;

                xfdgFA_AssetDisposeDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgFA_AssetDisposeDtl.Columns["Remark"].HeaderText = "备注";
                xfdgFA_AssetDisposeDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgFA_AssetDisposeDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgFA_AssetDisposeDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgFA_AssetDisposeDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgFA_AssetDisposeDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgFA_AssetDisposeDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgFA_AssetDisposeDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgFA_AssetDisposeDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgFA_AssetDisposeDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgFA_AssetDisposeDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgFA_AssetDisposeDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgFA_AssetDisposeDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";


                // Decimal places come from the system parameters. For example, a FormatNumberMoney
                // of 2 gives the format "N2", so 1234.5 shows as 1,234.50.
                xfdgFA_AssetDisposeDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgFA_AssetDisposeDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);

                // Only the display position changes. The column order in the DataTable stays as it
                // is.
                xfdgFA_AssetDisposeDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                // This is the detail column Dr, held by the field Dtl_Dr.
                xfdgFA_AssetDisposeDtl.Columns["Dr"].Visible = false;

                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetDisposeDtl);
                xfdgFA_AssetDisposeDtl.SetDGColumnsStyle();
                //设置单元格的颜色. NewRow, currentRow
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgFA_AssetDisposeDtl);
            }
        }
        #endregion

        #region 初始化
        private void FA_AssetDisposeView_Shown(object sender, EventArgs e)
        {
            // SysNo is hidden again once the form is shown, in case the grid's columns were
            // rebuilt after Init.
            if (xfdgFA_AssetDisposeDtl.Columns.Count > 0)
            {
                xfdgFA_AssetDisposeDtl.Columns["SysNo"].Visible = false;
            }
        }


        public override void Init()
        {
            // TabText takes the Text set in InitializeComponent before base.Init runs.
            TabText = Text;
            base.Init();
            // The control is built after base.Init and receives this form.
            _FA_AssetDisposeControl = new FA_AssetDisposeControl(this);
            base.ViewControl = _FA_AssetDisposeControl;
            // The base form finds the header table and its key columns through these names. They
            // must match the TableName and ColumnName values set in InitializeComponent.
            MainObjectName = "FA_AssetDispose";
            ObjectIDName = "AssetDisposeID";
            InObjectIDName = "InAssetDisposeID";
            ObjectDataSet = dsFA_AssetDispose;
            // The grid gets the same DataSet and header name just given to the base form.
            xfdgFA_AssetDisposeDtl.ObjectDataSet = ObjectDataSet;
            xfdgFA_AssetDisposeDtl.MainObjectName = MainObjectName;

            // The detail grid binds through the DataSet and member name, not to the DataTable
            // directly. That way it follows the same data source that ObjectDataSet hands to the
            // base form.
            bsFA_AssetDisposeDtl.DataSource = dsFA_AssetDispose;
            bsFA_AssetDisposeDtl.DataMember = "FA_AssetDisposeDtl";
            xfdgFA_AssetDisposeDtl.DataSource = bsFA_AssetDisposeDtl;
            // The detail object name is the header name plus "Dtl". This equals the detail
            // DataTable's TableName, and the barcode control uses the same value further down.
            xfdgFA_AssetDisposeDtl.SubObjectName = MainObjectName + "Dtl";
            // SysNo is the detail key that the picker handler fills for every row it adds.
            xfdgFA_AssetDisposeDtl.SubInIDName = "SysNo";
            // The grid's asset lookups are limited by this filter: DisposeState must be 0 and
            // QuitState must be 1, with null treated as 0.
            xfdgFA_AssetDisposeDtl.DataFilter = " isnull(FA_AssetInfo.DisposeState,0)=0 and isnull(FA_AssetInfo.QuitState,0)=1 ";

            // The designer left FormName empty. Here it takes this form's Name,
            // "FA_AssetDisposeView".
            xfdgFA_AssetDisposeDtl.FormName = this.Name;

            //设置格式
            SetColumnCaption();

            // The copy toolbar button is hidden for this bill.
            tsBtn_Copy.Visible = false;

            ucAssetBarCode1.SetScanGunPoint();
            ucAssetBarCode1.DsBillSource = dsFA_AssetDispose;
            //设置固定资产的控件变量.
            ucAssetBarCode1.MainObjectName = MainObjectName;
            ucAssetBarCode1.SubObjectName = MainObjectName + "Dtl";
            ucAssetBarCode1.InObjectIDName = InObjectIDName;
            ucAssetBarCode1.ObjectIDName = ObjectIDName;
            ucAssetBarCode1.XfDgv = xfdgFA_AssetDisposeDtl;
            // Barcode scans are limited to rows whose Dr is 0 or null. This string is appended to
            // the control's own query, so it must begin with " and".
            ucAssetBarCode1.SQLFilter = " and isnull(Dr,0)=0  ";
            ucAssetBarCode1.ScannerAssetBillType = Scanner.EnumScannerAssetBillType.处置调整单;
            // The barcode control receives the header BindingSource, not the detail one.
            ucAssetBarCode1.BindingSource = this.bsFA_AssetDispose;
            // Both money text boxes use the same decimal places as the OriginalCost column in the
            // grid.
            xfDeclTxtBoxDisposeTotalMoney.intDecimal = SysParameter.FormatNumberMoney;
            xfDecTxtBoxDisposeMoney.intDecimal = SysParameter.FormatNumberMoney;
        }
        #endregion

        #region 事件
        public override void EndInit()
        {
            // Adds nothing to the base behaviour.
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The current header row's edit is closed after the base EndEdit, so bound values are
            // written into the DataRow.
            if (bsFA_AssetDispose.Current != null)
            {
                (bsFA_AssetDispose.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Returning false stops the command and returning true lets it run. Only SAVE is checked,
        /// and only while RatifyState is not the approved value. Any other command, or a SAVE on an
        /// approved bill, passes as long as a current header row exists.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isTrue = true;
            DataRowView drView = bsFA_AssetDispose.Current as DataRowView;
            // With no current header row there is nothing to check or save, so every command is
            // refused rather than run against a missing row.
            if (drView == null)
                return false;
            //保存, 修改, 删除 前验证
            if (commandName.Equals("SAVE") && QConvert.ToInt32(drView["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                //单据号码
                if (xfTxtBoxAssetDisposeID.Text.Trim().Length == 0)
                {
                    // Each failed check shows one message and returns at once, so only the first
                    // missing field is reported, in this order: bill number, disposal method,
                    // company, department, user.
                    MsgBox.ShowMsgOK("单号不能为空!");
                    isTrue = false;
                    return isTrue;
                }

                // A Key of 0 counts as not picked. The company, department and user checks below
                // use the same rule.
                if (xfTxtBtnInDisposalWayID.Key == 0)
                {
                    MsgBox.ShowMsgOK("处置方式不能为空!");
                    isTrue = false;
                    return isTrue;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办公司不能为空!");
                    isTrue = false;
                    return isTrue;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办部门不能为空!");
                    isTrue = false;
                    return isTrue;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办人不能为空!");
                    isTrue = false;
                    return isTrue;
                }
                // Pending edits are pushed into the DataSet before the row count below. Otherwise
                // a value still in an edit control would be left out of the save, and a half-typed
                // row could be counted or dropped wrongly.
                if (this.bsFA_AssetDispose != null) this.bsFA_AssetDispose.EndEdit();
                if (this.bsFA_AssetDisposeDtl != null) this.bsFA_AssetDisposeDtl.EndEdit();
                xfdgFA_AssetDisposeDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                //清理DataGridView空白行.
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetDisposeDtl, "AssetBarCode");
                // Any child controls the grid is hosting are removed after the blank barcode rows
                // are cleared and before the rows are counted.
                xfdgFA_AssetDisposeDtl.Controls.Clear();
                // This counts the detail rows actually entered. The grid's trailing new row is
                // skipped, so a grid holding only that row counts as zero.
                int dgCols = 0;
                foreach (DataGridViewRow row in xfdgFA_AssetDisposeDtl.Rows)
                {
                    if (!row.IsNewRow)
                        dgCols++;
                }
                // An empty detail list does not block the save outright. The user is asked, and
                // the save goes on only if the answer is true.
                if (dgCols <= 0)
                {
                    isTrue = MessageInfo.ShowMessageTrueBusiness();
                    if (!isTrue)
                        return isTrue;
                }
            }
            // Reached by a SAVE that passed every check or was confirmed, and by every other
            // command when a header row exists.
            return isTrue;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // The asset read-only formatting is applied again after every toolbar command, since
            // the base handling may change the grid's state.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetDisposeDtl);
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
             // After the base sets the toolbar state, whether grid rows may be deleted is set from
             // the current OperationType.
             SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgFA_AssetDisposeDtl, this.OperationType);
        }

        private void xfTxtBtnInDisposalWayID_ButtonClick(object sender, EventArgs e)
        {
            // A single-select picker. Its SelectedDataComplete handler writes the chosen row back
            // into the text button.
            FA_DisposalWayCopyDialog formDialog = new FA_DisposalWayCopyDialog();
            formDialog.IsCanMultiSelect = false;
            formDialog.Init();
            formDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_DisposalWayCopyDialog_SelectedDataComplete);
            // ShowDialog is modal, so this method returns only after the picker closes.
            formDialog.ShowDialog();
        }
        void _FA_DisposalWayCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // If the dialog closes with nothing picked, the current disposal method is kept. Only
            // the first row is used, since multi-select is off.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
             // Key is bound to the header's InDisposalWayID with OnPropertyChanged, and the save
             // check reads this same Key.
             xfTxtBtnInDisposalWayID.Key = QConvert.ToInt32(rowCopy[0]["InDisposalWayID"]);
        }

        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Same pattern as the disposal-method picker, but for the commissioned company.
            Base_FactoryCompanyNameCopyDialog formDialog = new Base_FactoryCompanyNameCopyDialog();
            formDialog.IsCanMultiSelect = false;
            formDialog.Init();
            formDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete1);
            formDialog.ShowDialog();
        }
        void _Base_CompanyCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // If nothing is picked, the commissioned company is left unchanged. Only the first row
            // is read.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            // Key is bound to the header's InFactoryCompanyID.
            xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
        }

        private void xfdgFA_AssetDisposeDtl_CellButtonClick(object sender, EventArgs e)
        {
            // The picker opens only from the AssetBarCode column, and only when a current cell and
            // row exist. Clicks on any other column do nothing.
            if (e == null || xfdgFA_AssetDisposeDtl.CurrentCell == null
                || xfdgFA_AssetDisposeDtl.CurrentRow == null)
                return;
            // The row index is taken from the current cell, which the guard above has already
            // checked for null.
            int curRowIndex = xfdgFA_AssetDisposeDtl.CurrentCell.RowIndex;
            string assetBarCode = QConvert.ToString(xfdgFA_AssetDisposeDtl.Rows[curRowIndex].Cells["AssetBarCode"].Value);
            if (xfdgFA_AssetDisposeDtl.CurrentCell.OwningColumn.Name.Equals("AssetBarCode"))
            {
                FA_AssetInfoCopyDialog formDialog = new FA_AssetInfoCopyDialog();
                // The picker lists only assets with InAssetStateID 7. Several can be chosen at
                // once and are added together.
                formDialog.Condition = "FA_AssetInfo.InAssetStateID=7";
                formDialog.IsCanMultiSelect = true;
                formDialog.Init();
                formDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
                formDialog.ShowDialog();
            }
        }
        void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Each picked row is handled on its own: first the duplicate check, then the copy into
            // the detail table.
            foreach (DataRow row in rowCopy)
            {
                bool hasAssetBarCode = false;
                string assetBarCode = QConvert.ToString(row["AssetBarCode"]);
                // A picked asset is matched against this bill by barcode. Single quotes are
                // doubled so a barcode like A'1 becomes A''1 in the Select filter string. Without
                // that, the quote would end the literal early and break the expression.
                DataRow[] existsRows = dtFA_AssetDisposeDtl.Select(string.Format("AssetBarCode='{0}'", assetBarCode.Replace("'", "''")));
                // DataTable.Select returns an empty array, not null, when nothing matches, so the
                // Length test is what decides.
                if (existsRows != null && existsRows.Length > 0)
                {
                    // The message names the asset, its ID and its barcode, so the user can see
                    // which pick was dropped.
                    MsgBox.ShowMsgOK("单据中已经存在 资产名称："
                        + row["AssetInfoName"].ToString() + " 资产编号：" + row["AssetInfoID"].ToString()
                        + " 资产条码："
                        + row["AssetBarCode"].ToString() + "的记录!");
                    hasAssetBarCode = true;
                }
                // Duplicates are reported one by one and skipped. The other picked rows are still
                // added.
                if (hasAssetBarCode)
                {
                    continue;
                }

                // The row joins the table only at Rows.Add below. Once added, the duplicate check
                // for later rows in the same pick sees it. For example, if B1 is picked twice, the
                // second B1 is reported and skipped.
                DataRow newRow = dtFA_AssetDisposeDtl.NewRow();
                // Each new detail row gets its own SysNo. SysNo is the grid's SubInIDName, so
                // every row needs a value before it is added.
                int rowSysNo = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetDisposeDtl");
                newRow["SysNo"] = rowSysNo;
                // Values are copied by column name from the picked row, so the picker's rows must
                // contain each of these columns or the DataRow indexer throws. "Remark" here is
                // the detail column held by DtlRemark, and the detail InAssetDisposeID is not set.
                newRow["AssetBarCode"] = row["AssetBarCode"];
                newRow["AssetInfoName"] = row["AssetInfoName"];
                newRow["AssetInfoID"] = row["AssetInfoID"];
                newRow["Spec"] = row["Spec"];
                newRow["Model"] = row["Model"];
                newRow["Quantity"] = row["Quantity"];
                newRow["OriginalCost"] = row["OriginalCost"];
                newRow["BuyDate"] = row["BuyDate"];
                newRow["CompanyName"] = row["CompanyName"];
                newRow["DeptName"] = row["DeptName"];
                newRow["UserName"] = row["UserName"];
                newRow["Remark"] = row["Remark"];
                newRow["AssetTypeName"] = row["AssetTypeName"];
                newRow["StoragePlaceName"] = row["StoragePlaceName"];
                // Adding the row to the table updates the grid through bsFA_AssetDisposeDtl, which
                // binds to this table by its member name.
                dtFA_AssetDisposeDtl.Rows.Add(newRow);
                // This runs after every add, so the grid never keeps a blank barcode row between
                // the picked ones.
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetDisposeDtl, "AssetBarCode");
            }
        }

        #endregion

        #region IDisposable 成员

        protected override void Dispose(bool disposing)
        {
            // components holds the BindingSources and other parts created with it. They are
            // released only when disposing is true, and base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        ///  此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetDisposeView));
            this.dsFA_AssetDispose = new System.Data.DataSet();
            this.dtFA_AssetDispose = new System.Data.DataTable();
            this.InAssetDisposeID = new System.Data.DataColumn();
            this.AssetDisposeID = new System.Data.DataColumn();
            this.InDisposalWayID = new System.Data.DataColumn();
            this.DisposeTotalMoney = new System.Data.DataColumn();
            this.DisposeReason = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.DisposeDate = new System.Data.DataColumn();
            this.DisposeMoney = new System.Data.DataColumn();
            this.InFactoryCompanyID = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.dtFA_AssetDisposeDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.FacAssetDisposeID = new System.Data.DataColumn();
            this.AssetBarCode = new System.Data.DataColumn();
            this.AssetTypeName = new System.Data.DataColumn();
            this.AssetInfoName = new System.Data.DataColumn();
            this.AssetInfoID = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.OriginalCost = new System.Data.DataColumn();
            this.BuyDate = new System.Data.DataColumn();
            this.CompanyName = new System.Data.DataColumn();
            this.DeptName = new System.Data.DataColumn();
            this.UserName = new System.Data.DataColumn();
            this.StoragePlaceName = new System.Data.DataColumn();
            this.DtlRemark = new System.Data.DataColumn();
            this.Dtl_Dr = new System.Data.DataColumn();
            this.bsFA_AssetDispose = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetDisposeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetDisposeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDisposalWayID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInDisposalWayID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDisposeTotalMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDisposeReason = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDisposeReason = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicDisposeDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDisposeMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFactoryCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDeclTxtBoxDisposeTotalMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfDecTxtBoxDisposeMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgFA_AssetDisposeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDispose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDispose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDisposeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDispose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDisposeDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetDisposeDtl)).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetDisposeDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetDisposeDtl, 0);
            // 
            // dsFA_AssetDispose
            // 
            this.dsFA_AssetDispose.DataSetName = "dsFA_AssetDispose";
            this.dsFA_AssetDispose.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetDispose,
            this.dtFA_AssetDisposeDtl});
            // 
            // dtFA_AssetDispose
            // 
            this.dtFA_AssetDispose.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetDisposeID,
            this.AssetDisposeID,
            this.InDisposalWayID,
            this.DisposeTotalMoney,
            this.DisposeReason,
            this.InComID,
            this.InDeptID,
            this.InUserID,
            this.DisposeDate,
            this.DisposeMoney,
            this.InFactoryCompanyID,
            this.RatifyState,
            this.DoBillUser,
            this.DoBillDate,
            this.Remark,
            this.Dr});
            this.dtFA_AssetDispose.TableName = "FA_AssetDispose";
            // 
            // InAssetDisposeID
            // 
            this.InAssetDisposeID.ColumnName = "InAssetDisposeID";
            this.InAssetDisposeID.DataType = typeof(int);
            // 
            // AssetDisposeID
            // 
            this.AssetDisposeID.ColumnName = "AssetDisposeID";
            this.AssetDisposeID.MaxLength = 30;
            // 
            // InDisposalWayID
            // 
            this.InDisposalWayID.ColumnName = "InDisposalWayID";
            this.InDisposalWayID.DataType = typeof(int);
            // 
            // DisposeTotalMoney
            // 
            this.DisposeTotalMoney.ColumnName = "DisposeTotalMoney";
            this.DisposeTotalMoney.DataType = typeof(decimal);
            // 
            // DisposeReason
            // 
            this.DisposeReason.ColumnName = "DisposeReason";
            this.DisposeReason.MaxLength = 1000;
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // DisposeDate
            // 
            this.DisposeDate.ColumnName = "DisposeDate";
            this.DisposeDate.DataType = typeof(System.DateTime);
            // 
            // DisposeMoney
            // 
            this.DisposeMoney.ColumnName = "DisposeMoney";
            this.DisposeMoney.DataType = typeof(decimal);
            // 
            // InFactoryCompanyID
            // 
            this.InFactoryCompanyID.ColumnName = "InFactoryCompanyID";
            this.InFactoryCompanyID.DataType = typeof(int);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // DoBillUser
            // 
            this.DoBillUser.ColumnName = "DoBillUser";
            this.DoBillUser.DataType = typeof(int);
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            this.Remark.MaxLength = 1000;
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(short);
            // 
            // dtFA_AssetDisposeDtl
            // 
            this.dtFA_AssetDisposeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.FacAssetDisposeID,
            this.AssetBarCode,
            this.AssetTypeName,
            this.AssetInfoName,
            this.AssetInfoID,
            this.Spec,
            this.Model,
            this.Quantity,
            this.OriginalCost,
            this.BuyDate,
            this.CompanyName,
            this.DeptName,
            this.UserName,
            this.StoragePlaceName,
            this.DtlRemark,
            this.Dtl_Dr});
            this.dtFA_AssetDisposeDtl.TableName = "FA_AssetDisposeDtl";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // FacAssetDisposeID
            // 
            this.FacAssetDisposeID.ColumnName = "InAssetDisposeID";
            this.FacAssetDisposeID.DataType = typeof(int);
            // 
            // AssetBarCode
            // 
            this.AssetBarCode.ColumnName = "AssetBarCode";
            this.AssetBarCode.MaxLength = 100;
            // 
            // AssetTypeName
            // 
            this.AssetTypeName.ColumnName = "AssetTypeName";
            // 
            // AssetInfoName
            // 
            this.AssetInfoName.ColumnName = "AssetInfoName";
            // 
            // AssetInfoID
            // 
            this.AssetInfoID.ColumnName = "AssetInfoID";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // OriginalCost
            // 
            this.OriginalCost.ColumnName = "OriginalCost";
            this.OriginalCost.DataType = typeof(decimal);
            // 
            // BuyDate
            // 
            this.BuyDate.ColumnName = "BuyDate";
            this.BuyDate.DataType = typeof(System.DateTime);
            // 
            // CompanyName
            // 
            this.CompanyName.ColumnName = "CompanyName";
            // 
            // DeptName
            // 
            this.DeptName.ColumnName = "DeptName";
            // 
            // UserName
            // 
            this.UserName.ColumnName = "UserName";
            // 
            // StoragePlaceName
            // 
            this.StoragePlaceName.ColumnName = "StoragePlaceName";
            // 
            // DtlRemark
            // 
            this.DtlRemark.ColumnName = "Remark";
            this.DtlRemark.MaxLength = 100;
            // 
            // Dtl_Dr
            // 
            this.Dtl_Dr.ColumnName = "Dr";
            this.Dtl_Dr.DataType = typeof(short);
            // 
            // bsFA_AssetDispose
            // 
            this.bsFA_AssetDispose.DataMember = "FA_AssetDispose";
            this.bsFA_AssetDispose.DataSource = this.dsFA_AssetDispose;
            // 
            // bsFA_AssetDisposeDtl
            // 
            this.bsFA_AssetDisposeDtl.DataMember = "FA_AssetDisposeDtl";
            this.bsFA_AssetDisposeDtl.DataSource = this.dsFA_AssetDispose;
            // 
            // xfTxtBoxAssetDisposeID
            // 
            this.xfTxtBoxAssetDisposeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetDisposeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetDispose, "InAssetDisposeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetDisposeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDispose, "AssetDisposeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetDisposeID.Location = new System.Drawing.Point(395, 8);
            this.xfTxtBoxAssetDisposeID.MaxLength = 30;
            this.xfTxtBoxAssetDisposeID.Name = "xfTxtBoxAssetDisposeID";
            this.xfTxtBoxAssetDisposeID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetDisposeID.TabIndex = 0;
            // 
            // xfLblInDisposalWayID
            // 
            this.xfLblInDisposalWayID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInDisposalWayID.Location = new System.Drawing.Point(533, 51);
            this.xfLblInDisposalWayID.Name = "xfLblInDisposalWayID";
            this.xfLblInDisposalWayID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInDisposalWayID.TabIndex = 4;
            this.xfLblInDisposalWayID.Text = "处置方式";
            this.xfLblInDisposalWayID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInDisposalWayID
            // 
            this.xfTxtBtnInDisposalWayID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInDisposalWayID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInDisposalWayID.BtnShow = true;
            this.xfTxtBtnInDisposalWayID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetDispose, "InDisposalWayID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInDisposalWayID.FunctionName = "FA_DisposalWayView";
            this.xfTxtBtnInDisposalWayID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInDisposalWayID.InObjectIDName = "InDisposalWayID";
            this.xfTxtBtnInDisposalWayID.IsMaxShow = true;
            this.xfTxtBtnInDisposalWayID.Key = 0;
            this.xfTxtBtnInDisposalWayID.Location = new System.Drawing.Point(613, 51);
            this.xfTxtBtnInDisposalWayID.Name = "xfTxtBtnInDisposalWayID";
            this.xfTxtBtnInDisposalWayID.ObjectIDName = "DisposalWayID";
            this.xfTxtBtnInDisposalWayID.objectIDValue = null;
            this.xfTxtBtnInDisposalWayID.ObjectName = "DisposalWayName";
            this.xfTxtBtnInDisposalWayID.objectNameValue = null;
            this.xfTxtBtnInDisposalWayID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInDisposalWayID.TabIndex = 1;
            this.xfTxtBtnInDisposalWayID.TableNameOrViewName = "FA_DisposalWay";
            this.xfTxtBtnInDisposalWayID.ButtonClick += new System.EventHandler(this.xfTxtBtnInDisposalWayID_ButtonClick);
            // 
            // xfLblDisposeTotalMoney
            // 
            this.xfLblDisposeTotalMoney.Location = new System.Drawing.Point(13, 51);
            this.xfLblDisposeTotalMoney.Name = "xfLblDisposeTotalMoney";
            this.xfLblDisposeTotalMoney.Size = new System.Drawing.Size(74, 21);
            this.xfLblDisposeTotalMoney.TabIndex = 5;
            this.xfLblDisposeTotalMoney.Text = "处置总价";
            this.xfLblDisposeTotalMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDisposeReason
            // 
            this.xfLblDisposeReason.Location = new System.Drawing.Point(13, 77);
            this.xfLblDisposeReason.Name = "xfLblDisposeReason";
            this.xfLblDisposeReason.Size = new System.Drawing.Size(74, 21);
            this.xfLblDisposeReason.TabIndex = 6;
            this.xfLblDisposeReason.Text = "处置原因";
            this.xfLblDisposeReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDisposeReason
            // 
            this.xfTxtBoxDisposeReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDispose, "DisposeReason", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDisposeReason.Location = new System.Drawing.Point(93, 78);
            this.xfTxtBoxDisposeReason.MaxLength = 1000;
            this.xfTxtBoxDisposeReason.Name = "xfTxtBoxDisposeReason";
            this.xfTxtBoxDisposeReason.Size = new System.Drawing.Size(429, 21);
            this.xfTxtBoxDisposeReason.TabIndex = 3;
            // 
            // xfDatTimPicDisposeDate
            // 
            this.xfDatTimPicDisposeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicDisposeDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetDispose, "DisposeDate", true));
            this.xfDatTimPicDisposeDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDispose, "DisposeDate", true));
            this.xfDatTimPicDisposeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDisposeDate.Location = new System.Drawing.Point(613, 8);
            this.xfDatTimPicDisposeDate.Name = "xfDatTimPicDisposeDate";
            this.xfDatTimPicDisposeDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDisposeDate.TabIndex = 7;
            // 
            // xfLblDisposeMoney
            // 
            this.xfLblDisposeMoney.Location = new System.Drawing.Point(289, 51);
            this.xfLblDisposeMoney.Name = "xfLblDisposeMoney";
            this.xfLblDisposeMoney.Size = new System.Drawing.Size(74, 21);
            this.xfLblDisposeMoney.TabIndex = 11;
            this.xfLblDisposeMoney.Text = "处置费用";
            this.xfLblDisposeMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInFactoryCompanyID
            // 
            this.xfLblInFactoryCompanyID.Location = new System.Drawing.Point(533, 79);
            this.xfLblInFactoryCompanyID.Name = "xfLblInFactoryCompanyID";
            this.xfLblInFactoryCompanyID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInFactoryCompanyID.TabIndex = 13;
            this.xfLblInFactoryCompanyID.Text = "委托公司";
            this.xfLblInFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFactoryCompanyID
            // 
            this.xfTxtBtnInFactoryCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFactoryCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInFactoryCompanyID.BtnShow = true;
            this.xfTxtBtnInFactoryCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetDispose, "InFactoryCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFactoryCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInFactoryCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFactoryCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.IsMaxShow = true;
            this.xfTxtBtnInFactoryCompanyID.Key = 0;
            this.xfTxtBtnInFactoryCompanyID.Location = new System.Drawing.Point(613, 79);
            this.xfTxtBtnInFactoryCompanyID.Name = "xfTxtBtnInFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.objectIDValue = null;
            this.xfTxtBtnInFactoryCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInFactoryCompanyID.objectNameValue = null;
            this.xfTxtBtnInFactoryCompanyID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInFactoryCompanyID.TabIndex = 10;
            this.xfTxtBtnInFactoryCompanyID.TableNameOrViewName = "Base_FactoryCompany";
            this.xfTxtBtnInFactoryCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFactoryCompanyID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(13, 105);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 17;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDispose, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(93, 105);
            this.xfTxtBoxRemark.MaxLength = 1000;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(429, 20);
            this.xfTxtBoxRemark.TabIndex = 14;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfDeclTxtBoxDisposeTotalMoney);
            this.xfPanel1.Controls.Add(this.xfDecTxtBoxDisposeMoney);
            this.xfPanel1.Controls.Add(this.xfLblTransferTime);
            this.xfPanel1.Controls.Add(this.xfLblTransferID);
            this.xfPanel1.Controls.Add(this.xfLblTitle);
            this.xfPanel1.Controls.Add(this.xfDatTimPicDisposeDate);
            this.xfPanel1.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfLblRemark);
            this.xfPanel1.Controls.Add(this.xfTxtBoxAssetDisposeID);
            this.xfPanel1.Controls.Add(this.xfLblInDisposalWayID);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInDisposalWayID);
            this.xfPanel1.Controls.Add(this.xfLblDisposeTotalMoney);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInFactoryCompanyID);
            this.xfPanel1.Controls.Add(this.xfLblInFactoryCompanyID);
            this.xfPanel1.Controls.Add(this.xfLblDisposeReason);
            this.xfPanel1.Controls.Add(this.xfTxtBoxDisposeReason);
            this.xfPanel1.Controls.Add(this.xfLblDisposeMoney);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(792, 138);
            this.xfPanel1.TabIndex = 19;
            // 
            // xfDeclTxtBoxDisposeTotalMoney
            // 
            this.xfDeclTxtBoxDisposeTotalMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDispose, "DisposeTotalMoney", true));
            this.xfDeclTxtBoxDisposeTotalMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDeclTxtBoxDisposeTotalMoney.IsInput = true;
            this.xfDeclTxtBoxDisposeTotalMoney.Location = new System.Drawing.Point(93, 50);
            this.xfDeclTxtBoxDisposeTotalMoney.Name = "xfDeclTxtBoxDisposeTotalMoney";
            this.xfDeclTxtBoxDisposeTotalMoney.Size = new System.Drawing.Size(154, 21);
            this.xfDeclTxtBoxDisposeTotalMoney.TabIndex = 86;
            this.xfDeclTxtBoxDisposeTotalMoney.Text = "0.00";
            // 
            // xfDecTxtBoxDisposeMoney
            // 
            this.xfDecTxtBoxDisposeMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDispose, "DisposeMoney", true));
            this.xfDecTxtBoxDisposeMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxDisposeMoney.IsInput = true;
            this.xfDecTxtBoxDisposeMoney.Location = new System.Drawing.Point(368, 50);
            this.xfDecTxtBoxDisposeMoney.Name = "xfDecTxtBoxDisposeMoney";
            this.xfDecTxtBoxDisposeMoney.Size = new System.Drawing.Size(154, 21);
            this.xfDecTxtBoxDisposeMoney.TabIndex = 86;
            this.xfDecTxtBoxDisposeMoney.Text = "0.00";
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(555, 8);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 26;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(360, 7);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 25;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(22, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 18;
            this.xfLblTitle.Text = "资产处置单";
            // 
            // xfdgFA_AssetDisposeDtl
            // 
            this.xfdgFA_AssetDisposeDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetDisposeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetDisposeDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetDisposeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetDisposeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetDisposeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgFA_AssetDisposeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetDisposeDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetDisposeDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgFA_AssetDisposeDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetDisposeDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetDisposeDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetDisposeDtl.FormName = "";
            this.xfdgFA_AssetDisposeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetDisposeDtl.InObjectIDName = "";
            this.xfdgFA_AssetDisposeDtl.IsEnterToTab = true;
            this.xfdgFA_AssetDisposeDtl.IsOpenGoods = true;
            this.xfdgFA_AssetDisposeDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetDisposeDtl.IsUseEditCell = true;
            this.xfdgFA_AssetDisposeDtl.Location = new System.Drawing.Point(0, 163);
            this.xfdgFA_AssetDisposeDtl.MainObjectName = "";
            this.xfdgFA_AssetDisposeDtl.ModelName = "";
            this.xfdgFA_AssetDisposeDtl.ModoleDGName = "";
            this.xfdgFA_AssetDisposeDtl.Name = "xfdgFA_AssetDisposeDtl";
            this.xfdgFA_AssetDisposeDtl.ObjectDataSet = null;
            this.xfdgFA_AssetDisposeDtl.OwnerForm = null;
            this.xfdgFA_AssetDisposeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetDisposeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetDisposeDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetDisposeDtl.Size = new System.Drawing.Size(792, 353);
            this.xfdgFA_AssetDisposeDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetDisposeDtl.SubInIDName = "";
            this.xfdgFA_AssetDisposeDtl.SubObjectName = "";
            this.xfdgFA_AssetDisposeDtl.TabIndex = 20;
            this.xfdgFA_AssetDisposeDtl.UCBillDefItems = null;
            this.xfdgFA_AssetDisposeDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetDisposeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgFA_AssetDisposeDtl.CellButtonClick += new System.EventHandler(this.xfdgFA_AssetDisposeDtl_CellButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetDispose, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetDispose, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetDispose, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetDispose, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetDispose, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 27, 35, 859);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 21;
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
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 138);
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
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
            // FA_AssetDisposeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetDisposeView";
            this.TabText = "资产处置单";
            this.Text = "资产处置编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDispose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDispose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDisposeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDispose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDisposeDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetDisposeDtl)).EndInit();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
