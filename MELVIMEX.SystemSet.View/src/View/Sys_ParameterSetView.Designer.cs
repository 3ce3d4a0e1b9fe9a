namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_ParameterSetView
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.IsTipOverDays = new System.Data.DataColumn();
            this.InStorageMonitorRefreshTime = new System.Data.DataColumn();
            this.InStorageMonitorShowCodeCount = new System.Data.DataColumn();
            this.InStorageMonitorShowBillDate = new System.Data.DataColumn();
            this.KisServerIP = new System.Data.DataColumn();
            this.KisAccountDB = new System.Data.DataColumn();
            this.KisServePort = new System.Data.DataColumn();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTaxRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowBarCodePassDays = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabConInfo = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.基本参数 = new System.Windows.Forms.TabPage();
            this.xfPanelBase = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfNnumShowCount = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfComBoxFormatNumber = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable41 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxFormatNumberMoney = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable40 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable34 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable35 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmboBoxCostMethod = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTabConBaseCJFZ = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.特殊参数 = new System.Windows.Forms.TabPage();
            this.xfcombCodeType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbCodeExportSeq = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbCodeApplyType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable39 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable62 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable61 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.生产入库监控 = new System.Windows.Forms.TabPage();
            this.xfGroupBox3 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable45 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable46 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNnumInStorageMonitorShowBillDate = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable21 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable28 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNnumInStorageMonitorShowCodeCount = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNnumInStorageMonitorRefreshTime = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.其它参数 = new System.Windows.Forms.TabPage();
            this.xfPanelBaseOtherC = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfChBoxUserWareHouse = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsEnableAvailableZero = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChBoxUnderZero = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChBoxEnableSC_Quantity = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfPanelBaseOtherF = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfChbBuyDate = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChbValidate = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfPanelBaseOtherJFZ = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfChkBoxEnableCGBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxEnableXSBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxNeedComparePrice = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsEnablePurchaseBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsEnableSaleBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.可用量 = new System.Windows.Forms.TabPage();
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
            this.资产卡片 = new System.Windows.Forms.TabPage();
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
            this.系统预警 = new System.Windows.Forms.TabPage();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowSelectDays = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfGroupBoxWarn = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfPanelWarnG = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable68 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable65 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDownBeforeFABorrowDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfNumUpDownBeforeFAUseDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfChekBoxIsBeforeFAUse = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChekBoxIsBeforeFABorrow = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfPanelWarnZ = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable47 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDownBeforeSCDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfCheBoxIsBeforeSC = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfPanelWarnCJFZ = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable50 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDownBeforeCKDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfCheBoxIsBeforeCK = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxIsTipStock = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfPanelWarnJFZ = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable29 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDownSalesBeforeDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxIsTipClientOwen = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxIsTipSupplierOwen = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxIsTipRatifyBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxIsOver = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxIsSalesPOClear = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfNumUpDownPurchaseBeforeDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfNumeUpDownOverDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfCheBoxIsPurchasePOClear = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable42 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxIsBeforeXS = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfNumUpDownBeforeXSDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfCheBoxIsBeforeCG = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfNumUpDownBeforeCGDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable48 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxIsUseWarn = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowTipTime = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.条码打印 = new System.Windows.Forms.TabPage();
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfComBoxGoodsBarCodePrinter = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnViewGoodsBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable32 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsBarCodeFormatPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable33 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxEncryptBarCode = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfComBoxOnlyBarCodePrinter = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnView = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable30 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxOnlyBarCodeFormatPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable31 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.电子称 = new System.Windows.Forms.TabPage();
            this.xfGroupBoxElectronicbalance = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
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
            this.POS机 = new System.Windows.Forms.TabPage();
            this.xfGroupBox1POS = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable64 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxLPTName = new System.Windows.Forms.ComboBox();
            this.xfLable63 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtDispayBaudRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable66 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxDispayComName = new System.Windows.Forms.ComboBox();
            this.xfLable67 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxIsUserPos = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.串口扫描枪 = new System.Windows.Forms.TabPage();
            this.xfGroupBoxScanGun = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfCheBoxIsScanGun = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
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
            this.采集器 = new System.Windows.Forms.TabPage();
            this.xfGroupBox6 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxDevicePDADBPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable36 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCQIFactory = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.软件对接 = new System.Windows.Forms.TabPage();
            this.xfGroupBox9 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfDGVKisBillType_XBBillType = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfToolStrip_KisBillType = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.xfGroupBox4 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.btnAcctRefresh = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable72 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable71 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtKisServePort = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable69 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable70 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtKisServerIP = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable49 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable51 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxKisAccountDBList = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.RFID = new System.Windows.Forms.TabPage();
            this.xfGroupBox12 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable85 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxRFIDAttenuation = new System.Windows.Forms.ComboBox();
            this.xfLable84 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxRFIDFrequency = new System.Windows.Forms.ComboBox();
            this.xfLable83 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable82 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.nuRFIDWriteReadTime = new System.Windows.Forms.NumericUpDown();
            this.xfLable81 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.nuRFIDConnectCheckTime = new System.Windows.Forms.NumericUpDown();
            this.xfLable80 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.txtRFIDReaderAddr = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable79 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.txtRFIDReaderPort = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable78 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.txtRFIDReaderIP = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable77 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.txtRFIDReaderBaudRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable76 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxRFIDReaderCOM = new System.Windows.Forms.ComboBox();
            this.xfLable75 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable74 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxRFIDSupplier = new System.Windows.Forms.ComboBox();
            this.xfLable73 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cbxRFIDCommunicationMode = new System.Windows.Forms.ComboBox();
            this.xfLable18 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable19 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.xfLable20 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.基本参数.SuspendLayout();
            this.xfPanelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumShowCount)).BeginInit();
            this.xfTabConBaseCJFZ.SuspendLayout();
            this.特殊参数.SuspendLayout();
            this.生产入库监控.SuspendLayout();
            this.xfGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumInStorageMonitorShowBillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumInStorageMonitorShowCodeCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumInStorageMonitorRefreshTime)).BeginInit();
            this.其它参数.SuspendLayout();
            this.xfPanelBaseOtherC.SuspendLayout();
            this.xfPanelBaseOtherF.SuspendLayout();
            this.xfPanelBaseOtherJFZ.SuspendLayout();
            this.可用量.SuspendLayout();
            this.xfGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOut)).BeginInit();
            this.xfToolStripOutStorage.SuspendLayout();
            this.xfGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvIn)).BeginInit();
            this.xfToolStripInStorage.SuspendLayout();
            this.资产卡片.SuspendLayout();
            this.xfGroupBox11.SuspendLayout();
            this.xfGroupBox10.SuspendLayout();
            this.xfGroupBox5.SuspendLayout();
            this.系统预警.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowSelectDays)).BeginInit();
            this.xfGroupBoxWarn.SuspendLayout();
            this.xfPanelWarnG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeFABorrowDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeFAUseDay)).BeginInit();
            this.xfPanelWarnZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeSCDay)).BeginInit();
            this.xfPanelWarnCJFZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeCKDay)).BeginInit();
            this.xfPanelWarnJFZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownSalesBeforeDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownPurchaseBeforeDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumeUpDownOverDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeXSDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeCGDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowTipTime)).BeginInit();
            this.条码打印.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            this.电子称.SuspendLayout();
            this.xfGroupBoxElectronicbalance.SuspendLayout();
            this.POS机.SuspendLayout();
            this.xfGroupBox1POS.SuspendLayout();
            this.串口扫描枪.SuspendLayout();
            this.xfGroupBoxScanGun.SuspendLayout();
            this.采集器.SuspendLayout();
            this.xfGroupBox6.SuspendLayout();
            this.软件对接.SuspendLayout();
            this.xfGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDGVKisBillType_XBBillType)).BeginInit();
            this.xfToolStrip_KisBillType.SuspendLayout();
            this.xfGroupBox4.SuspendLayout();
            this.RFID.SuspendLayout();
            this.xfGroupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuRFIDWriteReadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRFIDConnectCheckTime)).BeginInit();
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
            this.LptName,
            this.IsTipOverDays,
            this.InStorageMonitorRefreshTime,
            this.InStorageMonitorShowCodeCount,
            this.InStorageMonitorShowBillDate,
            this.KisServerIP,
            this.KisAccountDB,
            this.KisServePort});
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
            // IsTipOverDays
            // 
            this.IsTipOverDays.ColumnName = "IsTipOverDays";
            this.IsTipOverDays.DataType = typeof(int);
            // 
            // InStorageMonitorRefreshTime
            // 
            this.InStorageMonitorRefreshTime.Caption = "InStorageMonitorRefreshTime";
            this.InStorageMonitorRefreshTime.ColumnName = "InStorageMonitorRefreshTime";
            this.InStorageMonitorRefreshTime.DataType = typeof(decimal);
            // 
            // InStorageMonitorShowCodeCount
            // 
            this.InStorageMonitorShowCodeCount.ColumnName = "InStorageMonitorShowCodeCount";
            this.InStorageMonitorShowCodeCount.DataType = typeof(int);
            // 
            // InStorageMonitorShowBillDate
            // 
            this.InStorageMonitorShowBillDate.ColumnName = "InStorageMonitorShowBillDate";
            this.InStorageMonitorShowBillDate.DataType = typeof(int);
            // 
            // KisServerIP
            // 
            this.KisServerIP.ColumnName = "KisServerIP";
            // 
            // KisAccountDB
            // 
            this.KisAccountDB.ColumnName = "KisAccountDB";
            // 
            // KisServePort
            // 
            this.KisServePort.ColumnName = "KisServePort";
            // 
            // xfLable1
            // 
            this.xfLable1.BackColor = System.Drawing.Color.Transparent;
            this.xfLable1.Location = new System.Drawing.Point(51, 13);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(95, 12);
            this.xfLable1.TabIndex = 25;
            this.xfLable1.Text = "税率";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTaxRate
            // 
            this.xfTxtBoxTaxRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "TaxRate", true));
            this.xfTxtBoxTaxRate.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTaxRate.Location = new System.Drawing.Point(150, 9);
            this.xfTxtBoxTaxRate.MaxLength = 5;
            this.xfTxtBoxTaxRate.Name = "xfTxtBoxTaxRate";
            this.xfTxtBoxTaxRate.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTaxRate.TabIndex = 26;
            this.xfTxtBoxTaxRate.Text = "0";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(310, 12);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(11, 12);
            this.xfLable2.TabIndex = 25;
            this.xfLable2.Text = "%";
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(303, 67);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(17, 12);
            this.xfLable8.TabIndex = 69;
            this.xfLable8.Text = "天";
            // 
            // xfNumUpDowBarCodePassDays
            // 
            this.xfNumUpDowBarCodePassDays.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "BarCodePassDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumUpDowBarCodePassDays.Location = new System.Drawing.Point(148, 61);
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
            this.xfNumUpDowBarCodePassDays.Size = new System.Drawing.Size(154, 21);
            this.xfNumUpDowBarCodePassDays.TabIndex = 68;
            this.xfNumUpDowBarCodePassDays.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(49, 64);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(97, 15);
            this.xfLable10.TabIndex = 67;
            this.xfLable10.Text = "条码过期天数为";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTabConInfo
            // 
            this.xfTabConInfo.Controls.Add(this.基本参数);
            this.xfTabConInfo.Controls.Add(this.可用量);
            this.xfTabConInfo.Controls.Add(this.资产卡片);
            this.xfTabConInfo.Controls.Add(this.系统预警);
            this.xfTabConInfo.Controls.Add(this.条码打印);
            this.xfTabConInfo.Controls.Add(this.电子称);
            this.xfTabConInfo.Controls.Add(this.POS机);
            this.xfTabConInfo.Controls.Add(this.串口扫描枪);
            this.xfTabConInfo.Controls.Add(this.采集器);
            this.xfTabConInfo.Controls.Add(this.软件对接);
            this.xfTabConInfo.Controls.Add(this.RFID);
            this.xfTabConInfo.Location = new System.Drawing.Point(20, 36);
            this.xfTabConInfo.Multiline = true;
            this.xfTabConInfo.Name = "xfTabConInfo";
            this.xfTabConInfo.SelectedIndex = 0;
            this.xfTabConInfo.Size = new System.Drawing.Size(754, 453);
            this.xfTabConInfo.TabIndex = 65;
            // 
            // 基本参数
            // 
            this.基本参数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.基本参数.Controls.Add(this.xfPanelBase);
            this.基本参数.Controls.Add(this.xfTabConBaseCJFZ);
            this.基本参数.Location = new System.Drawing.Point(4, 21);
            this.基本参数.Name = "基本参数";
            this.基本参数.Padding = new System.Windows.Forms.Padding(3);
            this.基本参数.Size = new System.Drawing.Size(746, 428);
            this.基本参数.TabIndex = 1;
            this.基本参数.Text = "基本参数";
            // 
            // xfPanelBase
            // 
            this.xfPanelBase.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBase.Controls.Add(this.xfNnumShowCount);
            this.xfPanelBase.Controls.Add(this.xfComBoxFormatNumber);
            this.xfPanelBase.Controls.Add(this.xfLable41);
            this.xfPanelBase.Controls.Add(this.xfCmbBoxFormatNumberMoney);
            this.xfPanelBase.Controls.Add(this.xfLable2);
            this.xfPanelBase.Controls.Add(this.xfLable40);
            this.xfPanelBase.Controls.Add(this.xfLable34);
            this.xfPanelBase.Controls.Add(this.xfLable35);
            this.xfPanelBase.Controls.Add(this.xfTxtBoxTaxRate);
            this.xfPanelBase.Controls.Add(this.xfLable1);
            this.xfPanelBase.Controls.Add(this.xfCmboBoxCostMethod);
            this.xfPanelBase.Location = new System.Drawing.Point(37, 51);
            this.xfPanelBase.Name = "xfPanelBase";
            this.xfPanelBase.Size = new System.Drawing.Size(672, 108);
            this.xfPanelBase.TabIndex = 104;
            // 
            // xfNnumShowCount
            // 
            this.xfNnumShowCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "ShowCount", true));
            this.xfNnumShowCount.Location = new System.Drawing.Point(150, 78);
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
            this.xfComBoxFormatNumber.Location = new System.Drawing.Point(467, 9);
            this.xfComBoxFormatNumber.Name = "xfComBoxFormatNumber";
            this.xfComBoxFormatNumber.Size = new System.Drawing.Size(154, 20);
            this.xfComBoxFormatNumber.TabIndex = 87;
            // 
            // xfLable41
            // 
            this.xfLable41.BackColor = System.Drawing.Color.Transparent;
            this.xfLable41.Location = new System.Drawing.Point(40, 81);
            this.xfLable41.Name = "xfLable41";
            this.xfLable41.Size = new System.Drawing.Size(106, 12);
            this.xfLable41.TabIndex = 25;
            this.xfLable41.Text = "模糊查询显示个数";
            this.xfLable41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfCmbBoxFormatNumberMoney.Location = new System.Drawing.Point(467, 43);
            this.xfCmbBoxFormatNumberMoney.Name = "xfCmbBoxFormatNumberMoney";
            this.xfCmbBoxFormatNumberMoney.Size = new System.Drawing.Size(154, 20);
            this.xfCmbBoxFormatNumberMoney.TabIndex = 87;
            // 
            // xfLable40
            // 
            this.xfLable40.BackColor = System.Drawing.Color.Transparent;
            this.xfLable40.Location = new System.Drawing.Point(368, 47);
            this.xfLable40.Name = "xfLable40";
            this.xfLable40.Size = new System.Drawing.Size(95, 12);
            this.xfLable40.TabIndex = 25;
            this.xfLable40.Text = "金额小数位";
            this.xfLable40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable34
            // 
            this.xfLable34.BackColor = System.Drawing.Color.Transparent;
            this.xfLable34.Location = new System.Drawing.Point(368, 13);
            this.xfLable34.Name = "xfLable34";
            this.xfLable34.Size = new System.Drawing.Size(95, 12);
            this.xfLable34.TabIndex = 25;
            this.xfLable34.Text = "数量小数位";
            this.xfLable34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable35
            // 
            this.xfLable35.BackColor = System.Drawing.Color.Transparent;
            this.xfLable35.ForeColor = System.Drawing.Color.Black;
            this.xfLable35.Location = new System.Drawing.Point(51, 47);
            this.xfLable35.Name = "xfLable35";
            this.xfLable35.Size = new System.Drawing.Size(95, 12);
            this.xfLable35.TabIndex = 89;
            this.xfLable35.Text = "计价方法";
            this.xfLable35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfCmboBoxCostMethod.Location = new System.Drawing.Point(150, 43);
            this.xfCmboBoxCostMethod.Name = "xfCmboBoxCostMethod";
            this.xfCmboBoxCostMethod.Size = new System.Drawing.Size(154, 20);
            this.xfCmboBoxCostMethod.TabIndex = 90;
            // 
            // xfTabConBaseCJFZ
            // 
            this.xfTabConBaseCJFZ.Controls.Add(this.特殊参数);
            this.xfTabConBaseCJFZ.Controls.Add(this.生产入库监控);
            this.xfTabConBaseCJFZ.Controls.Add(this.其它参数);
            this.xfTabConBaseCJFZ.Location = new System.Drawing.Point(35, 165);
            this.xfTabConBaseCJFZ.Name = "xfTabConBaseCJFZ";
            this.xfTabConBaseCJFZ.SelectedIndex = 0;
            this.xfTabConBaseCJFZ.Size = new System.Drawing.Size(676, 193);
            this.xfTabConBaseCJFZ.TabIndex = 103;
            // 
            // 特殊参数
            // 
            this.特殊参数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.特殊参数.Controls.Add(this.xfcombCodeType);
            this.特殊参数.Controls.Add(this.xfCmbCodeExportSeq);
            this.特殊参数.Controls.Add(this.xfCmbCodeApplyType);
            this.特殊参数.Controls.Add(this.xfLable39);
            this.特殊参数.Controls.Add(this.xfLable62);
            this.特殊参数.Controls.Add(this.xfTxtBtnInClientID);
            this.特殊参数.Controls.Add(this.xfLable61);
            this.特殊参数.Controls.Add(this.xfLable16);
            this.特殊参数.Controls.Add(this.xfNumUpDowBarCodePassDays);
            this.特殊参数.Controls.Add(this.xfLable8);
            this.特殊参数.Controls.Add(this.xfLable10);
            this.特殊参数.Location = new System.Drawing.Point(4, 21);
            this.特殊参数.Name = "特殊参数";
            this.特殊参数.Padding = new System.Windows.Forms.Padding(3);
            this.特殊参数.Size = new System.Drawing.Size(668, 168);
            this.特殊参数.TabIndex = 1;
            this.特殊参数.Text = "特殊参数";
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
            this.xfcombCodeType.Location = new System.Drawing.Point(148, 106);
            this.xfcombCodeType.Name = "xfcombCodeType";
            this.xfcombCodeType.Size = new System.Drawing.Size(154, 20);
            this.xfcombCodeType.TabIndex = 81;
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
            this.xfCmbCodeExportSeq.Location = new System.Drawing.Point(148, 132);
            this.xfCmbCodeExportSeq.Name = "xfCmbCodeExportSeq";
            this.xfCmbCodeExportSeq.Size = new System.Drawing.Size(154, 20);
            this.xfCmbCodeExportSeq.TabIndex = 100;
            // 
            // xfCmbCodeApplyType
            // 
            this.xfCmbCodeApplyType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "CodeApplyType", true));
            this.xfCmbCodeApplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCodeApplyType.FormattingEnabled = true;
            this.xfCmbCodeApplyType.Location = new System.Drawing.Point(465, 110);
            this.xfCmbCodeApplyType.Name = "xfCmbCodeApplyType";
            this.xfCmbCodeApplyType.Size = new System.Drawing.Size(154, 20);
            this.xfCmbCodeApplyType.TabIndex = 99;
            // 
            // xfLable39
            // 
            this.xfLable39.BackColor = System.Drawing.Color.Transparent;
            this.xfLable39.Location = new System.Drawing.Point(47, 23);
            this.xfLable39.Name = "xfLable39";
            this.xfLable39.Size = new System.Drawing.Size(95, 12);
            this.xfLable39.TabIndex = 82;
            this.xfLable39.Text = "Pos出库默认客户";
            this.xfLable39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable62
            // 
            this.xfLable62.BackColor = System.Drawing.Color.Transparent;
            this.xfLable62.Location = new System.Drawing.Point(47, 135);
            this.xfLable62.Name = "xfLable62";
            this.xfLable62.Size = new System.Drawing.Size(95, 12);
            this.xfLable62.TabIndex = 97;
            this.xfLable62.Text = "导出码顺序";
            this.xfLable62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(148, 19);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(474, 21);
            this.xfTxtBtnInClientID.TabIndex = 93;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLable61
            // 
            this.xfLable61.BackColor = System.Drawing.Color.Transparent;
            this.xfLable61.Location = new System.Drawing.Point(364, 112);
            this.xfLable61.Name = "xfLable61";
            this.xfLable61.Size = new System.Drawing.Size(95, 12);
            this.xfLable61.TabIndex = 95;
            this.xfLable61.Text = "条码关联方式";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();


        }

        #endregion

    }
}
