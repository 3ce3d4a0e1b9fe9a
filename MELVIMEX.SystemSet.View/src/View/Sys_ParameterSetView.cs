/*
 * Holds the state of a partial WinForms edit form derived from Edit for setting system parameters:
 * a data set, a table, a binding source and named DataColumns for the parameter values, plus the
 * controls that edit them, spread across tab pages and group boxes. Each instance creates its own
 * Sys_ParameterSetControl and Sys_ParameterSetManager in field initializers, while the BaseForm
 * reference is static and so shared by every instance. Releasing the form disposes the components
 * container first and then runs Edit's own Dispose.
 */
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using System.IO.Ports;
using MELVIMEX.UI.Win.Controls;
using System.Data.SqlClient;
using MELVIMEX.SystemSet.View.Control;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_ParameterSetView : MELVIMEX.UI.Win.Common.Edit
    {
        /// <summary>
        /// The binding source, data set and table are declared together as the form's in-memory
        /// store of parameter values. dsSys_ParameterSet is public, so code outside this class can
        /// reach the same DataSet, while the table and binding source stay private to the form.
        /// </summary>
        private BindingSource bsSys_ParameterSet;
        public DataSet dsSys_ParameterSet;
        private DataTable dtSys_ParameterSet;
        private XFLable xfLable1;
        /// <summary>
        /// Each DataColumn field such as TaxRate is declared near the control that shows the same
        /// setting, here xfTxtBoxTaxRate. If a column is renamed, the matching control and any code
        /// that reads the column by name must change with it.
        /// </summary>
        private DataColumn TaxRate;
        private XFTextBox xfTxtBoxTaxRate;
        private XFLable xfLable2;
        /// <summary>
        /// BarCodePassDays4 is used as it stands; its column name is not inferred from the field
        /// name here.
        /// </summary>
        private DataColumn BarCodePassDays4;
        private XFLable xfLable8;
        private XFNumericUpDown xfNumUpDowBarCodePassDays;
        private XFLable xfLable10;
        private XFTabControl xfTabConInfo;
        /// <summary>
        /// C# identifiers may contain Chinese characters, so the TabPage fields such as 基本参数 are
        /// ordinary field names. Renaming one means updating every reference to it.
        /// </summary>
        private TabPage 基本参数;
        private DataColumn IsAutoClearBarCode;
        private DataColumn ClearTime;
        private DataColumn CodeType;
        private TabPage 系统预警;
        private XFComboBox xfComBoxCQIFactory;
        private XFLable xfLable15;
        private XFCheckBox xfCheBoxIsSalesPOClear;
        private XFNumericUpDown xfNumUpDownSalesBeforeDay;
        private XFLable xfLable13;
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
        /// <summary>
        /// comboBox1 is a plain WinForms ComboBox, not an XFComboBox, so only the standard ComboBox
        /// members can be relied on for it.
        /// </summary>
        private ComboBox comboBox1;
        private XFLable xfLable20;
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
        /// <summary>
        /// InWareHouseID9 is a DataColumn field and is left under the name it has.
        /// </summary>
        private DataColumn InWareHouseID9;
        private TabPage 条码打印;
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
        private XFPanel xfPanelBaseOtherJFZ;
        private XFLable xfLable36;
        private XFTextBox xfTxtBoxDevicePDADBPath;
        private XFGroupBox xfGroupBox6;
        private XFCheckBox xfCheBoxEncryptBarCode;
        private XFCheckBox xfCheBoxIsPurchasePOClear;
        private XFNumericUpDown xfNumUpDownPurchaseBeforeDay;
        private XFLable xfLable12;
        private TabPage 可用量;
        private XFLable xfLable37;
        private XFGroupBox xfGroupBoxElectronicbalance;
        private XFComboBox cbxElectronicbalanceType;
        private XFLable xfLable4;
        private XFLable xfLable11;
        private ComboBox cbxComName;
        private XFLable xfLable38;
        private XFCheckBox cbxIsUserElectronicbalance;
        private XFTextBox xftxtBaudRate;
        private XFNumericUpDown xfNumeUpDownOverDay;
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
        private XFGroupBox xfGroupBox8;
        private XFGroupBox xfGroupBox7;
        /// <summary>
        /// Two grids, xfdgvOut and xfdgvIn, each get their own tool strip with add and delete
        /// buttons, declared further down.
        /// </summary>
        private XFDataGridView xfdgvOut;
        private XFDataGridView xfdgvIn;
        /// <summary>
        /// The close and save buttons are public, unlike most controls here, so code outside this
        /// class can reach them. Making them private would break any such caller.
        /// </summary>
        public XFButton xfBtnClose;
        public XFButton xfBtnSave;
        private XFGroupBox xfGroupBox1;
        private XFGroupBox xfGroupBoxWarn;
        private DataColumn InCompanyID;
        private XFLable xfLable41;
        private XFNumericUpDown xfNnumShowCount;
        private DataColumn ShowCount;
        private DataColumn NeedComparePrice;
        private XFCheckBox xfChkBoxNeedComparePrice;
        private XFGroupBox xfGroupBoxScanGun;
        private XFTextBox xfTxtBoxScanGunBaudRate;
        private XFLable xfLable43;
        private ComboBox xfComBoxSanGunComName;
        private XFLable xfLable44;
        private XFCheckBox xfCheBoxIsScanGun;
        /// <summary>
        /// The serial settings for timeouts, stop bits, parity and data bits use plain TextBox,
        /// ComboBox and Label controls rather than the XF control family, so only standard WinForms
        /// members apply to them.
        /// </summary>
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
        /// <summary>
        /// Each tool strip holds a separate pair of add and delete buttons: tsBtnAddIn and
        /// tsBtnDeleteIn for one grid, tsBtnAddOut and tsBtnDeleteOut for the other.
        /// </summary>
        private XFToolStrip xfToolStripInStorage;
        private ToolStripButton tsBtnAddIn;
        private ToolStripButton tsBtnDeleteIn;
        private XFToolStrip xfToolStripOutStorage;
        private ToolStripButton tsBtnAddOut;
        private ToolStripButton tsBtnDeleteOut;
        private XFLable xfLable48;
        private XFNumericUpDown xfNumUpDownBeforeSCDay;
        private XFNumericUpDown xfNumUpDownBeforeCGDay;
        private XFLable xfLable47;
        private XFNumericUpDown xfNumUpDownBeforeCKDay;
        private XFNumericUpDown xfNumUpDownBeforeXSDay;
        private XFLable xfLable50;
        private XFLable xfLable42;
        private XFLable xfLable52;
        private XFTextBox xftxtFilteringCharacters;
        private XFLable xfLable53;
        private XFCheckBox xfChkBoxIsEnableAvailableZero;
        private DataColumn IsEnableAvailableZero;
        private XFCheckBox xfChBoxUserWareHouse;
        private DataColumn IsControlUserWareHouse;
        /// <summary>
        /// The asset tab repeats one pattern three times: a group box with a printer combo box, a
        /// template path text box and a button for choosing the path.
        /// </summary>
        private TabPage 资产卡片;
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
        /// <summary>
        /// InAssetInfoDefRuleID is declared next to xfComboBoxInAssetInfoDefRuleID, so a rule ID
        /// setting is edited through a combo box rather than typed.
        /// </summary>
        private DataColumn InAssetInfoDefRuleID;
        private XFLable xfLable61;
        private XFLable xfLable62;
        private DataColumn CodeApplyType;
        private DataColumn CodeExportSeq;
        private XFComboBox xfCmbCodeApplyType;
        private XFComboBox xfCmbCodeExportSeq;
        private DataColumn EnableSC_Quantity;
        private XFCheckBox xfChBoxEnableSC_Quantity;
        private XFGroupBox xfGroupBox1POS;
        private XFTextBox xftxtDispayBaudRate;
        private XFLable xfLable66;
        private ComboBox cbxDispayComName;
        private XFLable xfLable67;
        private XFCheckBox cbxIsUserPos;
        private ComboBox cbxLPTName;
        private XFLable xfLable63;
        private XFLable xfLable64;
        /// <summary>
        /// The four POS-related columns, IsUserPos, DispayComName, DispayBaudRate and LptName, keep
        /// their spelling as declared. Any lookup by column name must use these exact strings.
        /// </summary>
        private DataColumn IsUserPos;
        private DataColumn DispayComName;
        private DataColumn DispayBaudRate;
        private DataColumn LptName;
        private TabPage 电子称;
        private TabPage POS机;
        private TabPage 采集器;
        private TabPage 串口扫描枪;
        private XFTabControl xfTabConBaseCJFZ;
        private TabPage 特殊参数;
        private TabPage 其它参数;
        private XFCheckBox xfChekBoxIsBeforeFABorrow;
        private XFNumericUpDown xfNumUpDownBeforeFABorrowDay;
        private XFLable xfLable68;
        private XFCheckBox xfChekBoxIsBeforeFAUse;
        private XFNumericUpDown xfNumUpDownBeforeFAUseDay;
        private XFLable xfLable65;
        private XFCheckBox xfCheBoxIsBeforeSC;
        private XFCheckBox xfCheBoxIsBeforeCK;
        private XFCheckBox xfCheBoxIsBeforeXS;
        private XFCheckBox xfCheBoxIsBeforeCG;
        private XFPanel xfPanelBase;
        private XFPanel xfPanelWarnG;
        private XFPanel xfPanelWarnJFZ;
        private XFPanel xfPanelWarnZ;
        private XFPanel xfPanelWarnCJFZ;
        private XFPanel xfPanelBaseOtherF;
        private XFPanel xfPanelBaseOtherC;
        private XFCheckBox xfCheBoxIsOver;
        /// <summary>
        /// IsTipOverDays is declared apart from TipOverDays, so the on-off switch and the day count
        /// are two separate columns.
        /// </summary>
        private DataColumn IsTipOverDays;
        private XFCheckBox xfCheBoxIsTipRatifyBill;
        private XFCheckBox xfCheBoxIsTipSupplierOwen;
        private XFCheckBox xfCheBoxIsTipClientOwen;
        private XFCheckBox xfCheBoxIsTipStock;
        private TabPage 生产入库监控;
        private XFGroupBox xfGroupBox3;
        private XFLable xfLable14;
        private XFLable xfLable9;
        private XFNumericUpDown xfNnumInStorageMonitorRefreshTime;
        private XFLable xfLable21;
        private XFLable xfLable28;
        private XFNumericUpDown xfNnumInStorageMonitorShowCodeCount;
        private XFLable xfLable45;
        private XFLable xfLable46;
        private XFNumericUpDown xfNnumInStorageMonitorShowBillDate;
        /// <summary>
        /// The three production inbound monitor columns each pair with a numeric up-down above
        /// them, for refresh time, code count and bill date.
        /// </summary>
        private DataColumn InStorageMonitorRefreshTime;
        private DataColumn InStorageMonitorShowCodeCount;
        private DataColumn InStorageMonitorShowBillDate;
        private TabPage 软件对接;
        private XFGroupBox xfGroupBox4;
        private XFLable xfLable72;
        private XFLable xfLable71;
        private XFTextBox xftxtKisServePort;
        private XFLable xfLable69;
        private XFLable xfLable70;
        private XFTextBox xftxtKisServerIP;
        private XFLable xfLable49;
        /// <summary>
        /// btnAcctRefresh is public like the save and close buttons, so outside code can reach it.
        /// It sits beside the server IP, port and account database list.
        /// </summary>
        public XFButton btnAcctRefresh;
        private XFLable xfLable51;
        private XFComboBox cbxKisAccountDBList;
        /// <summary>
        /// KisServerIP, KisAccountDB and KisServePort are declared in a different order from their
        /// text boxes and combo box, so code must match them by name, not by position.
        /// </summary>
        private DataColumn KisServerIP;
        private DataColumn KisAccountDB;
        private DataColumn KisServePort;
        private XFGroupBox xfGroupBox9;
        private XFToolStrip xfToolStrip_KisBillType;
        private XFDataGridView xfDGVKisBillType_XBBillType;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private TabPage RFID;
        private XFGroupBox xfGroupBox12;
        private XFLable xfLable74;
        private ComboBox cbxRFIDSupplier;
        private XFLable xfLable73;
        private ComboBox cbxRFIDCommunicationMode;
        private XFTextBox txtRFIDReaderBaudRate;
        private XFLable xfLable76;
        private ComboBox cbxRFIDReaderCOM;
        private XFLable xfLable75;
        private XFTextBox txtRFIDReaderAddr;
        private XFLable xfLable79;
        private XFTextBox txtRFIDReaderPort;
        private XFLable xfLable78;
        private XFTextBox txtRFIDReaderIP;
        private XFLable xfLable77;
        /// <summary>
        /// The two RFID timing inputs are plain NumericUpDown controls, so their Minimum, Maximum
        /// and Value follow standard WinForms rules: setting Value outside the range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown nuRFIDConnectCheckTime;
        private XFLable xfLable80;
        private NumericUpDown nuRFIDWriteReadTime;
        private XFLable xfLable81;
        private XFLable xfLable83;
        private XFLable xfLable82;
        private XFLable xfLable84;
        private XFLable xfLable85;
        private ComboBox cbxRFIDAttenuation;
        private ComboBox cbxRFIDFrequency;

        /// <summary>
        /// Being static, _BaseForm belongs to the type rather than to one form. A value stored
        /// through one instance is seen by every other instance and stays referenced after that
        /// form closes.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Field initializers run before the constructor body, so the controller and manager
        /// already exist when the constructor starts. Each form instance gets its own new pair.
        /// </summary>
        private Sys_ParameterSetControl _Sys_ParameterSetControl = new Sys_ParameterSetControl();
        private MELVIMEX.SystemSet.Logic.Sys_ParameterSetManager _Sys_ParameterSetManager = new MELVIMEX.SystemSet.Logic.Sys_ParameterSetManager();

        #region 窗体释放回收内存
        /// <summary>
        /// Releases the form's resources in the standard WinForms dispose pattern: the components
        /// container first, then Edit's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call; from a finalizer it is false,
            // and managed objects such as the container must not be touched then. The null check
            // covers a form that never created a components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last so Edit and Form release their own handles after this
            // form's components are gone. Skipping it would leave the window handle and base
            // resources unreleased.
            base.Dispose(disposing);
        }
        #endregion
    }
}
