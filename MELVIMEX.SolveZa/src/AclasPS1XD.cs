/*
 * Gives managed code access to a serial-port electronic scale by importing functions from the
 * native PS1DLL.dll and exposing each one again as a public static wrapper in the 公共接口 region. The
 * wrappers add no logic: they forward their arguments and return the native result unchanged, so
 * every status and reading is decided inside the native library. No managed state is kept; the
 * port object lives in the native library, so the create, open, close and destroy calls have to be
 * made in that order around any reading.
 */
using System.Runtime.InteropServices;
namespace MELVIMEX.SolveZa{
    /// <summary>
    /// 电子称相关,动态链接.
    /// </summary>
    public class AclasPS1XD
    {
        ////************* 函数 *************//
        //函数:CreateComm
        //用途:创建串口对象
        //说明:PS1DLL.dll文件中调用,在程序开始时调用
        [DllImport("PS1DLL.dll", EntryPoint = "CreateComm")]
        public static extern void CreateComm();

        //函数:destoryComm
        //用途:销毁串口对象
        //说明:PS1DLL.dll文件中调用,在程序退出时调用
        [DllImport("PS1DLL.dll", EntryPoint = "destoryComm")]
        public static extern void destoryComm();

        //函数:closeport
        //用途:关闭串口连接
        //说明:PS1DLL.dll文件中调用,在程序不使用电子秤时或销毁串口对象前调用
        [DllImport("PS1DLL.dll", EntryPoint = "closeport")]
        public static extern void closeport();

        //函数:openport
        //用途:打开串口
        //说明:参数iCom为端口号,iBaud为波特率,返回值为true表示连接正常,否则表示连接错误
        [DllImport("PS1DLL.dll", EntryPoint = "openport")]
        public static extern bool openport(string iCom, int iBaud);

        //函数:GetWeight
        //用途:做交易
        //说明:返回值是重量
        [DllImport("PS1DLL.dll", EntryPoint = "GetWeight")]
        public static extern string GetWeight();

        //函数:GetAllValue
        //用途:做交易
        //说明:返回值是重量和相应的单价和金额(注意浮点型)
        [DllImport("PS1DLL.dll", EntryPoint = "GetAllValue")]
        public static extern string GetAllValue();

        //函数:Peelskin
        //用途:去除皮重
        //说明:返回值true表示操作成功,false表示失败
        [DllImport("PS1DLL.dll", EntryPoint = "Peelskin")]
        public static extern bool Peelskin();

        //函数:ClearZero
        //用途:清零
        //说明:返回值true表示操作成功,false表示失败
        [DllImport("PS1DLL.dll", EntryPoint = "ClearZero")]
        public static extern bool ClearZero();

        //函数:SendPrice
        //用途:发送菜的单价
        //说明:返回值true表示操作成功,false表示失败
        [DllImport("PS1DLL.dll", EntryPoint = "SendPrice")]
        public static extern bool SendPrice(double price);

        //函数:GetKeyAndWeight
        //用途:返回翻页键和重量
        //说明:返回翻页键和重量
        [DllImport("PS1DLL.dll", EntryPoint = "GetKeyAndWeight")]
        public static extern string GetKeyAndWeight();

        //函数:GetTotalValue
        [DllImport("PS1DLL.dll", EntryPoint = "GetTotalValue")]
        public static extern string GetTotalValue();

        #region 公共接口
        public static void dllCreateComm()
        {
            CreateComm();
        }

        public static void dllDestoryComm()
        {
            destoryComm();
        }

        public static string dllGetKeyAndWeight()
        {
            return GetKeyAndWeight();
        }

        public static string dllGetTotalValue()
        {
            return GetTotalValue();
        }

        /// <summary>
        /// Returns the native result as is; a false result is not retried and the port is not
        /// closed here, so the caller decides what to do next.
        /// </summary>
        public static bool dllOpenport(string ComName, int BaudRate)
        {
            return openport(ComName, BaudRate);
        }

        public static void dllCloseport()
        {
            closeport();
        }

        /// <summary>
        /// The reading comes back as text from the native call and is not parsed or converted here,
        /// so callers must turn it into a number themselves.
        /// </summary>
        public static string dllGetWeight()
        {
            return GetWeight();
        }

        public static string dllGetAllValue()
        {
            return GetAllValue();
        }

        public static bool dllPeelSkin()
        {
            return Peelskin();
        }

        public static bool dllClearZero()
        {
            return ClearZero();
        }

        /// <summary>
        /// Price is a float but the native SendPrice takes a double, so it is widened on the call;
        /// widening keeps the float's binary value, so 1.1f arrives as 1.10000002384185791015625,
        /// not 1.1.
        /// </summary>
        public static bool dllSendPrice(float Price)
        {
            return SendPrice(Price);
        }
        #endregion
    }
}
