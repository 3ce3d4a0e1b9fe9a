/*
 * Backs a system parameter settings form. It fills dropdowns from installed printers, scanner
 * models, asset rules and bill relation types. It copies one UserSystemSet's values into the
 * controls, split into base, barcode and asset groups. It binds the company's parameter table to a
 * binding source and shows the in and out bill lists for available stock in two grids. A single
 * shared form is handed out through Instance and rebuilt once it has been disposed. InitBarCode
 * and InitAsset pick entries by name or value, so they only select something when BindingPrinter
 * and BindingCQIPrinter have already filled those lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using System.IO.Ports;
using System.Drawing.Printing;


namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_ParameterSetViewBack : MELVIMEX.UI.Win.Common.Edit
    {
        /// <summary>
        /// Static, so one form reference is shared by every caller of Instance; it is null until
        /// the first read of Instance or an assignment through its setter.
        /// </summary>
        static private   MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private MELVIMEX.DataBaseAccess.MSDBOperation _MSDBOperation = null;

        /// <summary>
        /// Assigned nowhere in the shown members; it stays null unless set elsewhere in the class.
        /// </summary>
        private SystemSet.View.Control.Sys_ParameterSetControl _Sys_ParameterSetControl;

        /// <summary>
        /// Supplies the parameter table and the available-stock bill lists; it is not created here,
        /// so it must be assigned before InitSystem or InitGoodsAvailableStock runs, or those calls
        /// throw NullReferenceException.
        /// </summary>
        private Sys_ParameterSetManager _Sys_ParameterSetManager;

        #region 数据集定义
        /// <summary>
        /// 系统设置表，主要数据集
        /// </summary>
        private BindingSource bsSys_ParameterSet;
        /// <summary>
        /// Public field, so code outside the form can read or replace this DataSet directly.
        /// </summary>
        public DataSet dsSys_ParameterSet;
        private System.Data.DataTable dtSys_ParameterSet;
        /// <summary>
        /// Created with the form and reused on each InitGoodsAvailableStock call, so its "In" and
        /// "Out" tables keep the same objects across reloads.
        /// </summary>
        private System.Data.DataSet dsInOut = new DataSet();
        #endregion

        #region 控件定义
        private XFLable xfLable1;
        private DataColumn TaxRate;
        private XFTextBox xfTxtBoxTaxRate;
        private XFLable xfLable2;
        private DataColumn BarCodePassDays4;
        private XFLable xfLable8;
        private XFNumericUpDown xfNumUpDowBarCodePassDays;
        private XFLable xfLable10;
        private XFTabControl xfTabConInfo;
        private TabPage tabPage2;
        private DataColumn IsAutoClearBarCode;
        private DataColumn ClearTime;
        private DataColumn CodeType;
        private TabPage tabPage1;
        private XFComboBox xfComBoxCQIFactory;
        private XFLable xfLable15;
        private XFCheckBox xfCheBoxIsSalesPOClear;
        private XFNumericUpDown xfNumUpDowSalesBeforeDay;
        private XFLable xfLable13;
        private XFLable xfLable14;
        private XFCheckBox xfCheBoxIsUseWarn;
        private XFLable xfLable6;
        private XFNumericUpDown xfNumUpDowTipTime;
        private XFLable xfLable7;
        private XFLable xfLable5;
        private XFLable xfLable3;
        private XFNumericUpDown xfNumUpDowSelectDays;
        private XFComboBox xfcombCodeType;
        private XFLable xfLable16;
        private XFLable xfLable18;
        private XFLable xfLable17;
        private XFComboBox xfComboBox1;
        private XFLable xfLable19;
        private ComboBox comboBox1;
        private XFLable xfLable20;
        private XFLable xfLable21;
        private XFCheckBox xfCheckBox1;
        private XFButton xfButton2;
        private XFTextBox xfTextBox1;
        private XFLable xfLable22;
        private XFButton xfButton3;
        private XFTextBox xfTextBox2;
        private XFTextBox xfTextBox3;
        private XFLable xfLable23;
        private XFLable xfLable24;
        private XFLable xfLable25;
        private XFLable xfLable26;
        private XFNumericUpDown xfNumericUpDown1;
        private XFLable xfLable27;
        private DataColumn InWareHouseID9;
        private TabPage tabPage3;
        private XFButton xfBtnView;
        private XFTextBox xfTxtBoxOnlyBarCodeFormatPath;
        private XFComboBox xfComBoxOnlyBarCodePrinter;
        private XFLable xfLable31;
        private XFLable xfLable30;
        private XFGroupBox xfGroupBox2;
        private XFComboBox xfComBoxGoodsBarCodePrinter;
        private XFButton xfBtnViewGoodsBarCode;
        private XFLable xfLable32;
        private XFTextBox xfTxtBoxGoodsBarCodeFormatPath;
        private XFLable xfLable33;
        private XFComboBox xfComBoxFormatNumber;
        private XFLable xfLable34;
        private DataColumn FormatNumber;
        private XFCheckBox xfChbValidate;
        private XFCheckBox xfChbBuyDate;
        private DataColumn IsShowValidate;
        private DataColumn IsShowProductionDate;
        private DataColumn IsEnableUnderZero;
        private XFCheckBox xfChBoxUnderZero;
        private XFCheckBox xfChkBoxIsEnableSaleBill;
        private DataColumn IsEnableSaleBill;
        private XFCheckBox xfChkBoxIsEnablePurchaseBill;
        private XFComboBox xfCmboBoxCostMethod;
        private XFLable xfLable35;
        private DataColumn IsEnablePurchaseBill;
        private DataColumn CostMethod;
        private XFPanel xfPnl3000C;
        private XFLable xfLable36;
        private XFTextBox xfTxtBoxDevicePDADBPath;
        private XFGroupBox xfGroupBox6;
        private XFCheckBox xfCheBoxEncryptBarCode;
        private XFCheckBox xfCheBoxSupplierTip;
        private XFNumericUpDown xfNumUpDownSupplier;
        private XFLable xfLable12;
        private XFLable xfLable9;
        private TabPage tabPage4;
        private XFLable xfLable37;
        private XFGroupBox xfGroupBox3;
        private XFComboBox cbxElectronicbalanceType;
        private XFLable xfLable4;
        private XFLable xfLable11;
        private ComboBox cbxComName;
        private XFLable xfLable38;
        private XFCheckBox cbxIsUserElectronicbalance;
        private XFTextBox xftxtBaudRate;
        private XFNumericUpDown xfNumeUpDownOverDay;
        private XFLable xfLable28;
        private XFLable xfLable29;
        private DataColumn TipOverDays;
        private DataColumn InClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private XFLable xfLable39;
        private DataColumn FormatNumberMoney;
        private XFLable xfLable40;
        private XFComboBox xfCmbBoxFormatNumberMoney;
        private XFCheckBox xfChkBoxEnableCGBill;
        private XFCheckBox xfChkBoxEnableXSBill;
        private DataColumn EnableOverCreditXSBill;
        private DataColumn EnableOverCreditCGBill;
        private XFPanel xfPanel2;
        private XFGroupBox xfGroupBox8;
        private XFGroupBox xfGroupBox7;
        private XFDataGridView xfdgvOut;
        private XFDataGridView xfdgvIn;
        public XFButton xfBtnClose;
        public XFButton xfBtnSave;
        private XFGroupBox xfGroupBox1;
        private XFGroupBox xfGroupBox9;
        private DataColumn InCompanyID;
        private XFLable xfLable41;
        private XFNumericUpDown xfNnumShowCount;
        private DataColumn ShowCount;
        private DataColumn NeedComparePrice;
        private XFCheckBox xfChkBoxNeedComparePrice;
        private XFGroupBox xfGroupBox4;
        private XFTextBox xfTxtBoxScanGunBaudRate;
        private XFLable xfLable43;
        private ComboBox xfComBoxSanGunComName;
        private XFLable xfLable44;
        private XFCheckBox xfCheBoxIsScanGun;
        private TextBox txtWriteTimeout;
        private Label label16;
        private ComboBox cbxStopBits;
        private Label label13;
        private Label label2;
        private TextBox txtReadTimeout;
        private Label label10;
        private ComboBox cbxParity;
        private Label label6;
        private ComboBox xfComBoxDataBits;
        private XFToolStrip xfToolStripInStorage;
        private ToolStripButton tsBtnAddIn;
        private ToolStripButton tsBtnDeleteIn;
        private XFToolStrip xfToolStripOutStorage;
        private ToolStripButton tsBtnAddOut;
        private ToolStripButton tsBtnDeleteOut;
        private XFLable xfLable49;
        private XFLable xfLable48;
        private XFNumericUpDown xfNumUpDownSC;
        private XFNumericUpDown xfNumUpDownCG;
        private XFLable xfLable47;
        private XFNumericUpDown xfNumUpDownCK;
        private XFNumericUpDown xfNumUpDownXS;
        private XFLable xfLable51;
        private XFLable xfLable46;
        private XFLable xfLable45;
        private XFLable xfLable50;
        private XFLable xfLable42;
        private XFLable xfLable52;
        private XFTextBox xftxtFilteringCharacters;
        private XFLable xfLable53;
        private XFCheckBox xfChkBoxIsEnableAvailableZero;
        private DataColumn IsEnableAvailableZero;
        private XFCheckBox xfChBoxUserWareHouse;
        private DataColumn IsControlUserWareHouse;
        private TabPage tabPage5;
        private XFGroupBox xfGroupBox11;
        private XFComboBox xfComboBoxAssets2DLabelPrinter;
        private XFButton xfButtonAssets2DLabelModelPathSelect;
        private XFLable xfLable58;
        private XFTextBox xfTextBoxAssets2DLabelModelPath;
        private XFLable xfLable59;
        private XFGroupBox xfGroupBox10;
        private XFComboBox xfComboBoxAssetsSmallLabelPrinter;
        private XFButton xfButtonAssetsSmallLabelModelPathSelect;
        private XFLable xfLable56;
        private XFTextBox xfTextBoxAssetsSmallLabelModelPath;
        private XFLable xfLable57;
        private XFGroupBox xfGroupBox5;
        private XFComboBox xfComboBoxAssetsCardPrinter;
        private XFButton xfButtonAssetsCardModelPathSelect;
        private XFLable xfLable54;
        private XFTextBox xfTextBoxAssetsCardModelPath;
        private XFLable xfLable55;
        private XFLable xfLable60;
        private XFComboBox xfComboBoxInAssetInfoDefRuleID;
        private DataColumn InAssetInfoDefRuleID;
        private XFLable xfLable61;
        private XFLable xfLable62;
        private DataColumn CodeApplyType;
        private DataColumn CodeExportSeq;
        private XFComboBox xfCmbCodeApplyType;
        private XFComboBox xfCmbCodeExportSeq;
        private DataColumn EnableSC_Quantity;
        private XFCheckBox xfChBoxEnableSC_Quantity;
        private XFGroupBox xfGroupBox12;
        private XFTextBox xftxtDispayBaudRate;
        private XFLable xfLable66;
        private ComboBox cbxDispayComName;
        private XFLable xfLable67;
        private XFCheckBox cbxIsUserPos;
        private ComboBox cbxLPTName;
        private XFLable xfLable63;
        private XFLable xfLable64;
        private DataColumn IsUserPos;
        private DataColumn DispayComName;
        private DataColumn DispayBaudRate;
        private DataColumn LptName;
        private System.ComponentModel.IContainer components = null;
        #endregion


        /// <summary>
        /// 副本实例化
        /// </summary>
        public Sys_ParameterSetViewBack()
        {
            // Builds every control field; the binding and Init methods all use these controls, so
            // none of them may run before the constructor finishes.
            InitializeComponent();
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            // Lazy single instance: the first read creates the form, and later reads return the
            // same one until it is disposed (for example after the user closes it), after which
            // the next read builds a new one.
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Sys_ParameterSetViewBack();
                    return _BaseForm;
                }
                return _BaseForm;
            }
            // Lets callers install a different form as the shared instance; a later read still
            // replaces it if it is null or disposed.
            set { _BaseForm = value; }
        }

        public static string FilePath
        {
            get { return _FilePath; }
            // Makes sure the stored folder ends in a ConfigFile segment: "C:\App" becomes
            // "C:\App\ConfigFile", while "C:\App\ConfigFile" is kept as it is. Assigning null
            // throws NullReferenceException at the EndsWith call.
            set
            {
                _FilePath = value;
                if (!_FilePath.EndsWith("ConfigFile"))
                    _FilePath += "\\ConfigFile";
            }
        }

        /// <summary>
        /// 绑定切纸打印机
        /// </summary>
        private void BindingCQIPrinter()
        {
            // The scanner table is bound to the combo box, and the OEMModel column is used both as
            // display text and as value, so SelectedValue can later be set straight from a stored
            // model string.
            Base_ScannerManager _Base_ScannerManager = new Base_ScannerManager();
            DataTable dt = _Base_ScannerManager.GetBase_Scanner();
            this.xfComBoxCQIFactory.DataSource = dt;
            this.xfComBoxCQIFactory.DisplayMember = "OEMModel";
            this.xfComBoxCQIFactory.ValueMember = "OEMModel";
        }

        /// <summary>
        /// 绑定打印机
        /// </summary>
        private void BindingPrinter()
        {
            // Each installed printer name is appended to all five printer combo boxes in the same
            // order. Items are not cleared first, so each call adds the whole list again. With no
            // printers installed the lists stay empty.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                xfComBoxOnlyBarCodePrinter.Items.Add(PrinterSettings.InstalledPrinters[i]);
                xfComBoxGoodsBarCodePrinter.Items.Add(PrinterSettings.InstalledPrinters[i]);
                xfComboBoxAssetsCardPrinter.Items.Add(PrinterSettings.InstalledPrinters[i]);
                xfComboBoxAssetsSmallLabelPrinter.Items.Add(PrinterSettings.InstalledPrinters[i]);
                xfComboBoxAssets2DLabelPrinter.Items.Add(PrinterSettings.InstalledPrinters[i]);
            }
        }

        /// <summary>
        /// 绑定资产入库规则数据
        /// </summary>
        private void BindingAssetDefRule()
        {
            // Shows rule names while exposing InDefRuleID as the value, so code that reads
            // SelectedValue gets the ID and not the name.
            Code_DefRuleManager oCode_DefRuleManager = new Code_DefRuleManager();
            DataTable dtAssetDefRule = oCode_DefRuleManager.GetFA_AssetDefRule();
            xfComboBoxInAssetInfoDefRuleID.DataSource = dtAssetDefRule;
            xfComboBoxInAssetInfoDefRuleID.DisplayMember = "DefRuleName";
            xfComboBoxInAssetInfoDefRuleID.ValueMember = "InDefRuleID";
            // Selecting index 0 on an empty table would throw, so an empty rule list is left with
            // no selection.
            if (dtAssetDefRule.Rows.Count > 0)
                xfComboBoxInAssetInfoDefRuleID.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化基本设置
        /// </summary>
        /// <param name="_UserSystemSet"></param> 
        private void InitBase(UserSystemSet _UserSystemSet)
        {
            // Each Equals("") test picks a fallback only when the property compares equal to an
            // empty string; otherwise the stored value is cast to decimal. The SelectDays fallback
            // of 90 is chosen by testing TipTime. A value outside the control's Minimum..Maximum
            // range makes the Value setter throw ArgumentOutOfRangeException.
            xfNumUpDowSelectDays.Value = (decimal)(_UserSystemSet.TipTime.Equals("") ? 90 : _UserSystemSet.SelectDays);
            xfCheBoxIsUseWarn.Checked = _UserSystemSet.IsUseWarn;
            // Each checkbox flag also sets Enabled on the controls that depend on it, so the
            // dependent inputs start disabled whenever their feature is off.
            xfNumUpDowTipTime.Enabled = _UserSystemSet.IsUseWarn;
            xfNumUpDowTipTime.Value = (decimal)(_UserSystemSet.TipTime.Equals("") ? 3 : _UserSystemSet.TipTime);
            xfCheBoxIsSalesPOClear.Checked = _UserSystemSet.IsSalesPOClear;
            xfNumUpDowSalesBeforeDay.Enabled = _UserSystemSet.IsSalesPOClear;
            xfNumUpDowSalesBeforeDay.Value = (decimal)(_UserSystemSet.SalesBeforeDay.Equals("") ? 5 : _UserSystemSet.SalesBeforeDay);

            // The supplier reminder checkbox and day count come from IsPurchasePOClear and
            // PurchaseBeforeDay, with 5 days as the fallback.
            xfCheBoxSupplierTip.Checked = _UserSystemSet.IsPurchasePOClear;
            xfNumUpDownSupplier.Enabled = _UserSystemSet.IsPurchasePOClear;
            xfNumUpDownSupplier.Value = (decimal)(_UserSystemSet.PurchaseBeforeDay.Equals("") ? 5 : _UserSystemSet.PurchaseBeforeDay);

            cbxIsUserElectronicbalance.Checked = _UserSystemSet.IsUserElectronicbalance;
            cbxElectronicbalanceType.Enabled = _UserSystemSet.IsUserElectronicbalance;
            cbxComName.Enabled = _UserSystemSet.IsUserElectronicbalance;
            xftxtBaudRate.Enabled = _UserSystemSet.IsUserElectronicbalance;
            xftxtFilteringCharacters.Enabled = _UserSystemSet.IsUserElectronicbalance;

            // Text is set even when the balance is turned off, so the stored type, port and baud
            // rate show in the disabled controls.
            cbxElectronicbalanceType.Text = _UserSystemSet.ElectronicbalanceType;
            cbxComName.Text = _UserSystemSet.ElectronicbalanceComName;
            xftxtBaudRate.Text = QConvert.ToString(_UserSystemSet.ElectronicbalanceBaudRate);
            xftxtFilteringCharacters.Text = _UserSystemSet.FilteringCharacters;

            cbxIsUserPos.Checked = _UserSystemSet.IsUserPos;
            cbxDispayComName.Enabled = _UserSystemSet.IsUserPos;
            cbxLPTName.Enabled = _UserSystemSet.IsUserPos;
            xftxtDispayBaudRate.Enabled = _UserSystemSet.IsUserPos;
            // The display port, printer port and baud rate are loaded whether or not IsUserPos is
            // set; only their Enabled state follows the flag.
            xftxtDispayBaudRate.Text = QConvert.ToString(_UserSystemSet.DispayBaudRate);
            cbxLPTName.Text = _UserSystemSet.LPTName;
            cbxDispayComName.Text = _UserSystemSet.DispayComName;

            xfCheBoxEncryptBarCode.Checked = _UserSystemSet.IsEncryptBarCode;


            // Serial port names are listed only when the electronic balance is enabled, and they
            // are appended without clearing, so a repeated call adds duplicates. The port Text was
            // assigned above, before this list existed.
            if (_UserSystemSet.IsUserElectronicbalance)
                cbxComName.Items.AddRange(SerialPort.GetPortNames());

        }
        /// <summary>
        /// 初始化条码设置
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitBarCode(UserSystemSet _UserSystemSet)
        {
            // Each printer is selected only when a name is stored. The match is made against the
            // names BindingPrinter added, so a printer that is no longer installed gives no
            // selection.
            if (_UserSystemSet.OnlyBarCodePrinter != null) xfComBoxOnlyBarCodePrinter.SelectedItem = _UserSystemSet.OnlyBarCodePrinter.ToString();
            if (_UserSystemSet.OnlyBarCodeFormatPath != null) xfTxtBoxOnlyBarCodeFormatPath.Text = _UserSystemSet.OnlyBarCodeFormatPath;
            if (_UserSystemSet.GodosBarCodePrinter != null) xfComBoxGoodsBarCodePrinter.SelectedItem = _UserSystemSet.GodosBarCodePrinter.ToString();
            if (_UserSystemSet.GoodsBarCodeFormatPath != null) xfTxtBoxGoodsBarCodeFormatPath.Text = _UserSystemSet.GoodsBarCodeFormatPath;
            xfTxtBoxDevicePDADBPath.Text = _UserSystemSet.DevicePDADBPath;

            // CQIFactory is written as text and then as the selected value; SelectedValue matches
            // against the OEMModel column bound by BindingCQIPrinter.
            xfComBoxCQIFactory.Text = _UserSystemSet.CQIFactory;
            xfComBoxCQIFactory.SelectedValue = _UserSystemSet.CQIFactory;
            // The scan-gun checkbox is always enabled here, whatever the stored flag is.
            xfCheBoxIsScanGun.Enabled = true;
            xfCheBoxIsScanGun.Checked = _UserSystemSet.IsScanGun;
            // These ToString calls on the stored values throw NullReferenceException if any of
            // them is null.
            xfTxtBoxScanGunBaudRate.Text = _UserSystemSet.ScanGunBaudRate.ToString();
            txtWriteTimeout.Text = _UserSystemSet.WriteTimeout.ToString();
            txtReadTimeout.Text = _UserSystemSet.ReadTimeout.ToString();
            // Each serial option is written both as SelectedValue and as Text, so the stored value
            // appears in the box even when no list entry matches it.
            cbxStopBits.SelectedValue = _UserSystemSet.StopBits;
            cbxStopBits.Text = _UserSystemSet.StopBits;
            cbxParity.SelectedValue = _UserSystemSet.Parity;
            cbxParity.Text = _UserSystemSet.Parity;
            xfComBoxDataBits.SelectedValue = _UserSystemSet.DataBits;
            xfComBoxDataBits.Text = _UserSystemSet.DataBits.ToString();
            // As with the balance, scan-gun port names are listed only when the scan gun is
            // enabled. The stored port name is then written into the freshly filled list.
            if (_UserSystemSet.IsScanGun)
            {
                xfComBoxSanGunComName.Items.AddRange(SerialPort.GetPortNames());
                xfComBoxSanGunComName.Text = _UserSystemSet.ScanGunComName;
                xfComBoxSanGunComName.SelectedValue = _UserSystemSet.ScanGunComName;
            }
        }

        /// <summary>
        /// 初始化资产条码设置
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitAsset(UserSystemSet _UserSystemSet)
        {
            // Only non-null settings are copied, so missing asset printers or template paths leave
            // the controls at their designer defaults. Printer selection depends on BindingPrinter
            // having filled these lists first.
            if (_UserSystemSet.AssetsCardPrinter != null) xfComboBoxAssetsCardPrinter.SelectedItem = _UserSystemSet.AssetsCardPrinter.ToString();
            if (_UserSystemSet.AssetsCardModelPath != null) xfTextBoxAssetsCardModelPath.Text = _UserSystemSet.AssetsCardModelPath;
            if (_UserSystemSet.AssetsSmallLabelPrinter != null) xfComboBoxAssetsSmallLabelPrinter.SelectedItem = _UserSystemSet.AssetsSmallLabelPrinter.ToString();
            if (_UserSystemSet.AssetsSmallLabelModelPath != null) xfTextBoxAssetsSmallLabelModelPath.Text = _UserSystemSet.AssetsSmallLabelModelPath;
            if (_UserSystemSet.Assets2DLabelPrinter != null) xfComboBoxAssets2DLabelPrinter.SelectedItem = _UserSystemSet.Assets2DLabelPrinter.ToString();
            if (_UserSystemSet.Assets2DLabelModelPath != null) xfTextBoxAssets2DLabelModelPath.Text = _UserSystemSet.Assets2DLabelModelPath;
        }


        /// <summary>
        /// 初始化系统表里的系统参数界面以及WinForm界面的其他初始化工作
        /// </summary>
        private void InitSystem()
        {
            //只能提交单据包含的类型
            MELVIMEX.BaseInfo.Logic.Base_RelTypeManager _Base_RelTypeManager = new MELVIMEX.BaseInfo.Logic.Base_RelTypeManager();
            // SelectedIndex 0 assumes the relation-type query returns at least one row; an empty
            // table makes that assignment throw ArgumentOutOfRangeException.
            this.xfCmbCodeApplyType.DataSource = _Base_RelTypeManager.GetBase_RelType(EnumBase_RelType.IsProductBillType);
            this.xfCmbCodeApplyType.DisplayMember = "RelTypeName";
            this.xfCmbCodeApplyType.ValueMember = "RelTypeID";
            this.xfCmbCodeApplyType.SelectedIndex = 0;

            //绑定系统表对应数据
            this.dtSys_ParameterSet = this._Sys_ParameterSetManager.GetSys_ParameterSetByInCompanyID();
            // The table is renamed Sys_ParameterSet after loading, so later lookups by that name
            // find it.
            this.dtSys_ParameterSet.TableName = "Sys_ParameterSet";
            this.bsSys_ParameterSet.DataSource = this.dtSys_ParameterSet;
        }



        /// <summary>
        /// 初始化可用库存的单据类型
        /// </summary>
        private void InitGoodsAvailableStock()
        {
            // On the first call the DataSet has no tables, so Clear is skipped. On later calls
            // Clear removes all rows but keeps the tables and their columns, so the manager
            // refills the same "In" and "Out" tables.
            if (this.dsInOut.Tables.Count > 0)
                this.dsInOut.Clear();
            this._Sys_ParameterSetManager.GetSys_AvailableStockBillInit(this.dsInOut);

            // Each grid binds to a table by name; if the manager did not create a table called
            // "In" or "Out", that grid gets a null data source.
            this.xfdgvIn.DataSource = this.dsInOut.Tables["In"];
            this.xfdgvOut.DataSource = this.dsInOut.Tables["Out"];

            // Assumes at least four generated columns: columns 0, 1 and 3 are hidden and column 2
            // is the only visible one, titled 单据 (bill). With fewer columns the indexer throws.
            this.xfdgvIn.Columns[0].Visible = false;
            this.xfdgvIn.Columns[1].Visible = false;
            this.xfdgvIn.Columns[2].HeaderText = "单据";
            this.xfdgvIn.Columns[3].Visible = false;

            this.xfdgvOut.Columns[0].Visible = false;
            this.xfdgvOut.Columns[1].Visible = false;
            this.xfdgvOut.Columns[2].HeaderText = "单据";
            this.xfdgvOut.Columns[3].Visible = false;

            // Fill stretches the single visible column across the full width of each grid.
            this.xfdgvIn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvOut.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        }
    }
}
