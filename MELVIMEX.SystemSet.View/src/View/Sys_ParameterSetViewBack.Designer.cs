namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_ParameterSetViewBack
    {
        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sys_ParameterSetViewBack));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsSys_ParameterSet = new System.Windows.Forms.BindingSource(this.components);
            this.dsSys_ParameterSet = new System.Data.DataSet();
            this.dtSys_ParameterSet = new System.Data.DataTable();
            this.TaxRate = new System.Data.DataColumn();
            this.InWareHouseID9 = new System.Data.DataColumn();
            this.FormatNumber = new System.Data.DataColumn();
            this.FormatNumberMoney = new System.Data.DataColumn();
            this.CostMethod = new System.Data.DataColumn();
            this.InClientID = new System.Data.DataColumn();
            this.IsEnableUnderZero = new System.Data.DataColumn();
            this.CodeType = new System.Data.DataColumn();
            this.TipOverDays = new System.Data.DataColumn();
            this.BarCodePassDays4 = new System.Data.DataColumn();
            this.IsAutoClearBarCode = new System.Data.DataColumn();
            this.ClearTime = new System.Data.DataColumn();
            this.IsShowProductionDate = new System.Data.DataColumn();
            this.IsShowValidate = new System.Data.DataColumn();
            this.IsEnableSaleBill = new System.Data.DataColumn();
            this.IsEnablePurchaseBill = new System.Data.DataColumn();
            this.EnableOverCreditXSBill = new System.Data.DataColumn();
            this.EnableOverCreditCGBill = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.ShowCount = new System.Data.DataColumn();
            this.NeedComparePrice = new System.Data.DataColumn();
            this.IsEnableAvailableZero = new System.Data.DataColumn();
            this.IsControlUserWareHouse = new System.Data.DataColumn();
            this.InAssetInfoDefRuleID = new System.Data.DataColumn();
            this.CodeApplyType = new System.Data.DataColumn();
            this.CodeExportSeq = new System.Data.DataColumn();
            this.EnableSC_Quantity = new System.Data.DataColumn();
            this.IsUserPos = new System.Data.DataColumn();
            this.DispayComName = new System.Data.DataColumn();
            this.DispayBaudRate = new System.Data.DataColumn();
            this.LptName = new System.Data.DataColumn();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTaxRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowBarCodePassDays = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabConInfo = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfGroupBox12 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable64 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxLPTName = new System.Windows.Forms.ComboBox();
            this.xfLable63 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtDispayBaudRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable66 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxDispayComName = new System.Windows.Forms.ComboBox();
            this.xfLable67 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxIsUserPos = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfGroupBox9 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowSelectDays = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable49 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxSupplierTip = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable48 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDownSC = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfNumUpDownSupplier = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfNumUpDownCG = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfNumUpDowTipTime = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfCheBoxIsSalesPOClear = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable47 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDownCK = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfNumUpDownXS = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfCheBoxIsUseWarn = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable51 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable46 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowSalesBeforeDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable45 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable50 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable42 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox3 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable52 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtFilteringCharacters = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable53 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtBaudRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.cbxElectronicbalanceType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxComName = new System.Windows.Forms.ComboBox();
            this.xfLable38 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxIsUserElectronicbalance = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxEncryptBarCode = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfCheBoxIsScanGun = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfGroupBox4 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.txtWriteTimeout = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.xfComBoxDataBits = new System.Windows.Forms.ComboBox();
            this.cbxParity = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtReadTimeout = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbxStopBits = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.xfTxtBoxScanGunBaudRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable43 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxSanGunComName = new System.Windows.Forms.ComboBox();
            this.xfLable44 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfComBoxGoodsBarCodePrinter = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnViewGoodsBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable32 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsBarCodeFormatPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable33 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox6 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxDevicePDADBPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable36 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCQIFactory = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfComBoxOnlyBarCodePrinter = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnView = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable30 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxOnlyBarCodeFormatPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable31 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfChBoxEnableSC_Quantity = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCmbCodeExportSeq = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbCodeApplyType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable62 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable61 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNnumShowCount = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfcombCodeType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPnl3000C = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfChkBoxEnableCGBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxEnableXSBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChbValidate = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChbBuyDate = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxNeedComparePrice = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsEnablePurchaseBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsEnableSaleBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfNumeUpDownOverDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable39 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxFormatNumber = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable28 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxFormatNumberMoney = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable29 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmboBoxCostMethod = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable35 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable34 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable41 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsEnableAvailableZero = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChBoxUserWareHouse = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChBoxUnderZero = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable40 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable37 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox8 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfdgvOut = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfToolStripOutStorage = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            this.tsBtnAddOut = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDeleteOut = new System.Windows.Forms.ToolStripButton();
            this.xfGroupBox7 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfdgvIn = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfToolStripInStorage = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            this.tsBtnAddIn = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDeleteIn = new System.Windows.Forms.ToolStripButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.xfComboBoxInAssetInfoDefRuleID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfGroupBox11 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfComboBoxAssets2DLabelPrinter = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfButtonAssets2DLabelModelPathSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable58 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxAssets2DLabelModelPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable59 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable60 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox10 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfComboBoxAssetsSmallLabelPrinter = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfButtonAssetsSmallLabelModelPathSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable56 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxAssetsSmallLabelModelPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable57 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox5 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfComboBoxAssetsCardPrinter = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfButtonAssetsCardModelPathSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable54 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxAssetsCardModelPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable55 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable18 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable19 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.xfLable20 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable21 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheckBox1 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfButton2 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTextBox1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable22 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfButton3 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTextBox2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox3 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable23 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable24 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable25 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumericUpDown1 = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable27 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_ParameterSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_ParameterSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_ParameterSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBarCodePassDays)).BeginInit();
            this.xfTabConInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.xfGroupBox12.SuspendLayout();
            this.xfGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowSelectDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowTipTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowSalesBeforeDay)).BeginInit();
            this.xfGroupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.xfGroupBox4.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.xfGroupBox6.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumShowCount)).BeginInit();
            this.xfPnl3000C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumeUpDownOverDay)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.xfGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOut)).BeginInit();
            this.xfToolStripOutStorage.SuspendLayout();
            this.xfGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvIn)).BeginInit();
            this.xfToolStripInStorage.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.xfGroupBox11.SuspendLayout();
            this.xfGroupBox10.SuspendLayout();
            this.xfGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // bsSys_ParameterSet
            // 
            this.bsSys_ParameterSet.DataMember = "Sys_ParameterSet";
            this.bsSys_ParameterSet.DataSource = this.dsSys_ParameterSet;
            // 
            // dsSys_ParameterSet
            // 
            this.dsSys_ParameterSet.DataSetName = "dsSys_ParameterSet";
            this.dsSys_ParameterSet.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSys_ParameterSet});
            // 
            // dtSys_ParameterSet
            // 
            this.dtSys_ParameterSet.Columns.AddRange(new System.Data.DataColumn[] {
            this.TaxRate,
            this.InWareHouseID9,
            this.FormatNumber,
            this.FormatNumberMoney,
            this.CostMethod,
            this.InClientID,
            this.IsEnableUnderZero,
            this.CodeType,
            this.TipOverDays,
            this.BarCodePassDays4,
            this.IsAutoClearBarCode,
            this.ClearTime,
            this.IsShowProductionDate,
            this.IsShowValidate,
            this.IsEnableSaleBill,
            this.IsEnablePurchaseBill,
            this.EnableOverCreditXSBill,
            this.EnableOverCreditCGBill,
            this.InCompanyID,
            this.ShowCount,
            this.NeedComparePrice,
            this.IsEnableAvailableZero,
            this.IsControlUserWareHouse,
            this.InAssetInfoDefRuleID,
            this.CodeApplyType,
            this.CodeExportSeq,
            this.EnableSC_Quantity,
            this.IsUserPos,
            this.DispayComName,
            this.DispayBaudRate,
            this.LptName});
            this.dtSys_ParameterSet.TableName = "Sys_ParameterSet";
            // 
            // TaxRate
            // 
            this.TaxRate.ColumnName = "TaxRate";
            // 
            // InWareHouseID9
            // 
            this.InWareHouseID9.ColumnName = "InWareHouseID";
            // 
            // FormatNumber
            // 
            this.FormatNumber.ColumnName = "FormatNumber";
            // 
            // FormatNumberMoney
            // 
            this.FormatNumberMoney.ColumnName = "FormatNumberMoney";
            this.FormatNumberMoney.DataType = typeof(int);
            // 
            // CostMethod
            // 
            this.CostMethod.ColumnName = "CostMethod";
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // IsEnableUnderZero
            // 
            this.IsEnableUnderZero.ColumnName = "IsEnableUnderZero";
            this.IsEnableUnderZero.DataType = typeof(bool);
            this.IsEnableUnderZero.DefaultValue = false;
            // 
            // CodeType
            // 
            this.CodeType.ColumnName = "CodeType";
            // 
            // TipOverDays
            // 
            this.TipOverDays.ColumnName = "TipOverDays";
            this.TipOverDays.DataType = typeof(int);
            // 
            // BarCodePassDays4
            // 
            this.BarCodePassDays4.ColumnName = "BarCodePassDays";
            this.BarCodePassDays4.DataType = typeof(int);
            // 
            // IsAutoClearBarCode
            // 
            this.IsAutoClearBarCode.ColumnName = "IsAutoClearBarCode";
            this.IsAutoClearBarCode.DataType = typeof(bool);
            this.IsAutoClearBarCode.DefaultValue = false;
            // 
            // ClearTime
            // 
            this.ClearTime.ColumnName = "ClearTime";
            this.ClearTime.DataType = typeof(int);
            // 
            // IsShowProductionDate
            // 
            this.IsShowProductionDate.ColumnName = "IsShowProductionDate";
            this.IsShowProductionDate.DataType = typeof(bool);
            this.IsShowProductionDate.DefaultValue = false;
            // 
            // IsShowValidate
            // 
            this.IsShowValidate.ColumnName = "IsShowValidate";
            this.IsShowValidate.DataType = typeof(bool);
            this.IsShowValidate.DefaultValue = false;
            // 
            // IsEnableSaleBill
            // 
            this.IsEnableSaleBill.Caption = "IsEnableSaleBill";
            this.IsEnableSaleBill.ColumnName = "IsEnableSaleBill";
            this.IsEnableSaleBill.DataType = typeof(bool);
            this.IsEnableSaleBill.DefaultValue = false;
            // 
            // IsEnablePurchaseBill
            // 
            this.IsEnablePurchaseBill.ColumnName = "IsEnablePurchaseBill";
            this.IsEnablePurchaseBill.DataType = typeof(bool);
            this.IsEnablePurchaseBill.DefaultValue = false;
            // 
            // EnableOverCreditXSBill
            // 
            this.EnableOverCreditXSBill.ColumnName = "EnableOverCreditXSBill";
            this.EnableOverCreditXSBill.DataType = typeof(bool);
            this.EnableOverCreditXSBill.DefaultValue = false;
            // 
            // EnableOverCreditCGBill
            // 
            this.EnableOverCreditCGBill.ColumnName = "EnableOverCreditCGBill";
            this.EnableOverCreditCGBill.DataType = typeof(bool);
            this.EnableOverCreditCGBill.DefaultValue = false;
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // ShowCount
            // 
            this.ShowCount.ColumnName = "ShowCount";
            this.ShowCount.DataType = typeof(int);
            // 
            // NeedComparePrice
            // 
            this.NeedComparePrice.ColumnName = "NeedComparePrice";
            this.NeedComparePrice.DataType = typeof(byte);
            // 
            // IsEnableAvailableZero
            // 
            this.IsEnableAvailableZero.ColumnName = "IsEnableAvailableZero";
            this.IsEnableAvailableZero.DataType = typeof(bool);
            // 
            // IsControlUserWareHouse
            // 
            this.IsControlUserWareHouse.ColumnName = "IsControlUserWareHouse";
            this.IsControlUserWareHouse.DataType = typeof(bool);
            // 
            // InAssetInfoDefRuleID
            // 
            this.InAssetInfoDefRuleID.ColumnName = "InAssetInfoDefRuleID";
            this.InAssetInfoDefRuleID.DataType = typeof(int);
            // 
            // CodeApplyType
            // 
            this.CodeApplyType.ColumnName = "CodeApplyType";
            this.CodeApplyType.DataType = typeof(int);
            // 
            // CodeExportSeq
            // 
            this.CodeExportSeq.ColumnName = "CodeExportSeq";
            // 
            // EnableSC_Quantity
            // 
            this.EnableSC_Quantity.Caption = "EnableSC_Quantity";
            this.EnableSC_Quantity.ColumnName = "EnableSC_Quantity";
            this.EnableSC_Quantity.DataType = typeof(bool);
            // 
            // IsUserPos
            // 
            this.IsUserPos.Caption = "IsUserPos";
            this.IsUserPos.ColumnName = "IsUserPos";
            this.IsUserPos.DataType = typeof(bool);
            // 
            // DispayComName
            // 
            this.DispayComName.Caption = "DispayComName";
            this.DispayComName.ColumnName = "DispayComName";
            // 
            // DispayBaudRate
            // 
            this.DispayBaudRate.Caption = "DispayBaudRate";
            this.DispayBaudRate.ColumnName = "DispayBaudRate";
            this.DispayBaudRate.DataType = typeof(int);
            // 
            // LptName
            // 
            this.LptName.Caption = "LptName";
            this.LptName.ColumnName = "LptName";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(75, 49);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(65, 12);
            this.xfLable1.TabIndex = 25;
            this.xfLable1.Text = "税率";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTaxRate
            // 
            this.xfTxtBoxTaxRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "TaxRate", true));
            this.xfTxtBoxTaxRate.Location = new System.Drawing.Point(146, 45);
            this.xfTxtBoxTaxRate.MaxLength = 5;
            this.xfTxtBoxTaxRate.Name = "xfTxtBoxTaxRate";
            this.xfTxtBoxTaxRate.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTaxRate.TabIndex = 26;
            this.xfTxtBoxTaxRate.Text = "0";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(306, 49);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(11, 12);
            this.xfLable2.TabIndex = 25;
            this.xfLable2.Text = "%";
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(551, 150);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(41, 12);
            this.xfLable8.TabIndex = 69;
            this.xfLable8.Text = "天过期";
            // 
            // xfNumUpDowBarCodePassDays
            // 
            this.xfNumUpDowBarCodePassDays.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "BarCodePassDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumUpDowBarCodePassDays.Location = new System.Drawing.Point(487, 145);
            this.xfNumUpDowBarCodePassDays.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.xfNumUpDowBarCodePassDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumUpDowBarCodePassDays.Name = "xfNumUpDowBarCodePassDays";
            this.xfNumUpDowBarCodePassDays.Size = new System.Drawing.Size(59, 21);
            this.xfNumUpDowBarCodePassDays.TabIndex = 68;
            this.xfNumUpDowBarCodePassDays.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(449, 147);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(31, 15);
            this.xfLable10.TabIndex = 67;
            this.xfLable10.Text = "条码";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTabConInfo
            // 
            this.xfTabConInfo.Controls.Add(this.tabPage1);
            this.xfTabConInfo.Controls.Add(this.tabPage3);
            this.xfTabConInfo.Controls.Add(this.tabPage2);
            this.xfTabConInfo.Controls.Add(this.tabPage4);
            this.xfTabConInfo.Controls.Add(this.tabPage5);
            this.xfTabConInfo.Location = new System.Drawing.Point(20, 37);
            this.xfTabConInfo.Multiline = true;
            this.xfTabConInfo.Name = "xfTabConInfo";
            this.xfTabConInfo.SelectedIndex = 0;
            this.xfTabConInfo.Size = new System.Drawing.Size(754, 453);
            this.xfTabConInfo.TabIndex = 65;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfGroupBox12);
            this.tabPage1.Controls.Add(this.xfGroupBox9);
            this.tabPage1.Controls.Add(this.xfGroupBox3);
            this.tabPage1.Controls.Add(this.xfCheBoxEncryptBarCode);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(746, 428);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本设置";
            // 
            // xfGroupBox12
            // 
            this.xfGroupBox12.Controls.Add(this.xfLable64);
            this.xfGroupBox12.Controls.Add(this.cbxLPTName);
            this.xfGroupBox12.Controls.Add(this.xfLable63);
            this.xfGroupBox12.Controls.Add(this.xftxtDispayBaudRate);
            this.xfGroupBox12.Controls.Add(this.xfLable66);
            this.xfGroupBox12.Controls.Add(this.cbxDispayComName);
            this.xfGroupBox12.Controls.Add(this.xfLable67);
            this.xfGroupBox12.Controls.Add(this.cbxIsUserPos);
            this.xfGroupBox12.Location = new System.Drawing.Point(47, 334);
            this.xfGroupBox12.Name = "xfGroupBox12";
            this.xfGroupBox12.Size = new System.Drawing.Size(652, 50);
            this.xfGroupBox12.TabIndex = 99;
            this.xfGroupBox12.TabStop = false;
            this.xfGroupBox12.Text = "   POS机";
            // 
            // xfLable64
            // 
            this.xfLable64.AutoSize = true;
            this.xfLable64.Location = new System.Drawing.Point(468, 24);
            this.xfLable64.Name = "xfLable64";
            this.xfLable64.Size = new System.Drawing.Size(77, 12);
            this.xfLable64.TabIndex = 95;
            this.xfLable64.Text = "(默认: 2400)";
            // 
            // cbxLPTName
            // 
            this.cbxLPTName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLPTName.FormattingEnabled = true;
            this.cbxLPTName.Items.AddRange(new object[] {
            "LPT1",
            "LPT2",
            "LPT3"});
            this.cbxLPTName.Location = new System.Drawing.Point(263, 20);
            this.cbxLPTName.Name = "cbxLPTName";
            this.cbxLPTName.Size = new System.Drawing.Size(74, 20);
            this.cbxLPTName.TabIndex = 94;
            // 
            // xfLable63
            // 
            this.xfLable63.AutoSize = true;
            this.xfLable63.Location = new System.Drawing.Point(171, 24);
            this.xfLable63.Name = "xfLable63";
            this.xfLable63.Size = new System.Drawing.Size(89, 12);
            this.xfLable63.TabIndex = 93;
            this.xfLable63.Text = "小票打印机端口";
            // 
            // xftxtDispayBaudRate
            // 
            this.xftxtDispayBaudRate.Location = new System.Drawing.Point(392, 19);
            this.xftxtDispayBaudRate.MaxLength = 5;
            this.xftxtDispayBaudRate.Name = "xftxtDispayBaudRate";
            this.xftxtDispayBaudRate.Size = new System.Drawing.Size(73, 21);
            this.xftxtDispayBaudRate.TabIndex = 92;
            this.xftxtDispayBaudRate.Text = "2400";
            // 
            // xfLable66
            // 
            this.xfLable66.AutoSize = true;
            this.xfLable66.Location = new System.Drawing.Point(348, 24);
            this.xfLable66.Name = "xfLable66";
            this.xfLable66.Size = new System.Drawing.Size(41, 12);
            this.xfLable66.TabIndex = 67;
            this.xfLable66.Text = "波特率";
            // 
            // cbxDispayComName
            // 
            this.cbxDispayComName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDispayComName.FormattingEnabled = true;
            this.cbxDispayComName.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.cbxDispayComName.Location = new System.Drawing.Point(90, 20);
            this.cbxDispayComName.Name = "cbxDispayComName";
            this.cbxDispayComName.Size = new System.Drawing.Size(74, 20);
            this.cbxDispayComName.TabIndex = 78;
            // 
            // xfLable67
            // 
            this.xfLable67.AutoSize = true;
            this.xfLable67.Location = new System.Drawing.Point(22, 24);
            this.xfLable67.Name = "xfLable67";
            this.xfLable67.Size = new System.Drawing.Size(65, 12);
            this.xfLable67.TabIndex = 77;
            this.xfLable67.Text = "显示屏端口";
            // 
            // cbxIsUserPos
            // 
            this.cbxIsUserPos.AutoSize = true;
            this.cbxIsUserPos.Location = new System.Drawing.Point(9, 0);
            this.cbxIsUserPos.Name = "cbxIsUserPos";
            this.cbxIsUserPos.Size = new System.Drawing.Size(15, 14);
            this.cbxIsUserPos.TabIndex = 76;
            this.cbxIsUserPos.UseVisualStyleBackColor = true;
            this.cbxIsUserPos.CheckedChanged += new System.EventHandler(this.cbxIsUserPos_CheckedChanged);
            // 
            // xfGroupBox9
            // 
            this.xfGroupBox9.Controls.Add(this.xfLable7);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDowSelectDays);
            this.xfGroupBox9.Controls.Add(this.xfLable49);
            this.xfGroupBox9.Controls.Add(this.xfLable3);
            this.xfGroupBox9.Controls.Add(this.xfCheBoxSupplierTip);
            this.xfGroupBox9.Controls.Add(this.xfLable48);
            this.xfGroupBox9.Controls.Add(this.xfLable5);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDownSC);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDownSupplier);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDownCG);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDowTipTime);
            this.xfGroupBox9.Controls.Add(this.xfCheBoxIsSalesPOClear);
            this.xfGroupBox9.Controls.Add(this.xfLable6);
            this.xfGroupBox9.Controls.Add(this.xfLable47);
            this.xfGroupBox9.Controls.Add(this.xfLable12);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDownCK);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDownXS);
            this.xfGroupBox9.Controls.Add(this.xfCheBoxIsUseWarn);
            this.xfGroupBox9.Controls.Add(this.xfLable51);
            this.xfGroupBox9.Controls.Add(this.xfLable46);
            this.xfGroupBox9.Controls.Add(this.xfNumUpDowSalesBeforeDay);
            this.xfGroupBox9.Controls.Add(this.xfLable45);
            this.xfGroupBox9.Controls.Add(this.xfLable50);
            this.xfGroupBox9.Controls.Add(this.xfLable14);
            this.xfGroupBox9.Controls.Add(this.xfLable42);
            this.xfGroupBox9.Controls.Add(this.xfLable9);
            this.xfGroupBox9.Controls.Add(this.xfLable13);
            this.xfGroupBox9.Location = new System.Drawing.Point(47, 3);
            this.xfGroupBox9.Name = "xfGroupBox9";
            this.xfGroupBox9.Size = new System.Drawing.Size(652, 275);
            this.xfGroupBox9.TabIndex = 92;
            this.xfGroupBox9.TabStop = false;
            this.xfGroupBox9.Text = "预期提醒";
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Location = new System.Drawing.Point(201, 23);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(89, 12);
            this.xfLable7.TabIndex = 66;
            this.xfLable7.Text = "天内的业务单据";
            // 
            // xfNumUpDowSelectDays
            // 
            this.xfNumUpDowSelectDays.Location = new System.Drawing.Point(146, 18);
            this.xfNumUpDowSelectDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.xfNumUpDowSelectDays.Name = "xfNumUpDowSelectDays";
            this.xfNumUpDowSelectDays.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDowSelectDays.TabIndex = 0;
            this.xfNumUpDowSelectDays.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // xfLable49
            // 
            this.xfLable49.AutoSize = true;
            this.xfLable49.Location = new System.Drawing.Point(158, 155);
            this.xfLable49.Name = "xfLable49";
            this.xfLable49.Size = new System.Drawing.Size(89, 12);
            this.xfLable49.TabIndex = 25;
            this.xfLable49.Text = "采购未完成提前";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(221, 57);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(29, 12);
            this.xfLable3.TabIndex = 25;
            this.xfLable3.Text = "每隔";
            // 
            // xfCheBoxSupplierTip
            // 
            this.xfCheBoxSupplierTip.AutoSize = true;
            this.xfCheBoxSupplierTip.Location = new System.Drawing.Point(92, 119);
            this.xfCheBoxSupplierTip.Name = "xfCheBoxSupplierTip";
            this.xfCheBoxSupplierTip.Size = new System.Drawing.Size(132, 16);
            this.xfCheBoxSupplierTip.TabIndex = 3;
            this.xfCheBoxSupplierTip.Text = "自动提示到期付款，";
            this.xfCheBoxSupplierTip.UseVisualStyleBackColor = true;
            this.xfCheBoxSupplierTip.CheckedChanged += new System.EventHandler(this.xfCheBoxSupplierTip_CheckedChanged);
            // 
            // xfLable48
            // 
            this.xfLable48.AutoSize = true;
            this.xfLable48.Location = new System.Drawing.Point(307, 155);
            this.xfLable48.Name = "xfLable48";
            this.xfLable48.Size = new System.Drawing.Size(65, 12);
            this.xfLable48.TabIndex = 62;
            this.xfLable48.Text = "天进行提醒";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(307, 58);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(77, 12);
            this.xfLable5.TabIndex = 62;
            this.xfLable5.Text = "分钟提示一次";
            // 
            // xfNumUpDownSC
            // 
            this.xfNumUpDownSC.Location = new System.Drawing.Point(252, 247);
            this.xfNumUpDownSC.Name = "xfNumUpDownSC";
            this.xfNumUpDownSC.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownSC.TabIndex = 4;
            this.xfNumUpDownSC.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfNumUpDownSupplier
            // 
            this.xfNumUpDownSupplier.Location = new System.Drawing.Point(252, 115);
            this.xfNumUpDownSupplier.Name = "xfNumUpDownSupplier";
            this.xfNumUpDownSupplier.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownSupplier.TabIndex = 4;
            this.xfNumUpDownSupplier.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfNumUpDownCG
            // 
            this.xfNumUpDownCG.Location = new System.Drawing.Point(252, 150);
            this.xfNumUpDownCG.Name = "xfNumUpDownCG";
            this.xfNumUpDownCG.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownCG.TabIndex = 2;
            this.xfNumUpDownCG.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfNumUpDowTipTime
            // 
            this.xfNumUpDowTipTime.Location = new System.Drawing.Point(252, 53);
            this.xfNumUpDowTipTime.Name = "xfNumUpDowTipTime";
            this.xfNumUpDowTipTime.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDowTipTime.TabIndex = 2;
            this.xfNumUpDowTipTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfCheBoxIsSalesPOClear
            // 
            this.xfCheBoxIsSalesPOClear.AutoSize = true;
            this.xfCheBoxIsSalesPOClear.Location = new System.Drawing.Point(92, 87);
            this.xfCheBoxIsSalesPOClear.Name = "xfCheBoxIsSalesPOClear";
            this.xfCheBoxIsSalesPOClear.Size = new System.Drawing.Size(132, 16);
            this.xfCheBoxIsSalesPOClear.TabIndex = 3;
            this.xfCheBoxIsSalesPOClear.Text = "自动提示到期货款，";
            this.xfCheBoxIsSalesPOClear.UseVisualStyleBackColor = true;
            this.xfCheBoxIsSalesPOClear.CheckedChanged += new System.EventHandler(this.xfCheBoxIsSalesPOClear_CheckedChanged);
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.Location = new System.Drawing.Point(90, 23);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 64;
            this.xfLable6.Text = "默认查询";
            // 
            // xfLable47
            // 
            this.xfLable47.AutoSize = true;
            this.xfLable47.Location = new System.Drawing.Point(307, 252);
            this.xfLable47.Name = "xfLable47";
            this.xfLable47.Size = new System.Drawing.Size(65, 12);
            this.xfLable47.TabIndex = 70;
            this.xfLable47.Text = "天进行提醒";
            // 
            // xfLable12
            // 
            this.xfLable12.AutoSize = true;
            this.xfLable12.Location = new System.Drawing.Point(307, 122);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(77, 12);
            this.xfLable12.TabIndex = 70;
            this.xfLable12.Text = "天内到期付款";
            // 
            // xfNumUpDownCK
            // 
            this.xfNumUpDownCK.Location = new System.Drawing.Point(252, 214);
            this.xfNumUpDownCK.Name = "xfNumUpDownCK";
            this.xfNumUpDownCK.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownCK.TabIndex = 4;
            this.xfNumUpDownCK.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfNumUpDownXS
            // 
            this.xfNumUpDownXS.Location = new System.Drawing.Point(252, 183);
            this.xfNumUpDownXS.Name = "xfNumUpDownXS";
            this.xfNumUpDownXS.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownXS.TabIndex = 4;
            this.xfNumUpDownXS.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfCheBoxIsUseWarn
            // 
            this.xfCheBoxIsUseWarn.AutoSize = true;
            this.xfCheBoxIsUseWarn.Location = new System.Drawing.Point(92, 55);
            this.xfCheBoxIsUseWarn.Name = "xfCheBoxIsUseWarn";
            this.xfCheBoxIsUseWarn.Size = new System.Drawing.Size(132, 16);
            this.xfCheBoxIsUseWarn.TabIndex = 1;
            this.xfCheBoxIsUseWarn.Text = "自动提示预警消息，";
            this.xfCheBoxIsUseWarn.UseVisualStyleBackColor = true;
            this.xfCheBoxIsUseWarn.CheckedChanged += new System.EventHandler(this.xfCheBoxIsUseWarn_CheckedChanged);
            // 
            // xfLable51
            // 
            this.xfLable51.AutoSize = true;
            this.xfLable51.Location = new System.Drawing.Point(158, 216);
            this.xfLable51.Name = "xfLable51";
            this.xfLable51.Size = new System.Drawing.Size(89, 12);
            this.xfLable51.TabIndex = 69;
            this.xfLable51.Text = "仓库未完成提前";
            // 
            // xfLable46
            // 
            this.xfLable46.AutoSize = true;
            this.xfLable46.Location = new System.Drawing.Point(158, 187);
            this.xfLable46.Name = "xfLable46";
            this.xfLable46.Size = new System.Drawing.Size(89, 12);
            this.xfLable46.TabIndex = 69;
            this.xfLable46.Text = "销售未完成提前";
            // 
            // xfNumUpDowSalesBeforeDay
            // 
            this.xfNumUpDowSalesBeforeDay.Location = new System.Drawing.Point(252, 84);
            this.xfNumUpDowSalesBeforeDay.Name = "xfNumUpDowSalesBeforeDay";
            this.xfNumUpDowSalesBeforeDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDowSalesBeforeDay.TabIndex = 4;
            this.xfNumUpDowSalesBeforeDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfLable45
            // 
            this.xfLable45.AutoSize = true;
            this.xfLable45.Location = new System.Drawing.Point(158, 250);
            this.xfLable45.Name = "xfLable45";
            this.xfLable45.Size = new System.Drawing.Size(89, 12);
            this.xfLable45.TabIndex = 69;
            this.xfLable45.Text = "生产未完成提前";
            // 
            // xfLable50
            // 
            this.xfLable50.AutoSize = true;
            this.xfLable50.Location = new System.Drawing.Point(307, 221);
            this.xfLable50.Name = "xfLable50";
            this.xfLable50.Size = new System.Drawing.Size(65, 12);
            this.xfLable50.TabIndex = 70;
            this.xfLable50.Text = "天进行提醒";
            // 
            // xfLable14
            // 
            this.xfLable14.AutoSize = true;
            this.xfLable14.Location = new System.Drawing.Point(221, 88);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(29, 12);
            this.xfLable14.TabIndex = 69;
            this.xfLable14.Text = "提示";
            // 
            // xfLable42
            // 
            this.xfLable42.AutoSize = true;
            this.xfLable42.Location = new System.Drawing.Point(307, 189);
            this.xfLable42.Name = "xfLable42";
            this.xfLable42.Size = new System.Drawing.Size(65, 12);
            this.xfLable42.TabIndex = 70;
            this.xfLable42.Text = "天进行提醒";
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Location = new System.Drawing.Point(221, 120);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(29, 12);
            this.xfLable9.TabIndex = 69;
            this.xfLable9.Text = "提示";
            // 
            // xfLable13
            // 
            this.xfLable13.AutoSize = true;
            this.xfLable13.Location = new System.Drawing.Point(307, 88);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(77, 12);
            this.xfLable13.TabIndex = 70;
            this.xfLable13.Text = "天内到期货款";
            // 
            // xfGroupBox3
            // 
            this.xfGroupBox3.Controls.Add(this.xfLable52);
            this.xfGroupBox3.Controls.Add(this.xftxtFilteringCharacters);
            this.xfGroupBox3.Controls.Add(this.xfLable53);
            this.xfGroupBox3.Controls.Add(this.xftxtBaudRate);
            this.xfGroupBox3.Controls.Add(this.cbxElectronicbalanceType);
            this.xfGroupBox3.Controls.Add(this.xfLable4);
            this.xfGroupBox3.Controls.Add(this.xfLable11);
            this.xfGroupBox3.Controls.Add(this.cbxComName);
            this.xfGroupBox3.Controls.Add(this.xfLable38);
            this.xfGroupBox3.Controls.Add(this.cbxIsUserElectronicbalance);
            this.xfGroupBox3.Location = new System.Drawing.Point(47, 280);
            this.xfGroupBox3.Name = "xfGroupBox3";
            this.xfGroupBox3.Size = new System.Drawing.Size(652, 54);
            this.xfGroupBox3.TabIndex = 91;
            this.xfGroupBox3.TabStop = false;
            this.xfGroupBox3.Text = "   电子称";
            // 
            // xfLable52
            // 
            this.xfLable52.AutoSize = true;
            this.xfLable52.Location = new System.Drawing.Point(566, 12);
            this.xfLable52.Name = "xfLable52";
            this.xfLable52.Size = new System.Drawing.Size(71, 12);
            this.xfLable52.TabIndex = 98;
            this.xfLable52.Text = "(“,”分隔)";
            // 
            // xftxtFilteringCharacters
            // 
            this.xftxtFilteringCharacters.Location = new System.Drawing.Point(530, 27);
            this.xftxtFilteringCharacters.MaxLength = 0;
            this.xftxtFilteringCharacters.Name = "xftxtFilteringCharacters";
            this.xftxtFilteringCharacters.Size = new System.Drawing.Size(110, 21);
            this.xftxtFilteringCharacters.TabIndex = 97;
            // 
            // xfLable53
            // 
            this.xfLable53.AutoSize = true;
            this.xfLable53.Location = new System.Drawing.Point(473, 31);
            this.xfLable53.Name = "xfLable53";
            this.xfLable53.Size = new System.Drawing.Size(53, 12);
            this.xfLable53.TabIndex = 96;
            this.xfLable53.Text = "过滤字符";
            // 
            // xftxtBaudRate
            // 
            this.xftxtBaudRate.Location = new System.Drawing.Point(392, 27);
            this.xftxtBaudRate.MaxLength = 5;
            this.xftxtBaudRate.Name = "xftxtBaudRate";
            this.xftxtBaudRate.Size = new System.Drawing.Size(73, 21);
            this.xftxtBaudRate.TabIndex = 92;
            this.xftxtBaudRate.Text = "0";
            // 
            // cbxElectronicbalanceType
            // 
            this.cbxElectronicbalanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxElectronicbalanceType.FormattingEnabled = true;
            this.cbxElectronicbalanceType.Items.AddRange(new object[] {
            "AclasPS1XD",
            "RS232"});
            this.cbxElectronicbalanceType.Location = new System.Drawing.Point(90, 27);
            this.cbxElectronicbalanceType.Name = "cbxElectronicbalanceType";
            this.cbxElectronicbalanceType.Size = new System.Drawing.Size(131, 20);
            this.cbxElectronicbalanceType.TabIndex = 81;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(22, 31);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(65, 12);
            this.xfLable4.TabIndex = 80;
            this.xfLable4.Text = "电子称型号";
            // 
            // xfLable11
            // 
            this.xfLable11.AutoSize = true;
            this.xfLable11.Location = new System.Drawing.Point(348, 31);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(41, 12);
            this.xfLable11.TabIndex = 67;
            this.xfLable11.Text = "波特率";
            // 
            // cbxComName
            // 
            this.cbxComName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComName.FormattingEnabled = true;
            this.cbxComName.Location = new System.Drawing.Point(263, 27);
            this.cbxComName.Name = "cbxComName";
            this.cbxComName.Size = new System.Drawing.Size(74, 20);
            this.cbxComName.TabIndex = 78;
            // 
            // xfLable38
            // 
            this.xfLable38.AutoSize = true;
            this.xfLable38.Location = new System.Drawing.Point(231, 31);
            this.xfLable38.Name = "xfLable38";
            this.xfLable38.Size = new System.Drawing.Size(29, 12);
            this.xfLable38.TabIndex = 77;
            this.xfLable38.Text = "端口";
            // 
            // cbxIsUserElectronicbalance
            // 
            this.cbxIsUserElectronicbalance.AutoSize = true;
            this.cbxIsUserElectronicbalance.Location = new System.Drawing.Point(9, 0);
            this.cbxIsUserElectronicbalance.Name = "cbxIsUserElectronicbalance";
            this.cbxIsUserElectronicbalance.Size = new System.Drawing.Size(15, 14);
            this.cbxIsUserElectronicbalance.TabIndex = 76;
            this.cbxIsUserElectronicbalance.UseVisualStyleBackColor = true;
            this.cbxIsUserElectronicbalance.CheckedChanged += new System.EventHandler(this.cbxIsUserElectronicbalance_CheckedChanged);
            // 
            // xfCheBoxEncryptBarCode
            // 
            this.xfCheBoxEncryptBarCode.AutoSize = true;
            this.xfCheBoxEncryptBarCode.Location = new System.Drawing.Point(47, 401);
            this.xfCheBoxEncryptBarCode.Name = "xfCheBoxEncryptBarCode";
            this.xfCheBoxEncryptBarCode.Size = new System.Drawing.Size(156, 16);
            this.xfCheBoxEncryptBarCode.TabIndex = 5;
            this.xfCheBoxEncryptBarCode.Text = "打印、导出条码加密处理";
            this.xfCheBoxEncryptBarCode.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage3.Controls.Add(this.xfCheBoxIsScanGun);
            this.tabPage3.Controls.Add(this.xfGroupBox4);
            this.tabPage3.Controls.Add(this.xfGroupBox2);
            this.tabPage3.Controls.Add(this.xfGroupBox6);
            this.tabPage3.Controls.Add(this.xfGroupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(746, 428);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "条码设置";
            // 
            // xfCheBoxIsScanGun
            // 
            this.xfCheBoxIsScanGun.AutoSize = true;
            this.xfCheBoxIsScanGun.Location = new System.Drawing.Point(55, 307);
            this.xfCheBoxIsScanGun.Name = "xfCheBoxIsScanGun";
            this.xfCheBoxIsScanGun.Size = new System.Drawing.Size(15, 14);
            this.xfCheBoxIsScanGun.TabIndex = 93;
            this.xfCheBoxIsScanGun.UseVisualStyleBackColor = true;
            this.xfCheBoxIsScanGun.CheckedChanged += new System.EventHandler(this.xfCheBoxIsScanGun_CheckedChanged);
            // 
            // xfGroupBox4
            // 
            this.xfGroupBox4.Controls.Add(this.txtWriteTimeout);
            this.xfGroupBox4.Controls.Add(this.label2);
            this.xfGroupBox4.Controls.Add(this.label16);
            this.xfGroupBox4.Controls.Add(this.xfComBoxDataBits);
            this.xfGroupBox4.Controls.Add(this.cbxParity);
            this.xfGroupBox4.Controls.Add(this.label6);
            this.xfGroupBox4.Controls.Add(this.txtReadTimeout);
            this.xfGroupBox4.Controls.Add(this.label10);
            this.xfGroupBox4.Controls.Add(this.cbxStopBits);
            this.xfGroupBox4.Controls.Add(this.label13);
            this.xfGroupBox4.Controls.Add(this.xfTxtBoxScanGunBaudRate);
            this.xfGroupBox4.Controls.Add(this.xfLable43);
            this.xfGroupBox4.Controls.Add(this.xfComBoxSanGunComName);
            this.xfGroupBox4.Controls.Add(this.xfLable44);
            this.xfGroupBox4.Enabled = false;
            this.xfGroupBox4.Location = new System.Drawing.Point(47, 306);
            this.xfGroupBox4.Name = "xfGroupBox4";
            this.xfGroupBox4.Size = new System.Drawing.Size(652, 117);
            this.xfGroupBox4.TabIndex = 92;
            this.xfGroupBox4.TabStop = false;
            this.xfGroupBox4.Text = "   串口扫描枪";
            // 
            // txtWriteTimeout
            // 
            this.txtWriteTimeout.Location = new System.Drawing.Point(562, 22);
            this.txtWriteTimeout.Name = "txtWriteTimeout";
            this.txtWriteTimeout.Size = new System.Drawing.Size(68, 21);
            this.txtWriteTimeout.TabIndex = 98;
            this.txtWriteTimeout.Text = "-1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 14);
            this.label2.TabIndex = 93;
            this.label2.Text = "发送(接收)数据位数/字节";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(467, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 14);
            this.label16.TabIndex = 97;
            this.label16.Text = "写入超时(毫秒)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxDataBits
            // 
            this.xfComBoxDataBits.FormattingEnabled = true;
            this.xfComBoxDataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.xfComBoxDataBits.Location = new System.Drawing.Point(161, 85);
            this.xfComBoxDataBits.Name = "xfComBoxDataBits";
            this.xfComBoxDataBits.Size = new System.Drawing.Size(69, 20);
            this.xfComBoxDataBits.TabIndex = 102;
            this.xfComBoxDataBits.Text = "8";
            // 
            // cbxParity
            // 
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cbxParity.Location = new System.Drawing.Point(343, 53);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(70, 20);
            this.cbxParity.TabIndex = 102;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(246, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 14);
            this.label6.TabIndex = 101;
            this.label6.Text = "奇偶校验检查";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReadTimeout
            // 
            this.txtReadTimeout.Location = new System.Drawing.Point(562, 52);
            this.txtReadTimeout.Name = "txtReadTimeout";
            this.txtReadTimeout.Size = new System.Drawing.Size(70, 21);
            this.txtReadTimeout.TabIndex = 100;
            this.txtReadTimeout.Text = "-1";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(465, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 14);
            this.label10.TabIndex = 99;
            this.label10.Text = "读取超时(毫秒)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxStopBits
            // 
            this.cbxStopBits.FormattingEnabled = true;
            this.cbxStopBits.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.cbxStopBits.Location = new System.Drawing.Point(162, 53);
            this.cbxStopBits.Name = "cbxStopBits";
            this.cbxStopBits.Size = new System.Drawing.Size(68, 20);
            this.cbxStopBits.TabIndex = 96;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(67, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 14);
            this.label13.TabIndex = 95;
            this.label13.Text = "停止位数目";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxScanGunBaudRate
            // 
            this.xfTxtBoxScanGunBaudRate.Location = new System.Drawing.Point(162, 24);
            this.xfTxtBoxScanGunBaudRate.MaxLength = 5;
            this.xfTxtBoxScanGunBaudRate.Name = "xfTxtBoxScanGunBaudRate";
            this.xfTxtBoxScanGunBaudRate.Size = new System.Drawing.Size(68, 21);
            this.xfTxtBoxScanGunBaudRate.TabIndex = 92;
            this.xfTxtBoxScanGunBaudRate.Text = "0";
            // 
            // xfLable43
            // 
            this.xfLable43.AutoSize = true;
            this.xfLable43.Location = new System.Drawing.Point(115, 28);
            this.xfLable43.Name = "xfLable43";
            this.xfLable43.Size = new System.Drawing.Size(41, 12);
            this.xfLable43.TabIndex = 67;
            this.xfLable43.Text = "波特率";
            // 
            // xfComBoxSanGunComName
            // 
            this.xfComBoxSanGunComName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxSanGunComName.FormattingEnabled = true;
            this.xfComBoxSanGunComName.Location = new System.Drawing.Point(343, 23);
            this.xfComBoxSanGunComName.Name = "xfComBoxSanGunComName";
            this.xfComBoxSanGunComName.Size = new System.Drawing.Size(70, 20);
            this.xfComBoxSanGunComName.TabIndex = 78;
            // 
            // xfLable44
            // 
            this.xfLable44.AutoSize = true;
            this.xfLable44.Location = new System.Drawing.Point(310, 27);
            this.xfLable44.Name = "xfLable44";
            this.xfLable44.Size = new System.Drawing.Size(29, 12);
            this.xfLable44.TabIndex = 77;
            this.xfLable44.Text = "端口";
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfComBoxGoodsBarCodePrinter);
            this.xfGroupBox2.Controls.Add(this.xfBtnViewGoodsBarCode);
            this.xfGroupBox2.Controls.Add(this.xfLable32);
            this.xfGroupBox2.Controls.Add(this.xfTxtBoxGoodsBarCodeFormatPath);
            this.xfGroupBox2.Controls.Add(this.xfLable33);
            this.xfGroupBox2.Location = new System.Drawing.Point(47, 103);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox2.TabIndex = 87;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "商品条码";
            // 
            // xfComBoxGoodsBarCodePrinter
            // 
            this.xfComBoxGoodsBarCodePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxGoodsBarCodePrinter.FormattingEnabled = true;
            this.xfComBoxGoodsBarCodePrinter.Location = new System.Drawing.Point(161, 17);
            this.xfComBoxGoodsBarCodePrinter.Name = "xfComBoxGoodsBarCodePrinter";
            this.xfComBoxGoodsBarCodePrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComBoxGoodsBarCodePrinter.TabIndex = 83;
            // 
            // xfBtnViewGoodsBarCode
            // 
            this.xfBtnViewGoodsBarCode.Location = new System.Drawing.Point(530, 50);
            this.xfBtnViewGoodsBarCode.Name = "xfBtnViewGoodsBarCode";
            this.xfBtnViewGoodsBarCode.Size = new System.Drawing.Size(56, 23);
            this.xfBtnViewGoodsBarCode.TabIndex = 85;
            this.xfBtnViewGoodsBarCode.Text = "选择...";
            this.xfBtnViewGoodsBarCode.UseVisualStyleBackColor = true;
            this.xfBtnViewGoodsBarCode.Click += new System.EventHandler(this.xfBtnViewGoodsBarCode_Click);
            // 
            // xfLable32
            // 
            this.xfLable32.AutoSize = true;
            this.xfLable32.Location = new System.Drawing.Point(93, 20);
            this.xfLable32.Name = "xfLable32";
            this.xfLable32.Size = new System.Drawing.Size(65, 12);
            this.xfLable32.TabIndex = 81;
            this.xfLable32.Text = "默认打印机";
            // 
            // xfTxtBoxGoodsBarCodeFormatPath
            // 
            this.xfTxtBoxGoodsBarCodeFormatPath.Location = new System.Drawing.Point(162, 50);
            this.xfTxtBoxGoodsBarCodeFormatPath.MaxLength = 60;
            this.xfTxtBoxGoodsBarCodeFormatPath.Name = "xfTxtBoxGoodsBarCodeFormatPath";
            this.xfTxtBoxGoodsBarCodeFormatPath.Size = new System.Drawing.Size(362, 21);
            this.xfTxtBoxGoodsBarCodeFormatPath.TabIndex = 84;
            // 
            // xfLable33
            // 
            this.xfLable33.AutoSize = true;
            this.xfLable33.Location = new System.Drawing.Point(83, 55);
            this.xfLable33.Name = "xfLable33";
            this.xfLable33.Size = new System.Drawing.Size(77, 12);
            this.xfLable33.TabIndex = 82;
            this.xfLable33.Text = "默认模板路径";
            // 
            // xfGroupBox6
            // 
            this.xfGroupBox6.Controls.Add(this.xfTxtBoxDevicePDADBPath);
            this.xfGroupBox6.Controls.Add(this.xfLable36);
            this.xfGroupBox6.Controls.Add(this.xfLable15);
            this.xfGroupBox6.Controls.Add(this.xfComBoxCQIFactory);
            this.xfGroupBox6.Location = new System.Drawing.Point(47, 203);
            this.xfGroupBox6.Name = "xfGroupBox6";
            this.xfGroupBox6.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox6.TabIndex = 78;
            this.xfGroupBox6.TabStop = false;
            this.xfGroupBox6.Text = "采集器";
            // 
            // xfTxtBoxDevicePDADBPath
            // 
            this.xfTxtBoxDevicePDADBPath.Location = new System.Drawing.Point(161, 51);
            this.xfTxtBoxDevicePDADBPath.MaxLength = 60;
            this.xfTxtBoxDevicePDADBPath.Name = "xfTxtBoxDevicePDADBPath";
            this.xfTxtBoxDevicePDADBPath.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBoxDevicePDADBPath.TabIndex = 7;
            // 
            // xfLable36
            // 
            this.xfLable36.AutoSize = true;
            this.xfLable36.Location = new System.Drawing.Point(48, 55);
            this.xfLable36.Name = "xfLable36";
            this.xfLable36.Size = new System.Drawing.Size(107, 12);
            this.xfLable36.TabIndex = 76;
            this.xfLable36.Text = "PDA数据库文件路径";
            // 
            // xfLable15
            // 
            this.xfLable15.AutoSize = true;
            this.xfLable15.Location = new System.Drawing.Point(90, 23);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(65, 12);
            this.xfLable15.TabIndex = 74;
            this.xfLable15.Text = "采集器型号";
            // 
            // xfComBoxCQIFactory
            // 
            this.xfComBoxCQIFactory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCQIFactory.FormattingEnabled = true;
            this.xfComBoxCQIFactory.Location = new System.Drawing.Point(161, 19);
            this.xfComBoxCQIFactory.Name = "xfComBoxCQIFactory";
            this.xfComBoxCQIFactory.Size = new System.Drawing.Size(284, 20);
            this.xfComBoxCQIFactory.TabIndex = 6;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfComBoxOnlyBarCodePrinter);
            this.xfGroupBox1.Controls.Add(this.xfBtnView);
            this.xfGroupBox1.Controls.Add(this.xfLable30);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxOnlyBarCodeFormatPath);
            this.xfGroupBox1.Controls.Add(this.xfLable31);
            this.xfGroupBox1.Location = new System.Drawing.Point(47, 5);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox1.TabIndex = 86;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "唯一条码";
            // 
            // xfComBoxOnlyBarCodePrinter
            // 
            this.xfComBoxOnlyBarCodePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxOnlyBarCodePrinter.FormattingEnabled = true;
            this.xfComBoxOnlyBarCodePrinter.Location = new System.Drawing.Point(161, 18);
            this.xfComBoxOnlyBarCodePrinter.Name = "xfComBoxOnlyBarCodePrinter";
            this.xfComBoxOnlyBarCodePrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComBoxOnlyBarCodePrinter.TabIndex = 83;
            // 
            // xfBtnView
            // 
            this.xfBtnView.Location = new System.Drawing.Point(530, 49);
            this.xfBtnView.Name = "xfBtnView";
            this.xfBtnView.Size = new System.Drawing.Size(56, 23);
            this.xfBtnView.TabIndex = 85;
            this.xfBtnView.Text = "选择...";
            this.xfBtnView.UseVisualStyleBackColor = true;
            this.xfBtnView.Click += new System.EventHandler(this.xfBtnView_Click);
            // 
            // xfLable30
            // 
            this.xfLable30.AutoSize = true;
            this.xfLable30.Location = new System.Drawing.Point(93, 21);
            this.xfLable30.Name = "xfLable30";
            this.xfLable30.Size = new System.Drawing.Size(65, 12);
            this.xfLable30.TabIndex = 81;
            this.xfLable30.Text = "默认打印机";
            // 
            // xfTxtBoxOnlyBarCodeFormatPath
            // 
            this.xfTxtBoxOnlyBarCodeFormatPath.Location = new System.Drawing.Point(161, 51);
            this.xfTxtBoxOnlyBarCodeFormatPath.MaxLength = 60;
            this.xfTxtBoxOnlyBarCodeFormatPath.Name = "xfTxtBoxOnlyBarCodeFormatPath";
            this.xfTxtBoxOnlyBarCodeFormatPath.Size = new System.Drawing.Size(363, 21);
            this.xfTxtBoxOnlyBarCodeFormatPath.TabIndex = 84;
            // 
            // xfLable31
            // 
            this.xfLable31.AutoSize = true;
            this.xfLable31.Location = new System.Drawing.Point(81, 54);
            this.xfLable31.Name = "xfLable31";
            this.xfLable31.Size = new System.Drawing.Size(77, 12);
            this.xfLable31.TabIndex = 82;
            this.xfLable31.Text = "默认模板路径";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfChBoxEnableSC_Quantity);
            this.tabPage2.Controls.Add(this.xfCmbCodeExportSeq);
            this.tabPage2.Controls.Add(this.xfCmbCodeApplyType);
            this.tabPage2.Controls.Add(this.xfLable62);
            this.tabPage2.Controls.Add(this.xfLable61);
            this.tabPage2.Controls.Add(this.xfNnumShowCount);
            this.tabPage2.Controls.Add(this.xfNumUpDowBarCodePassDays);
            this.tabPage2.Controls.Add(this.xfcombCodeType);
            this.tabPage2.Controls.Add(this.xfLable10);
            this.tabPage2.Controls.Add(this.xfLable8);
            this.tabPage2.Controls.Add(this.xfLable16);
            this.tabPage2.Controls.Add(this.xfPnl3000C);
            this.tabPage2.Controls.Add(this.xfTxtBtnInClientID);
            this.tabPage2.Controls.Add(this.xfNumeUpDownOverDay);
            this.tabPage2.Controls.Add(this.xfLable39);
            this.tabPage2.Controls.Add(this.xfComBoxFormatNumber);
            this.tabPage2.Controls.Add(this.xfLable28);
            this.tabPage2.Controls.Add(this.xfCmbBoxFormatNumberMoney);
            this.tabPage2.Controls.Add(this.xfLable29);
            this.tabPage2.Controls.Add(this.xfTxtBoxTaxRate);
            this.tabPage2.Controls.Add(this.xfCmboBoxCostMethod);
            this.tabPage2.Controls.Add(this.xfLable2);
            this.tabPage2.Controls.Add(this.xfLable35);
            this.tabPage2.Controls.Add(this.xfLable34);
            this.tabPage2.Controls.Add(this.xfLable41);
            this.tabPage2.Controls.Add(this.xfChkBoxIsEnableAvailableZero);
            this.tabPage2.Controls.Add(this.xfChBoxUserWareHouse);
            this.tabPage2.Controls.Add(this.xfChBoxUnderZero);
            this.tabPage2.Controls.Add(this.xfLable40);
            this.tabPage2.Controls.Add(this.xfLable1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(746, 428);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "系统设置(按公司)";
            // 
            // xfChBoxEnableSC_Quantity
            // 
            this.xfChBoxEnableSC_Quantity.AutoSize = true;
            this.xfChBoxEnableSC_Quantity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "EnableSC_Quantity", true));
            this.xfChBoxEnableSC_Quantity.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "EnableSC_Quantity", true));
            this.xfChBoxEnableSC_Quantity.Location = new System.Drawing.Point(484, 243);
            this.xfChBoxEnableSC_Quantity.Name = "xfChBoxEnableSC_Quantity";
            this.xfChBoxEnableSC_Quantity.Size = new System.Drawing.Size(108, 16);
            this.xfChBoxEnableSC_Quantity.TabIndex = 102;
            this.xfChBoxEnableSC_Quantity.Text = "可修改生产数量";
            this.xfChBoxEnableSC_Quantity.UseVisualStyleBackColor = true;
            // 
            // xfCmbCodeExportSeq
            // 
            this.xfCmbCodeExportSeq.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsSys_ParameterSet, "CodeExportSeq", true));
            this.xfCmbCodeExportSeq.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "CodeExportSeq", true));
            this.xfCmbCodeExportSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCodeExportSeq.FormattingEnabled = true;
            this.xfCmbCodeExportSeq.Items.AddRange(new object[] {
            "降序",
            "升序"});
            this.xfCmbCodeExportSeq.Location = new System.Drawing.Point(146, 241);
            this.xfCmbCodeExportSeq.Name = "xfCmbCodeExportSeq";
            this.xfCmbCodeExportSeq.Size = new System.Drawing.Size(154, 20);
            this.xfCmbCodeExportSeq.TabIndex = 100;
            // 
            // xfCmbCodeApplyType
            // 
            this.xfCmbCodeApplyType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "CodeApplyType", true));
            this.xfCmbCodeApplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCodeApplyType.FormattingEnabled = true;
            this.xfCmbCodeApplyType.Location = new System.Drawing.Point(146, 208);
            this.xfCmbCodeApplyType.Name = "xfCmbCodeApplyType";
            this.xfCmbCodeApplyType.Size = new System.Drawing.Size(154, 20);
            this.xfCmbCodeApplyType.TabIndex = 99;
            // 
            // xfLable62
            // 
            this.xfLable62.Location = new System.Drawing.Point(74, 244);
            this.xfLable62.Name = "xfLable62";
            this.xfLable62.Size = new System.Drawing.Size(66, 12);
            this.xfLable62.TabIndex = 97;
            this.xfLable62.Text = "导出码顺序";
            this.xfLable62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable61
            // 
            this.xfLable61.Location = new System.Drawing.Point(55, 210);
            this.xfLable61.Name = "xfLable61";
            this.xfLable61.Size = new System.Drawing.Size(85, 17);
            this.xfLable61.TabIndex = 95;
            this.xfLable61.Text = "条码关联方式";
            this.xfLable61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfNnumShowCount
            // 
            this.xfNnumShowCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "ShowCount", true));
            this.xfNnumShowCount.Location = new System.Drawing.Point(146, 143);
            this.xfNnumShowCount.Maximum = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.xfNnumShowCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNnumShowCount.Name = "xfNnumShowCount";
            this.xfNnumShowCount.Size = new System.Drawing.Size(154, 21);
            this.xfNnumShowCount.TabIndex = 94;
            this.xfNnumShowCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xfNnumShowCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // xfcombCodeType
            // 
            this.xfcombCodeType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsSys_ParameterSet, "CodeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfcombCodeType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "CodeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfcombCodeType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "CodeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfcombCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfcombCodeType.FormattingEnabled = true;
            this.xfcombCodeType.Items.AddRange(new object[] {
            "商品条码",
            "唯一条码"});
            this.xfcombCodeType.Location = new System.Drawing.Point(146, 176);
            this.xfcombCodeType.Name = "xfcombCodeType";
            this.xfcombCodeType.Size = new System.Drawing.Size(154, 20);
            this.xfcombCodeType.TabIndex = 81;
            // 
            // xfLable16
            // 
            this.xfLable16.Location = new System.Drawing.Point(81, 180);
            this.xfLable16.Name = "xfLable16";
            this.xfLable16.Size = new System.Drawing.Size(59, 12);
            this.xfLable16.TabIndex = 80;
            this.xfLable16.Text = "条码类型";
            this.xfLable16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPnl3000C
            // 
            this.xfPnl3000C.BackColor = System.Drawing.Color.Transparent;
            this.xfPnl3000C.Controls.Add(this.xfChkBoxEnableCGBill);
            this.xfPnl3000C.Controls.Add(this.xfChkBoxEnableXSBill);
            this.xfPnl3000C.Controls.Add(this.xfChbValidate);
            this.xfPnl3000C.Controls.Add(this.xfChbBuyDate);
            this.xfPnl3000C.Controls.Add(this.xfChkBoxNeedComparePrice);
            this.xfPnl3000C.Controls.Add(this.xfChkBoxIsEnablePurchaseBill);
            this.xfPnl3000C.Controls.Add(this.xfChkBoxIsEnableSaleBill);
            this.xfPnl3000C.Location = new System.Drawing.Point(46, 279);
            this.xfPnl3000C.Name = "xfPnl3000C";
            this.xfPnl3000C.Size = new System.Drawing.Size(654, 122);
            this.xfPnl3000C.TabIndex = 91;
            // 
            // xfChkBoxEnableCGBill
            // 
            this.xfChkBoxEnableCGBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "EnableOverCreditCGBill", true));
            this.xfChkBoxEnableCGBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "EnableOverCreditCGBill", true));
            this.xfChkBoxEnableCGBill.Location = new System.Drawing.Point(324, 56);
            this.xfChkBoxEnableCGBill.Name = "xfChkBoxEnableCGBill";
            this.xfChkBoxEnableCGBill.Size = new System.Drawing.Size(288, 16);
            this.xfChkBoxEnableCGBill.TabIndex = 90;
            this.xfChkBoxEnableCGBill.Text = "所欠供应商款超过信用额度可继续开采购收货开单";
            this.xfChkBoxEnableCGBill.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxEnableXSBill
            // 
            this.xfChkBoxEnableXSBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "EnableOverCreditXSBill", true));
            this.xfChkBoxEnableXSBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "EnableOverCreditXSBill", true));
            this.xfChkBoxEnableXSBill.Location = new System.Drawing.Point(324, 30);
            this.xfChkBoxEnableXSBill.Name = "xfChkBoxEnableXSBill";
            this.xfChkBoxEnableXSBill.Size = new System.Drawing.Size(276, 16);
            this.xfChkBoxEnableXSBill.TabIndex = 89;
            this.xfChkBoxEnableXSBill.Text = "客户所欠款超过信用额度可继续开销售发货开单";
            this.xfChkBoxEnableXSBill.UseVisualStyleBackColor = true;
            // 
            // xfChbValidate
            // 
            this.xfChbValidate.AutoSize = true;
            this.xfChbValidate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsShowValidate", true));
            this.xfChbValidate.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsShowValidate", true));
            this.xfChbValidate.Location = new System.Drawing.Point(324, 7);
            this.xfChbValidate.Name = "xfChbValidate";
            this.xfChbValidate.Size = new System.Drawing.Size(156, 16);
            this.xfChbValidate.TabIndex = 83;
            this.xfChbValidate.Text = "防伪查询提示产品有效期";
            this.xfChbValidate.UseVisualStyleBackColor = true;
            // 
            // xfChbBuyDate
            // 
            this.xfChbBuyDate.AutoSize = true;
            this.xfChbBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsShowProductionDate", true));
            this.xfChbBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsShowProductionDate", true));
            this.xfChbBuyDate.Location = new System.Drawing.Point(34, 8);
            this.xfChbBuyDate.Name = "xfChbBuyDate";
            this.xfChbBuyDate.Size = new System.Drawing.Size(168, 16);
            this.xfChbBuyDate.TabIndex = 82;
            this.xfChbBuyDate.Text = "防伪查询提示产品生产日期";
            this.xfChbBuyDate.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxNeedComparePrice
            // 
            this.xfChkBoxNeedComparePrice.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "NeedComparePrice", true));
            this.xfChkBoxNeedComparePrice.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "NeedComparePrice", true));
            this.xfChkBoxNeedComparePrice.Location = new System.Drawing.Point(34, 83);
            this.xfChkBoxNeedComparePrice.Name = "xfChkBoxNeedComparePrice";
            this.xfChkBoxNeedComparePrice.Size = new System.Drawing.Size(252, 16);
            this.xfChkBoxNeedComparePrice.TabIndex = 88;
            this.xfChkBoxNeedComparePrice.Text = "销售价低于销售限价可继续开单";
            this.xfChkBoxNeedComparePrice.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxIsEnablePurchaseBill
            // 
            this.xfChkBoxIsEnablePurchaseBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnablePurchaseBill", true));
            this.xfChkBoxIsEnablePurchaseBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnablePurchaseBill", true));
            this.xfChkBoxIsEnablePurchaseBill.Location = new System.Drawing.Point(34, 56);
            this.xfChkBoxIsEnablePurchaseBill.Name = "xfChkBoxIsEnablePurchaseBill";
            this.xfChkBoxIsEnablePurchaseBill.Size = new System.Drawing.Size(252, 16);
            this.xfChkBoxIsEnablePurchaseBill.TabIndex = 88;
            this.xfChkBoxIsEnablePurchaseBill.Text = "支付供应商余额不足可继续开采购收货开单";
            this.xfChkBoxIsEnablePurchaseBill.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxIsEnableSaleBill
            // 
            this.xfChkBoxIsEnableSaleBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnableSaleBill", true));
            this.xfChkBoxIsEnableSaleBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnableSaleBill", true));
            this.xfChkBoxIsEnableSaleBill.Location = new System.Drawing.Point(34, 30);
            this.xfChkBoxIsEnableSaleBill.Name = "xfChkBoxIsEnableSaleBill";
            this.xfChkBoxIsEnableSaleBill.Size = new System.Drawing.Size(216, 16);
            this.xfChkBoxIsEnableSaleBill.TabIndex = 88;
            this.xfChkBoxIsEnableSaleBill.Text = "客户余额不足可继续开销售发货开单";
            this.xfChkBoxIsEnableSaleBill.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSys_ParameterSet, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(487, 79);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInClientID.TabIndex = 93;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfNumeUpDownOverDay
            // 
            this.xfNumeUpDownOverDay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "TipOverDays", true));
            this.xfNumeUpDownOverDay.Location = new System.Drawing.Point(487, 112);
            this.xfNumeUpDownOverDay.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.xfNumeUpDownOverDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumeUpDownOverDay.Name = "xfNumeUpDownOverDay";
            this.xfNumeUpDownOverDay.Size = new System.Drawing.Size(59, 21);
            this.xfNumeUpDownOverDay.TabIndex = 83;
            this.xfNumeUpDownOverDay.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // xfLable39
            // 
            this.xfLable39.AutoSize = true;
            this.xfLable39.Location = new System.Drawing.Point(379, 83);
            this.xfLable39.Name = "xfLable39";
            this.xfLable39.Size = new System.Drawing.Size(95, 12);
            this.xfLable39.TabIndex = 82;
            this.xfLable39.Text = "Pos出库默认客户";
            this.xfLable39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxFormatNumber
            // 
            this.xfComBoxFormatNumber.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsSys_ParameterSet, "FormatNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxFormatNumber.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "FormatNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxFormatNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "FormatNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxFormatNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxFormatNumber.FormattingEnabled = true;
            this.xfComBoxFormatNumber.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.xfComBoxFormatNumber.Location = new System.Drawing.Point(146, 79);
            this.xfComBoxFormatNumber.Name = "xfComBoxFormatNumber";
            this.xfComBoxFormatNumber.Size = new System.Drawing.Size(154, 20);
            this.xfComBoxFormatNumber.TabIndex = 87;
            // 
            // xfLable28
            // 
            this.xfLable28.AutoSize = true;
            this.xfLable28.Location = new System.Drawing.Point(451, 116);
            this.xfLable28.Name = "xfLable28";
            this.xfLable28.Size = new System.Drawing.Size(29, 12);
            this.xfLable28.TabIndex = 82;
            this.xfLable28.Text = "提前";
            this.xfLable28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxFormatNumberMoney
            // 
            this.xfCmbBoxFormatNumberMoney.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "FormatNumberMoney", true));
            this.xfCmbBoxFormatNumberMoney.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsSys_ParameterSet, "FormatNumberMoney", true));
            this.xfCmbBoxFormatNumberMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "FormatNumberMoney", true));
            this.xfCmbBoxFormatNumberMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxFormatNumberMoney.FormattingEnabled = true;
            this.xfCmbBoxFormatNumberMoney.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.xfCmbBoxFormatNumberMoney.Location = new System.Drawing.Point(146, 111);
            this.xfCmbBoxFormatNumberMoney.Name = "xfCmbBoxFormatNumberMoney";
            this.xfCmbBoxFormatNumberMoney.Size = new System.Drawing.Size(154, 20);
            this.xfCmbBoxFormatNumberMoney.TabIndex = 87;
            // 
            // xfLable29
            // 
            this.xfLable29.AutoSize = true;
            this.xfLable29.Location = new System.Drawing.Point(548, 117);
            this.xfLable29.Name = "xfLable29";
            this.xfLable29.Size = new System.Drawing.Size(125, 12);
            this.xfLable29.TabIndex = 84;
            this.xfLable29.Text = "天预警货品保质期过期";
            // 
            // xfCmboBoxCostMethod
            // 
            this.xfCmboBoxCostMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "CostMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmboBoxCostMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsSys_ParameterSet, "CostMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmboBoxCostMethod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "CostMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmboBoxCostMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmboBoxCostMethod.FormattingEnabled = true;
            this.xfCmboBoxCostMethod.Items.AddRange(new object[] {
            "先进先出法",
            "移动平均法",
            "分批认定法"});
            this.xfCmboBoxCostMethod.Location = new System.Drawing.Point(487, 46);
            this.xfCmboBoxCostMethod.Name = "xfCmboBoxCostMethod";
            this.xfCmboBoxCostMethod.Size = new System.Drawing.Size(154, 20);
            this.xfCmboBoxCostMethod.TabIndex = 90;
            // 
            // xfLable35
            // 
            this.xfLable35.BackColor = System.Drawing.Color.Transparent;
            this.xfLable35.ForeColor = System.Drawing.Color.Black;
            this.xfLable35.Location = new System.Drawing.Point(403, 50);
            this.xfLable35.Name = "xfLable35";
            this.xfLable35.Size = new System.Drawing.Size(77, 12);
            this.xfLable35.TabIndex = 89;
            this.xfLable35.Text = "计价方法";
            this.xfLable35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable34
            // 
            this.xfLable34.AutoSize = true;
            this.xfLable34.Location = new System.Drawing.Point(75, 83);
            this.xfLable34.Name = "xfLable34";
            this.xfLable34.Size = new System.Drawing.Size(65, 12);
            this.xfLable34.TabIndex = 25;
            this.xfLable34.Text = "数量小数位";
            this.xfLable34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable41
            // 
            this.xfLable41.AutoSize = true;
            this.xfLable41.Location = new System.Drawing.Point(39, 147);
            this.xfLable41.Name = "xfLable41";
            this.xfLable41.Size = new System.Drawing.Size(101, 12);
            this.xfLable41.TabIndex = 25;
            this.xfLable41.Text = "模糊查询显示个数";
            this.xfLable41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsEnableAvailableZero
            // 
            this.xfChkBoxIsEnableAvailableZero.AutoSize = true;
            this.xfChkBoxIsEnableAvailableZero.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnableAvailableZero", true));
            this.xfChkBoxIsEnableAvailableZero.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnableAvailableZero", true));
            this.xfChkBoxIsEnableAvailableZero.Location = new System.Drawing.Point(484, 179);
            this.xfChkBoxIsEnableAvailableZero.Name = "xfChkBoxIsEnableAvailableZero";
            this.xfChkBoxIsEnableAvailableZero.Size = new System.Drawing.Size(132, 16);
            this.xfChkBoxIsEnableAvailableZero.TabIndex = 82;
            this.xfChkBoxIsEnableAvailableZero.Text = "可用量不足允许开单";
            this.xfChkBoxIsEnableAvailableZero.UseVisualStyleBackColor = true;
            // 
            // xfChBoxUserWareHouse
            // 
            this.xfChBoxUserWareHouse.AutoSize = true;
            this.xfChBoxUserWareHouse.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsControlUserWareHouse", true));
            this.xfChBoxUserWareHouse.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsControlUserWareHouse", true));
            this.xfChBoxUserWareHouse.Location = new System.Drawing.Point(484, 220);
            this.xfChBoxUserWareHouse.Name = "xfChBoxUserWareHouse";
            this.xfChBoxUserWareHouse.Size = new System.Drawing.Size(180, 16);
            this.xfChBoxUserWareHouse.TabIndex = 82;
            this.xfChBoxUserWareHouse.Text = "仓库管理员负责各自管辖仓库";
            this.xfChBoxUserWareHouse.UseVisualStyleBackColor = true;
            // 
            // xfChBoxUnderZero
            // 
            this.xfChBoxUnderZero.AutoSize = true;
            this.xfChBoxUnderZero.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnableUnderZero", true));
            this.xfChBoxUnderZero.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnableUnderZero", true));
            this.xfChBoxUnderZero.Location = new System.Drawing.Point(484, 198);
            this.xfChBoxUnderZero.Name = "xfChBoxUnderZero";
            this.xfChBoxUnderZero.Size = new System.Drawing.Size(108, 16);
            this.xfChBoxUnderZero.TabIndex = 82;
            this.xfChBoxUnderZero.Text = "允许零库存开单";
            this.xfChBoxUnderZero.UseVisualStyleBackColor = true;
            // 
            // xfLable40
            // 
            this.xfLable40.AutoSize = true;
            this.xfLable40.Location = new System.Drawing.Point(75, 115);
            this.xfLable40.Name = "xfLable40";
            this.xfLable40.Size = new System.Drawing.Size(65, 12);
            this.xfLable40.TabIndex = 25;
            this.xfLable40.Text = "金额小数位";
            this.xfLable40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage4.Controls.Add(this.xfPanel2);
            this.tabPage4.Controls.Add(this.xfGroupBox8);
            this.tabPage4.Controls.Add(this.xfGroupBox7);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(746, 428);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "可用量设置(按公司)";
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfLable37);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel2.Location = new System.Drawing.Point(0, 387);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(746, 41);
            this.xfPanel2.TabIndex = 5;
            // 
            // xfLable37
            // 
            this.xfLable37.AutoSize = true;
            this.xfLable37.Location = new System.Drawing.Point(191, 14);
            this.xfLable37.Name = "xfLable37";
            this.xfLable37.Size = new System.Drawing.Size(299, 12);
            this.xfLable37.TabIndex = 1;
            this.xfLable37.Text = "库存可用量 = 仓库库存量 + 预计入库量 - 预计出库量";
            // 
            // xfGroupBox8
            // 
            this.xfGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xfGroupBox8.Controls.Add(this.xfdgvOut);
            this.xfGroupBox8.Controls.Add(this.xfToolStripOutStorage);
            this.xfGroupBox8.Location = new System.Drawing.Point(383, 25);
            this.xfGroupBox8.Name = "xfGroupBox8";
            this.xfGroupBox8.Size = new System.Drawing.Size(281, 339);
            this.xfGroupBox8.TabIndex = 4;
            this.xfGroupBox8.TabStop = false;
            this.xfGroupBox8.Text = "预计出库";
            // 
            // xfdgvOut
            // 
            this.xfdgvOut.AllowUserToAddRows = false;
            this.xfdgvOut.AllowUserToDeleteRows = false;
            this.xfdgvOut.AllowUserToResizeColumns = false;
            this.xfdgvOut.AllowUserToResizeRows = false;
            this.xfdgvOut.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvOut.CellClickColumnName = "";
            this.xfdgvOut.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvOut.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvOut.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvOut.EditShowDropDownGoodsForm = false;
            this.xfdgvOut.EnableHeadersVisualStyles = false;
            this.xfdgvOut.FormName = "";
            this.xfdgvOut.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvOut.InObjectIDName = "";
            this.xfdgvOut.IsEnterToTab = true;
            this.xfdgvOut.IsOpenGoods = true;
            this.xfdgvOut.IsShowSelectBtn = true;
            this.xfdgvOut.IsUseEditCell = true;
            this.xfdgvOut.Location = new System.Drawing.Point(3, 42);
            this.xfdgvOut.MainObjectName = "";
            this.xfdgvOut.ModelName = "";
            this.xfdgvOut.ModoleDGName = "";
            this.xfdgvOut.MultiSelect = false;
            this.xfdgvOut.Name = "xfdgvOut";
            this.xfdgvOut.ObjectDataSet = null;
            this.xfdgvOut.OwnerForm = null;
            this.xfdgvOut.ReadOnly = true;
            this.xfdgvOut.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOut.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvOut.RowTemplate.Height = 23;
            this.xfdgvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvOut.Size = new System.Drawing.Size(275, 294);
            this.xfdgvOut.StatisticsTypeName = "";
            this.xfdgvOut.SubInIDName = "";
            this.xfdgvOut.SubObjectName = "";
            this.xfdgvOut.TabIndex = 1;
            this.xfdgvOut.UCBillDefItems = null;
            this.xfdgvOut.UCBillQtyMoney = null;
            this.xfdgvOut.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfToolStripOutStorage
            // 
            this.xfToolStripOutStorage.BackColor = System.Drawing.Color.White;
            this.xfToolStripOutStorage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStripOutStorage.BackgroundImage")));
            this.xfToolStripOutStorage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddOut,
            this.tsBtnDeleteOut});
            this.xfToolStripOutStorage.Location = new System.Drawing.Point(3, 17);
            this.xfToolStripOutStorage.Name = "xfToolStripOutStorage";
            this.xfToolStripOutStorage.Size = new System.Drawing.Size(275, 25);
            this.xfToolStripOutStorage.TabIndex = 2;
            this.xfToolStripOutStorage.Text = "xfToolStrip2";
            this.xfToolStripOutStorage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.xfToolStrip2_ItemClicked);
            // 
            // tsBtnAddOut
            // 
            this.tsBtnAddOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnAddOut.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddOut.Image")));
            this.tsBtnAddOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddOut.Name = "tsBtnAddOut";
            this.tsBtnAddOut.Size = new System.Drawing.Size(33, 22);
            this.tsBtnAddOut.Tag = "ADDOUT";
            this.tsBtnAddOut.Text = "增加";
            // 
            // tsBtnDeleteOut
            // 
            this.tsBtnDeleteOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnDeleteOut.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDeleteOut.Image")));
            this.tsBtnDeleteOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDeleteOut.Name = "tsBtnDeleteOut";
            this.tsBtnDeleteOut.Size = new System.Drawing.Size(33, 22);
            this.tsBtnDeleteOut.Tag = "DELETEOUT";
            this.tsBtnDeleteOut.Text = "删除";
            // 
            // xfGroupBox7
            // 
            this.xfGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xfGroupBox7.Controls.Add(this.xfdgvIn);
            this.xfGroupBox7.Controls.Add(this.xfToolStripInStorage);
            this.xfGroupBox7.Location = new System.Drawing.Point(83, 25);
            this.xfGroupBox7.Name = "xfGroupBox7";
            this.xfGroupBox7.Size = new System.Drawing.Size(281, 339);
            this.xfGroupBox7.TabIndex = 3;
            this.xfGroupBox7.TabStop = false;
            this.xfGroupBox7.Text = "预计入库";
            // 
            // xfdgvIn
            // 
            this.xfdgvIn.AllowUserToAddRows = false;
            this.xfdgvIn.AllowUserToDeleteRows = false;
            this.xfdgvIn.AllowUserToResizeColumns = false;
            this.xfdgvIn.AllowUserToResizeRows = false;
            this.xfdgvIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvIn.CellClickColumnName = "";
            this.xfdgvIn.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvIn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvIn.EditShowDropDownGoodsForm = false;
            this.xfdgvIn.EnableHeadersVisualStyles = false;
            this.xfdgvIn.FormName = "";
            this.xfdgvIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvIn.InObjectIDName = "";
            this.xfdgvIn.IsEnterToTab = true;
            this.xfdgvIn.IsOpenGoods = true;
            this.xfdgvIn.IsShowSelectBtn = true;
            this.xfdgvIn.IsUseEditCell = true;
            this.xfdgvIn.Location = new System.Drawing.Point(3, 42);
            this.xfdgvIn.MainObjectName = "";
            this.xfdgvIn.ModelName = "";
            this.xfdgvIn.ModoleDGName = "";
            this.xfdgvIn.MultiSelect = false;
            this.xfdgvIn.Name = "xfdgvIn";
            this.xfdgvIn.ObjectDataSet = null;
            this.xfdgvIn.OwnerForm = null;
            this.xfdgvIn.ReadOnly = true;
            this.xfdgvIn.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvIn.RowTemplate.Height = 23;
            this.xfdgvIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvIn.Size = new System.Drawing.Size(275, 294);
            this.xfdgvIn.StatisticsTypeName = "";
            this.xfdgvIn.SubInIDName = "";
            this.xfdgvIn.SubObjectName = "";
            this.xfdgvIn.TabIndex = 0;
            this.xfdgvIn.UCBillDefItems = null;
            this.xfdgvIn.UCBillQtyMoney = null;
            this.xfdgvIn.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfToolStripInStorage
            // 
            this.xfToolStripInStorage.BackColor = System.Drawing.Color.White;
            this.xfToolStripInStorage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStripInStorage.BackgroundImage")));
            this.xfToolStripInStorage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddIn,
            this.tsBtnDeleteIn});
            this.xfToolStripInStorage.Location = new System.Drawing.Point(3, 17);
            this.xfToolStripInStorage.Name = "xfToolStripInStorage";
            this.xfToolStripInStorage.Size = new System.Drawing.Size(275, 25);
            this.xfToolStripInStorage.TabIndex = 1;
            this.xfToolStripInStorage.Text = "xfToolStrip1";
            this.xfToolStripInStorage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.xfToolStrip1_ItemClicked);
            // 
            // tsBtnAddIn
            // 
            this.tsBtnAddIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnAddIn.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddIn.Image")));
            this.tsBtnAddIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddIn.Name = "tsBtnAddIn";
            this.tsBtnAddIn.Size = new System.Drawing.Size(33, 22);
            this.tsBtnAddIn.Tag = "ADDIN";
            this.tsBtnAddIn.Text = "增加";
            // 
            // tsBtnDeleteIn
            // 
            this.tsBtnDeleteIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnDeleteIn.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDeleteIn.Image")));
            this.tsBtnDeleteIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDeleteIn.Name = "tsBtnDeleteIn";
            this.tsBtnDeleteIn.Size = new System.Drawing.Size(33, 22);
            this.tsBtnDeleteIn.Tag = "DELETEIN";
            this.tsBtnDeleteIn.Text = "删除";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage5.Controls.Add(this.xfComboBoxInAssetInfoDefRuleID);
            this.tabPage5.Controls.Add(this.xfGroupBox11);
            this.tabPage5.Controls.Add(this.xfLable60);
            this.tabPage5.Controls.Add(this.xfGroupBox10);
            this.tabPage5.Controls.Add(this.xfGroupBox5);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(746, 428);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "固定资产参数";
            // 
            // xfComboBoxInAssetInfoDefRuleID
            // 
            this.xfComboBoxInAssetInfoDefRuleID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "InAssetInfoDefRuleID", true));
            this.xfComboBoxInAssetInfoDefRuleID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxInAssetInfoDefRuleID.FormattingEnabled = true;
            this.xfComboBoxInAssetInfoDefRuleID.Location = new System.Drawing.Point(202, 39);
            this.xfComboBoxInAssetInfoDefRuleID.Name = "xfComboBoxInAssetInfoDefRuleID";
            this.xfComboBoxInAssetInfoDefRuleID.Size = new System.Drawing.Size(424, 20);
            this.xfComboBoxInAssetInfoDefRuleID.TabIndex = 83;
            // 
            // xfGroupBox11
            // 
            this.xfGroupBox11.Controls.Add(this.xfComboBoxAssets2DLabelPrinter);
            this.xfGroupBox11.Controls.Add(this.xfButtonAssets2DLabelModelPathSelect);
            this.xfGroupBox11.Controls.Add(this.xfLable58);
            this.xfGroupBox11.Controls.Add(this.xfTextBoxAssets2DLabelModelPath);
            this.xfGroupBox11.Controls.Add(this.xfLable59);
            this.xfGroupBox11.Location = new System.Drawing.Point(47, 300);
            this.xfGroupBox11.Name = "xfGroupBox11";
            this.xfGroupBox11.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox11.TabIndex = 89;
            this.xfGroupBox11.TabStop = false;
            this.xfGroupBox11.Text = "资产二维码标签打印";
            // 
            // xfComboBoxAssets2DLabelPrinter
            // 
            this.xfComboBoxAssets2DLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAssets2DLabelPrinter.FormattingEnabled = true;
            this.xfComboBoxAssets2DLabelPrinter.Location = new System.Drawing.Point(154, 18);
            this.xfComboBoxAssets2DLabelPrinter.Name = "xfComboBoxAssets2DLabelPrinter";
            this.xfComboBoxAssets2DLabelPrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComboBoxAssets2DLabelPrinter.TabIndex = 83;
            // 
            // xfButtonAssets2DLabelModelPathSelect
            // 
            this.xfButtonAssets2DLabelModelPathSelect.Location = new System.Drawing.Point(523, 49);
            this.xfButtonAssets2DLabelModelPathSelect.Name = "xfButtonAssets2DLabelModelPathSelect";
            this.xfButtonAssets2DLabelModelPathSelect.Size = new System.Drawing.Size(56, 23);
            this.xfButtonAssets2DLabelModelPathSelect.TabIndex = 85;
            this.xfButtonAssets2DLabelModelPathSelect.Text = "选择...";
            this.xfButtonAssets2DLabelModelPathSelect.UseVisualStyleBackColor = true;
            this.xfButtonAssets2DLabelModelPathSelect.Click += new System.EventHandler(this.xfButtonAssets2DLabelModelPathSelect_Click);
            // 
            // xfLable58
            // 
            this.xfLable58.AutoSize = true;
            this.xfLable58.Location = new System.Drawing.Point(86, 21);
            this.xfLable58.Name = "xfLable58";
            this.xfLable58.Size = new System.Drawing.Size(65, 12);
            this.xfLable58.TabIndex = 81;
            this.xfLable58.Text = "默认打印机";
            // 
            // xfTextBoxAssets2DLabelModelPath
            // 
            this.xfTextBoxAssets2DLabelModelPath.Location = new System.Drawing.Point(154, 51);
            this.xfTextBoxAssets2DLabelModelPath.MaxLength = 60;
            this.xfTextBoxAssets2DLabelModelPath.Name = "xfTextBoxAssets2DLabelModelPath";
            this.xfTextBoxAssets2DLabelModelPath.Size = new System.Drawing.Size(363, 21);
            this.xfTextBoxAssets2DLabelModelPath.TabIndex = 84;
            // 
            // xfLable59
            // 
            this.xfLable59.AutoSize = true;
            this.xfLable59.Location = new System.Drawing.Point(74, 54);
            this.xfLable59.Name = "xfLable59";
            this.xfLable59.Size = new System.Drawing.Size(77, 12);
            this.xfLable59.TabIndex = 82;
            this.xfLable59.Text = "默认模板路径";
            // 
            // xfLable60
            // 
            this.xfLable60.AutoSize = true;
            this.xfLable60.Location = new System.Drawing.Point(121, 42);
            this.xfLable60.Name = "xfLable60";
            this.xfLable60.Size = new System.Drawing.Size(77, 12);
            this.xfLable60.TabIndex = 81;
            this.xfLable60.Text = "资产条码规则";
            // 
            // xfGroupBox10
            // 
            this.xfGroupBox10.Controls.Add(this.xfComboBoxAssetsSmallLabelPrinter);
            this.xfGroupBox10.Controls.Add(this.xfButtonAssetsSmallLabelModelPathSelect);
            this.xfGroupBox10.Controls.Add(this.xfLable56);
            this.xfGroupBox10.Controls.Add(this.xfTextBoxAssetsSmallLabelModelPath);
            this.xfGroupBox10.Controls.Add(this.xfLable57);
            this.xfGroupBox10.Location = new System.Drawing.Point(47, 184);
            this.xfGroupBox10.Name = "xfGroupBox10";
            this.xfGroupBox10.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox10.TabIndex = 88;
            this.xfGroupBox10.TabStop = false;
            this.xfGroupBox10.Text = "资产小标签打印";
            // 
            // xfComboBoxAssetsSmallLabelPrinter
            // 
            this.xfComboBoxAssetsSmallLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAssetsSmallLabelPrinter.FormattingEnabled = true;
            this.xfComboBoxAssetsSmallLabelPrinter.Location = new System.Drawing.Point(154, 18);
            this.xfComboBoxAssetsSmallLabelPrinter.Name = "xfComboBoxAssetsSmallLabelPrinter";
            this.xfComboBoxAssetsSmallLabelPrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComboBoxAssetsSmallLabelPrinter.TabIndex = 83;
            // 
            // xfButtonAssetsSmallLabelModelPathSelect
            // 
            this.xfButtonAssetsSmallLabelModelPathSelect.Location = new System.Drawing.Point(523, 49);
            this.xfButtonAssetsSmallLabelModelPathSelect.Name = "xfButtonAssetsSmallLabelModelPathSelect";
            this.xfButtonAssetsSmallLabelModelPathSelect.Size = new System.Drawing.Size(56, 23);
            this.xfButtonAssetsSmallLabelModelPathSelect.TabIndex = 85;
            this.xfButtonAssetsSmallLabelModelPathSelect.Text = "选择...";
            this.xfButtonAssetsSmallLabelModelPathSelect.UseVisualStyleBackColor = true;
            this.xfButtonAssetsSmallLabelModelPathSelect.Click += new System.EventHandler(this.xfButtonAssetsSmallLabelModelPathSelect_Click);
            // 
            // xfLable56
            // 
            this.xfLable56.AutoSize = true;
            this.xfLable56.Location = new System.Drawing.Point(86, 21);
            this.xfLable56.Name = "xfLable56";
            this.xfLable56.Size = new System.Drawing.Size(65, 12);
            this.xfLable56.TabIndex = 81;
            this.xfLable56.Text = "默认打印机";
            // 
            // xfTextBoxAssetsSmallLabelModelPath
            // 
            this.xfTextBoxAssetsSmallLabelModelPath.Location = new System.Drawing.Point(154, 51);
            this.xfTextBoxAssetsSmallLabelModelPath.MaxLength = 60;
            this.xfTextBoxAssetsSmallLabelModelPath.Name = "xfTextBoxAssetsSmallLabelModelPath";
            this.xfTextBoxAssetsSmallLabelModelPath.Size = new System.Drawing.Size(363, 21);
            this.xfTextBoxAssetsSmallLabelModelPath.TabIndex = 84;
            // 
            // xfLable57
            // 
            this.xfLable57.AutoSize = true;
            this.xfLable57.Location = new System.Drawing.Point(74, 54);
            this.xfLable57.Name = "xfLable57";
            this.xfLable57.Size = new System.Drawing.Size(77, 12);
            this.xfLable57.TabIndex = 82;
            this.xfLable57.Text = "默认模板路径";
            // 
            // xfGroupBox5
            // 
            this.xfGroupBox5.Controls.Add(this.xfComboBoxAssetsCardPrinter);
            this.xfGroupBox5.Controls.Add(this.xfButtonAssetsCardModelPathSelect);
            this.xfGroupBox5.Controls.Add(this.xfLable54);
            this.xfGroupBox5.Controls.Add(this.xfTextBoxAssetsCardModelPath);
            this.xfGroupBox5.Controls.Add(this.xfLable55);
            this.xfGroupBox5.Location = new System.Drawing.Point(47, 74);
            this.xfGroupBox5.Name = "xfGroupBox5";
            this.xfGroupBox5.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox5.TabIndex = 87;
            this.xfGroupBox5.TabStop = false;
            this.xfGroupBox5.Text = "资产卡片打印";
            // 
            // xfComboBoxAssetsCardPrinter
            // 
            this.xfComboBoxAssetsCardPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAssetsCardPrinter.FormattingEnabled = true;
            this.xfComboBoxAssetsCardPrinter.Location = new System.Drawing.Point(154, 18);
            this.xfComboBoxAssetsCardPrinter.Name = "xfComboBoxAssetsCardPrinter";
            this.xfComboBoxAssetsCardPrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComboBoxAssetsCardPrinter.TabIndex = 83;
            // 
            // xfButtonAssetsCardModelPathSelect
            // 
            this.xfButtonAssetsCardModelPathSelect.Location = new System.Drawing.Point(523, 49);
            this.xfButtonAssetsCardModelPathSelect.Name = "xfButtonAssetsCardModelPathSelect";
            this.xfButtonAssetsCardModelPathSelect.Size = new System.Drawing.Size(56, 23);
            this.xfButtonAssetsCardModelPathSelect.TabIndex = 85;
            this.xfButtonAssetsCardModelPathSelect.Text = "选择...";
            this.xfButtonAssetsCardModelPathSelect.UseVisualStyleBackColor = true;
            this.xfButtonAssetsCardModelPathSelect.Click += new System.EventHandler(this.xfButtonAssetsCardModelPathSelect_Click);
            // 
            // xfLable54
            // 
            this.xfLable54.AutoSize = true;
            this.xfLable54.Location = new System.Drawing.Point(86, 21);
            this.xfLable54.Name = "xfLable54";
            this.xfLable54.Size = new System.Drawing.Size(65, 12);
            this.xfLable54.TabIndex = 81;
            this.xfLable54.Text = "默认打印机";
            // 
            // xfTextBoxAssetsCardModelPath
            // 
            this.xfTextBoxAssetsCardModelPath.Location = new System.Drawing.Point(154, 51);
            this.xfTextBoxAssetsCardModelPath.MaxLength = 60;
            this.xfTextBoxAssetsCardModelPath.Name = "xfTextBoxAssetsCardModelPath";
            this.xfTextBoxAssetsCardModelPath.Size = new System.Drawing.Size(363, 21);
            this.xfTextBoxAssetsCardModelPath.TabIndex = 84;
            // 
            // xfLable55
            // 
            this.xfLable55.AutoSize = true;
            this.xfLable55.Location = new System.Drawing.Point(74, 54);
            this.xfLable55.Name = "xfLable55";
            this.xfLable55.Size = new System.Drawing.Size(77, 12);
            this.xfLable55.TabIndex = 82;
            this.xfLable55.Text = "默认模板路径";
            // 
            // xfLable18
            // 
            this.xfLable18.AutoSize = true;
            this.xfLable18.ForeColor = System.Drawing.Color.Red;
            this.xfLable18.Location = new System.Drawing.Point(6, 218);
            this.xfLable18.Name = "xfLable18";
            this.xfLable18.Size = new System.Drawing.Size(323, 12);
            this.xfLable18.TabIndex = 82;
            this.xfLable18.Text = "文件夹不仅要设置为共享，而且要允许网络用户修改此文件.";
            // 
            // xfLable17
            // 
            this.xfLable17.AutoSize = true;
            this.xfLable17.ForeColor = System.Drawing.Color.Red;
            this.xfLable17.Location = new System.Drawing.Point(6, 201);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(335, 12);
            this.xfLable17.TabIndex = 82;
            this.xfLable17.Text = "温馨提示：如果是网络版，则选择的路径都应该是网络的路径,";
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "CodeType", true));
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "CodeType", true));
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Items.AddRange(new object[] {
            "商品条码",
            "唯一条码"});
            this.xfComboBox1.Location = new System.Drawing.Point(98, 59);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.Size = new System.Drawing.Size(114, 20);
            this.xfComboBox1.TabIndex = 81;
            // 
            // xfLable19
            // 
            this.xfLable19.AutoSize = true;
            this.xfLable19.Location = new System.Drawing.Point(43, 62);
            this.xfLable19.Name = "xfLable19";
            this.xfLable19.Size = new System.Drawing.Size(53, 12);
            this.xfLable19.TabIndex = 80;
            this.xfLable19.Text = "条码类型";
            // 
            // comboBox1
            // 
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "ClearTime", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "ClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox1.Location = new System.Drawing.Point(200, 83);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(58, 20);
            this.comboBox1.TabIndex = 78;
            // 
            // xfLable20
            // 
            this.xfLable20.AutoSize = true;
            this.xfLable20.Location = new System.Drawing.Point(165, 88);
            this.xfLable20.Name = "xfLable20";
            this.xfLable20.Size = new System.Drawing.Size(29, 12);
            this.xfLable20.TabIndex = 77;
            this.xfLable20.Text = "每天";
            // 
            // xfLable21
            // 
            this.xfLable21.AutoSize = true;
            this.xfLable21.Location = new System.Drawing.Point(264, 89);
            this.xfLable21.Name = "xfLable21";
            this.xfLable21.Size = new System.Drawing.Size(113, 12);
            this.xfLable21.TabIndex = 79;
            this.xfLable21.Text = "点过期条码自动清除";
            // 
            // xfCheckBox1
            // 
            this.xfCheckBox1.AutoSize = true;
            this.xfCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsAutoClearBarCode", true));
            this.xfCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsAutoClearBarCode", true));
            this.xfCheckBox1.Location = new System.Drawing.Point(39, 87);
            this.xfCheckBox1.Name = "xfCheckBox1";
            this.xfCheckBox1.Size = new System.Drawing.Size(120, 16);
            this.xfCheckBox1.TabIndex = 76;
            this.xfCheckBox1.Text = "自动清除过期条码";
            this.xfCheckBox1.UseVisualStyleBackColor = true;
            // 
            // xfButton2
            // 
            this.xfButton2.Location = new System.Drawing.Point(313, 170);
            this.xfButton2.Name = "xfButton2";
            this.xfButton2.Size = new System.Drawing.Size(75, 23);
            this.xfButton2.TabIndex = 75;
            this.xfButton2.Text = "浏览...";
            this.xfButton2.UseVisualStyleBackColor = true;
            // 
            // xfTextBox1
            // 
            this.xfTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "BarCodePath", true));
            this.xfTextBox1.Location = new System.Drawing.Point(32, 170);
            this.xfTextBox1.MaxLength = 60;
            this.xfTextBox1.Name = "xfTextBox1";
            this.xfTextBox1.Size = new System.Drawing.Size(275, 21);
            this.xfTextBox1.TabIndex = 74;
            // 
            // xfLable22
            // 
            this.xfLable22.AutoSize = true;
            this.xfLable22.Location = new System.Drawing.Point(30, 155);
            this.xfLable22.Name = "xfLable22";
            this.xfLable22.Size = new System.Drawing.Size(173, 12);
            this.xfLable22.TabIndex = 73;
            this.xfLable22.Text = "业务单据处理的条码保存路径：";
            // 
            // xfButton3
            // 
            this.xfButton3.Location = new System.Drawing.Point(313, 127);
            this.xfButton3.Name = "xfButton3";
            this.xfButton3.Size = new System.Drawing.Size(75, 23);
            this.xfButton3.TabIndex = 72;
            this.xfButton3.Text = "浏览...";
            this.xfButton3.UseVisualStyleBackColor = true;
            // 
            // xfTextBox2
            // 
            this.xfTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "ImageURL", true));
            this.xfTextBox2.Location = new System.Drawing.Point(32, 127);
            this.xfTextBox2.MaxLength = 60;
            this.xfTextBox2.Name = "xfTextBox2";
            this.xfTextBox2.Size = new System.Drawing.Size(275, 21);
            this.xfTextBox2.TabIndex = 71;
            // 
            // xfTextBox3
            // 
            this.xfTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "TaxRate", true));
            this.xfTextBox3.Location = new System.Drawing.Point(99, 6);
            this.xfTextBox3.MaxLength = 5;
            this.xfTextBox3.Name = "xfTextBox3";
            this.xfTextBox3.Size = new System.Drawing.Size(62, 21);
            this.xfTextBox3.TabIndex = 26;
            // 
            // xfLable23
            // 
            this.xfLable23.AutoSize = true;
            this.xfLable23.Location = new System.Drawing.Point(30, 112);
            this.xfLable23.Name = "xfLable23";
            this.xfLable23.Size = new System.Drawing.Size(113, 12);
            this.xfLable23.TabIndex = 70;
            this.xfLable23.Text = "货品图片保存路径：";
            // 
            // xfLable24
            // 
            this.xfLable24.AutoSize = true;
            this.xfLable24.Location = new System.Drawing.Point(167, 11);
            this.xfLable24.Name = "xfLable24";
            this.xfLable24.Size = new System.Drawing.Size(11, 12);
            this.xfLable24.TabIndex = 25;
            this.xfLable24.Text = "%";
            // 
            // xfLable25
            // 
            this.xfLable25.AutoSize = true;
            this.xfLable25.Location = new System.Drawing.Point(163, 38);
            this.xfLable25.Name = "xfLable25";
            this.xfLable25.Size = new System.Drawing.Size(17, 12);
            this.xfLable25.TabIndex = 69;
            this.xfLable25.Text = "天";
            // 
            // xfLable26
            // 
            this.xfLable26.AutoSize = true;
            this.xfLable26.Location = new System.Drawing.Point(67, 10);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(29, 12);
            this.xfLable26.TabIndex = 25;
            this.xfLable26.Text = "税率";
            // 
            // xfNumericUpDown1
            // 
            this.xfNumericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "BarCodePassDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumericUpDown1.Location = new System.Drawing.Point(98, 32);
            this.xfNumericUpDown1.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.xfNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumericUpDown1.Name = "xfNumericUpDown1";
            this.xfNumericUpDown1.Size = new System.Drawing.Size(59, 21);
            this.xfNumericUpDown1.TabIndex = 68;
            this.xfNumericUpDown1.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            // 
            // xfLable27
            // 
            this.xfLable27.AutoSize = true;
            this.xfLable27.Location = new System.Drawing.Point(19, 34);
            this.xfLable27.Name = "xfLable27";
            this.xfLable27.Size = new System.Drawing.Size(77, 12);
            this.xfLable27.TabIndex = 67;
            this.xfLable27.Text = "条码过期天数";
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xfBtnClose.Location = new System.Drawing.Point(467, 510);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 67;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xfBtnSave.Location = new System.Drawing.Point(253, 510);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSave.TabIndex = 66;
            this.xfBtnSave.Text = "确定";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // Sys_ParameterSetViewBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfBtnSave);
            this.Controls.Add(this.xfTabConInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_ParameterSetViewBack";
            this.TabText = "Sys_ParameterSetViewBack";
            this.Text = "参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_ParameterSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_ParameterSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_ParameterSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBarCodePassDays)).EndInit();
            this.xfTabConInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.xfGroupBox12.ResumeLayout(false);
            this.xfGroupBox12.PerformLayout();
            this.xfGroupBox9.ResumeLayout(false);
            this.xfGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowSelectDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowTipTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowSalesBeforeDay)).EndInit();
            this.xfGroupBox3.ResumeLayout(false);
            this.xfGroupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.xfGroupBox4.ResumeLayout(false);
            this.xfGroupBox4.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.xfGroupBox6.ResumeLayout(false);
            this.xfGroupBox6.PerformLayout();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumShowCount)).EndInit();
            this.xfPnl3000C.ResumeLayout(false);
            this.xfPnl3000C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumeUpDownOverDay)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.xfGroupBox8.ResumeLayout(false);
            this.xfGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOut)).EndInit();
            this.xfToolStripOutStorage.ResumeLayout(false);
            this.xfToolStripOutStorage.PerformLayout();
            this.xfGroupBox7.ResumeLayout(false);
            this.xfGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvIn)).EndInit();
            this.xfToolStripInStorage.ResumeLayout(false);
            this.xfToolStripInStorage.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.xfGroupBox11.ResumeLayout(false);
            this.xfGroupBox11.PerformLayout();
            this.xfGroupBox10.ResumeLayout(false);
            this.xfGroupBox10.PerformLayout();
            this.xfGroupBox5.ResumeLayout(false);
            this.xfGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
