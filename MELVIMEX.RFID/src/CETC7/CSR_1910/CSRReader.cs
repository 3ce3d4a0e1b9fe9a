/*
 * Drives a network or serial RFID reader through a native library, addressing every call by the
 * reader name from ReaderInfo. Start opens the link, empties the reader's tag table, sends trigger
 * mode, frequency, attenuation and antenna commands, triggers reading, allocates an unmanaged
 * buffer sized for READER_TAG_DATA_TYPE and starts a background thread running Read. Callers then
 * poll GetTagList, which copies the native tag table through that buffer into managed memory and
 * empties the table again. Stop reverses this: trigger stop, end the thread, free the buffer, then
 * Close. Most command methods send text through RQuery and succeed only when the reply is "ok" in
 * any letter case.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using MELVIMEX.SolveZa;

namespace MELVIMEX.RFID.CETC7.CSR_1910
{
    public class CSRReader : IDisposable
    {
        /// <summary>
        /// Fixed character count of each marshalled tag ID; changing it changes the size of every
        /// TAG_DATA_TYPE and so of the whole buffer.
        /// </summary>
        public const int MAX_TAGINFO_LEN = 32;
        /// <summary>
        /// Capacity of each of the two tag arrays in READER_TAG_DATA_TYPE, and so a main part of
        /// the unmanaged buffer size.
        /// </summary>
        public const int MAX_TAG_NUM = 2000;

        /// <summary>
        /// Last RRead result, written only by the Read thread.
        /// </summary>
        private int iReturn = 0;
        /// <summary>
        /// Static tag count from the last successful GetTagList.
        /// </summary>
        private int iTagNum = 0;
        private Thread readThread = null;
        /// <summary>
        /// Created on first use by getsyn; Read holds it for each loop pass.
        /// </summary>
        private object syncHandle;

        private ReaderInfo readerInfo;
        /// <summary>
        /// Rebuilt by AllocMemory and overwritten by each successful GetTagList.
        /// </summary>
        private READER_TAG_DATA_TYPE TagData = new READER_TAG_DATA_TYPE();

         /// <summary>
         /// Returns 0 on success; Open passes any other value back as text.
         /// </summary>
         [DllImport("CSRRFIDComm.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int ROpen(string cReaderName, string cIOPortType, string cIOProtocol, string cIPAddr, int iSocketPort, int iComNum, int iReaderAddr);

        [DllImport("CSRRFIDComm.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int RClose(string cReaderName);

        [DllImport("CSRRFIDComm.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int RQuery(string cReaderName, string cCommand, StringBuilder ReplyBuffer);

        [DllImport("CSRRFIDComm.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int RGetReaderTagData(string cReaderName, IntPtr p);

        [DllImport("CSRRFIDComm.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int RClearReaderTagData(string cReaderName);
        
        [DllImport("CSRRFIDComm.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int RRead(string cReaderName, string cCommand, StringBuilder ReplyBuffer);

        [DllImport("CSRRFIDComm.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int RSetTagLiveTime(string cReaderName, int iTime);
        
        /// <summary>
        /// Keeps a ReaderInfo built from r; no native call is made until Open or Start.
        /// </summary>
        public CSRReader(ReaderInfo r)
        {
            readerInfo = new ReaderInfo(r);
        }

        #region IDisposable Members

        private bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

        }

        ~CSRReader()
        {

            Dispose(false);

        }

        /// <summary>
        /// Explicit disposal goes through Stop, which stops triggering, ends the thread, frees the
        /// buffer when started and closes the reader; the finalizer path only frees the unmanaged
        /// buffer. The disposed flag makes later calls do nothing and makes Read exit at its next
        /// pass.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    Stop();
                }
                else
                {
                    ReleaseMemory();
                }
                disposed = true;

            }

        }

        /// <summary>
        /// Pack = 2 and the field order set the byte layout that PtrToStructure reads from the
        /// native buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public struct TAG_DATA_TYPE
        {
            //标识ID
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_TAGINFO_LEN)]
            public string cID;

            //读到的天线
            public int iAnt;

            //第一次读到的时间
            public double tFirstTime;

            //最后一次读到的时间
            public double tLastTime;

            //活期计数器
            public int iLiveCount;

            /// 新增标签标识，为0时表示没有新增标签，非0表示有新增标签
            public int bLived;
        }

        /// <summary>
        /// Marshalled as one flat block: two MAX_TAG_NUM arrays, their counts, and two 8-entry
        /// per-antenna count arrays. GetTagList reads only the static part.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
        public struct READER_TAG_DATA_TYPE
        {
            /// 静态标签信息
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_TAG_NUM)]
            public TAG_DATA_TYPE[] StaticTagData;
            /// 静态标签数量
            public int StaticTagCount;
            /// 天线静态标签数量
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public int[] AntStaticTagCount;
            /// 活动标签信息
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_TAG_NUM)]
            public TAG_DATA_TYPE[] ActTagData;
            /// 活动标签数量
            public int ActTagCount;
            /// 天线活动标签数量
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public int[] AntActTagCount;
        }
        #endregion

        /// <summary>
        /// Loop flag for Read; true whenever no read thread should run. Close sets it too.
        /// </summary>
        private bool shouldStop = true;
        private bool connected = false;
        /// <summary>
        /// True from a successful Start until Stop, so repeated Start or Stop calls skip the setup
        /// or teardown.
        /// </summary>
        private bool started = false;
        private bool autoMode = false;
        /// <summary>
        /// Reply buffer shared by every RRead call in the Read thread; its contents are not
        /// inspected here.
        /// </summary>
        private StringBuilder replyBuffer = new StringBuilder(256);
        private IntPtr tagDataBuffer = IntPtr.Zero;
        /// <summary>
        /// Resets tagDataBuffer to zero, so a second call returns false instead of freeing twice.
        /// Stop treats false as a failure.
        /// </summary>
        public bool ReleaseMemory()
        {
            if (tagDataBuffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(tagDataBuffer);
                tagDataBuffer = IntPtr.Zero;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Rebuilds TagData with arrays at their fixed sizes, then allocates an unmanaged block of
        /// the struct's marshalled size for RGetReaderTagData.
        /// </summary>
        public bool AllocMemory()
        {
            TagData = new READER_TAG_DATA_TYPE();
            TagData.StaticTagData = new TAG_DATA_TYPE[MAX_TAG_NUM];
            TagData.AntStaticTagCount = new int[8];
            TagData.ActTagData = new TAG_DATA_TYPE[MAX_TAG_NUM];
            TagData.AntActTagCount = new int[8];
            tagDataBuffer = Marshal.AllocHGlobal(Marshal.SizeOf(TagData));
            if(tagDataBuffer != IntPtr.Zero)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// CompareExchange installs a new object only while syncHandle is still null, so concurrent
        /// first calls all get the same lock object.
        /// </summary>
        private object getsyn()
        {
            Interlocked.CompareExchange(ref syncHandle, new object(), null);
            return syncHandle;
        }

        public bool AutoMode
        {
            get
            {
                return autoMode;
            }
        }
        public bool Connected
        {
            get
            {
                return connected;
            }
        }

        /// <summary>
        /// Order matters: the trigger is stopped, the loop flag set, the thread ended and waited on
        /// for up to 5000 ms, and only then is the buffer freed. Close runs whether or not the
        /// reader was started, and the result is true only when RClose returned 0.
        /// </summary>
        public bool Stop()
        {
            if (started)
            {
                // The result is ignored, so teardown continues even if the reader does not answer
                // "ok".
                SetAutoMode(false);

                shouldStop = true;
                readThread.Abort();
                readThread.Join(5000);

                if (!ReleaseMemory())
                {
                    throw new COMException("非托管内存释放失败.");
                }

                started = false;
            }

            if (Close() == "0")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true at once when already started, and false when Open does not return "0", in
        /// which case no command is sent. A failed configuration step throws, leaving started false
        /// and the connection open. The SetAntenna result is ignored.
        /// </summary>
        public bool Start()
        {
            if (!started)
            {
                if (Open() == "0")
                {
                    // Empties the reader's table so the first GetTagList reports only tags read
                    // after this point.
                    ClearReaderTagData();

                    if (!SetTriggerMode())
                    {
                        throw new Exception("设置触发模式失败.");
                    }

                    if (!SetFrequency(SysParameter.RFIDFrequency))
                    {
                        throw new Exception("设置工作频率失败.");
                    }

                    if (!SetRFAttenuation(SysParameter.RFIDAttenuation))
                    {
                        throw new Exception("设置功率衰减失败.");
                    }

                    SetAntenna();

                    if (!SetAutoMode(true))
                    {
                        throw new Exception("触发开始失败.");
                    }

                    // The buffer is allocated before the thread starts, and Read skips RRead while
                    // it is still zero.
                    if(!AllocMemory())
                    {
                        throw new Exception("分配非托管内存失败.");
                    }

                    shouldStop = false;
                    readThread = new Thread(Read);
                    readThread.IsBackground = true;
                    readThread.Start();

                    started = true;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the native result as text; only "0" sets connected. For -16 the text is "-16",
        /// the same as the last return would give.
        /// </summary>
        public String  Open()
        {
            int ret = ROpen(readerInfo.Name, readerInfo.InterfaceType, "BIN", readerInfo.IPAddress, readerInfo.Port, readerInfo.ComPort,
                readerInfo.ReaderAddress);

            if (ret == 0)
            {
                connected = true;
                return "0" ;
            }
            else if (ret == (-16))
            {
                return "-16" ;
            }

            return ret.ToString();
        }

        /// <summary>
        /// Sets shouldStop before closing so a running Read loop ends after its current pass;
        /// connected is cleared only when RClose returns 0.
        /// </summary>
        public String  Close()
        {
            shouldStop = true;

            int ret = RClose(readerInfo.Name);

            if (ret == 0)
            {
                connected = false;
                return "0";
            }

            return ret.ToString();
        }

        /// <summary>
        /// Sends a fixed antenna command and succeeds only on an "ok" reply.
        /// </summary>
        public bool SetAntenna()
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, "setAntenna::11000000", ret);
            if (ret.ToString().ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// autoMode changes only on an "ok" reply, so after a failed command AutoMode keeps its
        /// earlier value.
        /// </summary>
        public bool SetAutoMode(bool mode)
        {
            if (mode)
            {
                StringBuilder ret = new StringBuilder(256);
                RQuery(readerInfo.Name, "TriggerStart", ret);
                if (ret.ToString().ToLower() == "ok")
                {
                    autoMode = true;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                StringBuilder ret = new StringBuilder(256);
                RQuery(readerInfo.Name, "TriggerStop", ret);

                if (ret.ToString().ToLower() == "ok")
                {
                    autoMode = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Sends trigger mode 0, while SetTriggerMode sends mode 2, the one Start uses.
        /// </summary>
        public bool SetClientMode()
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, "setTriggerMode::0", ret);
            if (ret.ToString().ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool SetTriggerMode()
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, "setTriggerMode::2", ret);
            if (ret.ToString().ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void ClearReaderTagData()
        {
            RClearReaderTagData(readerInfo.Name);
        }

        /// <summary>
        /// Each pass holds the lock, makes up to 10 RRead calls and then sleeps 200 ms. A call
        /// returning -13, -14 or -21 clears connected and ends the pass early; -7 also ends it
        /// early. Example: -7 on the third call means three calls in that pass. Nothing here sets
        /// connected back to true.
        /// </summary>
        public void Read()
        {
            while (!shouldStop)
            {
                lock (getsyn())
                {
                    // Checked under the lock, so after disposal the thread returns at its next
                    // pass.
                    if (disposed)
                    {
                        return;
                    }
                    // Skips RRead while no buffer is held, for instance after Stop has freed it.
                    if (tagDataBuffer != IntPtr.Zero)
                    {
                        for (int i = 0; i < 10; ++i )
                        {
                            iReturn = CSRReader.RRead(readerInfo.Name, "GetTagList", replyBuffer);
                            if (iReturn == -13 || iReturn == -14 || iReturn == -21)
                            {
                                this.connected = false;
                                break;
                            }
                            else if (iReturn == -7)
                            {
                                break;
                            }
                        }
                    }

                    Thread.Sleep(200);
                }
            
            }

        }

        /// <summary>
        /// Needs tagDataBuffer from Start. Collects distinct, non-empty IDs from the static list
        /// only, in first-seen order. Example: A, "", A, B gives [A, B]. The reader's table is then
        /// cleared, so each call returns the tags seen since the last one. On failure taglist is
        /// left unchanged.
        /// </summary>
        public bool GetTagList(ref IList<string> taglist)
        {
            IList<string> TempTagList = new List<string>();

            int ret = CSRReader.RGetReaderTagData(readerInfo.Name, tagDataBuffer);

            if (ret == 0)
            {
                // Copies the whole unmanaged block into a new managed struct on each call.
                TagData = (CSRReader.READER_TAG_DATA_TYPE)Marshal.PtrToStructure(tagDataBuffer, typeof(CSRReader.READER_TAG_DATA_TYPE));

                // Only the static list is used; ActTagData and its counts are ignored.
                iTagNum = TagData.StaticTagCount;

                if (iTagNum > 0)
                {

                    for (int i = 0; i < iTagNum; i++)
                    {
                        string tempepc = TagData.StaticTagData[i].cID;

                        // Contains scans the list, so removing duplicates costs up to count
                        // squared comparisons for at most MAX_TAG_NUM entries.
                        if (tempepc != "" && !TempTagList.Contains(tempepc))
                        {
                            TempTagList.Add(tempepc);
                        }
                    }

                }
                // The table is cleared only after a successful read, so on failure the tags stay
                // in the reader.
                ClearReaderTagData();
               
                taglist = TempTagList;

                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Returns the raw reply text unchecked; areaID, startAddr and length are inserted into the
        /// command exactly as given.
        /// </summary>
        public string Read6CTagData(string areaID, string startAddr, string length)
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, string.Format("Read6CTagData::000000000000000000000000::{0}::00000000::{1}::{2}", 
                areaID, startAddr, length), ret);

            return ret.ToString();
        }

        /// <summary>
        /// Returns true only when the reply is "ok" in any letter case; the arguments are inserted
        /// unchecked.
        /// </summary>
        public bool Write6CTagData(string areaID, string startAddr, string length, string data)
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, string.Format("Write6CTagData::000000000000000000000000::{0}::00000000::{1}::{2}::{3}", 
                areaID, startAddr, length, data), ret);

            if (ret.ToString().ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same command shape as Write6CTagData without an area argument; true only on an "ok"
        /// reply.
        /// </summary>
        public bool Write6CTagEPC(string startAddr, string length, string epcCode)
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, string.Format("Write6CTagEPC::000000000000000000000000::00000000::{0}::{1}::{2}", 
                startAddr, length, epcCode), ret);

            if (ret.ToString().ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Start passes SysParameter.RFIDFrequency; the value is formatted as a plain decimal
        /// integer.
        /// </summary>
        public bool SetFrequency(int _frequency)
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, string.Format("setFrequency::{0}", _frequency), ret);

            if (ret.ToString().ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Start passes SysParameter.RFIDAttenuation; true only on an "ok" reply.
        /// </summary>
        public bool SetRFAttenuation(int _attenuation)
        {
            StringBuilder ret = new StringBuilder(256);
            RQuery(readerInfo.Name, string.Format("setRFAttenuation::{0}", _attenuation), ret);
         
            if (ret.ToString().ToLower() == "ok")
            {
                return true;
            }
            else
            {
                return false;
            }
        }



    }
}
