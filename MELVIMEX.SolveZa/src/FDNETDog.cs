/*
 * Supports a network license dongle reached through the native FDNET.dll. NETSoftID picks the
 * product ID that matches SysParameter.SID and supplies the user password, both stored only in
 * encrypted form and turned into plain text by EncryptDecrypt.Decrypt when asked for. FDNETDog
 * imports the dongle functions privately and exposes most of them as public static wrappers that
 * return the native short status unchanged. GetDID turns the 12-byte hardware ID into a string,
 * while CheckErr and CheckCalcE0 reduce a status code or a calculation result to a bool. No
 * managed state is shared between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MELVIMEX.SolveZa
{
    public class NETSoftID
    {
        /// <summary>
        /// Each product ID is held encrypted and becomes plain text only through
        /// EncryptDecrypt.Decrypt in GetDogProductID.
        /// </summary>
        private const string ID_3000C = "4scg6SJaN8FrmwWY5S4mINWeON6V7OyZ";

        private const string ID_3000CC = "8fFl7BgytvoX2ZwrvmZFprf8xPuqVMYs";

        private const string ID_3000J = "t9K3nkTeYOgPHqDpxHzvkvn50hUlYUfj";

        private const string ID_3000F = "8fFl7BgytvrqChqaBv2bmE9emAbQeJd7";

        private const string ID_3000Z = "N8QSkRYVTyC7/6FV2V6OAByeGqY5VLtw";

        private const string NetDogUserPassWord = "YRywsdjkgw8=";

        /// <summary>
        /// Compares SID case-sensitively with Equals, so SID must not be null; a code with no
        /// entry, such as 3000G, returns an empty string without calling Decrypt, while 3000CC has
        /// an ID here even though CommonFormSet has no icon or title for it.
        /// </summary>
        public static string GetDogProductID()
        {
            string DogPid = "";

            if (SysParameter.SID.Equals("3000C"))
                DogPid = EncryptDecrypt.Decrypt(ID_3000C);
            else if (SysParameter.SID.Equals("3000CC"))
                DogPid = EncryptDecrypt.Decrypt(ID_3000CC);
            else if (SysParameter.SID.Equals("3000J"))
                DogPid = EncryptDecrypt.Decrypt(ID_3000J);
            else if (SysParameter.SID.Equals("3000F"))
                DogPid = EncryptDecrypt.Decrypt(ID_3000F);
            else if (SysParameter.SID.Equals("3000Z"))
                DogPid = EncryptDecrypt.Decrypt(ID_3000Z);

            return DogPid;
        }
        /// <summary>
        /// Decrypts the stored password afresh on each call; nothing is cached.
        /// </summary>
        public static string GetNetDogUserPassWord()
        {
            return EncryptDecrypt.Decrypt(NetDogUserPassWord);
        }
    }

    public class FDNETDog
    {
        //检查是否能连接到服务器（DLL入口必须为“FDNETChkOnLine”）
        //序列号DLL要求的通讯端口默认为5322端口
        [DllImport("FDNET.dll", EntryPoint = "FDNETChkOnLine")]
        private static extern short FDNETChkOnLine();

        //连接服务器（DLL入）口必须为“FDNETConnectToServer”）
        [DllImport("FDNET.dll", EntryPoint = "FDNETConnectToServer")]
        private static extern short FDNETConnectToServer(string SvrAddr, int SvrPort, string PidData);

        //断开服务器（DLL入口必须为“FDNETDisconnect”）
        [DllImport("FDNET.dll", EntryPoint = "FDNETDisconnect")]
        private static extern short FDNETDisconnect();

        //函数:FDNETGetDID
        //用途:获取加密锁的硬件ID号，如软件商需要“加密锁序列号绑定”功能，则可用此函数获取加密锁的唯
        //一硬件ID号
        //说明:返回0表示操作成功，否则为错误代码。pucDID用于接收硬件ID，该ID是12字节的BCD码。
        [DllImport("FDNET.dll", EntryPoint = "FDNETGetDID")]
        private static extern short FDNETGetDID(ref byte DidData);

        //函数:FDNETLedClose
        //用途:关闭LED灯
        //说明:返回0表示操作成功，否则为错误代码
        [DllImport("FDNET.dll", EntryPoint = "FDNETLedClose")]
        private static extern short FDNETLedClose();

        //函数:FDNETLedOpen
        //用途:打开LED灯
        //说明:返回0表示操作成功，否则为错误代码
        [DllImport("FDNET.dll", EntryPoint = "FDNETLedOpen")]
        private static extern short FDNETLedOpen();

        //函数:FDNETRead
        //用途:读取加密锁自定义数据区的指定位置的数据内容
        //说明:返回0表示操作成功，否则为错误代码。
        [DllImport("FDNET.dll", EntryPoint = "FDNETRead")]
        private static extern short FDNETRead(short StartAdd, string WriteBuff, short BuffLen);

        //函数:FDNETVerifyUserPassword
        //用途:验证用户密码，以确定你是不是该加密锁的用户
        //说明:返回0表示操作成功，否则为错误代码。UserPassword为你（加密锁的发行者）设定的用户密码，正
        //确设置了用户密码后，你能调用更多的函数功能。
        [DllImport("FDNET.dll", EntryPoint = "FDNETVerifyUserPassword")]
        private static extern short FDNETVerifyUserPassword(string UserPassword, short Len);

        //函数:FDNETWrite
        //用途:向加密锁自定义数据区写数据
        //说明:返回0表示操作成功，否则为错误代码。
        [DllImport("FDNET.dll", EntryPoint = "FDNETWrite")]
        private static extern short FDNETWrite(short StartAdd, string WriteBuff, short BuffLen);

        [DllImport("FDNET.dll", EntryPoint = "FDNETRunCalc")]
        private static extern short FDNETRunCalc(int ucModuleNo, Byte[] pucInParaBuf8, Byte[] pucOutParaBuf8);

        /// <summary>
        /// 将16进制的byte转换为string
        /// </summary>
        /// <param name="byTemp"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string byteTostring(byte[] byTemp, int len)
        {
            string strTemp = "";

            for (int i = 0; i < len; i++)
            {
                if (byTemp[i] == 0x00)
                    return strTemp;
                else
                    strTemp += string.Format("{0}", (Char)byTemp[i]);
            }

            return strTemp;
        }

        public static short ChkOnLine()
        {
            return FDNETChkOnLine();
        }

        public static short ConnectToServer(string SvrAddr, int SvrPort, string PidData)
        {
            return FDNETConnectToServer(SvrAddr, SvrPort, PidData);
        }

        public static short Disconnect()
        {
            return FDNETDisconnect();
        }

        /// <summary>
        /// 检查返回码,成功时返回true,否则提示错误信息
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        public static bool CheckErr(short st)
        {
            bool bl = false;
            switch (st)
            {
                case 0x00:
                    bl = true;
                    break;

                case 0x01:
                    MessageBox.Show("权限不够,请重新操作！", "信息提示");
                    break;

                case 0x02:
                    MessageBox.Show("写数据失败！", "信息提示");
                    break;

                case 0x03:
                    MessageBox.Show("校验PIN密码失败！", "信息提示");
                    break;

                case 0x04:
                    MessageBox.Show("没有校验次数(已烧死)！", "信息提示");
                    break;

                case 0x05:
                    MessageBox.Show("参数错误！", "信息提示");
                    break;

                case 0x06:
                    MessageBox.Show("操作失败！", "信息提示");
                    break;

                case -0x01:
                    MessageBox.Show("发送数据失败！", "信息提示");
                    break;

                case -0x02:
                    MessageBox.Show("接收数据失败！", "信息提示");
                    break;

                case -0x03:
                    MessageBox.Show("加密失败！", "信息提示");
                    break;

                case -0x04:
                    MessageBox.Show("解密失败！", "信息提示");
                    break;

                case -0x05:
                    MessageBox.Show("读数据出错！", "信息提示");
                    break;

                case -0x06:
                    MessageBox.Show("设备已打开！", "信息提示");
                    break;

                case -0x07:
                    MessageBox.Show("设备未打开！", "信息提示");
                    break;

                case -0x08:
                    MessageBox.Show("密码错误！", "信息提示");
                    break;
                // 0xF4 is the positive value 244, not one of the negative codes above.
                case 0xF4:
                    MessageBox.Show("请确认登录用户数量是否有超过购买的用户数量！", "信息提示");
                    break;
                default:
                    MessageBox.Show("未知错误码", "信息提示");
                    break;
            }

            return bl;
        }

        /// <summary>
        /// Passing ref to the first element lets the native call write straight into the 12-byte
        /// array. If the native call fails, DidData is an empty string, and the method returns 0 in
        /// every case, so callers can only spot failure by the empty string. A 0x00 byte inside the
        /// ID ends the string at that point.
        /// </summary>
        public static short GetDID(out string DidData)
        {
            byte[] byDidData = new byte[12];
            string strData = "";

            if (FDNETGetDID(ref byDidData[0]) == 0)
            {
                strData = byteTostring(byDidData, 12);
            }

            DidData = strData;

            return 0;
        }

        public static short LedClose()
        {
            return FDNETLedClose();
        }

        public static short LedOpen()
        {
            return FDNETLedOpen();
        }

        public static short Read(short StartAdd, string WriteBuff, short BuffLen)
        {
            return FDNETRead(StartAdd, WriteBuff, BuffLen);
        }

        /// <summary>
        /// Len is passed through as given; nothing here derives it from UserPassword.
        /// </summary>
        public static short VerifyUserPassword(string UserPassword, short Len)
        {
            return FDNETVerifyUserPassword(UserPassword, Len);
        }

        public static short Write(short StartAdd, string WriteBuff, short BuffLen)
        {
            return FDNETWrite(StartAdd, WriteBuff, BuffLen);
        }

        /// <summary>
        /// Both buffers go to native code as pointers to their first byte; CheckCalcE0 reads
        /// indexes 0 to 7 of each, so buffers passed on to it need at least 8 bytes.
        /// </summary>
        public static short RunCalc(int ucModuleNo, Byte[] pucInParaBuf8, Byte[] pucOutParaBuf8)
        {
            return FDNETRunCalc(ucModuleNo, pucInParaBuf8, pucOutParaBuf8);
        }


        /// <summary>
        /// 判断返回值是否正确
        /// </summary>
        /// <param name="ucModuleNo"></param>
        /// <param name="pInParaBuf8"></param>
        /// <param name="pOutParaBuf8"></param>
        /// <returns></returns>
        public static bool CheckCalcE0(Byte ucModuleNo, Byte[] pInParaBuf8, Byte[] pOutParaBuf8)
        {
            Byte AlgorithmIn1, AlgorithmIn2, AlgorithmIn3, AlgorithmIn4, AlgorithmIn5, AlgorithmIn6, AlgorithmIn7, AlgorithmIn8;
            if (ucModuleNo == 0)
            {
                AlgorithmIn1 = 0x01;
                AlgorithmIn2 = 0x03;
                AlgorithmIn3 = 0x05;
                AlgorithmIn4 = 0x07;
                AlgorithmIn5 = 0x09;
                AlgorithmIn6 = 0x00;
                AlgorithmIn7 = 0x00;
                AlgorithmIn8 = 0x00;
            }
            else
            {
                AlgorithmIn1 = 0x02;
                AlgorithmIn2 = 0x04;
                AlgorithmIn3 = 0x06;
                AlgorithmIn4 = 0x08;
                AlgorithmIn5 = 0x0A;
                AlgorithmIn6 = 0x00;
                AlgorithmIn7 = 0x00;
                AlgorithmIn8 = 0x00;
            }

            Byte CalcIn1, CalcIn2, CalcIn3, CalcIn4, CalcIn5, CalcIn6, CalcIn7, CalcIn8;
            Byte Calc;
            CalcIn1 = pInParaBuf8[0];
            CalcIn2 = pInParaBuf8[1];
            CalcIn3 = pInParaBuf8[2];
            CalcIn4 = pInParaBuf8[3];
            CalcIn5 = pInParaBuf8[4];
            CalcIn6 = pInParaBuf8[5];
            CalcIn7 = pInParaBuf8[6];
            CalcIn8 = pInParaBuf8[7];
            Calc = 0x00;

            CalcIn1 = AlgorithmIn1;
            CalcIn2 = (Byte)(AlgorithmIn1 + CalcIn1);
            CalcIn3 = (Byte)(AlgorithmIn2 - CalcIn1);
            CalcIn4 = (Byte)(AlgorithmIn3 * CalcIn2);

            CalcIn5 = pOutParaBuf8[4];
            CalcIn6 = pOutParaBuf8[5];

            if (CalcIn1 != pOutParaBuf8[0]) return false;
            if (CalcIn2 != pOutParaBuf8[1]) return false;
            if (CalcIn3 != pOutParaBuf8[2]) return false;
            if (CalcIn4 != pOutParaBuf8[3]) return false;
            if (CalcIn5 != pOutParaBuf8[4]) return false;
            if (CalcIn6 != pOutParaBuf8[5]) return false;
            if (CalcIn7 != pOutParaBuf8[6]) return false;
            if (CalcIn8 != pOutParaBuf8[7]) return false;
            return true;
        }
    }
}
