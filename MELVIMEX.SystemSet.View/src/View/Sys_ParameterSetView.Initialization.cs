/*
 * Builds the system-settings form as a single reusable instance and fills its controls. Init
 * creates the manager objects first, then fills the lookup lists: scanners, printers, asset code
 * rules, KIS account databases and the bill-type mapping grid. It then reads the user settings
 * from the XML config file and passes them to one loader per settings tab. Those loaders run only
 * when the settings object is not null. Last, pages and panels are removed or hidden according to
 * admin right and SysParameter.SID, whether or not settings were loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.View.Control;
using System.IO.Ports;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 系统设置窗体
    /// </summary>
    public partial class Sys_ParameterSetView : Edit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Created in Init only when still null, so calling Init again keeps the same instance.
        /// </summary>
        private MSDBOperation _MSDBOperation = null;//数据库事务操作
        /// <summary>
        /// Receives the "In" and "Out" tables from GetSys_AvailableStockBillInit and is reused on
        /// each load, which is why InitGoodsAvailableStock clears it before refilling.
        /// </summary>
        private DataSet dsInOut = new DataSet();
        /// <summary>
        /// Starts as an empty table with no columns, so InitKisBillType_XBBillType skips its header
        /// setup until BindingKisBillType_XBBillType has replaced it with loaded data.
        /// </summary>
        private DataTable dtKisBillType_XBBillType = new DataTable();//单据类型关联关系表

        public Sys_ParameterSetView()
        {
            // Controls and bindings are built here; the binding source is later pointed directly
            // at the loaded table by InitSystem.
            InitializeComponent();
            // InitSystem clears this DataMember again once it binds the source to the table
            // itself.
            bsSys_ParameterSet.DataMember = "Sys_ParameterSet"; // Mono dropped it: set before dsSys_ParameterSet.EndInit added the table
        }

        /// <summary>
        /// 窗体单件实例
        /// </summary>
        public static BaseForm Instance
        {
            // Lets the cached form be replaced or cleared; the getter rebuilds it whenever it is
            // null.
            set { _BaseForm = value; }
            get
            {
                // A closed form is disposed, so reopening after a close builds a new form instead
                // of returning the dead one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Sys_ParameterSetView();
                }
                return _BaseForm;
            }
        }

        /// <summary>
        /// 配置文件目录
        /// </summary>
        public static string FilePath
        {
            // The value read back always ends with "ConfigFile", because the setter appends it
            // when missing.
            get { return _FilePath; }
            set
            {
                _FilePath = value;
                // For example "D:\App" is stored as "D:\App\ConfigFile", while "D:\App\ConfigFile"
                // is kept unchanged; the check is case-sensitive, and a null value throws at
                // EndsWith.
                if (!_FilePath.EndsWith("ConfigFile"))
                    _FilePath += @"\ConfigFile";
            }
        }

        /// <summary>
        /// 绑定高拍仪
        /// </summary>
        private void BindingCQIPrinter()
        {
            // The scanner list feeds the CQI factory combo, and InitPDA later selects from it.
            Base_ScannerManager _Base_ScannerManager = new Base_ScannerManager();
            DataTable dtCQI = _Base_ScannerManager.GetBase_Scanner();
            xfComBoxCQIFactory.DataSource = dtCQI;
            // Display and value both use OEMModel, so the SelectedValue that InitPDA sets from
            // CQIFactory is the same text that is shown.
            xfComBoxCQIFactory.DisplayMember = "OEMModel";
            xfComBoxCQIFactory.ValueMember = "OEMModel";
        }

        /// <summary>
        /// 绑定打印机
        /// </summary>
        private void BindingPrinter()
        {
            //获取可用的打印机
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                // Every installed printer name is added to all five printer combos in the same
                // order, so that InitAsset and InitBarCode can later select a saved printer name
                // by SelectedItem.
                xfComBoxOnlyBarCodePrinter.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);   //获得打印机名称       
                xfComBoxGoodsBarCodePrinter.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);   //获得打印机名称       
                xfComboBoxAssetsCardPrinter.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);   //获得打印机名称       
                xfComboBoxAssetsSmallLabelPrinter.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);   //获得打印机名称       
                xfComboBoxAssets2DLabelPrinter.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);   //获得打印机名称       
            }
        }

        /// <summary>
        /// 绑定固定资产编码规则
        /// </summary>
        private void BindingAssetDefRule()
        {
            // Loads the fixed-asset code rules; the name is shown and InDefRuleID is kept as the
            // value.
            Code_DefRuleManager _Code_DefRuleManager = new Code_DefRuleManager();
            DataTable DefRuleDT = _Code_DefRuleManager.GetFA_AssetDefRule();
            xfComboBoxInAssetInfoDefRuleID.DataSource = DefRuleDT;
            xfComboBoxInAssetInfoDefRuleID.DisplayMember = "DefRuleName";
            xfComboBoxInAssetInfoDefRuleID.ValueMember = "InDefRuleID";
            // The first rule is selected only when rows exist; an empty table leaves the combo
            // with no selection instead of throwing.
            if (DefRuleDT.Rows.Count > 0)
                xfComboBoxInAssetInfoDefRuleID.SelectedIndex = 0;
        }

        /// <summary>
        /// 绑定KIS账套
        /// </summary>
        private void BindingKisAccountDB()
        {
            var manager = new Sys_ParameterSetManager();
            // Each KIS account is shown by FAcctName and keeps its FDBName as the value.
            DataTable KisAccountDBDT = manager.GetSysKisAccountDB();
            cbxKisAccountDBList.DataSource = KisAccountDBDT;
            cbxKisAccountDBList.DisplayMember = "FAcctName";
            cbxKisAccountDBList.ValueMember = "FDBName";
            // Same guard as the asset rules: the first entry is selected only when the list is
            // non-empty.
            if (KisAccountDBDT.Rows.Count > 0)
                cbxKisAccountDBList.SelectedIndex = 0;
        }

        /// <summary>
        /// 绑定本系统单据类型和Kis单据类型
        /// </summary>
        private void BindingKisBillType_XBBillType()
        {
            var manager = new Sys_ParameterSetManager();
            // The field is replaced, not filled in place, so the column count checked by
            // InitKisBillType_XBBillType reflects this load; Init calls that method right after.
            dtKisBillType_XBBillType = manager.GetKisBillType_XBBillType();
            xfDGVKisBillType_XBBillType.DataSource = dtKisBillType_XBBillType;
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        private void InitSystem()
        {
            Base_RelTypeManager manager = new Base_RelTypeManager();
            // Loads the relation types for coding rules; RelTypeName is shown and RelTypeID is the
            // value.
            DataTable dt = manager.GetBase_RelType(EnumBase_RelType.Code_DefRule);//获取关系_编码规则
            xfCmbCodeApplyType.DataSource = dt;
            xfCmbCodeApplyType.DisplayMember = "RelTypeName";
            xfCmbCodeApplyType.ValueMember = "RelTypeID";
            // This needs at least one row, because setting index 0 on an empty list throws
            // ArgumentOutOfRangeException.
            xfCmbCodeApplyType.SelectedIndex = 0;
            dtSys_ParameterSet = _Sys_ParameterSetManager.GetSys_ParameterSetByInCompanyID();
            // Gives the loaded table the name that the form's bindings use for this data.
            dtSys_ParameterSet.TableName = "Sys_ParameterSet";
            // The designer's DataMember "Sys_ParameterSet" named the table inside dsSys_ParameterSet; the source is now
            // the table itself (.NET drops the stale DataMember, Mono kept it and bound nothing: "Cannot bind to property 'TaxRate'").
            bsSys_ParameterSet.DataMember = "";
            // Controls bound through bsSys_ParameterSet now read their values from the company's
            // parameter row.
            bsSys_ParameterSet.DataSource = dtSys_ParameterSet;
        }

        /// <summary>
        /// 存货预警
        /// </summary>
        private void InitGoodsAvailableStock()
        {
            // Clear removes the rows from every table but keeps the tables, so a second load
            // refills the same "In" and "Out" tables.
            if (dsInOut.Tables.Count > 0)
                dsInOut.Clear();
            _Sys_ParameterSetManager.GetSys_AvailableStockBillInit(dsInOut);
            xfdgvIn.DataSource = dsInOut.Tables["In"];
            xfdgvOut.DataSource = dsInOut.Tables["Out"];
            // Columns are addressed by position: 0, 1 and 3 are hidden and 2 is titled "单据". This
            // needs the manager to return at least four columns in that order; fewer makes the
            // indexer throw.
            xfdgvIn.Columns[0].Visible = false;
            xfdgvIn.Columns[1].Visible = false;
            xfdgvIn.Columns[2].HeaderText = "单据";
            xfdgvIn.Columns[3].Visible = false;
            xfdgvOut.Columns[0].Visible = false;
            xfdgvOut.Columns[1].Visible = false;
            xfdgvOut.Columns[2].HeaderText = "单据";
            xfdgvOut.Columns[3].Visible = false;
            // Fill spreads the one visible column across the whole width of each grid.
            xfdgvIn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xfdgvOut.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 初始化DataGridView数据
        /// </summary>
        private void InitKisBillType_XBBillType()
        {
            // Skips the header setup when nothing has been loaded. Once columns exist, each name
            // below must be present, or the column indexer returns null and the property access
            // throws.
            if (dtKisBillType_XBBillType.Columns.Count > 0)
            {
                xfDGVKisBillType_XBBillType.Columns["RelevanceID"].Visible = false;
                xfDGVKisBillType_XBBillType.Columns["XBBillTypeID"].HeaderText = "星联单据类型编号";
                xfDGVKisBillType_XBBillType.Columns["BillTypeName"].HeaderText = "星联单据类型名称";
                xfDGVKisBillType_XBBillType.Columns["KisBillTypeID"].HeaderText = "KIS单据类型编号";
                xfDGVKisBillType_XBBillType.Columns["KisBillTypeName"].HeaderText = "KIS单据类型名称";
                xfDGVKisBillType_XBBillType.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 初始化 固定资产
        /// </summary>
        private void InitAsset(UserSystemSet _UserSystemSet)
        {
            // Each printer or template path is applied only when it is set, so a missing value
            // leaves the control as it is.
            if (_UserSystemSet.AssetsCardPrinter != null)
                xfComboBoxAssetsCardPrinter.SelectedItem = _UserSystemSet.AssetsCardPrinter.ToString();
            if (_UserSystemSet.AssetsCardModelPath != null)
                xfTextBoxAssetsCardModelPath.Text = _UserSystemSet.AssetsCardModelPath;
            if (_UserSystemSet.AssetsSmallLabelPrinter != null)
                xfComboBoxAssetsSmallLabelPrinter.SelectedItem = _UserSystemSet.AssetsSmallLabelPrinter.ToString();
            if (_UserSystemSet.AssetsSmallLabelModelPath != null)
                xfTextBoxAssetsSmallLabelModelPath.Text = _UserSystemSet.AssetsSmallLabelModelPath;
            if (_UserSystemSet.Assets2DLabelPrinter != null)
                xfComboBoxAssets2DLabelPrinter.SelectedItem = _UserSystemSet.Assets2DLabelPrinter.ToString();
            if (_UserSystemSet.Assets2DLabelModelPath != null)
                xfTextBoxAssets2DLabelModelPath.Text = _UserSystemSet.Assets2DLabelModelPath;
        }

        /// <summary>
        /// 系统预警
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitSysWarn(UserSystemSet _UserSystemSet)
        {
            // The 90-day default is chosen by whether TipTime equals the empty string; otherwise
            // SelectDays is used.
            xfNumUpDowSelectDays.Value = _UserSystemSet.TipTime.Equals("") ? 90 : _UserSystemSet.SelectDays;
            //采购单据
            xfCheBoxIsPurchasePOClear.Checked = _UserSystemSet.IsPurchasePOClear;
            // Each day spinner is enabled only when its checkbox setting is on, and the same
            // pattern repeats for every warning group below.
            xfNumUpDownPurchaseBeforeDay.Enabled = _UserSystemSet.IsPurchasePOClear;
            // The fallback of 5 applies when the stored value equals the empty string. Any value
            // outside the spinner's Minimum..Maximum makes the Value setter throw
            // ArgumentOutOfRangeException.
            xfNumUpDownPurchaseBeforeDay.Value = _UserSystemSet.PurchaseBeforeDay.Equals("") ? 5 : _UserSystemSet.PurchaseBeforeDay;
            //销售订单
            xfCheBoxIsSalesPOClear.Checked = _UserSystemSet.IsSalesPOClear;
            xfNumUpDownSalesBeforeDay.Enabled = _UserSystemSet.IsSalesPOClear;
            xfNumUpDownSalesBeforeDay.Value = _UserSystemSet.SalesBeforeDay.Equals("") ? 5 : _UserSystemSet.SalesBeforeDay;
            //订单
            xfCheBoxIsBeforeCG.Checked = _UserSystemSet.IsBeforeCGDay;
            xfNumUpDownBeforeCGDay.Enabled = _UserSystemSet.IsBeforeCGDay;
            xfNumUpDownBeforeCGDay.Value = _UserSystemSet.BeforeCGDay.Equals("") ? 5 : _UserSystemSet.BeforeCGDay;
            xfCheBoxIsBeforeXS.Checked = _UserSystemSet.IsBeforeXSDay;
            xfNumUpDownBeforeXSDay.Enabled = _UserSystemSet.IsBeforeXSDay;
            xfNumUpDownBeforeXSDay.Value = _UserSystemSet.BeforeXSDay.Equals("") ? 5 : _UserSystemSet.BeforeXSDay;
            xfCheBoxIsBeforeCK.Checked = _UserSystemSet.IsBeforeCKDay;
            xfNumUpDownBeforeCKDay.Enabled = _UserSystemSet.IsBeforeCKDay;
            xfNumUpDownBeforeCKDay.Value = _UserSystemSet.BeforeCKDay.Equals("") ? 5 : _UserSystemSet.BeforeCKDay;
            //生产管理
            xfCheBoxIsBeforeSC.Checked = _UserSystemSet.IsBeforeSCDay;
            xfNumUpDownBeforeSCDay.Enabled = _UserSystemSet.IsBeforeSCDay;
            xfNumUpDownBeforeSCDay.Value = _UserSystemSet.BeforeSCDay.Equals("") ? 5 : _UserSystemSet.BeforeSCDay;
            //固定资产
            xfChekBoxIsBeforeFABorrow.Checked = _UserSystemSet.IsBeforeFABorrow;
            xfNumUpDownBeforeFABorrowDay.Enabled = _UserSystemSet.IsBeforeFABorrow;
            xfNumUpDownBeforeFABorrowDay.Value = _UserSystemSet.BeforeFABorrowDay.Equals("") ? 5 : _UserSystemSet.BeforeFABorrowDay;
            xfChekBoxIsBeforeFAUse.Checked = _UserSystemSet.IsBeforeFAUse;
            xfNumUpDownBeforeFAUseDay.Enabled = _UserSystemSet.IsBeforeFAUse;
            xfNumUpDownBeforeFAUseDay.Value = _UserSystemSet.BeforeFAUseDay.Equals("") ? 5 : _UserSystemSet.BeforeFAUseDay;
            //待审核单据
            xfCheBoxIsTipRatifyBill.Enabled = _UserSystemSet.IsTipRatifyBill;
            xfCheBoxIsTipRatifyBill.Checked = _UserSystemSet.IsTipRatifyBill;
            //待付款
            xfCheBoxIsTipSupplierOwen.Enabled = _UserSystemSet.IsTipSupplierOwen;
            xfCheBoxIsTipSupplierOwen.Checked = _UserSystemSet.IsTipSupplierOwen;
            //待收款
            xfCheBoxIsTipClientOwen.Enabled = _UserSystemSet.IsTipClientOwen;
            xfCheBoxIsTipClientOwen.Checked = _UserSystemSet.IsTipClientOwen;
            //存货预警
            xfCheBoxIsTipStock.Enabled = _UserSystemSet.IsTipStock;
            xfCheBoxIsTipStock.Checked = _UserSystemSet.IsTipStock;
            xfCheBoxIsUseWarn.Checked = _UserSystemSet.IsUseWarn;
            xfNumUpDowTipTime.Enabled = _UserSystemSet.IsUseWarn;
            // For example, a TipTime of 0 converts below 1 and shows 5, while 3 is shown as 3.
            xfNumUpDowTipTime.Value = QConvert.ToInt32(_UserSystemSet.TipTime) < 1 ? 5 : _UserSystemSet.TipTime;
        }

        /// <summary>
        /// 初始化电子秤
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitElectronicbalance(UserSystemSet _UserSystemSet)
        {
            // Appends the serial ports present at this moment; the saved port name is then set as
            // text even if that port is not currently listed.
            cbxComName.Items.AddRange(SerialPort.GetPortNames());
            cbxIsUserElectronicbalance.Checked = _UserSystemSet.IsUserElectronicbalance;
            // All balance fields follow the single IsUserElectronicbalance flag, so turning the
            // balance off disables its type, port, baud rate and filter fields together.
            cbxElectronicbalanceType.Enabled = _UserSystemSet.IsUserElectronicbalance;
            cbxComName.Enabled = _UserSystemSet.IsUserElectronicbalance;
            xftxtBaudRate.Enabled = _UserSystemSet.IsUserElectronicbalance;
            xftxtFilteringCharacters.Enabled = _UserSystemSet.IsUserElectronicbalance;
            cbxElectronicbalanceType.Text = _UserSystemSet.ElectronicbalanceType;
            cbxComName.Text = _UserSystemSet.ElectronicbalanceComName;
            xftxtBaudRate.Text = QConvert.ToString(_UserSystemSet.ElectronicbalanceBaudRate);
            xftxtFilteringCharacters.Text = _UserSystemSet.FilteringCharacters;
        }

        /// <summary>
        /// 初始化POS
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitPOS(UserSystemSet _UserSystemSet)
        {
            // The POS display and printer port fields are enabled only when IsUserPos is on.
            cbxIsUserPos.Checked = _UserSystemSet.IsUserPos;
            cbxDispayComName.Enabled = _UserSystemSet.IsUserPos;
            cbxLPTName.Enabled = _UserSystemSet.IsUserPos;
            xftxtDispayBaudRate.Enabled = _UserSystemSet.IsUserPos;
            xftxtDispayBaudRate.Text = QConvert.ToString(_UserSystemSet.DispayBaudRate);
            cbxLPTName.Text = _UserSystemSet.LPTName;
            cbxDispayComName.Text = _UserSystemSet.DispayComName;
        }

        /// <summary>
        /// 初始化条码
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitBarCode(UserSystemSet _UserSystemSet)
        {
            // Printer names are matched against the installed-printer items added in
            // BindingPrinter.
            if (_UserSystemSet.OnlyBarCodePrinter != null)
                xfComBoxOnlyBarCodePrinter.SelectedItem = _UserSystemSet.OnlyBarCodePrinter.ToString();
            if (_UserSystemSet.OnlyBarCodeFormatPath != null)
                xfTxtBoxOnlyBarCodeFormatPath.Text = _UserSystemSet.OnlyBarCodeFormatPath;
            if (_UserSystemSet.GodosBarCodePrinter != null)
                xfComBoxGoodsBarCodePrinter.SelectedItem = _UserSystemSet.GodosBarCodePrinter.ToString();
            if (_UserSystemSet.GoodsBarCodeFormatPath != null)
                xfTxtBoxGoodsBarCodeFormatPath.Text = _UserSystemSet.GoodsBarCodeFormatPath;
            xfCheBoxEncryptBarCode.Checked = _UserSystemSet.IsEncryptBarCode;
        }

        /// <summary>
        /// 初始化扫描枪
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitScanGun(UserSystemSet _UserSystemSet)
        {
            // The scan-gun checkbox is always enabled, unlike the warning checkboxes above.
            xfCheBoxIsScanGun.Enabled = true;
            xfCheBoxIsScanGun.Checked = _UserSystemSet.IsScanGun;
            xfTxtBoxScanGunBaudRate.Text = _UserSystemSet.ScanGunBaudRate.ToString();
            txtWriteTimeout.Text = _UserSystemSet.WriteTimeout.ToString();
            txtReadTimeout.Text = _UserSystemSet.ReadTimeout.ToString();
            // Both SelectedValue and Text are set, so the saved value still shows when no list
            // item matches it.
            cbxStopBits.SelectedValue = _UserSystemSet.StopBits;
            cbxStopBits.Text = _UserSystemSet.StopBits;
            cbxParity.SelectedValue = _UserSystemSet.Parity;
            cbxParity.Text = _UserSystemSet.Parity;
            xfComBoxDataBits.SelectedValue = _UserSystemSet.DataBits;
            xfComBoxDataBits.Text = _UserSystemSet.DataBits.ToString();
            // The port list is filled, and the saved port shown, only when the scan gun is enabled
            // in the settings.
            if (_UserSystemSet.IsScanGun)
            {
                xfComBoxSanGunComName.Items.AddRange(SerialPort.GetPortNames());
                xfComBoxSanGunComName.Text = _UserSystemSet.ScanGunComName;
                xfComBoxSanGunComName.SelectedValue = _UserSystemSet.ScanGunComName;
            }
        }

        /// <summary>
        /// 初始化PDA
        /// </summary>
        private void InitPDA(UserSystemSet _UserSystemSet)
        {
            xfTxtBoxDevicePDADBPath.Text = _UserSystemSet.DevicePDADBPath;
            // Text and SelectedValue both use CQIFactory, matching the OEMModel value that
            // BindingCQIPrinter binds.
            xfComBoxCQIFactory.Text = _UserSystemSet.CQIFactory;
            xfComBoxCQIFactory.SelectedValue = _UserSystemSet.CQIFactory;
        }

        /// <summary>
        /// 初始化RFID
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        private void InitRFID(UserSystemSet _UserSystemSet)
        {
            cbxRFIDReaderCOM.Items.AddRange(SerialPort.GetPortNames());
            cbxRFIDSupplier.Text = _UserSystemSet.RFIDSupplier;
            cbxRFIDCommunicationMode.Text = _UserSystemSet.RFIDCommunicationMode;
            txtRFIDReaderIP.Text = _UserSystemSet.RFIDReaderIP;
            txtRFIDReaderPort.Text = _UserSystemSet.RFIDReaderPort;
            cbxRFIDReaderCOM.Text = _UserSystemSet.RFIDReaderCOM;
            txtRFIDReaderBaudRate.Text = _UserSystemSet.RFIDReaderBaudRate;
            txtRFIDReaderAddr.Text = _UserSystemSet.RFIDReaderAddr;
            // NumericUpDown throws ArgumentOutOfRangeException when a saved value falls outside
            // its Minimum..Maximum.
            nuRFIDConnectCheckTime.Value = _UserSystemSet.RFIDConnectCheckTime;
            nuRFIDWriteReadTime.Value = _UserSystemSet.RFIDWriteReadTime;
            // Frequency and attenuation are stored as item indexes, so each must be -1 or below
            // the item count, or the setter throws.
            cbxRFIDFrequency.SelectedIndex = _UserSystemSet.RFIDFrequency;
            cbxRFIDAttenuation.SelectedIndex = _UserSystemSet.RFIDAttenuation;
        }

        /// <summary>
        /// Removes pages by index, so each index refers to the page order left after the earlier
        /// removals. For example, for an admin with 3000G, RemoveAt(1) and then RemoveAt(3) three
        /// times removes original pages 1, 4, 5 and 6.
        /// </summary>
        private void SetTabPageAndControlVisible()
        {
            DataRow[] dr;
            if (!UserInfo.IsAdminRight)                  //非管理员
            {
                // Two RemoveAt(0) calls remove the first two pages for every non-admin user; each
                // product branch then works on the shifted list.
                xfTabConInfo.TabPages.RemoveAt(0);
                xfTabConInfo.TabPages.RemoveAt(0);
                if (SysParameter.SID == "3000C")
                {
                    xfTabConInfo.TabPages.RemoveAt(0);
                    xfPanelWarnJFZ.Visible = false;
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnG.Visible = false;
                }
                else if (SysParameter.SID == "3000J")
                {
                    xfTabConInfo.TabPages.RemoveAt(0);
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnG.Visible = false;
                }
                else if (SysParameter.SID == "3000F")
                {
                    xfTabConInfo.TabPages.RemoveAt(0);
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnG.Visible = false;
                }
                else if (SysParameter.SID == "3000Z")    //没有固定资产权限时隐藏固定资产相关界面
                {
                    // Looks for an FA row in the user's menu rights; with no FA right, the asset
                    // page and the asset warning panel are removed.
                    dr = SysParameter.UserMenuRight.Select(string.Format("FunctionID='FA'"));
                    if (dr == null || dr.Length <= 0)
                    {
                        // After the two leading removals, index 2 here is original page 4, not the
                        // page 2 removed on the admin path.
                        xfTabConInfo.TabPages.RemoveAt(2);
                        xfPanelWarnG.Visible = false;
                    }
                }
                else if (SysParameter.SID == "3000G")
                {
                    // After the two leading removals, these three calls remove original pages 4, 5
                    // and 6, which leaves the same later pages as the admin 3000G path.
                    xfTabConInfo.TabPages.RemoveAt(2);
                    xfTabConInfo.TabPages.RemoveAt(2);
                    xfTabConInfo.TabPages.RemoveAt(2);
                    xfPanelWarnJFZ.Visible = false;
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnCJFZ.Visible = false;
                    // Moves the remaining asset warning panel up into the space left by the hidden
                    // panels.
                    xfPanelWarnG.Location = new Point(8, 115);
                }
            }
            else//管理员
            {
                if (SysParameter.SID == "3000C")
                {
                    xfTabConInfo.TabPages.RemoveAt(1);
                    xfTabConInfo.TabPages.RemoveAt(1);
                    xfPanelBaseOtherJFZ.Visible = false;
                    xfPanelBaseOtherF.Visible = false;
                    xfChBoxEnableSC_Quantity.Visible = false;
                    // Moves panel C into the space of the panels hidden above.
                    xfPanelBaseOtherC.Location = new Point(233, 50);
                    xfPanelWarnJFZ.Visible = false;
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnG.Visible = false;
                }
                else if (SysParameter.SID == "3000J")
                {
                    xfTabConInfo.TabPages.RemoveAt(2);
                    xfPanelBaseOtherF.Visible = false;
                    xfChBoxEnableSC_Quantity.Visible = false;
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnG.Visible = false;
                }
                else if (SysParameter.SID == "3000F")
                {
                    xfTabConInfo.TabPages.RemoveAt(2);
                    xfChBoxEnableSC_Quantity.Visible = false;
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnG.Visible = false;
                }
                else if (SysParameter.SID == "3000Z")    //没有固定资产权限时隐藏固定资产相关界面
                {
                    dr = SysParameter.UserMenuRight.Select(string.Format("FunctionID='FA'"));
                    if (dr == null || dr.Length <= 0)
                    {
                        xfTabConInfo.TabPages.RemoveAt(2);
                        xfPanelWarnG.Visible = false;
                    }
                    // Without an FW menu right, the panel F options are hidden.
                    DataRow[] SC = SysParameter.UserMenuRight.Select(string.Format("FunctionID='FW'"));
                    if (SC == null || SC.Length <= 0)
                    {
                        xfPanelBaseOtherF.Visible = false;
                    }
                }
                else if (SysParameter.SID == "3000G")
                {
                    xfTabConBaseCJFZ.Visible = false;
                    xfPanelBase.Location = new Point(37, 160);
                    xfTabConInfo.TabPages.RemoveAt(1);
                    xfTabConInfo.TabPages.RemoveAt(3);
                    xfTabConInfo.TabPages.RemoveAt(3);
                    xfTabConInfo.TabPages.RemoveAt(3);
                    xfPanelWarnJFZ.Visible = false;
                    xfPanelWarnZ.Visible = false;
                    xfPanelWarnCJFZ.Visible = false;
                    xfPanelWarnG.Location = new Point(8, 115);
                }
            }
            // Both stock-warning grids lose their context menus for every user and product.
            xfdgvIn.ContextMenuStrip = null;
            xfdgvOut.ContextMenuStrip = null;
            // The 软件对接 page is removed by reference rather than by index, for every user.
            xfTabConInfo.TabPages.Remove(软件对接);
        }

        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            this.TabText = Text;
            base.Init();
            //数据库操作类
            if (_MSDBOperation == null)
                _MSDBOperation = new MSDBOperation();
            // The control and the manager are created before the loaders, because InitSystem and
            // InitGoodsAvailableStock both call _Sys_ParameterSetManager.
            _Sys_ParameterSetControl = new Sys_ParameterSetControl();
            _Sys_ParameterSetManager = new Sys_ParameterSetManager();
            BindingCQIPrinter();
            BindingPrinter();
            BindingAssetDefRule();
            BindingKisAccountDB();
            BindingKisBillType_XBBillType();
            // Must follow BindingKisBillType_XBBillType, because it renames the columns of the
            // grid source that call loads.
            InitKisBillType_XBBillType();
            UserSystemSet _UserSystemSet = XMLConfigFile.ReadUserSystemSetXml();
            // When the XML settings cannot be read, none of the tabs are filled, including the
            // system table and the stock grids, but the page visibility rules below still apply.
            if (_UserSystemSet != null)
            {
                InitSystem();
                InitGoodsAvailableStock();
                InitAsset(_UserSystemSet);
                InitSysWarn(_UserSystemSet);
                InitBarCode(_UserSystemSet);
                InitElectronicbalance(_UserSystemSet);
                InitPOS(_UserSystemSet);
                InitScanGun(_UserSystemSet);
                InitPDA(_UserSystemSet);
                InitRFID(_UserSystemSet);
            }
            SetTabPageAndControlVisible();
        }

        /// <summary>
        /// Adds nothing beyond the base EndInit.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
    }
}
