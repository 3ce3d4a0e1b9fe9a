/*
 * Carries the per-machine preferences: query range, reminder switches with their lead days,
 * barcode and asset-label printers with template paths, and serial settings for a scale, a
 * customer display, a scan gun and an RFID reader. Each setting is a private field with an
 * initializer behind a public property. XmlSerializer sets only the properties whose elements are
 * present, so values missing from an older file fall back to these initializers. Most reminders
 * are a bool switch followed by a day count, and the count is stored whether or not its switch is
 * on. Nothing validates ranges.
 */
using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 用户本机设置(ConfigFile\UserSystemSet.xml): what Sys_ParameterSetView saves and
    /// XMLConfigFile.ReadConfigFile copies into SysParameter. Public get/set pairs for XmlSerializer.
    /// </summary>
    [Serializable]
    public class UserSystemSet
    {
        /// <summary>
        /// The default of 90 days applies both to new installs and to files that lack this element.
        /// </summary>
        private int selectDays = 90;//查询统计天数
        public int SelectDays
        {
            get { return selectDays; }
            set { selectDays = value; }
        }

        private bool isUseWarn = false;//是否使用预警
        public bool IsUseWarn
        {
            get { return isUseWarn; }
            set { isUseWarn = value; }
        }

        /// <summary>
        /// Stored in minutes, so a timer that takes milliseconds would need 5 × 60000 = 300000 for
        /// the default.
        /// </summary>
        private int tipTime = 5;//提示时间(分钟)
        public int TipTime
        {
            get { return tipTime; }
            set { tipTime = value; }
        }

        /// <summary>
        /// Clearing of purchase orders starts enabled, unlike the warning and reminder switches
        /// below, which all start disabled.
        /// </summary>
        private bool isPurchasePOClear = true;//采购订单是否清理
        public bool IsPurchasePOClear
        {
            get { return isPurchasePOClear; }
            set { isPurchasePOClear = value; }
        }

        /// <summary>
        /// Stored independently of IsPurchasePOClear, so turning the switch off leaves 5 in place.
        /// </summary>
        private int purchaseBeforeDay = 5;//采购订单提前清理天数
        public int PurchaseBeforeDay
        {
            get { return purchaseBeforeDay; }
            set { purchaseBeforeDay = value; }
        }

        private bool isSalesPOClear = true;//销售订单是否清理
        public bool IsSalesPOClear
        {
            get { return isSalesPOClear; }
            set { isSalesPOClear = value; }
        }

        /// <summary>
        /// Same pairing as the purchase settings: IsSalesPOClear and this count default to true and
        /// 5.
        /// </summary>
        private int salesBeforeDay = 5;//销售订单提前清理天数
        public int SalesBeforeDay
        {
            get { return salesBeforeDay; }
            set { salesBeforeDay = value; }
        }

        /// <summary>
        /// This starts the four lead-day reminders for purchase, sales, warehouse and production.
        /// Each switch starts off and its day count starts at 0.
        /// </summary>
        private bool isBeforeCGDay = false;//是否提前提示采购
        public bool IsBeforeCGDay
        {
            get { return isBeforeCGDay; }
            set { isBeforeCGDay = value; }
        }

        private int beforeCGDay = 0;//采购提前天数
        public int BeforeCGDay
        {
            get { return beforeCGDay; }
            set { beforeCGDay = value; }
        }

        private bool isBeforeXSDay = false;//是否提前提示销售
        public bool IsBeforeXSDay
        {
            get { return isBeforeXSDay; }
            set { isBeforeXSDay = value; }
        }

        private int beforeXSDay = 0;//销售提前天数
        public int BeforeXSDay
        {
            get { return beforeXSDay; }
            set { beforeXSDay = value; }
        }

        private bool isBeforeCKDay = false;//是否提前提示仓库
        public bool IsBeforeCKDay
        {
            get { return isBeforeCKDay; }
            set { isBeforeCKDay = value; }
        }

        private int beforeCKDay = 0;//仓库提前天数
        public int BeforeCKDay
        {
            get { return beforeCKDay; }
            set { beforeCKDay = value; }
        }

        private bool isBeforeSCDay = false;//是否提前提示生产
        public bool IsBeforeSCDay
        {
            get { return isBeforeSCDay; }
            set { isBeforeSCDay = value; }
        }

        private int beforeSCDay = 0;//生产提前天数
        public int BeforeSCDay
        {
            get { return beforeSCDay; }
            set { beforeSCDay = value; }
        }

        /// <summary>
        /// The asset borrow and asset use reminders follow the same switch-plus-days shape as the
        /// business reminders above.
        /// </summary>
        private bool isBeforeFABorrow = false;//是否提前提示资产借用
        public bool IsBeforeFABorrow
        {
            get { return isBeforeFABorrow; }
            set { isBeforeFABorrow = value; }
        }

        private int beforeFABorrowDay = 0;//资产借用提前天数
        public int BeforeFABorrowDay
        {
            get { return beforeFABorrowDay; }
            set { beforeFABorrowDay = value; }
        }

        private bool isBeforeFAUse = false;//是否提前提示资产领用
        public bool IsBeforeFAUse
        {
            get { return isBeforeFAUse; }
            set { isBeforeFAUse = value; }
        }

        private int beforeFAUseDay = 0;//资产领用提前天数
        public int BeforeFAUseDay
        {
            get { return beforeFAUseDay; }
            set { beforeFAUseDay = value; }
        }

        /// <summary>
        /// These four tip switches have no day count of their own, and all of them start off.
        /// </summary>
        private bool isTipRatifyBill = false;//是否提示审核单据
        public bool IsTipRatifyBill
        {
            get { return isTipRatifyBill; }
            set { isTipRatifyBill = value; }
        }

        private bool isTipSupplierOwen = false;//是否提示供应商欠款
        public bool IsTipSupplierOwen
        {
            get { return isTipSupplierOwen; }
            set { isTipSupplierOwen = value; }
        }

        private bool isTipClientOwen = false;//是否提示客户欠款
        public bool IsTipClientOwen
        {
            get { return isTipClientOwen; }
            set { isTipClientOwen = value; }
        }

        private bool isTipStock = false;//是否提示库存
        public bool IsTipStock
        {
            get { return isTipStock; }
            set { isTipStock = value; }
        }

        /// <summary>
        /// Empty by default, like every printer name and template path below.
        /// </summary>
        private string cQIFactory = "";//CQI工厂
        public string CQIFactory
        {
            get { return cQIFactory; }
            set { cQIFactory = value; }
        }

        private string onlyBarCodePrinter = "";//唯一码打印机
        public string OnlyBarCodePrinter
        {
            get { return onlyBarCodePrinter; }
            set { onlyBarCodePrinter = value; }
        }

        private string onlyBarCodeFormatPath = "";//唯一码模板路径
        public string OnlyBarCodeFormatPath
        {
            get { return onlyBarCodeFormatPath; }
            set { onlyBarCodeFormatPath = value; }
        }

        /// <summary>
        /// XmlSerializer uses the property name GodosBarCodePrinter as the element name, so
        /// renaming the property would make existing files load this value as empty.
        /// </summary>
        private string godosBarCodePrinter = "";//商品条码打印机
        public string GodosBarCodePrinter
        {
            get { return godosBarCodePrinter; }
            set { godosBarCodePrinter = value; }
        }

        private string goodsBarCodeFormatPath = "";//商品条码模板路径
        public string GoodsBarCodeFormatPath
        {
            get { return goodsBarCodeFormatPath; }
            set { goodsBarCodeFormatPath = value; }
        }

        /// <summary>
        /// This is the only path with a non-empty default. It is a path on the handheld device,
        /// written with backslashes and no drive letter.
        /// </summary>
        private string devicePDADBPath = @"\Program Files\pda\DB.sdf";//PDA数据路径
        public string DevicePDADBPath
        {
            get { return devicePDADBPath; }
            set { devicePDADBPath = value; }
        }

        private bool isEncryptBarCode = false;//是否加密条码
        public bool IsEncryptBarCode
        {
            get { return isEncryptBarCode; }
            set { isEncryptBarCode = value; }
        }

        /// <summary>
        /// The scale settings that follow (type, port name, baud rate, filter characters) are
        /// stored even while this switch is false.
        /// </summary>
        private bool isUserElectronicbalance = false;//是否使用电子秤
        public bool IsUserElectronicbalance
        {
            get { return isUserElectronicbalance; }
            set { isUserElectronicbalance = value; }
        }

        private string electronicbalanceType = "";//电子秤类型
        public string ElectronicbalanceType
        {
            get { return electronicbalanceType; }
            set { electronicbalanceType = value; }
        }

        private string electronicbalanceComName = "";//电子秤串口名
        public string ElectronicbalanceComName
        {
            get { return electronicbalanceComName; }
            set { electronicbalanceComName = value; }
        }

        /// <summary>
        /// Baud rates default to 0, which a serial port does not accept as a rate, so a value left
        /// at its default has to be replaced before a port is opened with it.
        /// </summary>
        private int electronicbalanceBaudRate = 0;//电子秤波特率
        public int ElectronicbalanceBaudRate
        {
            get { return electronicbalanceBaudRate; }
            set { electronicbalanceBaudRate = value; }
        }

        private string filteringCharacters = "";//电子秤过滤字符
        public string FilteringCharacters
        {
            get { return filteringCharacters; }
            set { filteringCharacters = value; }
        }

        /// <summary>
        /// The customer display has its own switch, port name and baud rate, with the same 0 baud
        /// default.
        /// </summary>
        private bool isUserPos = false;//是否使用POS顾客显示屏
        public bool IsUserPos
        {
            get { return isUserPos; }
            set { isUserPos = value; }
        }

        /// <summary>
        /// DispayComName and DispayBaudRate are also the XML element names, so they must stay as
        /// they are for saved files to load.
        /// </summary>
        private string dispayComName = "";//POS串口名
        public string DispayComName
        {
            get { return dispayComName; }
            set { dispayComName = value; }
        }

        private int dispayBaudRate = 0;//POS波特率
        public int DispayBaudRate
        {
            get { return dispayBaudRate; }
            set { dispayBaudRate = value; }
        }

        /// <summary>
        /// A single printer name, separate from the barcode printers above and the asset printers
        /// below.
        /// </summary>
        private string lPTName = "";//打印机名
        public string LPTName
        {
            get { return lPTName; }
            set { lPTName = value; }
        }

        /// <summary>
        /// The scan gun has a switch, port and baud rate. The timeout, stop-bit, parity and
        /// data-bit fields after it have no device prefix, so nothing in their names ties them to
        /// one device.
        /// </summary>
        private bool isScanGun = false;//是否使用扫描枪
        public bool IsScanGun
        {
            get { return isScanGun; }
            set { isScanGun = value; }
        }

        private string scanGunComName = "";//扫描枪串口名
        public string ScanGunComName
        {
            get { return scanGunComName; }
            set { scanGunComName = value; }
        }

        private int scanGunBaudRate = 0;//扫描枪波特率
        public int ScanGunBaudRate
        {
            get { return scanGunBaudRate; }
            set { scanGunBaudRate = value; }
        }

        /// <summary>
        /// Both timeouts are plain ints with no unit recorded here, and both default to 0.
        /// </summary>
        private int writeTimeout = 0;//写等待时间
        public int WriteTimeout
        {
            get { return writeTimeout; }
            set { writeTimeout = value; }
        }

        private int readTimeout = 0;//读等待时间
        public int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }

        /// <summary>
        /// Stop bits and parity are kept as text, so turning them into System.IO.Ports enum values
        /// would need a parse that can fail on an empty or unknown string.
        /// </summary>
        private string stopBits = "";//停止位
        public string StopBits
        {
            get { return stopBits; }
            set { stopBits = value; }
        }

        private string parity = "";//校验位
        public string Parity
        {
            get { return parity; }
            set { parity = value; }
        }

        /// <summary>
        /// Data bits defaults to 0, which is outside the 5 to 8 range SerialPort accepts, so it has
        /// to be set before use.
        /// </summary>
        private int dataBits = 0;//数据位
        public int DataBits
        {
            get { return dataBits; }
            set { dataBits = value; }
        }

        /// <summary>
        /// There are three asset label kinds (card, small label, two-dimensional label). Each has a
        /// printer name plus a template path, and all are empty by default.
        /// </summary>
        private string assetsCardPrinter = "";//资产卡片打印机
        public string AssetsCardPrinter
        {
            get { return assetsCardPrinter; }
            set { assetsCardPrinter = value; }
        }

        private string assetsCardModelPath = "";//资产卡片模板路径
        public string AssetsCardModelPath
        {
            get { return assetsCardModelPath; }
            set { assetsCardModelPath = value; }
        }

        private string assetsSmallLabelPrinter = "";//资产小标签打印机
        public string AssetsSmallLabelPrinter
        {
            get { return assetsSmallLabelPrinter; }
            set { assetsSmallLabelPrinter = value; }
        }

        private string assetsSmallLabelModelPath = "";//资产小标签模板路径
        public string AssetsSmallLabelModelPath
        {
            get { return assetsSmallLabelModelPath; }
            set { assetsSmallLabelModelPath = value; }
        }

        private string assets2DLabelPrinter = "";//资产二维标签打印机
        public string Assets2DLabelPrinter
        {
            get { return assets2DLabelPrinter; }
            set { assets2DLabelPrinter = value; }
        }

        private string assets2DLabelModelPath = "";//资产二维标签模板路径
        public string Assets2DLabelModelPath
        {
            get { return assets2DLabelModelPath; }
            set { assets2DLabelModelPath = value; }
        }

        /// <summary>
        /// Port, baud rate and address for the RFID reader are stored as text here, unlike the int
        /// baud rates above, so using them as numbers requires parsing.
        /// </summary>
        private string rFIDSupplier = "";//有源标签供应商
        public string RFIDSupplier
        {
            get { return rFIDSupplier; }
            set { rFIDSupplier = value; }
        }

        private string rFIDCommunicationMode = "";//通讯方式
        public string RFIDCommunicationMode
        {
            get { return rFIDCommunicationMode; }
            set { rFIDCommunicationMode = value; }
        }

        private string rFIDReaderIP = "";//读写器IP
        public string RFIDReaderIP
        {
            get { return rFIDReaderIP; }
            set { rFIDReaderIP = value; }
        }

        private string rFIDReaderPort = "";//读写器端口
        public string RFIDReaderPort
        {
            get { return rFIDReaderPort; }
            set { rFIDReaderPort = value; }
        }

        private string rFIDReaderCOM = "";//读写器串口
        public string RFIDReaderCOM
        {
            get { return rFIDReaderCOM; }
            set { rFIDReaderCOM = value; }
        }

        private string rFIDReaderBaudRate = "";//读写器波特率
        public string RFIDReaderBaudRate
        {
            get { return rFIDReaderBaudRate; }
            set { rFIDReaderBaudRate = value; }
        }

        private string rFIDReaderAddr = "";//读写器地址
        public string RFIDReaderAddr
        {
            get { return rFIDReaderAddr; }
            set { rFIDReaderAddr = value; }
        }

        /// <summary>
        /// The two intervals are decimals that default to 0; their unit is not recorded.
        /// </summary>
        private decimal rFIDConnectCheckTime = 0;//连接检测间隔
        public decimal RFIDConnectCheckTime
        {
            get { return rFIDConnectCheckTime; }
            set { rFIDConnectCheckTime = value; }
        }

        private decimal rFIDWriteReadTime = 0;//读写间隔
        public decimal RFIDWriteReadTime
        {
            get { return rFIDWriteReadTime; }
            set { rFIDWriteReadTime = value; }
        }

        /// <summary>
        /// This is a list index, not a frequency. A value of -1 matches the SelectedIndex of a
        /// combo box with nothing selected, so a default file selects no entry.
        /// </summary>
        private int rFIDFrequency = -1;//频率(列表位置)
        public int RFIDFrequency
        {
            get { return rFIDFrequency; }
            set { rFIDFrequency = value; }
        }

        /// <summary>
        /// Uses the same -1 default as RFIDFrequency. A saved index is only valid for the list it
        /// came from, so reordering that list changes which entry a saved value picks.
        /// </summary>
        private int rFIDAttenuation = -1;//衰减(列表位置)
        public int RFIDAttenuation
        {
            get { return rFIDAttenuation; }
            set { rFIDAttenuation = value; }
        }
    }
}
