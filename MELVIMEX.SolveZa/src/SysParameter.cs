/*
 * Holds application-wide settings as static fields behind static properties, so every part of the
 * program reads and writes one shared copy without creating an instance. Most properties simply
 * pass through to a private field whose initializer supplies the default. A few derive values:
 * setting ApplicationPath also sets ConfigFilePath, setting SysDateTime also sets SysDate, and
 * each read of FilterCondition rebuilds it from SelectDays and today's date. Derived values stay
 * empty until their source property is assigned, so startup code must set those sources first. The
 * groups cover database connection, rights tables, reminders, scale and POS devices, label
 * printing, PDA paths, goods defaults, the KIS interface and an RFID reader.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.SolveZa
{
    public class SysParameter
    {
        #region 连接数据库
        /// <summary>
        /// 数据库的服务器名，或IP地址
        /// </summary>
        private static string _ServerName = "";
        /// <summary>
        /// ServerName, DBInstance and UseDefaultDBInstance start as empty strings or false and hold
        /// nothing useful until assigned. The setters store whatever is given without validation,
        /// so an empty or whitespace server name is kept as is.
        /// </summary>
        public static string ServerName
        {
            get { return  _ServerName;}
            set { _ServerName = value; }
        }



        #region 数据库实例名
        /// <summary>
        /// 数据库实例名
        /// </summary>
        private static string _DBInstance = "";
        public static string DBInstance
        {
            get { return _DBInstance; }
            set { _DBInstance = value; }
        }
        #endregion

        #region 是否使用默认实例
        /// <summary>
        /// 是否使用默认实例
        /// </summary>
        private static bool _UseDefaultDBInstance = false;
        /// <summary>
        /// A plain flag. Setting it does not clear or change DBInstance, so both values stay stored
        /// together, and any reader must decide which one wins.
        /// </summary>
        public static bool UseDefaultDBInstance
        {
            get { return _UseDefaultDBInstance; }
            set { _UseDefaultDBInstance = value; }
        }
        #endregion

        #region 数据帐套表
        /// <summary>
        /// 与数据库实例对应的所有有效数据帐套表
        /// </summary>
        private static DataTable dtDataBaseAccount = null; 

        /// <summary>
        /// Unlike the rights tables further down, this table starts as null. Code that reads Rows
        /// or Columns before a table has been assigned will meet a null reference, so check for
        /// null first.
        /// </summary>
        public static DataTable DtDataBaseAccount
        {
            get { return  SysParameter.dtDataBaseAccount; }
            set { SysParameter.dtDataBaseAccount = value; }
        }
        #endregion


        /// <summary>
        /// 帐套管理的数据库名
        /// </summary>
        private static string _metaDB = "XBMB";
        /// <summary>
        /// MetaDB, DataBase and DataBaseName are three independent fields. DataBase and
        /// DataBaseName have the same default, but assigning one never updates the other, so they
        /// can drift apart once either is changed.
        /// </summary>
        public static string MetaDB
        {
            get { return _metaDB; }
            set { _metaDB = value; }
        }


        /// <summary>
        /// 帐套的数据库名
        /// </summary>
        private static string _DataBase = "XBDB";
        public static string DataBase
        {
            get { return _DataBase; }
            set { _DataBase = value; }
        }

        /// <summary>
        /// SQL新用户
        /// </summary>
        private static string _UserID = "Admin";
        /// <summary>
        /// UserID and DBPwd are kept exactly as given, with no trimming or checks. DBPwd starts
        /// empty and UserID has a fixed default name, so both should be set before a connection is
        /// built from them.
        /// </summary>
        public static string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// SQL新用户的密码
        /// </summary>
        private static string _DBPwd = "";
        public static string DBPwd
        {
            get { return _DBPwd; }
            set { _DBPwd = value; }
        }

        /// <summary>
        /// 数据库名
        /// </summary>
        private static string _DataBaseName = "XBDB";
        public static string DataBaseName
        {
            get { return _DataBaseName; }
            set { _DataBaseName = value; }
        }
        #endregion

        /// <summary>
        /// ERP会计期 (系统登入会计期)
        /// </summary>
        private static string _SID = "3000Z";
        /// <summary>
        /// SID holds the logged-in accounting period as a string and keeps its default until
        /// assigned. Nothing here checks its format or length.
        /// </summary>
        public static string SID
        {
            get { return _SID; }
            set { _SID = value; }
        }
        
        /// <summary>
        /// 登入人用户类型 (管理员/一般用户)
        /// </summary>
        private static string _useType = string.Empty;
        /// <summary>
        /// UseType starts as an empty string, so any comparison with a user type name gives no
        /// match until a value is assigned.
        /// </summary>
        public static string UseType
        {
            set
            {
                _useType = value;
            }
            get
            {
                return _useType;
            }
        }
        

        /// <summary>
        /// 用户菜单权限记录集
        /// </summary>
        private static DataTable _UserMenuRight = new DataTable();
        /// <summary>
        /// The three rights tables start as empty DataTable objects, not null, so reading Rows
        /// before loading gives zero rows instead of an exception. Each setter replaces the shared
        /// reference, and every later reader sees the new table.
        /// </summary>
        public static DataTable UserMenuRight
        {
            get { return _UserMenuRight; } 
            set  {  _UserMenuRight = value; }
        }

        /// <summary>
        /// 用户功能权限记录集
        /// </summary>
        private static DataTable _UserRightFunction = new DataTable();
        public static DataTable UserRightFunction
        {
            get { return _UserRightFunction; }
            set { _UserRightFunction = value; }
        }

        /// <summary>
        /// 系统功能权限记录集
        /// </summary>
        private static DataTable _SysRightFunction = new DataTable();
        public static DataTable SysRightFunction
        {
            get { return _SysRightFunction; }
            set { _SysRightFunction = value; }
        }

        /// <summary>
        /// 配置文件的路径
        /// </summary>
        private static string _ConfigFilePath = "";
        /// <summary>
        /// ConfigFilePath has no setter. The ApplicationPath setter is its only writer, so it stays
        /// empty until ApplicationPath has been assigned at least once.
        /// </summary>
        public static string ConfigFilePath
        {
            get { return _ConfigFilePath; }
        }

        /// <summary>
        /// 保存应用系统的安装路径
        /// </summary>
        private static string _ApplicationPath = "";
        public static string ApplicationPath
        {
            get { return _ApplicationPath; }
            // Assigning ApplicationPath also rebuilds ConfigFilePath by appending a backslash and
            // ConfigFile. For example, C:\App gives C:\App\ConfigFile. The two are only kept in
            // step when the change goes through this setter.
            set 
            {
                _ApplicationPath = value;
                _ConfigFilePath = _ApplicationPath + "\\ConfigFile";
            }
        }

        /// <summary>
        /// 系统当前时间
        /// </summary>
        private static System.DateTime _SysDateTime = DateTime.Now;
        /// <summary>
        /// The field initializer takes the time at class initialization, but SysDate is only filled
        /// by this setter. SysDate therefore stays empty until SysDateTime is assigned, even though
        /// SysDateTime already holds a value.
        /// </summary>
        public static System.DateTime SysDateTime
        {
            get { return _SysDateTime; }
            set 
            { 
                _SysDateTime = value;
                string year = _SysDateTime.Year.ToString();
                string month = _SysDateTime.Month.ToString();
                string day = _SysDateTime.Day.ToString();

                // Month and day are left-padded to two digits so SysDate keeps the shape yyyyMMdd.
                // Month 3 and day 7 become 03 and 07, giving the four-digit year followed by 0307.
                // Without the padding, months and days below 10 would produce a shorter, ambiguous
                // string.
                if (month.Length < 2)
                    month = month.Insert(0, "0");

                if (day.Length < 2)
                {
                    day = day.Insert(0, "0");
                }

                _SysDate = year + month + day;
            }
        }


        /// <summary>
        /// 系统当前日期
        /// </summary>
        private static string _SysDate = "";
        /// <summary>
        /// SysDate is read-only and derived. Change it by assigning SysDateTime.
        /// </summary>
        public static string SysDate
        {
            get { return _SysDate; }
        }


        /// <summary>
        /// 记录查询条件
        /// </summary>
        private static string _FilterCondition = string.Format("dbo.FormatDate(DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", DateTime.Today.AddDays(-_SelectDays).ToString("yyyy-MM-dd"), DateTime.Today.ToString("yyyy-MM-dd"));
        /// <summary>
        /// The getter ignores the stored value and rebuilds the condition on every read from
        /// today's date and the current SelectDays. A value passed to the setter is therefore
        /// replaced at the next read. With SelectDays at 90, the text selects DoBillDate, passed
        /// through dbo.FormatDate, between the date 90 days ago and today, both written as
        /// yyyy-MM-dd.
        /// </summary>
        public static string FilterCondition
        {
            set
            {
                _FilterCondition = value;
            }
            get
            {
                _FilterCondition = string.Format("dbo.FormatDate(DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", System.DateTime.Today.AddDays(-_SelectDays).ToString("yyyy-MM-dd"), System.DateTime.Today.ToString("yyyy-MM-dd"));
                return _FilterCondition;
            }
        }

        /// <summary>
        /// 时间的格式化
        /// </summary>
        private static string _DateFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// DateFormat is a .NET custom format string using a 24-hour clock. Changing it affects
        /// only code that formats through this property, not SysDate, which is always built as
        /// yyyyMMdd.
        /// </summary>
        public static string DateFormat
        {
            get { return _DateFormat; }
            set { _DateFormat = value; }
        }


        /// <summary>
        /// 通讯网络加密方式
        /// </summary>
        private static string _dogProductID = "0000000000000000";
        /// <summary>
        /// DogProductID, DogDeviceID, DogPassword, DogCompany and DogType are stored as strings
        /// with fixed defaults. Their setters only replace the field, with no checks.
        /// </summary>
        public static string DogProductID
        {
            set { _dogProductID = value; }
            get { return _dogProductID; }
        }


        /// <summary>
        /// 单机或网络型
        /// </summary>
        private static string _dogDeviceID = "";
        public static string DogDeviceID
        {
            set { _dogDeviceID = value; }
            get { return _dogDeviceID; }
        }


        /// <summary>
        /// 接UserPW口令，代替原来的HASP_UserPW
        /// </summary>
        private static string _dogPassword = "<DOG_PASSWORD>";
        public static string DogPassword
        {
            set { _dogPassword = value; }
            get { return _dogPassword; }
        }


        /// <summary>
        /// 公司名称
        /// </summary>
        private static string _dogCompany = "SampleCorp";
        public static string DogCompany
        {
            set { _dogCompany = value; }
            get { return _dogCompany; }
        }


        /// <summary>
        /// 加密锁类型
        /// </summary>
        private static string _dogType = "0";
        public static string DogType
        {
            set { _dogType = value; }
            get { return _dogType; }
        }


        private static string _NetDogPointt = "3152";
        /// <summary>
        /// NetDogPoint is backed by the field _NetDogPointt and held as a string, so a caller that
        /// needs a number must parse it.
        /// </summary>
        public static string NetDogPoint
        {
            set { _NetDogPointt = value; }
            get { return _NetDogPointt; }
        }

        #region 选择查询日期
        /// <summary>
        /// 选择查询日期
        /// </summary>
        private static int _SelectDays = 90;
        /// <summary>
        /// SelectDays feeds the FilterCondition getter, so a new value takes effect at the next
        /// FilterCondition read. It is not range-checked: a negative value puts the start date
        /// after today, and 0 limits the range to today.
        /// </summary>
        public static int SelectDays
        {
            get { return _SelectDays; }
            set { _SelectDays = value; }
        }
        #endregion

        #region 是否使用提醒

        private static bool _IsUseWarn = false;

        /// <summary>
        /// IsUseWarn is a separate master switch. Setting it does not change any of the individual
        /// reminder flags below, which keep their own values.
        /// </summary>
        public static bool IsUseWarn
        {
            get { return _IsUseWarn; }
            set { _IsUseWarn = value; }
        }
        #endregion

        #region 每隔多少时间提醒一次
        /// <summary>
        /// 取值"0" -30s ，"1"-1min ，"2"-3min ，"3"-5min ，"4"- 10min ，"5"-30min
        /// </summary>
        private static int  _TipTime = 0;

        /// <summary>
        /// TipTime holds a code, not a number of seconds or minutes. The setter accepts any
        /// integer, including values outside the listed codes.
        /// </summary>
        public static int TipTime
        {
            get { return _TipTime; }
            set { _TipTime = value; }
        }
        #endregion

        #region 是否提醒过期单据
        private static bool _IsTipOver = true;

        /// <summary>
        /// IsTipOver starts true, but TipOverDay starts at 0, so the overdue reminder is on by
        /// default with a zero-day offset until configured.
        /// </summary>
        public static bool IsTipOver
        {
            get { return _IsTipOver; }
            set { _IsTipOver = value; }
        }
        #endregion

        #region 多少天前过期单据
        private static int _TipOverDay = 0;

        public static int TipOverDay
        {
            get { return _TipOverDay; }
            set { _TipOverDay = value; }
        }
        #endregion

        #region 是否提醒采购订单执行
        private static bool _IsPurchasePOClear = true;

        /// <summary>
        /// The purchase and sales order reminders both default to on. Their day counts start at 5
        /// for purchases and 0 for sales, and each count is its own field.
        /// </summary>
        public static bool IsPurchasePOClear
        {
            get { return _IsPurchasePOClear; }
            set { _IsPurchasePOClear = value; }
        }
        #endregion

        #region 采购订单未执行前多少天
        private static int _PurchaseBeforeDay = 5;

        public static int PurchaseBeforeDay
        {
            get { return _PurchaseBeforeDay; }
            set { _PurchaseBeforeDay = value; }
        }
        #endregion

        #region 是否提醒销售订单执行
        private static bool _IsSalesPOClear = true;
        public static bool IsSalesPOClear
        {
            get { return _IsSalesPOClear; }
            set { _IsSalesPOClear = value; }
        }
        #endregion

        #region 销售订单未执行前多少天
        private static int _SalesBeforeDay = 0; 

        public static int SalesBeforeDay
        {
            get { return _SalesBeforeDay; }
            set { _SalesBeforeDay = value; }
        }
        #endregion

        #region 是否启用采购到货提醒
        private static bool isBeforeCGDay = false;

        /// <summary>
        /// Each reminder in this and the following groups pairs an on/off flag with a day count,
        /// and all start as false and 0. The class does not link them, so a day count is kept even
        /// while its flag is false.
        /// </summary>
        public static bool IsBeforeCGDay
        {
            get { return SysParameter.isBeforeCGDay; }
            set { SysParameter.isBeforeCGDay = value; }
        }
        private static int _BeforeCGDay = 0;

        public static int BeforeCGDay
        {
            get { return _BeforeCGDay; }
            set { _BeforeCGDay = value; }
        }
        #endregion

        #region 是否启用销售发货提醒
        private static bool isBeforeXSDay = false;

        public static bool IsBeforeXSDay
        {
            get { return SysParameter.isBeforeXSDay; }
            set { SysParameter.isBeforeXSDay = value; }
        }
        private static int _BeforeXSDay = 0;

        public static int BeforeXSDay
        {
            get { return _BeforeXSDay; }
            set { _BeforeXSDay = value; }
        }

        #endregion

        #region 是否启用零售发货提醒
        private static bool isBeforeCKDay = false;

        public static bool IsBeforeCKDay
        {
            get { return SysParameter.isBeforeCKDay; }
            set { SysParameter.isBeforeCKDay = value; }
        }
        private static int _BeforeCKDay = 0;

        public static int BeforeCKDay
        {
            get { return _BeforeCKDay; }
            set { _BeforeCKDay = value; }
        }

        #endregion

        #region 是否启用生产下达提醒
        private static bool isBeforeSCDay = false;

        public static bool IsBeforeSCDay
        {
            get { return SysParameter.isBeforeSCDay; }
            set { SysParameter.isBeforeSCDay = value; }
        }
        private static int _BeforeSCDay = 0;

        public static int BeforeSCDay
        {
            get { return _BeforeSCDay; }
            set { _BeforeSCDay = value; }
        }
        #endregion

        #region 固定资产借出归还提醒
        private static bool isBeforeFABorrow = false;

        /// <summary>
        /// Fixed-asset reminders come as two separate pairs, one for borrowing and return and one
        /// for use. Each pair has its own flag and day count, and neither affects the other.
        /// </summary>
        public static bool IsBeforeFABorrow
        {
            get { return SysParameter.isBeforeFABorrow; }
            set { SysParameter.isBeforeFABorrow = value; }
        }

        private static int _BeforeFABorrowDay = 0;

        public static int BeforeFABorrowDay
        {
            get { return _BeforeFABorrowDay; }
            set { _BeforeFABorrowDay = value; }
        }

        private static bool isBeforeFAUse = false;

        public static bool IsBeforeFAUse
        {
            get { return SysParameter.isBeforeFAUse; }
            set { SysParameter.isBeforeFAUse = value; }
        }

        private static int _BeforeFAUseDay = 0;

        public static int BeforeFAUseDay
        {
            get { return _BeforeFAUseDay; }
            set { _BeforeFAUseDay = value; }
        }
        #endregion

        #region  低于库存上下限清单
        /// <summary>
        /// 是否提醒
        /// </summary>
        private static bool isTipStock = false;

        /// <summary>
        /// IsTipStock, IsTipRatifyBill, IsTipSupplierOwen and IsTipClientOwen are plain switches
        /// with no day counts, and all default to false.
        /// </summary>
        public static bool IsTipStock
        {
            get { return isTipStock; }
            set { isTipStock = value; }
        }


        /// <summary>
        /// 是否提醒未审核的单据
        /// </summary>
        private static bool isTipRatifyBill = false;
        public static bool IsTipRatifyBill
        {
            get { return isTipRatifyBill; }
            set { isTipRatifyBill = value; }
        }


        /// <summary>
        /// 是否提醒供应商欠款
        /// </summary>
        private static bool isTipSupplierOwen = false;

        public static bool IsTipSupplierOwen
        {
            get { return SysParameter.isTipSupplierOwen; }
            set { SysParameter.isTipSupplierOwen = value; }
        }

      
        /// <summary>
        /// 是否提醒客户欠款
        /// </summary>
        private static bool isTipClientOwen = false;

        public static bool IsTipClientOwen
        {
            get { return SysParameter.isTipClientOwen; }
            set { SysParameter.isTipClientOwen = value; }
        }
        #endregion

        #region 电子称相关属性
        /// <summary>
        /// 是否使用电子称
        /// </summary>
        private static bool isUserElectronicbalance = false;

        /// <summary>
        /// The scale settings are only stored here. The type and port name start empty and the baud
        /// rate starts at 0, so they describe no usable device until assigned.
        /// </summary>
        public static bool IsUserElectronicbalance
        {
            get { return isUserElectronicbalance; }
            set { isUserElectronicbalance = value; }
        }

        private static string electronicbalanceType = "";

        public static string ElectronicbalanceType
        {
            get { return electronicbalanceType; }
            set { electronicbalanceType = value; }
        }

        private static string electronicbalanceComName = "";

        public static string ElectronicbalanceComName
        {
            get { return electronicbalanceComName; }
            set { electronicbalanceComName = value; }
        }

        private static int electronicbalanceBaudRate = 0;

        public static int ElectronicbalanceBaudRate
        {
            get { return electronicbalanceBaudRate; }
            set { electronicbalanceBaudRate = value; }
        }
        /// <summary>
        /// FilteringCharacters starts as an empty string, which means no characters are listed
        /// until a value is set.
        /// </summary>
        private static string filteringCharacters = "";

        public static string FilteringCharacters
        {
            get { return filteringCharacters; }
            set { filteringCharacters = value; }
        }
        #endregion
        
        #region 相关POS配置
        /// <summary>
        /// 是否使用POS
        /// </summary>
        private static bool isUserPOS = false;

        /// <summary>
        /// IsUserPOS does not clear DispayComName, LptName or DispayBaudRate when set to false. The
        /// port names stay empty and the baud rate stays 0 until assigned.
        /// </summary>
        public static bool IsUserPOS
        {
            get { return isUserPOS; }
            set { isUserPOS = value; }
        }

        private static string dispayComName = "";

        public static string DispayComName
        {
            get { return dispayComName; }
            set { dispayComName = value; }
        }

        private static string lptName = "";
        public static string LptName
        {
            get { return SysParameter.lptName; }
            set { SysParameter.lptName = value; }
        }

        private static int dispayBaudRate = 0;

        public static int DispayBaudRate
        {
            get { return dispayBaudRate; }
            set { dispayBaudRate = value; }
        }
        #endregion


        #region 条形码打印默认设置

        private static string _OnlyBarCodePrinter = "";
        /// <summary>
        /// Printer names and format file paths come in two pairs, OnlyBarCode and GoodsBarCode, and
        /// all four start empty. Setting a printer does not set its format path.
        /// </summary>
        public static string OnlyBarCodePrinter
        {
            get { return _OnlyBarCodePrinter; }
            set { _OnlyBarCodePrinter = value; }
        }

        private static string _OnlyBarCodeFormatPath = "";
        public static string OnlyBarCodeFormatPath
        {
            get { return _OnlyBarCodeFormatPath; }
            set { _OnlyBarCodeFormatPath = value; }
        }

        private static string _GoodsBarCodePrinter = "";
        public static string GoodsBarCodePrinter
        {
            get { return _GoodsBarCodePrinter; }
            set { _GoodsBarCodePrinter = value; }
        }

        private static string _GoodsBarCodeFormatPath = "";
        public static string GoodsBarCodeFormatPath
        {
            get { return _GoodsBarCodeFormatPath; }
            set { _GoodsBarCodeFormatPath = value; }
        }

        /// <summary>
        /// 是否加密商品条码
        /// </summary>
        private static bool isEncryptBarCode = false;

        /// <summary>
        /// IsEncryptBarCode defaults to false. CQIFactory starts empty and is stored without
        /// checks.
        /// </summary>
        public static bool IsEncryptBarCode
        {
            get { return isEncryptBarCode; }
            set { isEncryptBarCode = value; }
        }

        /// <summary>
        /// 条码相关
        /// </summary>
        private static string _CQIFactory = "";

        public static string CQIFactory
        {
            get { return _CQIFactory; }
            set { _CQIFactory = value; }
        } 
        #endregion

        #region PDA相关配置
        private static string pcPDADBPath = Application.StartupPath + @"\PDA\DB.sdf"; //配置PDA数据路径

        /// <summary>
        /// The PC-side path is computed once, from Application.StartupPath, when the class is first
        /// initialized. It points to DB.sdf in the PDA folder under the running executable's
        /// directory unless reassigned.
        /// </summary>
        public static string PcPDADBPath
        {
            get { return SysParameter.pcPDADBPath; }
            set { SysParameter.pcPDADBPath = value; }
        }

        private static string devicePDADBPath = @"\Program Files\pda\DB.sdf"; //配置PDA数据路径

        /// <summary>
        /// The device path is a fixed absolute path, independent of the PC path. Changing one does
        /// not update the other.
        /// </summary>
        public static string DevicePDADBPath
        {
            get { return SysParameter.devicePDADBPath; }
            set { SysParameter.devicePDADBPath = value; }
        }

        #endregion

        #region 系统参数预配置

        /// <summary>
        /// 商品系统参数预配置
        /// </summary>

        //配置商品税率(17%)
        private static decimal _goodsTaxRate = 17;
        /// <summary>
        /// Held as a whole percentage, 17, not as the fraction 0.17, so any rate calculation must
        /// divide by 100. The decimal type keeps fractional rates such as 6.5 exact.
        /// </summary>
        public static decimal GoodsTaxRate
        {
            get { return _goodsTaxRate; }
            set { _goodsTaxRate = value; }
        }


        //配置商品默认入库仓库
        private static int _InWareHouseID = 0;
        /// <summary>
        /// The default warehouse ID is 0. Nothing here checks that a warehouse with the stored ID
        /// exists.
        /// </summary>
        public static int InWareHouseID
        {
            get { return _InWareHouseID; }
            set { _InWareHouseID = value; }
        }


        //计划成本计算方法:1_自动计算（根据出入库单据自动维护商品计划成本）,2_自定义(自主维护商品的移动成本)
        private static string costMethod = "";
        /// <summary>
        /// CostMethod starts empty even though its comment names the values 1 and 2. Readers
        /// therefore see neither method until it is assigned, and because the value is a string,
        /// comparisons must use "1" or "2".
        /// </summary>
        public static string CostMethod
        {
            get { return SysParameter.costMethod; }
            set { SysParameter.costMethod = value; }
        }
     

        //配置商品小数点保留位数:2
        private static int _FormatNumber = 2;
        /// <summary>
        /// Decimal places for quantities and for amounts are separate fields, both defaulting to 2.
        /// Changing one does not affect the other.
        /// </summary>
        public static int FormatNumber
        {
            get { return _FormatNumber; }
            set { _FormatNumber = value; }
        }

        //配置金额小数点保留位数:2
        private static int formatNumberMoney = 2;

        public static int FormatNumberMoney
        {
            get { return SysParameter.formatNumberMoney; }
            set { SysParameter.formatNumberMoney = value; }
        }

        //配置经手人ID
        private static int inClientID = 0;

        /// <summary>
        /// InClientID defaults to 0 and is stored without checking that such an ID exists.
        /// </summary>
        public static int InClientID
        {
            get { return SysParameter.inClientID; }
            set { SysParameter.inClientID = value; }
        }
 
        #region 允许GoodsSC为负
        //是否允许商品库存为负，默认为否
        private static bool isEnableUnderZero = false;//取值 false
        /// <summary>
        /// IsEnableUnderZero and IsEnableAvailableZero, further down, are independent flags. Each
        /// must be set on its own, and both default to false.
        /// </summary>
        public static bool IsEnableUnderZero
        {
            get { return isEnableUnderZero; }
            set { isEnableUnderZero = value; }
        }
        #endregion

        //配置条码产生方式
        private static int _CodeApplyType = 1;//取值’1-序列号，2-出厂序列号,3-商品条码，默认为1
        /// <summary>
        /// CodeApplyType is numeric, while CodeExportSeq and CodeType hold Chinese text.
        /// Comparisons against the two strings must use exactly the words in their initializers.
        /// </summary>
        public static int CodeApplyType
        {
            get { return _CodeApplyType; }
            set { _CodeApplyType = value; }
        }

        //配置条码随机导出方式
        private static string _CodeExportSeq = "降序";//取值‘’升序，降序，随机’，默认为降序
        public static string CodeExportSeq
        {
            get { return _CodeExportSeq; }
            set { _CodeExportSeq = value; }
        }

        //配置条码类型‘序列号’‘商品条码’
        private static string _CodeType = "商品条码";
        public static string CodeType
        {
            get { return _CodeType; }
            set { _CodeType = value; }
        }

        //新出厂序列号绑定后即时减库存
        private static bool _EnableSC_Quantity = false;

        /// <summary>
        /// EnableSC_Quantity defaults to false. BarCodePassDays starts at 365 and is a count of
        /// days.
        /// </summary>
        public static bool EnableSC_Quantity
        {
            get { return SysParameter._EnableSC_Quantity; }
            set { SysParameter._EnableSC_Quantity = value; }
        }
        //出厂序列号扫描检查导出过短时的提示
        private static int _BarCodePassDays = 365;

        public static int BarCodePassDays
        {
            get { return _BarCodePassDays; }
            set { _BarCodePassDays = value; }
        }

        //行数小于该数显示空行
        private static int _ShowCount = 30;

        /// <summary>
        /// ShowCount starts at 30 and is a row count. The setter does not reject 0 or negative
        /// values.
        /// </summary>
        public static int ShowCount
        {
            get { return _ShowCount; }
            set { _ShowCount = value; }
        }

        #region 商品生产日期开关的设置
        private static bool _IsShowProductionDate = false;

        /// <summary>
        /// IsShowProductionDate and ISShowValidate are separate switches, both false by default.
        /// Note the differing capitalization when referring to them.
        /// </summary>
        public static bool IsShowProductionDate
        {
            get { return _IsShowProductionDate; }
            set { _IsShowProductionDate = value; }
        }
        #endregion

        #region 商品有效期开关的设置
        private static bool _ISShowValidate = false;

        public static bool ISShowValidate
        {
            get { return _ISShowValidate; }
            set { _ISShowValidate = value; }
        }
        #endregion

        #region 启用销售发货
        /// <summary>
        /// 是否启用销售发货
        /// </summary>
        private static bool isEnableSaleBill = false;

        /// <summary>
        /// IsEnableSaleBill, IsEnablePurchaseBill, the two over-credit flags and NeedComparePrice
        /// all default to false and are independent of each other.
        /// </summary>
        public static bool IsEnableSaleBill
        {
            get { return SysParameter.isEnableSaleBill; }
            set { SysParameter.isEnableSaleBill = value; }
        }

        /// <summary>
        /// 是否启用销售订单收货
        /// </summary>
        private static bool isEnablePurchaseBill = false;

        public static bool IsEnablePurchaseBill
        {
            get { return SysParameter.isEnablePurchaseBill; }
            set { SysParameter.isEnablePurchaseBill = value; }
        }

        /// <summary>
        /// 是否启用超额销售订单
        /// </summary>
        private static bool enableOverCreditXSBill = false;

        public static bool EnableOverCreditXSBill
        {
            get { return SysParameter.enableOverCreditXSBill; }
            set { SysParameter.enableOverCreditXSBill = value; }
        }

        /// <summary>
        /// 是否启用超额采购订单
        /// </summary>
        private static bool enableOverCreditCGBill = false;

        public static bool EnableOverCreditCGBill
        {
            get { return SysParameter.enableOverCreditCGBill; }
            set { SysParameter.enableOverCreditCGBill = value; }
        }

        /// <summary>
        /// 是否检测审核单据的时候是否检测采购单价与计划成本一致
        /// </summary>
        private static bool needComparePrice = false;

        public static bool NeedComparePrice
        {
            get { return SysParameter.needComparePrice; }
            set { SysParameter.needComparePrice = value; }
        }
        
        #endregion

        /// <summary>
        /// 是否启用可用量为负
        /// </summary>
        private static bool isEnableAvailableZero = false;

        public static bool IsEnableAvailableZero
        {
            get { return SysParameter.isEnableAvailableZero; }
            set { SysParameter.isEnableAvailableZero = value; }
        }

        /// <summary>
        /// 是否只控制各库房有权限的的人操作
        /// </summary>
        private static bool isControlUserWareHouse = false;

        /// <summary>
        /// IsControlUserWareHouse defaults to false and is a plain stored flag.
        /// </summary>
        public static bool IsControlUserWareHouse
        {
            get { return SysParameter.isControlUserWareHouse; }
            set { SysParameter.isControlUserWareHouse = value; }
        }
        #endregion

        #region 固定资产管理模块使用的标签打印
        /// <summary>
        /// 资产卡片打印机
        /// </summary>
        private static string _AssetsCardPrinter;
        /// <summary>
        /// The asset printer and layout fields have no initializer, so unlike most strings in this
        /// class they start as null, not empty. Check for null before using or concatenating them.
        /// </summary>
        public static string AssetsCardPrinter
        {
            get { return _AssetsCardPrinter; }
            set { _AssetsCardPrinter = value; }
        }

        /// <summary>
        /// 资产卡片打印布局
        /// </summary>
        private static string _AssetsCardModelPath;
        public static string AssetsCardModelPath
        {
            get { return _AssetsCardModelPath; }
            set { _AssetsCardModelPath = value; }
        }

        /// <summary>
        /// 资产标签打印机(小)
        /// </summary>
        private static string _AssetsSmallLabelPrinter;
        public static string AssetsSmallLabelPrinter
        {
            get { return _AssetsSmallLabelPrinter; }
            set { _AssetsSmallLabelPrinter = value; }
        }

        /// <summary>
        /// 资产标签打印布局(小)
        /// </summary>
        private static string _AssetsSmallLabelModelPath;
        public static string AssetsSmallLabelModelPath
        {
            get { return _AssetsSmallLabelModelPath; }
            set { _AssetsSmallLabelModelPath = value; }
        }

        /// <summary>
        /// 资产标签打印(2D)
        /// </summary>
        private static string _Assets2DLabelPrinter;
        public static string Assets2DLabelPrinter
        {
            get { return _Assets2DLabelPrinter; }
            set { _Assets2DLabelPrinter = value; }
        }

        /// <summary>
        /// 资产标签打印布局
        /// </summary>
        private static string _Assets2DLabelModelPath;
        public static string Assets2DLabelModelPath
        {
            get { return _Assets2DLabelModelPath; }
            set { _Assets2DLabelModelPath = value; }
        }
        #endregion

        //入库监控显示的条码笔数(0:全部)
        private static int _InStorageMonitorShowCodeCount = 0;
        /// <summary>
        /// InStorageMonitorShowCodeCount and InStorageMonitorShowBillDate are integers, while the
        /// refresh time is a decimal number of seconds, so fractional intervals can be stored. All
        /// three start at 0.
        /// </summary>
        public static int InStorageMonitorShowCodeCount
        {
            get { return _InStorageMonitorShowCodeCount; }
            set { _InStorageMonitorShowCodeCount = value; }
        }

        //入库监控刷新时间(秒)、显示的单据天数(0:全部)
        private static decimal _InStorageMonitorRefreshTime = 0;
        public static decimal InStorageMonitorRefreshTime
        {
            get { return _InStorageMonitorRefreshTime; }
            set { _InStorageMonitorRefreshTime = value; }
        }
        private static int _InStorageMonitorShowBillDate = 0;
        public static int InStorageMonitorShowBillDate
        {
            get { return _InStorageMonitorShowBillDate; }
            set { _InStorageMonitorShowBillDate = value; }
        }

        #region KIS财务接口(服务器默认本机)
        private static string _KisServerIP = "127.0.0.1";
        /// <summary>
        /// The KIS server address defaults to the loopback address 127.0.0.1. Address and port are
        /// both strings, so a caller needing a numeric port must parse KisServePort, and
        /// KisAccountDB starts empty.
        /// </summary>
        public static string KisServerIP
        {
            get { return _KisServerIP; }
            set { _KisServerIP = value; }
        }
        private static string _KisServePort = "10001";
        public static string KisServePort
        {
            get { return _KisServePort; }
            set { _KisServePort = value; }
        }
        private static string _KisAccountDB = "";
        public static string KisAccountDB
        {
            get { return _KisAccountDB; }
            set { _KisAccountDB = value; }
        }
        #endregion

        #region RFID读写器
        /// <summary>
        /// The RFID settings are auto-properties. The strings start with the values shown, while
        /// the two decimal timings and the integer frequency and attenuation start at 0. Port and
        /// baud rate are strings here, unlike ElectronicbalanceBaudRate and DispayBaudRate, which
        /// are integers.
        /// </summary>
        public static string RFIDSupplier { get; set; } = "";
        public static string RFIDCommunicationMode { get; set; } = "";
        public static string RFIDReaderIP { get; set; } = "127.0.0.1";
        public static string RFIDReaderPort { get; set; } = "";
        public static string RFIDReaderCOM { get; set; } = "";
        public static string RFIDReaderBaudRate { get; set; } = "";
        public static string RFIDReaderAddr { get; set; } = "";
        public static decimal RFIDConnectCheckTime { get; set; }
        public static decimal RFIDWriteReadTime { get; set; }
        public static int RFIDFrequency { get; set; }
        public static int RFIDAttenuation { get; set; }
        #endregion

        /// <summary>
        /// 单据审核状态: a new bill is in execution, approval not yet asked for (1).
        /// </summary>
        public enum BillRatifyState
        {
            /// <summary>
            /// HaveInExecution is explicitly 1, so casting it to int gives 1, and a stored 1 maps
            /// back to it. The enum has no member for 0, so a default value of this type has no
            /// name and prints as 0.
            /// </summary>
            HaveInExecution = 1
        }
    }
}
