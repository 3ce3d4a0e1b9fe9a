/*
 * Holds process-wide settings and session values as static properties that any part of the program
 * can read or change, such as user and company IDs, display and scanning switches, and printer
 * options. Each property only wraps a static field with no checks, so the last assignment wins for
 * the whole process. Many switches are strings rather than bools and are compared as text;
 * FormBase, for example, reacts only when IsShowInputPanel equals "True". Fields without an
 * initializer start as null or 0 until the program assigns them.
 */
using System.IO;
using System.Reflection;

namespace PDA
{
    public class SysParameter
    {
        /// <summary>
        /// Starts as the loopback address until real settings are assigned.
        /// </summary>
        private static string _ServiceIP = "127.0.0.1"; //IP
        public static string ServiceIP
        {
            get { return _ServiceIP; }
            set { _ServiceIP = value; }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private static string _WebService;
        public static string WebService
        {
            get { return _WebService; }
            set { _WebService = value; }
        }
        /// <summary>
        /// A text switch like the others, null until assigned.
        /// </summary>
        private static string _IsOffLine; //是否离线状态
        public static string IsOffLine
        {
            get { return _IsOffLine; }
            set { _IsOffLine = value; }
        }
        /// <summary>
        /// Null by default, and FormBase treats anything but "True" as off, so the input panel is
        /// not hooked until this is set.
        /// </summary>
        private static string _IsShowInputPanel; //是否显示输入法
        public static string IsShowInputPanel
        {
            get { return _IsShowInputPanel; }
            set { _IsShowInputPanel = value;}
        }
        /// <summary>
        /// Defaults to 1; Packaging.AddPackaging writes this value as the DoBillUser of new orders.
        /// </summary>
        private static int _InUserID = 1; //用户ID
        public static int InUserID
        {
            get { return _InUserID; }
            set { _InUserID = value; }
        }
        private static string _UserID = "Admin"; //用户名
        public static string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        private static string _Password; //密码
        public static string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        private static int _InCompanyID = 1; //公司ID
        public static int InCompanyID
        {
            get { return _InCompanyID; }
            set { _InCompanyID = value; }
        }
        private static int _InDeptID = 0; //部门ID
        public static int InDeptID
        {
            get { return _InDeptID; }
            set { _InDeptID = value; }
        }
        private static string _MachineID; //机器标识
        public static string MachineID
        {
            get { return _MachineID; }
            set { _MachineID = value; }
        }
        private static string _CodeType; //条码类型1说通码2主控码
        public static string CodeType
        {
            get { return _CodeType; }
            set { _CodeType = value; }
        }
        /// <summary>
        /// Computed once when the class is first used: the folder that holds the first module of
        /// the running assembly. It is settable, so later code can point it elsewhere.
        /// </summary>
        private static string _appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);//应用程序目录
        public static string AppPath
        {
            get { return _appPath; }
            set { _appPath = value; }
        }
        private static int _dayStep = 7;  //第一次登陆的下载时间
        public static int DayStep
        {
            get { return _dayStep; }
            set { _dayStep = value; }
        }
        private static string _isEncrypt;  //是否加密
        public static string IsEncrypt
        {
            get { return _isEncrypt; }
            set { _isEncrypt = value; }
        }
        private static string _canDirect;  //入库单据是否可以按原流程
        public static string CanDirect
        {
            get { return _canDirect; }
            set { _canDirect = value; }
        }
        private static string _isGoodsOnlyScan;  //商品是否只能扫描记录
        public static string IsGoodsOnlyScan
        {
            get { return _isGoodsOnlyScan; }
            set { _isGoodsOnlyScan = value; }
        }
        private static string _communicationWay;
        public static string CommunicationWay
        {
            get { return _communicationWay; }
            set { _communicationWay = value; }
        }
        private static int _FormatNumber = 2; //条码数量的小数位
        public static int FormatNumber
        {
            get { return _FormatNumber; }
            set { _FormatNumber = value; }
        }
        private static string _sid;
        public static string Sid
        {
            get { return _sid; }
            set { _sid = value; }
        }
        /// <summary>
        /// Starts null; code that reads it before a table is assigned gets null.
        /// </summary>
        private static System.Data.DataTable _dtUserRight;
        public static System.Data.DataTable DtUserRight
        {
            get { return _dtUserRight; }
            set { _dtUserRight = value; }
        }
        private static string _IsShowGoodsID;
        public static string IsShowGoodsID
        {
            get { return _IsShowGoodsID; }
            set { _IsShowGoodsID = value; }
        }
        private static string _IsRatifyExit; //是否审核离开
        public static string IsRatifyExit
        {
            get { return _IsRatifyExit; }
            set { _IsRatifyExit = value; }
        }
        private static string _soundPath;
        public static string SoundPath
        {
            get { return _soundPath; }
            set { _soundPath = value; }
        }

        private static string _GoodsBarCodeIsOld;
        public static string GoodsBarCodeIsOld
        {
            get { return _GoodsBarCodeIsOld; }
            set { _GoodsBarCodeIsOld = value; }
        }

        private static string _BoxBarCodeIsOld;
        public static string BoxBarCodeIsOld
        {
            get { return _BoxBarCodeIsOld; }
            set { _BoxBarCodeIsOld = value; }
        }

        private static string _CreatBoxBarCodeNoScanner;
        public static string CreatBoxBarCodeNoScanner
        {
            get { return _CreatBoxBarCodeNoScanner; }
            set { _CreatBoxBarCodeNoScanner = value; }
        }

        private static string _Printer; //打印机
        public static string Printer
        {
            get { return _Printer; }
            set { _Printer = value; }
        }
        /// <summary>
        /// A plain int, so 0 until assigned.
        /// </summary>
        private static int _InApplyBarCodeID;
        public static int InApplyBarCodeID
        {
            get { return _InApplyBarCodeID; }
            set { _InApplyBarCodeID = value; }
        }
        /// <summary>
        /// No initializer, so the value is 0 until assigned.
        /// </summary>
        private static int _Printcopys; //打印份数
        public static int Printcopys
        {
            get { return _Printcopys; }
            set { _Printcopys = value; }
        }
        private static string _LabelName; //打印面单格式
        public static string LabelName
        {
            get { return _LabelName; }
            set { _LabelName = value; }
        }
        private static string _BarCodeInPut;
        public static string BarCodeInPut
        {
            get { return _BarCodeInPut; }
            set { _BarCodeInPut = value; }
        }
        /// <summary>
        /// The default is the text "False", not a bool.
        /// </summary>
        private static string _IsAnticollision = "False";
        public static string IsAnticollision
        {
            get { return _IsAnticollision; }
            set { _IsAnticollision = value; }
        }
        private static string _Qvalue;
        public static string Qvalue
        {
            get { return _Qvalue; }
            set { _Qvalue = value; }
        }
        /// <summary>
        /// Also text, with the default "False".
        /// </summary>
        private static string _IsSound = "False";
        public static string IsSound
        {
            get { return _IsSound; }
            set { _IsSound = value; }
        }
    }
}
