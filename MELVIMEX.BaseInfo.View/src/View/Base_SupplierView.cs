/*
 * A Windows Forms edit view for one supplier record. The record has a header row in the
 * Base_Supplier table, a contacts grid bound to Base_SupplierDtl, and a goods list loaded on
 * demand. InitializeComponent builds an in-memory DataSet holding these three tables and binds
 * each header control to a column through bsBase_Supplier, so typing or picking lands in the
 * current row. Init then tells the EditBaseForm base which table, key columns and DataSet to work
 * on, and registers a Base_SupplierControl as its view control. The base form drives the toolbar
 * commands and calls ExecuteToolStripCommandBefore first, which can veto SAVE or clear goods on
 * NEW. Picker buttons open single-select dialogs whose handlers write the chosen internal ID into
 * a bound Key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 供应商信息--View
    /// </summary>
    public class Base_SupplierView : EditBaseForm
    {
        /// <summary>
        /// Single open instance, handed out by Instance and reset to the newest form whenever the
        /// constructor runs.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Created in Init with a reference to this form and also assigned to the base ViewControl;
        /// it stays null until Init runs.
        /// </summary>
        private Base_SupplierControl _Base_SupplierControl;
        /// <summary>
        /// Public and handed to the base form as ObjectDataSet, so this form and the base form work
        /// on the same three tables that the controls are bound to.
        /// </summary>
        public System.Data.DataSet dsBase_Supplier;
        private System.Data.DataTable dtBase_Supplier;
        /// <summary>
        /// Internal integer key of the header row. It is bound to the Tag of the supplier code box
        /// and read by the goods tab as the query key. Column names come from ColumnName, so the
        /// numeric suffixes on these fields appear only in the field names.
        /// </summary>
        private System.Data.DataColumn InSupplierID0;
        private System.Data.DataColumn SupplierID1;
        private System.Data.DataColumn SupplierName2;
        private System.Data.DataColumn Corporate5;
        private System.Data.DataColumn Bank13;
        private System.Data.DataColumn BankNo14;
        private System.Data.DataColumn Address15;
        private System.Data.DataColumn PostCode16;
        private System.Data.DataColumn WebSite17;
        private System.Data.DataColumn TaxNo18;
        private System.Data.DataColumn SaleUser19;
        private System.Data.DataColumn DoBillUser20;
        private System.Data.DataColumn DoBillDate21;
        private System.Data.DataColumn Remark22;
        private System.Data.DataColumn InRegionID23;
        private System.Data.DataColumn SupplierShortName24;
        /// <summary>
        /// Contact rows. Each row carries SysNo as its detail key and InSupplierID as the link to
        /// the header; the SAVE check requires this table to have at least one row.
        /// </summary>
        private System.Data.DataTable dtBase_SupplierDtl;
        private System.Data.DataColumn SysNo25;
        private System.Data.DataColumn InSupplierID26;
        private System.Data.DataColumn Contacter27;
        private System.Data.DataColumn Job28;
        private System.Data.DataColumn Phone29;
        private System.Data.DataColumn Mobile30;
        private System.Data.DataColumn Email31;
        private System.Data.DataColumn MSN32;
        private System.Data.DataColumn Skype33;
        private System.Data.DataColumn QQ34;
        private System.Data.DataColumn Fax35;
        /// <summary>
        /// Every header control binds through this source, so its Current row is the one that
        /// EndEdit commits and the goods tab queries by.
        /// </summary>
        private System.Windows.Forms.BindingSource bsBase_Supplier;
        private XFLable xfLblSupplierID;
        private XFTextBox xfTxtBoxSupplierID;
        private XFLable xfLblCorporate;
        private XFTextBox xfTxtBoxCorporate;
        private XFLable xfLblBank;
        private XFTextBox xfTxtBoxBank;
        private XFLable xfLblBankNo;
        private XFTextBox xfTxtBoxBankNo;
        private XFLable xfLblAddress;
        private XFTextBox xfTxtBoxAddress;
        private XFLable xfLblPostCode;
        private XFLable xfLblWebSite;
        private XFTextBox xfTxtBoxWebSite;
        private XFLable xfLblTaxNo;
        private XFTextBox xfTxtBoxTaxNo;
        private XFLable xfLblSaleUser;
        private XFTextButton xfTxtBtnSaleUser;
        private XFLable xfLblDoBillUser;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFLable xfLblInRegionID;
        private XFLable xfLblSupplierShortName;
        private XFTextBox xfTxtBoxSupplierShortName;
        private XFPanel xfPanel1;
        /// <summary>
        /// Feeds the contacts grid; the designer sets it as the grid's DataSource, and Init sets it
        /// again.
        /// </summary>
        private System.Windows.Forms.BindingSource bsBase_SupplierDtl;
        private XFLable xfLblCooperateState;
        private XFLable xfLblCreditRatings;
        private XFDateTimePicker xfDatTimPicCooperateDate;
        private XFLable xfLblCooperateDate;
        private System.Data.DataColumn CooperateDate26;
        private System.Data.DataColumn CooperateState27;
        private System.Data.DataColumn CreditRatings28;
        private System.Data.DataColumn Sex11;
        private XFComboBoxTree xfComBoxTreInRegionID;
        private XFDataGridView xfdgBase_SupplierDtl;
        private XFLable xfLblSupplierName;
        private XFTextBox xfTxtBoxSupplierName;
        private XFMaskedTextBox xfMasTxtBoxPostCode;
        private XFTabControl xfTabConInfo;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Starts as the Base_GoodsInfo table inside dsBase_Supplier, but is replaced by the table
        /// that Base_GoodsManager returns once the goods tab loads.
        /// </summary>
        private System.Data.DataTable dtBase_GoodsInfo;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Windows.Forms.BindingSource bsGoodsInfo;
        private XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inSupplierIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mSNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qQDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn faxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        /// <summary>
        /// The grid columns have names such as "sysNo", while SetDataGridColumn looks up "SysNo".
        /// The DataGridView name indexer ignores letter case, so those lookups still find these
        /// columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn inSupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacter;
        private System.Windows.Forms.DataGridViewTextBoxColumn job;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn mSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn skype;
        private System.Windows.Forms.DataGridViewTextBoxColumn qQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex;
        private XFLable xfLblInCliClassID;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        private System.Data.DataColumn InCliClassID;
        private System.Data.DataColumn Balance;
        /// <summary>
        /// The column behind this field is named IsUseAdvPay and holds a bool; the field name does
        /// not say so.
        /// </summary>
        private System.Data.DataColumn dataColumn2;
        /// <summary>
        /// Despite the TextBox in its name, this is a picker whose Key is bound to the integer
        /// CreditRatings column.
        /// </summary>
        private XFTextButton xfTxtBoxCredit;
        private XFLable xfLable3;
        /// <summary>
        /// The column behind this field is NeedPayMoney, a decimal, shown in xfTxtBoxNeedPayMoney.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn Model;
        private XFTextButton xfTxtBtnInFreightID;
        private XFLable xfLable5;
        private XFComboBoxTree xfCmbBoxTreDeliveryTerms;
        private XFLable xfLable26;
        private XFComboBoxTree xfCmbBoxTrePaymentMethod;
        private XFLable xfLable8;
        private XFComboBoxTree xfCmbBoxTrePayment;
        private XFLable xfLable9;
        /// <summary>
        /// A picker whose Key is bound to InPOClearID; its dialog handler is
        /// _Base_POClearCopyDialog_SelectedDataComplete.
        /// </summary>
        private XFTextButton xfTxtBoxPoClear;
        private XFLable xfLblInPOClearID;
        private XFComboBoxTree xfComBoxTreInTransportID;
        private XFLable xfLblInTransportID;
        private System.Data.DataColumn InTransportID;
        private System.Data.DataColumn InPOClearID;
        private System.Data.DataColumn InDeliveryTermsID;
        private System.Data.DataColumn InPaymentID;
        private System.Data.DataColumn InPaymentMethodID;
        private System.Data.DataColumn InFreightID;
        /// <summary>
        /// Its Key binding uses the default update mode, OnValidation, so a picked company reaches
        /// InComID when the control validates, not at the moment Key changes as with the other
        /// pickers.
        /// </summary>
        private XFTextButton xfTxtBtnInCompanyID;
        private System.Data.DataColumn InComID;
        public XFLable xfLable7;
        /// <summary>
        /// The number of decimal places is set from SysParameter in Init, and the box is locked
        /// again after every MofifyComplete.
        /// </summary>
        private XFDecimalTextBox xfTxtBoxNeedPayMoney;
        private XFDecimalTextBox xfTxtBoxBalance;
        private XFLable xfLable4;
        private System.Data.DataColumn UploadStatus;
        private System.Data.DataColumn OldID;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 供应商View
        /// </summary>
        public Base_SupplierView()
        {
            // Creates the controls, the three empty tables and all bindings; no rows are loaded
            // here.
            InitializeComponent();
            _BaseForm = this;
            // The designer sets AllowUserToDeleteRows to false, so this must come after
            // InitializeComponent or it would be overwritten and contacts could not be deleted.
            xfdgBase_SupplierDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// 窗体的句柄
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so a new one is built rather than handing back a dead
                // window; opening the form again after closing still works.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // The constructor also stores itself in _BaseForm, so this assignment stores
                    // the same new object.
                    _BaseForm = new Base_SupplierView();
                }
                return _BaseForm;
            }
            // Lets callers replace or clear the shared instance; setting null makes the next get
            // build a new form.
            set { _BaseForm = value; }
        }

        /// <summary>
        /// 设置窗口明细列表
        /// </summary>
        private void SetDataGridColumn()
        {            
            // With auto-generation off, binding the grid adds no column per DataTable column, so
            // only the twelve designer columns appear.
            xfdgBase_SupplierDtl.AutoGenerateColumns = false;
            // With no columns there is nothing to caption, and looking up any of the names below
            // would fail.
            if (xfdgBase_SupplierDtl.Columns.Count > 0)
            {
                // Replaces the designer's English headers with Chinese captions. Each name must
                // match a grid column name apart from letter case; otherwise the indexer returns
                // null and setting HeaderText throws.
                xfdgBase_SupplierDtl.Columns["Contacter"].HeaderText = "联系人";
                xfdgBase_SupplierDtl.Columns["Job"].HeaderText = "职务";
                xfdgBase_SupplierDtl.Columns["Phone"].HeaderText = "电话";
                xfdgBase_SupplierDtl.Columns["Mobile"].HeaderText = "移动电话";
                xfdgBase_SupplierDtl.Columns["Email"].HeaderText = "电子邮箱";
                xfdgBase_SupplierDtl.Columns["MSN"].HeaderText = "MSN号";
                xfdgBase_SupplierDtl.Columns["Skype"].HeaderText = "Skype号";
                xfdgBase_SupplierDtl.Columns["QQ"].HeaderText = "QQ号";
                xfdgBase_SupplierDtl.Columns["Fax"].HeaderText = "传真";
                xfdgBase_SupplierDtl.Columns["Sex"].HeaderText = "性别";

                // SysNo is the detail key and InSupplierID links the row to its supplier; both
                // stay in the row for saving but are hidden from the user.
                xfdgBase_SupplierDtl.Columns["SysNo"].Width = 5;
                xfdgBase_SupplierDtl.Columns["InSupplierID"].Width = 5;
                xfdgBase_SupplierDtl.Columns["SysNo"].Visible = false;
                xfdgBase_SupplierDtl.Columns["InSupplierID"].Visible = false;

                // Keeps the contact name as the first visible column even if column order changes
                // elsewhere.
                xfdgBase_SupplierDtl.Columns["Contacter"].DisplayIndex = 0;

            }
        }

        /// <summary>
        /// Tells the base form which table, code column and internal key column this form edits,
        /// and which detail table and key the contacts grid saves to.
        /// </summary>
        public override void Init()
        {
            // Copies the window caption to the tab before base.Init runs.
            TabText = this.Text;
            // The base Init runs while ViewControl, the object names and ObjectDataSet are still
            // unset; they are assigned only after it returns.
            base.Init();
            _Base_SupplierControl = new Base_SupplierControl(this);
            ViewControl = _Base_SupplierControl;
            // This string must equal the header table's TableName, "Base_Supplier". SupplierID is
            // the user-facing code column and InSupplierID the integer key, both present in
            // dtBase_Supplier.
            MainObjectName = "Base_Supplier";
            ObjectIDName = "SupplierID";
            InObjectIDName = "InSupplierID";
            // Gives the base form the designer-built DataSet, the same one the bindings read and
            // write.
            ObjectDataSet = dsBase_Supplier;

            //明细          
            xfdgBase_SupplierDtl.FormName = this.Name;
            xfdgBase_SupplierDtl.DataSource = bsBase_SupplierDtl;
            // SubInIDName and SubObjectName must match the detail table: its SysNo column and its
            // TableName "Base_SupplierDtl".
            xfdgBase_SupplierDtl.SubInIDName = "SysNo";
            xfdgBase_SupplierDtl.SubObjectName = "Base_SupplierDtl";
            // Runs after the grid is bound. It only changes captions, widths, visibility and order
            // of the existing designer columns.
            SetDataGridColumn();
            // Leaves the contacts grid without a right-click menu.
            xfdgBase_SupplierDtl.ContextMenuStrip = null;
            // Amount due shows as many decimal places as the system number format setting.
            xfTxtBoxNeedPayMoney.decimalLength = SysParameter.FormatNumber;
        }

        /// <summary>
        /// Only calls the base implementation and adds nothing of its own.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Amount due and balance are display-only. Setting them after base.MofifyComplete means
        /// the base step cannot leave them editable.
        /// </summary>
        public override void MofifyComplete()
        {
            base.MofifyComplete();
            xfTxtBoxNeedPayMoney.ReadOnly = true;
            // Setting Enabled to false as well as ReadOnly also keeps these boxes out of focus, so
            // the user cannot place a cursor in them.
            xfTxtBoxNeedPayMoney.Enabled = false;
            xfTxtBoxBalance.ReadOnly = true;
            xfTxtBoxBalance.Enabled = false;
        }

        /// <summary>
        /// Pushes pending edits on the current supplier row into the table. Current is null when
        /// the binding source has no rows.
        /// </summary>
        public override void EndEdit()
        {
            // The base step runs first. The current row view is then ended, which commits the
            // values the bindings pushed into it to the underlying DataRow.
            base.EndEdit();
            if (bsBase_Supplier.Current != null)
            {
                (bsBase_Supplier.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Returning false cancels the toolbar command. Each failed check shows its own message and
        /// stops at the first failure.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Any command other than SAVE leaves this true and passes; only the SAVE checks can
            // set it to false.
            bool result = true;
            // A new supplier has no goods, so rows loaded for the previous supplier are removed.
            if (commandName.Equals("NEW"))
            {
                dtBase_GoodsInfo.Rows.Clear();
            }
            else if (commandName.Equals("SAVE"))
            {
                // Only an exactly empty name is rejected; a name of spaces passes this check.
                if (xfTxtBoxSupplierName.Text.Equals(""))
                {
                    MessageBox.Show("【供应商名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false;
                    return result;
                }
                // A key of 0 means no buyer was picked, and empty text means the pick shows no
                // name; either one blocks saving.
                if (xfTxtBtnSaleUser.Key == 0 || xfTxtBtnSaleUser.Text.Trim().Length == 0)
                {
                    MessageBox.Show("【采购员】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false;
                    return result;
                }
                // Validate commits the cell being edited in the contacts grid, so a contact typed
                // but not yet left is counted below.
                this.Validate();
                // At least one contact row is required. Rows marked deleted still count, because
                // Rows.Count includes them.
                if (dtBase_SupplierDtl.Rows.Count <= 0)
                {
                    MessageBox.Show("【供应商联系人】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false;
                    return result;
                }
                // Writes the bound header fields into the row before the save goes on.
                if (bsBase_Supplier != null) bsBase_Supplier.EndEdit();               
            }

            // Reached for every command except a SAVE that failed one of the three checks.
            return result;
        }

        #region   选打CopyDialog

        //采购员
        private void xfTxtBtnSaleUser_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is built on each click, so a handler subscribed here is attached only
            // to that one dialog.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog _Base_UserCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            // IsCanMultiSelect is set before Init, so its value is already in place when Init
            // runs.
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Single-select dialog; only the first returned row is used. A null or empty result leaves
        /// the buyer unchanged.
        /// </summary>
        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only Key is set here. Its binding to SaleUser uses OnPropertyChanged, so the
                // chosen user's InUserID goes straight into the header row.
                xfTxtBtnSaleUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            }
        }

        //切换页签时加载供应商商品
        private void xfTabConInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when no tab is selected or the tab has no Tag. tabPage1 is tagged
            // CONTACTOR, so selecting it passes these checks but loads nothing below.
            if (xfTabConInfo.SelectedTab == null) return;
            if (xfTabConInfo.SelectedTab.Tag == null) return;
            // With no current supplier row there is no key to query goods by.
            DataRowView drv = bsBase_Supplier.Current as DataRowView;
            if (drv != null)
            {
                // Only a tab tagged GOODS starts the load. As built in InitializeComponent, the
                // tab control holds just tabPage1.
                if (xfTabConInfo.SelectedTab.Tag.ToString().Equals("GOODS"))
                {
                    Base_GoodsManager man = new Base_GoodsManager();
                    // From here on the field refers to the returned table, not the one built into
                    // dsBase_Supplier. The NEW command then clears this returned table.
                    dtBase_GoodsInfo = man.GetSomeGoodsInfo(QConvert.ToInt32(drv["InSupplierID"]));
                    // Goods are fetched again each time the GOODS tab is selected, and the
                    // previous table is replaced rather than merged.
                    bsGoodsInfo.DataSource = dtBase_GoodsInfo;
                }
            }
        }

        //信用程度
        private void xfTxtBoxCredit_ButtonClick(object sender, EventArgs e)
        {
            // Uses the same pattern as the buyer picker, for the credit rating bound to
            // CreditRatings.
            Base_CreditabilityCopyDialog dialog = new Base_CreditabilityCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.IsCanMultiSelect = false;
            // Subscribes after Init and before ShowDialog, so the handler is attached by the time
            // the modal dialog can return a choice.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CreditabilityCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        //信用程度
        private void _Base_CreditabilityCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Unlike the other pickers, this one fills Key, Tag and Text directly, so the code and
            // name show at once without waiting for the bound key to look them up.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBoxCredit.Key = QConvert.ToInt32(rowCopy[0]["InCreditabilityID"]);
                xfTxtBoxCredit.Tag = rowCopy[0]["CreditabilityID"].ToString();
                xfTxtBoxCredit.Text = rowCopy[0]["CreditabilityName"].ToString();
            }
        }

        //物流公司
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e)
        {
            // Unlike the other pickers, this one does not set IsCanMultiSelect, so the dialog
            // keeps its own default; the handler still reads only row 0.
            Base_FreightCopyDialog dialog = new Base_FreightCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        //物流公司
        private void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy.Length > 0)
            {
                // The Key binding to InFreightID uses OnPropertyChanged, so the choice reaches the
                // header row at once.
                xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
            }
        }
         
        //结算期限
        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_POClearCopyDialog _Base_POClearCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_POClearCopyDialog();
            _Base_POClearCopyDialog.IsCanMultiSelect = false;
            // Runs Init only after single selection has been set, in the same order as the buyer
            // picker.
            _Base_POClearCopyDialog.Init();
            _Base_POClearCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            _Base_POClearCopyDialog.ShowDialog();
        }

        //结算期限
        private void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Key is bound to InPOClearID, so the chosen payment term goes into the header row
                // as soon as it is set.
                xfTxtBoxPoClear.Key = QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
            }
        }

        //供应商所属公司
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog _Base_CompanyCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog();
            _Base_CompanyCopyDialog.IsCanMultiSelect = false;
            // Init runs after IsCanMultiSelect is set and before the handler is attached, as in
            // the other pickers.
            _Base_CompanyCopyDialog.Init();
            _Base_CompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            _Base_CompanyCopyDialog.ShowDialog();
        }

        //供应商对应的公司
        private void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The dialog row supplies InCompanyID, but the Key is bound to the header column
                // InComID. That difference in names is bridged only here.
                xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources and the custom controls built with it. It is
            // released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs in every case, after the owned components are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsBase_Supplier = new System.Data.DataSet();
            this.dtBase_Supplier = new System.Data.DataTable();
            this.InSupplierID0 = new System.Data.DataColumn();
            this.SupplierID1 = new System.Data.DataColumn();
            this.SupplierName2 = new System.Data.DataColumn();
            this.Corporate5 = new System.Data.DataColumn();
            this.Bank13 = new System.Data.DataColumn();
            this.BankNo14 = new System.Data.DataColumn();
            this.Address15 = new System.Data.DataColumn();
            this.PostCode16 = new System.Data.DataColumn();
            this.WebSite17 = new System.Data.DataColumn();
            this.TaxNo18 = new System.Data.DataColumn();
            this.SaleUser19 = new System.Data.DataColumn();
            this.DoBillUser20 = new System.Data.DataColumn();
            this.DoBillDate21 = new System.Data.DataColumn();
            this.Remark22 = new System.Data.DataColumn();
            this.InRegionID23 = new System.Data.DataColumn();
            this.SupplierShortName24 = new System.Data.DataColumn();
            this.CooperateDate26 = new System.Data.DataColumn();
            this.CooperateState27 = new System.Data.DataColumn();
            this.CreditRatings28 = new System.Data.DataColumn();
            this.InCliClassID = new System.Data.DataColumn();
            this.Balance = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InTransportID = new System.Data.DataColumn();
            this.InPOClearID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            this.dtBase_SupplierDtl = new System.Data.DataTable();
            this.SysNo25 = new System.Data.DataColumn();
            this.InSupplierID26 = new System.Data.DataColumn();
            this.Contacter27 = new System.Data.DataColumn();
            this.Job28 = new System.Data.DataColumn();
            this.Phone29 = new System.Data.DataColumn();
            this.Mobile30 = new System.Data.DataColumn();
            this.Email31 = new System.Data.DataColumn();
            this.MSN32 = new System.Data.DataColumn();
            this.Skype33 = new System.Data.DataColumn();
            this.QQ34 = new System.Data.DataColumn();
            this.Fax35 = new System.Data.DataColumn();
            this.Sex11 = new System.Data.DataColumn();
            this.dtBase_GoodsInfo = new System.Data.DataTable();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.bsBase_Supplier = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBank = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBank = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBankNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBankNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTaxNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTaxNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSupplierShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxBalance = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxNeedPayMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCredit = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblSupplierName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicCooperateDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblCooperateDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsBase_SupplierDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfdgBase_SupplierDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.sysNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inSupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contacter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.job = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xfTabConInfo = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bsGoodsInfo = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_SupplierDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Supplier)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_SupplierDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_SupplierDtl)).BeginInit();
            this.xfTabConInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLable7);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTabConInfo);
            this.pnlBaseInfo.Controls.Add(this.xfLblSaleUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnSaleUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            // 
            // dsBase_Supplier
            // 
            this.dsBase_Supplier.DataSetName = "dsBase_Supplier";
            this.dsBase_Supplier.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Supplier,
            this.dtBase_SupplierDtl,
            this.dtBase_GoodsInfo});
            // 
            // dtBase_Supplier
            // 
            this.dtBase_Supplier.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSupplierID0,
            this.SupplierID1,
            this.SupplierName2,
            this.Corporate5,
            this.Bank13,
            this.BankNo14,
            this.Address15,
            this.PostCode16,
            this.WebSite17,
            this.TaxNo18,
            this.SaleUser19,
            this.DoBillUser20,
            this.DoBillDate21,
            this.Remark22,
            this.InRegionID23,
            this.SupplierShortName24,
            this.CooperateDate26,
            this.CooperateState27,
            this.CreditRatings28,
            this.InCliClassID,
            this.Balance,
            this.dataColumn2,
            this.dataColumn1,
            this.InTransportID,
            this.InPOClearID,
            this.InDeliveryTermsID,
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InFreightID,
            this.InComID,
            this.UploadStatus,
            this.OldID});
            this.dtBase_Supplier.TableName = "Base_Supplier";
            // 
            // InSupplierID0
            // 
            this.InSupplierID0.ColumnName = "InSupplierID";
            this.InSupplierID0.DataType = typeof(int);
            // 
            // SupplierID1
            // 
            this.SupplierID1.ColumnName = "SupplierID";
            // 
            // SupplierName2
            // 
            this.SupplierName2.ColumnName = "SupplierName";
            // 
            // Corporate5
            // 
            this.Corporate5.ColumnName = "Corporate";
            // 
            // Bank13
            // 
            this.Bank13.ColumnName = "Bank";
            // 
            // BankNo14
            // 
            this.BankNo14.ColumnName = "BankNo";
            // 
            // Address15
            // 
            this.Address15.ColumnName = "Address";
            // 
            // PostCode16
            // 
            this.PostCode16.ColumnName = "PostCode";
            // 
            // WebSite17
            // 
            this.WebSite17.ColumnName = "WebSite";
            // 
            // TaxNo18
            // 
            this.TaxNo18.ColumnName = "TaxNo";
            // 
            // SaleUser19
            // 
            this.SaleUser19.ColumnName = "SaleUser";
            this.SaleUser19.DataType = typeof(int);
            // 
            // DoBillUser20
            // 
            this.DoBillUser20.ColumnName = "DoBillUser";
            this.DoBillUser20.DataType = typeof(int);
            // 
            // DoBillDate21
            // 
            this.DoBillDate21.ColumnName = "DoBillDate";
            this.DoBillDate21.DataType = typeof(System.DateTime);
            // 
            // Remark22
            // 
            this.Remark22.ColumnName = "Remark";
            // 
            // InRegionID23
            // 
            this.InRegionID23.ColumnName = "InRegionID";
            this.InRegionID23.DataType = typeof(int);
            // 
            // SupplierShortName24
            // 
            this.SupplierShortName24.ColumnName = "SupplierShortName";
            // 
            // CooperateDate26
            // 
            this.CooperateDate26.ColumnName = "CooperateDate";
            this.CooperateDate26.DataType = typeof(System.DateTime);
            // 
            // CooperateState27
            // 
            this.CooperateState27.ColumnName = "CooperateState";
            // 
            // CreditRatings28
            // 
            this.CreditRatings28.ColumnName = "CreditRatings";
            this.CreditRatings28.DataType = typeof(int);
            // 
            // InCliClassID
            // 
            this.InCliClassID.ColumnName = "InCliClassID";
            // 
            // Balance
            // 
            this.Balance.ColumnName = "Balance";
            this.Balance.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "IsUseAdvPay";
            this.dataColumn2.DataType = typeof(bool);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "NeedPayMoney";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // InTransportID
            // 
            this.InTransportID.ColumnName = "InTransportID";
            this.InTransportID.DataType = typeof(int);
            // 
            // InPOClearID
            // 
            this.InPOClearID.ColumnName = "InPOClearID";
            this.InPOClearID.DataType = typeof(int);
            // 
            // InDeliveryTermsID
            // 
            this.InDeliveryTermsID.ColumnName = "InDeliveryTermsID";
            this.InDeliveryTermsID.DataType = typeof(int);
            // 
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            this.InPaymentID.DataType = typeof(int);
            // 
            // InPaymentMethodID
            // 
            this.InPaymentMethodID.ColumnName = "InPaymentMethodID";
            this.InPaymentMethodID.DataType = typeof(int);
            // 
            // InFreightID
            // 
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // dtBase_SupplierDtl
            // 
            this.dtBase_SupplierDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo25,
            this.InSupplierID26,
            this.Contacter27,
            this.Job28,
            this.Phone29,
            this.Mobile30,
            this.Email31,
            this.MSN32,
            this.Skype33,
            this.QQ34,
            this.Fax35,
            this.Sex11});
            this.dtBase_SupplierDtl.TableName = "Base_SupplierDtl";
            // 
            // SysNo25
            // 
            this.SysNo25.ColumnName = "SysNo";
            this.SysNo25.DataType = typeof(int);
            // 
            // InSupplierID26
            // 
            this.InSupplierID26.ColumnName = "InSupplierID";
            this.InSupplierID26.DataType = typeof(int);
            // 
            // Contacter27
            // 
            this.Contacter27.ColumnName = "Contacter";
            // 
            // Job28
            // 
            this.Job28.ColumnName = "Job";
            // 
            // Phone29
            // 
            this.Phone29.ColumnName = "Phone";
            // 
            // Mobile30
            // 
            this.Mobile30.ColumnName = "Mobile";
            // 
            // Email31
            // 
            this.Email31.ColumnName = "Email";
            // 
            // MSN32
            // 
            this.MSN32.ColumnName = "MSN";
            // 
            // Skype33
            // 
            this.Skype33.ColumnName = "Skype";
            // 
            // QQ34
            // 
            this.QQ34.ColumnName = "QQ";
            // 
            // Fax35
            // 
            this.Fax35.ColumnName = "Fax";
            // 
            // Sex11
            // 
            this.Sex11.ColumnName = "Sex";
            // 
            // dtBase_GoodsInfo
            // 
            this.dtBase_GoodsInfo.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID,
            this.GoodsID,
            this.GoodsName,
            this.Spec,
            this.Model,
            this.UnitName});
            this.dtBase_GoodsInfo.TableName = "Base_GoodsInfo";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // bsBase_Supplier
            // 
            this.bsBase_Supplier.DataMember = "Base_Supplier";
            this.bsBase_Supplier.DataSource = this.dsBase_Supplier;
            // 
            // xfLblSupplierID
            // 
            this.xfLblSupplierID.Location = new System.Drawing.Point(3, 10);
            this.xfLblSupplierID.Name = "xfLblSupplierID";
            this.xfLblSupplierID.Size = new System.Drawing.Size(72, 21);
            this.xfLblSupplierID.TabIndex = 0;
            this.xfLblSupplierID.Text = "供应商编号";
            this.xfLblSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierID
            // 
            this.xfTxtBoxSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Supplier, "InSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "SupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupplierID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSupplierID.Location = new System.Drawing.Point(78, 9);
            this.xfTxtBoxSupplierID.MaxLength = 30;
            this.xfTxtBoxSupplierID.Name = "xfTxtBoxSupplierID";
            this.xfTxtBoxSupplierID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxSupplierID.TabIndex = 0;
            // 
            // xfLblCorporate
            // 
            this.xfLblCorporate.Location = new System.Drawing.Point(260, 38);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(80, 21);
            this.xfLblCorporate.TabIndex = 4;
            this.xfLblCorporate.Text = "法人代表";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCorporate
            // 
            this.xfTxtBoxCorporate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "Corporate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCorporate.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(345, 38);
            this.xfTxtBoxCorporate.MaxLength = 30;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxCorporate.TabIndex = 3;
            // 
            // xfLblBank
            // 
            this.xfLblBank.Location = new System.Drawing.Point(260, 68);
            this.xfLblBank.Name = "xfLblBank";
            this.xfLblBank.Size = new System.Drawing.Size(80, 21);
            this.xfLblBank.TabIndex = 12;
            this.xfLblBank.Text = "银行账户名";
            this.xfLblBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBank
            // 
            this.xfTxtBoxBank.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "Bank", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBank.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBank.Location = new System.Drawing.Point(345, 67);
            this.xfTxtBoxBank.MaxLength = 30;
            this.xfTxtBoxBank.Name = "xfTxtBoxBank";
            this.xfTxtBoxBank.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxBank.TabIndex = 6;
            // 
            // xfLblBankNo
            // 
            this.xfLblBankNo.Location = new System.Drawing.Point(533, 67);
            this.xfLblBankNo.Name = "xfLblBankNo";
            this.xfLblBankNo.Size = new System.Drawing.Size(72, 21);
            this.xfLblBankNo.TabIndex = 13;
            this.xfLblBankNo.Text = "银行账号";
            this.xfLblBankNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBankNo
            // 
            this.xfTxtBoxBankNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "BankNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBankNo.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBankNo.Location = new System.Drawing.Point(610, 67);
            this.xfTxtBoxBankNo.MaxLength = 30;
            this.xfTxtBoxBankNo.Name = "xfTxtBoxBankNo";
            this.xfTxtBoxBankNo.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxBankNo.TabIndex = 7;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.Location = new System.Drawing.Point(3, 213);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(72, 21);
            this.xfLblAddress.TabIndex = 14;
            this.xfLblAddress.Text = "联系地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAddress
            // 
            this.xfTxtBoxAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAddress.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxAddress.Location = new System.Drawing.Point(78, 214);
            this.xfTxtBoxAddress.MaxLength = 100;
            this.xfTxtBoxAddress.Name = "xfTxtBoxAddress";
            this.xfTxtBoxAddress.Size = new System.Drawing.Size(429, 21);
            this.xfTxtBoxAddress.TabIndex = 13;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(533, 126);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(72, 21);
            this.xfLblPostCode.TabIndex = 15;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(3, 126);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(72, 21);
            this.xfLblWebSite.TabIndex = 16;
            this.xfLblWebSite.Text = "网址";
            this.xfLblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "WebSite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWebSite.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(78, 126);
            this.xfTxtBoxWebSite.MaxLength = 50;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxWebSite.TabIndex = 11;
            // 
            // xfLblTaxNo
            // 
            this.xfLblTaxNo.Location = new System.Drawing.Point(3, 69);
            this.xfLblTaxNo.Name = "xfLblTaxNo";
            this.xfLblTaxNo.Size = new System.Drawing.Size(72, 21);
            this.xfLblTaxNo.TabIndex = 17;
            this.xfLblTaxNo.Text = "税务号";
            this.xfLblTaxNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTaxNo
            // 
            this.xfTxtBoxTaxNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "TaxNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTaxNo.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTaxNo.Location = new System.Drawing.Point(78, 68);
            this.xfTxtBoxTaxNo.MaxLength = 30;
            this.xfTxtBoxTaxNo.Name = "xfTxtBoxTaxNo";
            this.xfTxtBoxTaxNo.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxTaxNo.TabIndex = 5;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSaleUser.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSaleUser.Location = new System.Drawing.Point(221, 511);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(51, 21);
            this.xfLblSaleUser.TabIndex = 18;
            this.xfLblSaleUser.Text = "采购员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSaleUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "SaleUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(277, 510);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(118, 21);
            this.xfTxtBtnSaleUser.TabIndex = 18;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnSaleUser.ButtonClick += new System.EventHandler(this.xfTxtBtnSaleUser_ButtonClick);
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillUser.Location = new System.Drawing.Point(403, 510);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 21);
            this.xfLblDoBillUser.TabIndex = 19;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(462, 510);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(118, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 19;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillDate.Location = new System.Drawing.Point(595, 511);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(66, 21);
            this.xfLblDoBillDate.TabIndex = 20;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Supplier, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(664, 510);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(118, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 20;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(3, 241);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(72, 21);
            this.xfLblRemark.TabIndex = 21;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(78, 243);
            this.xfMulTxtBoxRemark.MaxLength = 2000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(429, 42);
            this.xfMulTxtBoxRemark.TabIndex = 15;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(260, 126);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(80, 21);
            this.xfLblInRegionID.TabIndex = 22;
            this.xfLblInRegionID.Text = "所属地区";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSupplierShortName
            // 
            this.xfLblSupplierShortName.Location = new System.Drawing.Point(3, 38);
            this.xfLblSupplierShortName.Name = "xfLblSupplierShortName";
            this.xfLblSupplierShortName.Size = new System.Drawing.Size(72, 21);
            this.xfLblSupplierShortName.TabIndex = 23;
            this.xfLblSupplierShortName.Text = "供应商简称";
            this.xfLblSupplierShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierShortName
            // 
            this.xfTxtBoxSupplierShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "SupplierShortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupplierShortName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSupplierShortName.Location = new System.Drawing.Point(78, 38);
            this.xfTxtBoxSupplierShortName.MaxLength = 30;
            this.xfTxtBoxSupplierShortName.Name = "xfTxtBoxSupplierShortName";
            this.xfTxtBoxSupplierShortName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxSupplierShortName.TabIndex = 2;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBoxBalance);
            this.xfPanel1.Controls.Add(this.xfLable4);
            this.xfPanel1.Controls.Add(this.xfTxtBoxNeedPayMoney);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanel1.Controls.Add(this.xfLable5);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanel1.Controls.Add(this.xfLable26);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanel1.Controls.Add(this.xfLable8);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanel1.Controls.Add(this.xfLable9);
            this.xfPanel1.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanel1.Controls.Add(this.xfLblInPOClearID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanel1.Controls.Add(this.xfLblInTransportID);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfTxtBoxCredit);
            this.xfPanel1.Controls.Add(this.xfLblInCliClassID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfPanel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfPanel1.Controls.Add(this.xfMasTxtBoxPostCode);
            this.xfPanel1.Controls.Add(this.xfLblSupplierName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSupplierName);
            this.xfPanel1.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfLblRemark);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfPanel1.Controls.Add(this.xfLblCooperateState);
            this.xfPanel1.Controls.Add(this.xfLblCreditRatings);
            this.xfPanel1.Controls.Add(this.xfDatTimPicCooperateDate);
            this.xfPanel1.Controls.Add(this.xfLblCooperateDate);
            this.xfPanel1.Controls.Add(this.xfLblSupplierID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSupplierShortName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSupplierID);
            this.xfPanel1.Controls.Add(this.xfLblSupplierShortName);
            this.xfPanel1.Controls.Add(this.xfLblInRegionID);
            this.xfPanel1.Controls.Add(this.xfLblCorporate);
            this.xfPanel1.Controls.Add(this.xfTxtBoxCorporate);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTaxNo);
            this.xfPanel1.Controls.Add(this.xfLblTaxNo);
            this.xfPanel1.Controls.Add(this.xfTxtBoxWebSite);
            this.xfPanel1.Controls.Add(this.xfLblWebSite);
            this.xfPanel1.Controls.Add(this.xfTxtBoxAddress);
            this.xfPanel1.Controls.Add(this.xfLblAddress);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBankNo);
            this.xfPanel1.Controls.Add(this.xfLblBankNo);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBank);
            this.xfPanel1.Controls.Add(this.xfLblBank);
            this.xfPanel1.Controls.Add(this.xfLblPostCode);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 299);
            this.xfPanel1.TabIndex = 24;
            // 
            // xfTxtBoxBalance
            // 
            this.xfTxtBoxBalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "Balance", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBalance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxBalance.IsInput = false;
            this.xfTxtBoxBalance.Location = new System.Drawing.Point(610, 240);
            this.xfTxtBoxBalance.Name = "xfTxtBoxBalance";
            this.xfTxtBoxBalance.ReadOnly = true;
            this.xfTxtBoxBalance.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxBalance.TabIndex = 124;
            this.xfTxtBoxBalance.Text = "0.00";
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(550, 240);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(56, 21);
            this.xfLable4.TabIndex = 123;
            this.xfLable4.Text = "账户余额";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxNeedPayMoney
            // 
            this.xfTxtBoxNeedPayMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "NeedPayMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxNeedPayMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNeedPayMoney.IsInput = false;
            this.xfTxtBoxNeedPayMoney.Location = new System.Drawing.Point(610, 213);
            this.xfTxtBoxNeedPayMoney.Name = "xfTxtBoxNeedPayMoney";
            this.xfTxtBoxNeedPayMoney.ReadOnly = true;
            this.xfTxtBoxNeedPayMoney.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxNeedPayMoney.TabIndex = 122;
            this.xfTxtBoxNeedPayMoney.Text = "0.00";
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFreightID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(610, 182);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInFreightID.TabIndex = 120;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(533, 182);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(72, 21);
            this.xfLable5.TabIndex = 121;
            this.xfLable5.Text = "物流公司";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(345, 183);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(163, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 118;
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfLable26
            // 
            this.xfLable26.Location = new System.Drawing.Point(260, 184);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(80, 21);
            this.xfLable26.TabIndex = 119;
            this.xfLable26.Text = "交货方式";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(78, 183);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "付款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 116;
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfLable8
            // 
            this.xfLable8.Location = new System.Drawing.Point(3, 184);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(72, 21);
            this.xfLable8.TabIndex = 117;
            this.xfLable8.Text = "付款途径";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(610, 155);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxTrePayment.TabIndex = 114;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(533, 154);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(72, 21);
            this.xfLable9.TabIndex = 115;
            this.xfLable9.Text = "结算方式";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxPoClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InPOClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(345, 155);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxPoClear.TabIndex = 113;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(260, 156);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(80, 21);
            this.xfLblInPOClearID.TabIndex = 112;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(78, 155);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInTransportID.TabIndex = 110;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(3, 155);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInTransportID.TabIndex = 111;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Red;
            this.xfLable3.Location = new System.Drawing.Point(531, 213);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(74, 21);
            this.xfLable3.TabIndex = 64;
            this.xfLable3.Text = "应付款";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCredit
            // 
            this.xfTxtBoxCredit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxCredit.BtnShow = true;
            this.xfTxtBoxCredit.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "CreditRatings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCredit.FunctionName = "Base_CreditabilityView";
            this.xfTxtBoxCredit.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxCredit.InObjectIDName = "InCreditabilityID";
            this.xfTxtBoxCredit.IsMaxShow = true;
            this.xfTxtBoxCredit.Key = 0;
            this.xfTxtBoxCredit.Location = new System.Drawing.Point(610, 96);
            this.xfTxtBoxCredit.Name = "xfTxtBoxCredit";
            this.xfTxtBoxCredit.ObjectIDName = "CreditabilityID";
            this.xfTxtBoxCredit.objectIDValue = null;
            this.xfTxtBoxCredit.ObjectName = "CreditabilityName";
            this.xfTxtBoxCredit.objectNameValue = null;
            this.xfTxtBoxCredit.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxCredit.TabIndex = 10;
            this.xfTxtBoxCredit.TableNameOrViewName = "Base_Creditability";
            this.xfTxtBoxCredit.ButtonClick += new System.EventHandler(this.xfTxtBoxCredit_ButtonClick);
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(533, 40);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInCliClassID.TabIndex = 54;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InCliClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(610, 39);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 4;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "CooperateState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(345, 96);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(163, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 9;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "PostCode", true));
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(610, 126);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.POSTCODE;
            this.xfMasTxtBoxPostCode.Mask = "000000";
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(165, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 14;
            // 
            // xfLblSupplierName
            // 
            this.xfLblSupplierName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSupplierName.Location = new System.Drawing.Point(260, 10);
            this.xfLblSupplierName.Name = "xfLblSupplierName";
            this.xfLblSupplierName.Size = new System.Drawing.Size(80, 21);
            this.xfLblSupplierName.TabIndex = 52;
            this.xfLblSupplierName.Text = "供应商名称";
            this.xfLblSupplierName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierName
            // 
            this.xfTxtBoxSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Supplier, "SupplierName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupplierName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSupplierName.Location = new System.Drawing.Point(345, 9);
            this.xfTxtBoxSupplierName.MaxLength = 30;
            this.xfTxtBoxSupplierName.Name = "xfTxtBoxSupplierName";
            this.xfTxtBoxSupplierName.Size = new System.Drawing.Size(430, 21);
            this.xfTxtBoxSupplierName.TabIndex = 1;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = false;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InRegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(345, 125);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(163, 22);
            this.xfComBoxTreInRegionID.TabIndex = 12;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(260, 98);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(80, 21);
            this.xfLblCooperateState.TabIndex = 48;
            this.xfLblCooperateState.Text = "合作状态";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.Location = new System.Drawing.Point(533, 96);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(72, 21);
            this.xfLblCreditRatings.TabIndex = 46;
            this.xfLblCreditRatings.Text = "信用程度";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicCooperateDate
            // 
            this.xfDatTimPicCooperateDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Supplier, "CooperateDate", true));
            this.xfDatTimPicCooperateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCooperateDate.Location = new System.Drawing.Point(78, 97);
            this.xfDatTimPicCooperateDate.Name = "xfDatTimPicCooperateDate";
            this.xfDatTimPicCooperateDate.Size = new System.Drawing.Size(161, 21);
            this.xfDatTimPicCooperateDate.TabIndex = 8;
            // 
            // xfLblCooperateDate
            // 
            this.xfLblCooperateDate.Location = new System.Drawing.Point(3, 98);
            this.xfLblCooperateDate.Name = "xfLblCooperateDate";
            this.xfLblCooperateDate.Size = new System.Drawing.Size(72, 21);
            this.xfLblCooperateDate.TabIndex = 44;
            this.xfLblCooperateDate.Text = "合作日期";
            this.xfLblCooperateDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsBase_SupplierDtl
            // 
            this.bsBase_SupplierDtl.DataMember = "Base_SupplierDtl";
            this.bsBase_SupplierDtl.DataSource = this.dsBase_Supplier;
            // 
            // xfdgBase_SupplierDtl
            // 
            this.xfdgBase_SupplierDtl.AllowUserToDeleteRows = false;
            this.xfdgBase_SupplierDtl.AutoGenerateColumns = false;
            this.xfdgBase_SupplierDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgBase_SupplierDtl.CellClickColumnName = "";
            this.xfdgBase_SupplierDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgBase_SupplierDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_SupplierDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgBase_SupplierDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgBase_SupplierDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sysNo,
            this.inSupplierID,
            this.contacter,
            this.job,
            this.phone,
            this.mobile,
            this.email,
            this.mSN,
            this.skype,
            this.qQ,
            this.fax,
            this.sex});
            this.xfdgBase_SupplierDtl.DataFilter = "";
            this.xfdgBase_SupplierDtl.DataSource = this.bsBase_SupplierDtl;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgBase_SupplierDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgBase_SupplierDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgBase_SupplierDtl.EditShowDropDownGoodsForm = false;
            this.xfdgBase_SupplierDtl.EnableHeadersVisualStyles = false;
            this.xfdgBase_SupplierDtl.FormName = "";
            this.xfdgBase_SupplierDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgBase_SupplierDtl.InObjectIDName = "";
            this.xfdgBase_SupplierDtl.IsEnterToTab = true;
            this.xfdgBase_SupplierDtl.IsOpenGoods = true;
            this.xfdgBase_SupplierDtl.IsShowSelectBtn = true;
            this.xfdgBase_SupplierDtl.IsUseEditCell = true;
            this.xfdgBase_SupplierDtl.IsUserDelete = true;
            this.xfdgBase_SupplierDtl.Location = new System.Drawing.Point(3, 3);
            this.xfdgBase_SupplierDtl.MainObjectName = "";
            this.xfdgBase_SupplierDtl.ModelName = "";
            this.xfdgBase_SupplierDtl.ModoleDGName = "";
            this.xfdgBase_SupplierDtl.MultiSelect = false;
            this.xfdgBase_SupplierDtl.Name = "xfdgBase_SupplierDtl";
            this.xfdgBase_SupplierDtl.ObjectDataSet = null;
            this.xfdgBase_SupplierDtl.OwnerForm = null;
            this.xfdgBase_SupplierDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_SupplierDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgBase_SupplierDtl.RowTemplate.Height = 23;
            this.xfdgBase_SupplierDtl.Size = new System.Drawing.Size(756, 167);
            this.xfdgBase_SupplierDtl.StatisticsTypeName = "";
            this.xfdgBase_SupplierDtl.SubInIDName = "";
            this.xfdgBase_SupplierDtl.SubObjectName = "";
            this.xfdgBase_SupplierDtl.TabIndex = 25;
            this.xfdgBase_SupplierDtl.UCBillDefItems = null;
            this.xfdgBase_SupplierDtl.UCBillQtyMoney = null;
            this.xfdgBase_SupplierDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // sysNo
            // 
            this.sysNo.DataPropertyName = "SysNo";
            this.sysNo.HeaderText = "SysNo";
            this.sysNo.Name = "sysNo";
            this.sysNo.Visible = false;
            // 
            // inSupplierID
            // 
            this.inSupplierID.DataPropertyName = "InSupplierID";
            this.inSupplierID.HeaderText = "InSupplierID";
            this.inSupplierID.Name = "inSupplierID";
            this.inSupplierID.Visible = false;
            // 
            // contacter
            // 
            this.contacter.DataPropertyName = "Contacter";
            this.contacter.HeaderText = "Contacter";
            this.contacter.MaxInputLength = 30;
            this.contacter.Name = "contacter";
            // 
            // job
            // 
            this.job.DataPropertyName = "Job";
            this.job.HeaderText = "Job";
            this.job.MaxInputLength = 30;
            this.job.Name = "job";
            // 
            // phone
            // 
            this.phone.DataPropertyName = "Phone";
            this.phone.HeaderText = "Phone";
            this.phone.MaxInputLength = 30;
            this.phone.Name = "phone";
            // 
            // mobile
            // 
            this.mobile.DataPropertyName = "Mobile";
            this.mobile.HeaderText = "Mobile";
            this.mobile.MaxInputLength = 30;
            this.mobile.Name = "mobile";
            // 
            // email
            // 
            this.email.DataPropertyName = "Email";
            this.email.HeaderText = "Email";
            this.email.MaxInputLength = 50;
            this.email.Name = "email";
            // 
            // mSN
            // 
            this.mSN.DataPropertyName = "MSN";
            this.mSN.HeaderText = "MSN";
            this.mSN.MaxInputLength = 50;
            this.mSN.Name = "mSN";
            // 
            // skype
            // 
            this.skype.DataPropertyName = "Skype";
            this.skype.HeaderText = "Skype";
            this.skype.MaxInputLength = 50;
            this.skype.Name = "skype";
            // 
            // qQ
            // 
            this.qQ.DataPropertyName = "QQ";
            this.qQ.HeaderText = "QQ";
            this.qQ.MaxInputLength = 30;
            this.qQ.Name = "qQ";
            // 
            // fax
            // 
            this.fax.DataPropertyName = "Fax";
            this.fax.HeaderText = "Fax";
            this.fax.MaxInputLength = 30;
            this.fax.Name = "fax";
            // 
            // sex
            // 
            this.sex.DataPropertyName = "Sex";
            this.sex.HeaderText = "Sex";
            this.sex.MaxInputLength = 10;
            this.sex.Name = "sex";
            // 
            // xfTabConInfo
            // 
            this.xfTabConInfo.Controls.Add(this.tabPage1);
            this.xfTabConInfo.Location = new System.Drawing.Point(12, 302);
            this.xfTabConInfo.Name = "xfTabConInfo";
            this.xfTabConInfo.SelectedIndex = 0;
            this.xfTabConInfo.Size = new System.Drawing.Size(770, 198);
            this.xfTabConInfo.TabIndex = 26;
            this.xfTabConInfo.SelectedIndexChanged += new System.EventHandler(this.xfTabConInfo_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.xfdgBase_SupplierDtl);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(762, 173);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "CONTACTOR";
            this.tabPage1.Text = "供应商联系人";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // bsGoodsInfo
            // 
            this.bsGoodsInfo.DataMember = "Base_GoodsInfo";
            this.bsGoodsInfo.DataSource = this.dsBase_Supplier;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Supplier, "InComID", true));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(93, 510);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(122, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 32;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(30, 510);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(63, 21);
            this.xfLable7.TabIndex = 31;
            this.xfLable7.Text = "所属公司";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_SupplierView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_SupplierView";
            this.TabText = "供应商信息";
            this.Text = "供应商信息编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_SupplierDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Supplier)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_SupplierDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_SupplierDtl)).EndInit();
            this.xfTabConInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
