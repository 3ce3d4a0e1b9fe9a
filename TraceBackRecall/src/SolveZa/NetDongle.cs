using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 网络加密狗: the dongle sits on the database server and the client library (Dongle_d.dll)
    /// reaches it through the address and port in CliCfg.ini beside the program. Its data area holds
    /// the SID from address 0 and, from RegisterAddr, the registration: serial (SID + HID) and
    /// registration code, separated by '|'.
    /// </summary>
    public static class NetDongle
    {
        [DllImport("Dongle_d.dll")]
        static extern uint Dongle_Enum(byte[] pDongleInfo, ref int pCount);
        [DllImport("Dongle_d.dll")]
        static extern uint Dongle_Open(ref IntPtr phDongle, int nIndex);
        [DllImport("Dongle_d.dll")]
        public static extern uint Dongle_Close(IntPtr hDongle);
        [DllImport("Dongle_d.dll")]
        static extern uint Dongle_VerifyPIN(IntPtr hDongle, int nFlags, string pPIN, ref int pRemainCount);
        [DllImport("Dongle_d.dll")]
        static extern uint Dongle_ReadData(IntPtr hDongle, int nOffset, byte[] pData, int nDataLen);
        [DllImport("Dongle_d.dll")]
        static extern uint Dongle_WriteData(IntPtr hDongle, int nOffset, byte[] pData, int nDataLen);

        const uint DONGLE_SUCCESS = 0;
        const int InfoSize = 64;        // one dongle's record of Dongle_Enum; the hardware ID is 8 bytes from HIDOffset
        const int HIDOffset = 12;
        const int RegisterAddr = 64;
        const int RegisterLen = 256;

        /// <summary>
        /// 已打开的网络加密狗
        /// </summary>
        public static IntPtr hDongle = IntPtr.Zero;
        private static int dongleIndex = -1;
        private static string hid = "";

        /// <summary>
        /// 检测服务器端是否插有网络加密狗: true with the index of the first one found.
        /// </summary>
        public static bool JudgeNetDongleIsExistsAndGetDogIndex(string serverIP, ref int dogIndex)
        {
            string iniPath = Application.StartupPath + "\\CliCfg.ini";
            TraceBackRecall.IniFile.WriterIni("common", "IP", serverIP, iniPath);
            TraceBackRecall.IniFile.WriterIni("common", "Port", SysParameter.NetDogPoint, iniPath);

            int count = 0;
            if (Dongle_Enum(null, ref count) != DONGLE_SUCCESS || count <= 0)
                return false;
            byte[] info = new byte[count * InfoSize];
            if (Dongle_Enum(info, ref count) != DONGLE_SUCCESS || count <= 0)
                return false;
            dogIndex = 0;
            hid = BitConverter.ToString(info, HIDOffset, 8).Replace("-", "");
            return true;
        }

        /// <summary>
        /// 打开网络加密狗
        /// </summary>
        public static bool OpenNetDongle(int dogIndex)
        {
            if (hDongle != IntPtr.Zero && dongleIndex == dogIndex) return true;
            IntPtr handle = IntPtr.Zero;
            if (Dongle_Open(ref handle, dogIndex) != DONGLE_SUCCESS)
            {
                MsgBox.ShowMsgOKWarning("打开网络加密狗失败,请确认服务器端的网络加密狗已插好。");
                return false;
            }
            hDongle = handle;
            dongleIndex = dogIndex;
            return true;
        }

        /// <summary>
        /// 验证用户密码(SysParameter.DogPassword)
        /// </summary>
        public static bool CheckNetDogUserPassWord()
        {
            int remain = 0;
            if (Dongle_VerifyPIN(hDongle, 0, SysParameter.DogPassword, ref remain) != DONGLE_SUCCESS)
            {
                MsgBox.ShowMsgOKWarning("网络加密狗登录密码校验不成功,请使用正版的加密狗。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 数据区检测: the data area must begin with this edition's SID.
        /// </summary>
        public static bool CheckFileAndDataMemoryAndRSA()
        {
            if (!ReadText(0, SysParameter.SID.Length).Equals(SysParameter.SID))
            {
                MsgBox.ShowMsgOKWarning("网络加密狗数据校验不成功,请使用正版的加密狗。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 读注册信息: 2 registered for this dongle, 1 readable but not registered, 0 not readable.
        /// </summary>
        public static int UserReadData()
        {
            if (hDongle == IntPtr.Zero) return 0;
            byte[] buff = new byte[RegisterLen];
            if (Dongle_ReadData(hDongle, RegisterAddr, buff, RegisterLen) != DONGLE_SUCCESS) return 0;
            string[] reg = Encoding.ASCII.GetString(buff).TrimEnd('\0').Split('|');
            string serial = SysParameter.SID + GetHID();
            if (reg.Length == 2 && reg[0].Equals(serial) && reg[1].Equals(EncryptDecrypt.Encrypt(serial))) return 2;
            return 1;
        }

        /// <summary>
        /// 写注册信息 into the opened dongle (after the registration form accepted the code).
        /// </summary>
        public static bool UserWriteData()
        {
            if (hDongle == IntPtr.Zero) return false;
            string serial = SysParameter.SID + GetHID();
            byte[] buff = new byte[RegisterLen];
            Encoding.ASCII.GetBytes(serial + "|" + EncryptDecrypt.Encrypt(serial)).CopyTo(buff, 0);
            return Dongle_WriteData(hDongle, RegisterAddr, buff, RegisterLen) == DONGLE_SUCCESS;
        }

        /// <summary>
        /// 登录网络加密狗: find, open, password and data checks against the dongle of serverName.
        /// </summary>
        public static bool LoginNetDongle(string serverName)
        {
            string serverIP = QConvert.TranferServerNameToIP(serverName);
            int dogIndex = 0;
            if (!JudgeNetDongleIsExistsAndGetDogIndex(serverIP, ref dogIndex)) return false;
            return OpenNetDongle(dogIndex) && CheckNetDogUserPassWord() && CheckFileAndDataMemoryAndRSA();
        }

        /// <summary>
        /// 硬件序列号 of the dongle found last, or "" when none was found.
        /// </summary>
        public static string GetHID()
        {
            return hid;
        }

        private static string ReadText(int offset, int length)
        {
            byte[] buff = new byte[length];
            if (hDongle == IntPtr.Zero || Dongle_ReadData(hDongle, offset, buff, length) != DONGLE_SUCCESS) return "";
            return Encoding.ASCII.GetString(buff).TrimEnd('\0');
        }
    }
}
