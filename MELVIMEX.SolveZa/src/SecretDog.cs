/*
 * Checks for a hardware key device through functions imported from a native library and ties it to
 * this machine. GetDog looks for devices matching the 16-character SysParameter.DogProductID,
 * opens each one by index and verifies the super password. It keeps the first device whose stored
 * text starts with SysParameter.SID and remembers its index in dogIndex. Every open stores its
 * handle in the static m_handle, which later read, write and verify calls use, so a device must be
 * opened first. WriterData stores SID followed by the CPU ID from address 0; ReadDog checks the
 * SID part and RegisterCpuID the CPU part.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MELVIMEX.SolveZa
{
    public class SecretDog
    {
        /// <summary>
        /// Each buffer parameter is passed as ref to the first array element, so the native code
        /// receives the start of the array. Callers size the array for the most the call may write,
        /// such as 12 bytes for the DID.
        /// </summary>
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124FindDev(ref byte pPidData);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr NT124OpenDev(ref byte pPidData, short Index);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124DevWrite(IntPtr handle, short StartAdd, ref byte pWriteBuff, short nBuffLen);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124DevRead(IntPtr handle, short StartAdd, ref byte pReadBuff, short nBuffLen);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124LedOpen(IntPtr handle);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124LedClose(IntPtr handle);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124GetDID(IntPtr handle, ref byte pDidData);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124VerifySuperPassword(IntPtr handle, ref byte pSuperPassword, short nLen);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124VerifyUserPassword(IntPtr handle, ref byte pUserPassword, short nLen);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124SetSuperPassword(IntPtr handle, ref byte pSuperPassword, short nLen);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124SetUserPassword(IntPtr handle, ref byte pUserPassword, short nLen);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124SetAuthorityData(IntPtr handle, short SuperNum, short UserNum, ref byte pRWSwitch);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124GetAuthorityData(IntPtr handle, ref byte pRWSwitch);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124SetDispInfo(IntPtr handle, ref byte pDispData, short nLen);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124GetPID(IntPtr handle, ref byte pPidData);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124SetPID(IntPtr handle, ref byte pProductPassword, short nBuffLen, ref byte pPidData);
        [DllImport(@"NT124.dll", CharSet = CharSet.Auto)]
        public static extern short NT124CloseDev(IntPtr handle);
        /// <summary>
        /// Overwritten by every OpenDog call, so the device opened last is the one that all later
        /// calls on m_handle reach.
        /// </summary>
        private static IntPtr m_handle;

        /// <summary>
        /// Set by GetDog to the index of the device that passed all checks. OpenDog() without
        /// arguments reopens that index, and the field stays 0 until GetDog succeeds.
        /// </summary>
        static int dogIndex = 0;

        /// <summary>
        /// 提示加密狗错误信息
        /// </summary>
        public static void CheckErr(short st)
        {

            // Shows exactly one message box for any code, success (0) included, and codes not
            // listed get the generic unknown-code message.
            switch (st)
            {
                case 0:  //成功
                    MessageBox.Show("执行操作成功", "提示");
                    break;
                case 1:  //权限不够
                    MessageBox.Show("对不起权限不够,请重新操作", "提示");

                    break;
                case 2:  //写失败
                    MessageBox.Show("对不起,写数据失败","提示");
 
                    break;
                case 3:  //校验pin数据失败
                    MessageBox.Show("对不起，校验PIN密码失败","提示");
 
                    break;
                case 4:  //没有校验次数
                    MessageBox.Show("对不起，没有校验次数(已烧死)","提示");

                    break;
                case 5:  //参数错误
                    MessageBox.Show("对不起，参数错误","提示");
 
                    break;
                case 6:  //操作失败
                    MessageBox.Show("对不起，操作失败","提示");
 
                    break;
                case -1:   //发送数据失败
                    MessageBox.Show("对不起，发送数据失败","提示");
 
                    break;
                case -2:   //接收数据失败
                    MessageBox.Show("对不起，接收数据失败！","提示");
                    break;
                case -3:   //加密失败
                    MessageBox.Show("对不起，加密失败","提示");
 
                    break;
                case -4:     //解密失败
                    MessageBox.Show("对不起，解密失败", "提示");
 
                    break;
                case -5:     //读数据失败
                    MessageBox.Show("对不起，读数据出错", "提示");

                    break;
                case -6:     //已打开
                    MessageBox.Show("对不起，设备已打开", "提示");
                    break;
                case -7:    //没打开
                    MessageBox.Show("对不起，设备未打开", "提示");
 
                    break;
                case -8:     //密码错误
                    MessageBox.Show("对不起，密码错误", "提示");
                    break;
                default:      //未知错误
                    MessageBox.Show("对不起，未知错误码", "提示");
                    break;
            }

        }

        /// <summary>
        /// 字符串转换
        /// </summary>
        /// <param name="byTemp"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string byteTostring(byte[] byTemp, int len)
        {
           
            // Builds text up to len bytes or the first zero byte, whichever comes first, casting
            // each byte straight to a char. Bytes 65, 66, 0, 67 with len 4 give "AB". len must not
            // exceed the array length.
            string strTemp = "";
            for (int i = 0; i < len; i++)
            {
                if (byTemp[i] == 0)
                {
                    break;
                }
                strTemp = strTemp + string.Format("{0}", (char)byTemp[i]);
            }
            return strTemp;
        }

        /// <summary>
        /// 查询加密狗
        /// </summary>
        /// <returns></returns>
        public static bool GetDog0()
        {
            // Only asks the library to find matching devices. Nothing is opened and m_handle is
            // left unchanged, and any non-zero result counts as found.
            int st;
            int j;

            byte[] byteID = new byte[16];
            char[] cID = new char[16];

            // The ID must be exactly 16 characters because it fills a fixed 16-byte buffer. Each
            // char is cast to a byte, so characters above 255 keep only their low 8 bits.
            if (SysParameter.DogProductID.Length != 16)
            {
                MessageBox.Show("请输入16位产品编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            SysParameter.DogProductID.CopyTo(0, cID, 0, 16);
            for (j = 0; j < 16; j++)
            {
                byteID[j] = (byte)cID[j];
            }

            st = NT124FindDev(ref byteID[0]);
            if (st == 0) return false;

            return true;
        }

        /// <summary>
        /// 查找加密狗并读取加密狗内容
        /// </summary>
        /// <returns></returns>
        public static bool GetDog()
        {
            int st;
            int j;

            byte[] byteID = new byte[16];
            char[] cID = new char[16];

            bool result = false;


            if (SysParameter.DogProductID.Length != 16)
            {
                MessageBox.Show("请输入16位产品编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            SysParameter.DogProductID.CopyTo(0, cID, 0, 16);
            for (j = 0; j < 16; j++)
            {
                byteID[j] = (byte)cID[j];
            }

            // The find result is used as the device count. With 2 devices the loop tries indexes 0
            // and 1; with 0 or a negative value it does not run and GetDog returns false.
            st = NT124FindDev(ref byteID[0]); //返回找到加密狗的数据
            for (int i = 0; i < st; i++)
            {
                // Each OpenDog(i) replaces m_handle, so after the loop m_handle belongs to the
                // last device opened. That is the matching device only when result is true.
                if (OpenDog(i))
                {
                    if (VerifySuperPassword())
                    {
                        if (ReadDog())
                        {
                            // Remembered so OpenDog() can reopen the same device later without
                            // repeating the checks.
                            dogIndex = i;
                            result = true;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 加载加密狗
        /// </summary>
        /// <returns></returns>
        public static bool OpenDog()
        {
            short index = 0;
            int j = 0;

            byte[] byteID = new byte[16];
            char[] cID = new char[16];

            // Unlike GetDog, this makes no length check: a DogProductID shorter than 16 characters
            // makes CopyTo throw ArgumentOutOfRangeException.
            SysParameter.DogProductID.CopyTo(0, cID, 0, 16);
            for (j = 0; j < 16; j++)
            {
                byteID[j] = (byte)cID[j];
            }
            index = (short)dogIndex; //加密狗的索引
            m_handle = NT124OpenDev(ref byteID[0], index);

            // The handle is cast to int, and any value below 1, zero included, is treated as
            // failure to open.
            if (((int)m_handle) < 1)
                return false;

            return true;
        }
        /// <summary>
        /// Same steps as OpenDog() but with the index given by the caller instead of dogIndex;
        /// GetDog uses it to try each device it found.
        /// </summary>
        public static bool OpenDog(int i)
        {
            short index = 0;
            int j = 0;

            byte[] byteID = new byte[16];
            char[] cID = new char[16];

            SysParameter.DogProductID.CopyTo(0, cID, 0, 16);
            for (j = 0; j < 16; j++)
            {
                byteID[j] = (byte)cID[j];
            }
            index = (short)i;
            m_handle = NT124OpenDev(ref byteID[0], index);

            if (((int)m_handle) < 1)
                return false;

            return true;
        }

        /// <summary>
        /// 验证加密狗超级密码
        /// </summary>
        /// <returns></returns>
        private static bool VerifySuperPassword()
        {
            short st;
            short dataLen;
            int j;

            byte[] byteSuperPwd = new byte[16];
            char[] cSuperPwd = new char[16];

            // An empty DogPassword fails without calling the device. A password longer than 16
            // characters makes CopyTo throw, because the buffer holds only 16.
            dataLen = (short)SysParameter.DogPassword.Length;
            if (dataLen < 1)
                return false;
            SysParameter.DogPassword.CopyTo(0, cSuperPwd, 0, dataLen);
            for (j = 0; j < dataLen; j++)
            {
                byteSuperPwd[j] = (byte)cSuperPwd[j];
            }
            st = NT124VerifySuperPassword(m_handle, ref byteSuperPwd[0], dataLen);
            // Only a zero status is taken as rejection here.
            if (st == 0)
                return false;

            return true;
        }

        /// <summary>
        /// 读狗
        /// </summary>
        /// <returns></returns>
        public static bool ReadDog()
        {
            byte[] buff = new byte[1024];       //存放读取的数据
            string str = "";
            short addr = short.Parse("0");							//读数据的起始地址
            // The read length is SID length plus CPU ID length, matching what WriterData stores:
            // an 8-character SID and a 16-character CPU ID read 24 bytes. The GetCpu call may
            // query WMI on first use.
            short buffLen = short.Parse((SysParameter.SID.Length + GetCpu().Length).ToString()); //要读取数据的长度

            if ((addr + buffLen) > 1024)
                buffLen = (short)(1024 - addr);

            // For this read a status of 0 means success. Any other status leaves str empty, so the
            // check below returns false.
            short st = NT124DevRead(m_handle, addr, ref buff[0], buffLen);
            if (st == 0)
                str = byteTostring(buff, buffLen);
            // Guards the Substring below, which would throw on text shorter than SID.
            if (str.Length < SysParameter.SID.Length)
                return false;
            // Only the SID prefix is compared here; the CPU ID part that follows is checked by
            // RegisterCpuID.
            string strCpu=str.Substring(0,SysParameter.SID.Length);
            if (strCpu == SysParameter.SID)
                return true;
            return false;
        }

        /// <summary>
        /// 注册CPUID
        /// </summary>
        /// <returns></returns>
        public static bool RegisterCpuID()
        {
            byte[] buff = new byte[1024];       //存放读取的数据
            string str = "";
            short addr = short.Parse("0");							//读数据的起始地址
            short buffLen = short.Parse((SysParameter.SID.Length + GetCpu().Length).ToString()); //要读取数据的长度

            if ((addr + buffLen) > 1024)
                buffLen = (short)(1024 - addr);

            // Reads the same bytes as ReadDog but compares the part stored after the SID.
            short st = NT124DevRead(m_handle, addr, ref buff[0], buffLen);
            if (st == 0)
                str = byteTostring(buff, buffLen);
            if (str.Length < SysParameter.SID.Length)
                return false;
            // Everything after the SID is compared with this machine's CPU ID. With an 8-character
            // SID, characters from index 8 to the end must equal GetCpu().
            string strCpu = str.Substring(SysParameter.SID.Length);
            if (strCpu == GetCpu())
                return true;
            return false;

        }

        /// <summary>
        /// 验证加密狗用户密码
        /// </summary>
        /// <param name="password">密码</param>
        /// <returns></returns>
        public static bool VerifyUserPassword(string password)
        {
            short st;     //返回值 0为失败命令码
            short pswLen; //密码长会
            int j;        //12345678 --->49 50 51 52 53 54 55 56

            byte[] bytePwd = new byte[16];
            char[] cpsw = new char[16];

            pswLen = (short)password.Length; //长度为8
            if (pswLen < 1)
            {
                MessageBox.Show("对不起，密码长度不能为0，请重新输入密码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            password.CopyTo(0, cpsw, 0, pswLen);
            for (j = 0; j < pswLen; j++)
            {
                bytePwd[j] = (byte)cpsw[j]; //[0]=49,[1]=50,...[7]=56
            }
            st = NT124VerifyUserPassword(m_handle, ref bytePwd[0], pswLen);
            // Zero is rejection, and negative values are passed to CheckErr for a specific
            // message; any positive status counts as verified.
            if (st == 0)
            {
                MessageBox.Show("对不起，校验失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else if (st < 0)
            {
                CheckErr(st);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取DID
        /// </summary>
        /// <returns></returns>
        public static string GetDID()
        {
            // Once a non-empty DID is cached in SysParameter.DogDeviceID it is returned without
            // touching the device. An empty result is stored as empty, so the next call asks the
            // device again.
            if (SysParameter.DogDeviceID != "")
                return SysParameter.DogDeviceID;

            byte[] buff = new byte[12];       //存放读取的数据
            string did = "";
            // GetDog is called only to open a device. Its result is not checked, so the DID comes
            // from whatever m_handle holds afterwards.
            GetDog();
            short st = NT124GetDID(m_handle, ref buff[0]);
            // As with reads, 0 means success; up to 12 bytes are converted, stopping at a zero
            // byte.
            if (st == 0)
                did = byteTostring(buff, 12);
            SysParameter.DogDeviceID = did;
            return did;

        }


        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="did"></param>
        /// <returns></returns>
        public static bool VerifyDID(string did)
        {

            // Any mismatch, including an empty DID when no device answers, shows a message and
            // returns false.
            if (GetDID() != did)
            {
                MessageBox.Show("对不起，加密狗设备不对,请插入注册使用的加密狗再执行相关操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empty means not read yet; GetCpu and GetDiskVolumeSerialNumber fill these on their first
        /// successful lookup.
        /// </summary>
        static string cupID = "";
        static string deskID = "";

        public static void WriterData()
        {
            short addr;                         //从那个地址开始写
            short buffLen;                      //写入多少字节
            int i;                              //怎么写入狗因为写入的是字符串中的单字符
            byte[] buff = new byte[1024];       //存放写入字符串的单个的字符的ACSII码
            char[] tr = new char[1024];         //存放字符串中的单个字符


            // Writes the layout that ReadDog and RegisterCpuID read: SID then CPU ID, from address
            // 0, with each character cast to one byte.
            buffLen = (short)(SysParameter.SID.Length + GetCpu().Length);      //取长度
            if (buffLen < 1)
            {
                MessageBox.Show("请输入要写的数据!", "信息提示");
                return;
            }
            addr = short.Parse("0");							//要写的起始地址
            // Caps the length so the write stays within the 1024-byte buffer and the 1024-char
            // array that CopyTo fills.
            if ((addr + buffLen) > 1024)
                buffLen = (short)(1024 - addr);

            (SysParameter.SID+GetCpu()).CopyTo(0, tr, 0, buffLen);
            for (i = 0; i < buffLen; i++)
            {
                buff[i] = (byte)tr[i];
            }
            // The write status is kept in st and not passed back, so callers cannot tell from this
            // method whether the write succeeded.
            short st = NT124DevWrite(m_handle, addr, ref buff[0], buffLen);
        }

        /// <summary>
        /// 获取CPU的ID
        /// </summary>
        /// <returns></returns>
        public static string GetCpu()
        {
            if (!cupID.Equals("")) return cupID;
            string cpuInfo = "";//cpu序列号
            try
            {
                // Only the first Win32_Processor instance is used, and its ProcessorId is cached
                // in cupID.
                ManagementClass cimobject = new ManagementClass("win32_Processor");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {

                    cpuInfo = mo.Properties["Processorid"].Value.ToString();
                    cupID = cpuInfo;
                    break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Any exception, including a null ProcessorId whose ToString throws, returns a
                // fixed fallback that is not cached, so the next call queries WMI again. If no
                // processor instance is found, an empty string is returned and nothing is cached.
                cpuInfo = "AAAAAAAAAAAAAAAA";
            }
            return cpuInfo;
        }

        /// <summary>
        /// 获取硬盘卷标号
        /// </summary>
        /// <returns></returns>
        public static string GetDiskVolumeSerialNumber()
        {
            if (!deskID.Equals("")) return deskID;
            try
            {
                // Reads the SerialNumber of the first Win32_PhysicalMedia instance, trimmed. With
                // no instances the method returns null and nothing is cached.
                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                string HDid = null;

                foreach (ManagementObject mo in search.Get())
                {
                    HDid = mo["SerialNumber"].ToString().Trim();
                    deskID = HDid;
                    break;
                }
                return HDid;
            }
            catch
            {
                // Any failure, such as a missing SerialNumber value, returns an empty string and
                // leaves deskID empty so that a later call retries.
                return "";
            }
        }
    }
}
