/*
 * Reads RFID tags through sr_api and transfer and collects their codes for upload. Start opens a
 * serial or TCP link, chosen from SysParameter, and starts a continuous query. A background thread
 * then polls tag data into tags_list, adding new EPCs and updating ones already seen. timer_scan
 * runs on the UI thread and copies each EPC, turned from hex into text, into dt, which the grid
 * shows. Stop or closing the form aborts the thread, stops the query and closes the link. Upload
 * copies dt's codes into dsBarCode and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

using System.Threading;

namespace MELVIMEX.RFID.Quatanix
{
    public partial class RFIDTagInfoReader : Form
    {
        /// <summary>
        /// Success code that the return values of transfer_open, the query calls and fRet are
        /// compared against.
        /// </summary>
        private const int OPER_OK = 0;
        /// <summary>
        /// Each successful start flips this flag rather than setting it to true.
        /// </summary>
        private bool m_bConnect = false;              //是否连接读写器

        /// <summary>
        /// multi_query creates a new thread on every call, and btnStop_Click and OnFormClosing
        /// abort it.
        /// </summary>
        private Thread multi_get_thread;             //循环读取标签查询线程
        /// <summary>
        /// The worker thread adds to and updates this list while the timer reads it, and both
        /// adding and the timer's pass lock on this list object.
        /// </summary>
        private volatile List<ScannedTag> tags_list = new List<ScannedTag>(900000);
        /// <summary>
        /// Holds one "Code" column, which is also the primary key, and is bound to the grid.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Counts stop attempts, including retries that _multi_stop starts; nothing in this form
        /// resets it.
        /// </summary>
        private int stopcount = 0;

        public RFIDTagInfoReader()
        {
            InitializeComponent();
            //列头
            DataColumn dc = new DataColumn("Code");
            dt.Columns.Add(dc);
            // The key lets timer_scan_Tick call Rows.Contains before adding, since adding a
            // duplicate key would throw.
            DataColumn[] dcPK = { dt.Columns[0] };
            dt.PrimaryKey = dcPK;
            xfDataGridView_RFID.DataSource = dt;
            xfDataGridView_RFID.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        #region 操作
        //启动扫描
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on a non-numeric setting, and the catch below reports it in a
                // message box.
                timer_scan.Interval = int.Parse(SysParameter.RFIDWriteReadTime.ToString());
                // Any value other than exactly "TCP" (case-sensitive) selects the serial branch.
                int mode = SysParameter.RFIDCommunicationMode.Equals("TCP") ? 102 : 101;
                int fRet = 0;
                uart_open_t connUart;
                device_t connSocket;

                // 初始化收发通信接口
                // 第1个参数为通信方式101:uart；102：tcp
                switch (mode)
                {
                    #region //101是串口，102是tcp
                    case 101:
                        fRet = sr_api.basic_init(101);

                        connUart = new uart_open_t(SysParameter.RFIDReaderCOM, int.Parse(SysParameter.RFIDReaderBaudRate));
                        fRet = transfer.transfer_open(ref connUart);
                        if (OPER_OK == fRet)
                        {
                            btnStart.Enabled = false;
                            btnStop.Enabled = true;
                            btnUpLoad.Enabled = false;
                            btnClose.Enabled = false;
                            timer_scan.Enabled = true;
                            MessageBox.Show("RFID标签读取器启动成功");
                            // MessageBox.Show is modal, so receive setup and the query start only
                            // after the user dismisses the success message.
                            transfer.transfer_recv_set();
                            multi_query();
                        }
                        else
                        {
                            MessageBox.Show("RFID标签读取器启动失败");
                        }

                        break;
                    #endregion
                    #region //101是串口，102是tcp
                    case 102:
                        // 初始化收发通信接口
                        // 第1个参数为通信方式101:uart；102：tcp
                        fRet = sr_api.basic_init(102);

                        connSocket = new device_t();
                        // PadRight fills with '\0' up to 20 characters but never shortens a longer
                        // address.
                        connSocket.device_info.strIP = SysParameter.RFIDReaderIP.PadRight(20, '\0').ToCharArray();
                        connSocket.net_setting.ipAddr = SysParameter.RFIDReaderIP.PadRight(20, '\0').ToCharArray();
                        connSocket.socket_setting.nLocalPort = int.Parse(SysParameter.RFIDReaderPort);
                        connSocket.socket_setting.nWorkMode = 1;

                        fRet = transfer.transfer_open(ref connSocket);
                        if (OPER_OK == fRet)
                        {
                            btnStart.Enabled = false;
                            btnStop.Enabled = true;
                            btnUpLoad.Enabled = false;
                            btnClose.Enabled = false;
                            timer_scan.Enabled = true;
                            MessageBox.Show("RFID标签读取器启动成功");
                            transfer.transfer_recv_set();
                            multi_query();
                        }
                        else
                        {
                            MessageBox.Show("RFID标签读取器启动失败");
                        }

                        break;
                    #endregion
                    default:
                        break;
                }

                if (OPER_OK == fRet)
                {
                    m_bConnect = !m_bConnect;
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("启动读写器异常：" + ex.Message);
            }
        }

        //触发循环查询标签
        private void multi_query()
        {
            multi_get_thread = new Thread(new ThreadStart(_multi_get));
            multi_get_thread.IsBackground = true;
            // The thread is created first but started only when this call returns 0.
            int ret = sr_api.Multi_Query_Tags_Epc(0x00); //调用循环查询
            if (0 == ret)
            {
                multi_get_thread.Start(); //启动线程，读取数据
                timer_scan.Enabled = true;
            }
            else
            {
                MessageBox.Show("启动循环查寻标签失败！");
            }
        }

        //读取循环查询标签数据线程
        private void _multi_get()
        {
            while (true)
            {
                // A fresh default struct has packet_num 0, so if the call fills nothing, the
                // analysis loop does nothing.
                multi_query_epc_t tags = default(multi_query_epc_t);
                int ret;
                // The loop has no other exit; it ends when btnStop_Click or closing the form aborts
                // this thread.
                if (!multi_get_thread.IsAlive)
                    return;

                ret = sr_api.Get_Multi_Query_Tags_Epc_Data(ref tags);
                multi_analyze_data(tags); //解析数据

                // Sleep(0) only yields the rest of the time slice, so the loop otherwise polls
                // with no pause.
                Thread.Sleep(0);
            }
        }

        //解析标签数据
        //tags_list默认存储900000条标签，每条标签存储字段有：标签个数、天线号、epc信息、tid信息、pc信息（协议控制字）
        //rssi(接收信号强度指示)、读取时间
        //当查找不到时，将该数据添加到列表中，否则更新原来的数据
        private void multi_analyze_data(multi_query_epc_t tags)
        {
            // Entries with epc_len outside 1 to 124 are skipped.
            for (int i = 0; i < tags.packet_num; i++)
            {
                ScannedTag newTag;
                string epc;
                int epc_num;

                if (!(tags.tags_epc[i].epc.epc_len <= 124 && tags.tags_epc[i].epc.epc_len > 0))
                {
                    continue;
                }

                // Example: EPC bytes {0xE2, 0x00, 0x1A} with length 3 give "E2001A".
                epc = epc_format(tags.tags_epc[i].epc.epc, tags.tags_epc[i].epc.epc_len);
                epc_num = 0;

                //循环列表，找到相同的epc
                if (-1 == (epc_num = tags_list_traverse(epc)))
                {
                    newTag = new ScannedTag();
                    newTag.count = 1;
                    newTag.ant_id = tags.tags_epc[i].ant_id;
                    newTag.pc = pc_calculate(tags.tags_epc[i].epc.pc_msb, tags.tags_epc[i].epc.pc_lsb);
                    newTag.rssi = rssi_calculate(tags.tags_epc[i].rssi_msb, tags.tags_epc[i].rssi_lsb);
                    newTag.epc = epc;
                    newTag.tid = tid_format(tags.tags_epc[i].tid, tags.tags_epc[i].tid_len);
                    newTag.latest_time = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);

                    tags_list_add(newTag);
                }
                else
                {
                    // A repeat read raises count and replaces pc, rssi, antenna and time, while
                    // epc and tid keep their first values.
                    tags_list[epc_num].count += 1;
                    tags_list[epc_num].pc = pc_calculate(tags.tags_epc[i].epc.pc_msb, tags.tags_epc[i].epc.pc_lsb);
                    tags_list[epc_num].rssi = rssi_calculate(tags.tags_epc[i].rssi_msb, tags.tags_epc[i].rssi_lsb);
                    tags_list[epc_num].ant_id = tags.tags_epc[i].ant_id;
                    tags_list[epc_num].latest_time = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
                }
            }
        }

        //查找标签epc
        private int tags_list_traverse(string epc)
        {
            for (int i = 0; i < tags_list.Count; i++)
            {
                // This is an exact, case-sensitive comparison, which matches because epc_format
                // always writes uppercase hex.
                if (tags_list[i].epc == epc)
                {
                    return i;
                }
            }
            return -1;
        }

        //pc转换
        private UInt16 pc_calculate(byte pc_msb, byte pc_lsb)
        {
            // Example: msb 0x30 and lsb 0x00 give 0x3000, which is 12288.
            return (UInt16)((pc_msb << 8) + pc_lsb);
        }
        //rssi转换
        private double rssi_calculate(byte rssi_msb, byte rssi_lsb)
        {
            UInt16 rssi = (UInt16)((rssi_msb << 8) + rssi_lsb);
            // The 16 bits are read as signed and divided by 10. Example: 0xFF and 0x9C give
            // 0xFF9C, which is -100 and returns -10.0.
            return (Int16)rssi / 10.0;
        }
        //tid转换
        private string tid_format(byte[] tid, int tid_len)
        {
            string tids = "";
            // Example: {0xE2, 0x80, 0x11} with length 3 gives "E2-80-11", and length 0 gives "".
            for (int i = 0; i < tid_len; i++)
            {
                tids += tid[i].ToString("X2");
                if (i < tid_len - 1)
                {
                    tids += "-";
                }
            }
            return tids;
        }

        //添加标签信息到标签列表
        private void tags_list_add(ScannedTag item)
        {
            // The timer takes the same lock while it walks the list.
            lock (tags_list)
            {
                tags_list.Add(item);
            }
        }

        //epc格式转换
        private string epc_format(byte[] epc, char epc_len)
        {
            string epcs = "";

            // epc_len is a char, and the loop compares its numeric code.
            for (int i = 0; i < epc_len; i++)
            {
                epcs += epc[i].ToString("X2");
            }
            return epcs;
        }

        //停止
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Every retry from _multi_stop comes back through here, so each attempt adds one.
            stopcount++;
            timer_scan.Enabled = false;
            // Abort throws ThreadAbortException in the worker, and the 300 ms sleep gives it time
            // before the query is stopped.
            multi_get_thread.Abort();
            Thread.Sleep(300);
            _multi_stop();
        }

        //停止线程
        private void _multi_stop()
        {
            try
            {
                int ret = sr_api.Stop_Multi_Query_Tags_Epc();
                if (0 == ret)
                {
                    btnStart.Enabled = true;
                    btnStop.Enabled = false;
                    btnUpLoad.Enabled = true;
                    btnClose.Enabled = true;
                    // The connection is closed only after stopping the query succeeded.
                    sr_api.net_trans_close();
                    MessageBox.Show("关闭RFID标签扫描成功！");
                }
                else
                {
                    // Each failure re-enters btnStop_Click until the count reaches 10, and then
                    // the message shows with Start still disabled. Example: the first click sets
                    // 1, and nine failed retries bring it to 10.
                    if (stopcount >= 10)
                    {
                        btnStart.Enabled = false;
                        btnStop.Enabled = true;
                        btnUpLoad.Enabled = true;
                        btnClose.Enabled = true;
                        MessageBox.Show("关闭RFID标签扫描失败，请重试或直接退出。");
                    }
                    else
                    {
                        btnStop_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("关闭RFID标签扫描失败！" + ex.Message);
            }
        }
        #endregion

        private void timer_scan_Tick(object sender, EventArgs e)
        {
            List<ScannedTag> templist = new List<ScannedTag>(900000);
            // After this assignment templist is the same object as tags_list, so the lock matches
            // the one tags_list_add takes.
            templist = tags_list;
            lock (templist)
            {
            for (int i = 0; i < templist.Count; i++)
            {
                string templetter = templist[i].epc;
                // The decoded text is the row key, so EPCs that decode to the same text share one
                // row.
                templetter = HexToStr(templetter);
                if (!dt.Rows.Contains(templetter))
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = templetter;
                    // Inserting at 0 puts the newest codes at the top of the grid.
                    dt.Rows.InsertAt(dr, 0);
                }
            }
            }
            // Shows the number of distinct codes in dt.
            lblCount.Text = "总数量:" + dt.Rows.Count.ToString();
        }

        private string HexToStr(string mHex)
        {
            mHex = mHex.Replace(" ", "");
            if (mHex.Length <= 0) return "";
            // Input from epc_format always has even length, and any pair that fails to parse as
            // hex becomes byte 0.
            byte[] vBytes = new byte[mHex.Length / 2];
            for (int i = 0; i < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2), NumberStyles.HexNumber, null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;
            // Example: "4142" gives bytes 0x41 and 0x42, decoded with the system default code
            // page.
            return Encoding.Default.GetString(vBytes);
        }


        /// <summary>
        /// 上传服务器
        /// </summary>
        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            // Tables[1] is the "BarCode" table, second in the order the designer adds them, and
            // each row's Code is trimmed into BarCodeValue.
            foreach (DataRow row in dt.Rows)
            {
                DataRow dr = dsBarCode.Tables[1].NewRow();
                dr["BarCodeValue"] =MELVIMEX.SolveZa.QConvert.ToString(row["Code"]).Trim();
                dsBarCode.Tables[1].Rows.Add(dr);
            }
            // On a form shown with ShowDialog, this closes it and lets the caller read the public
            // dsBarCode.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // This button is disabled while scanning, so a close during a scan can only come from
            // the title bar.
            this.Close();
        }

        /// <summary>
        /// Closing the form while scanning (the title bar's close) ends the reader thread and the
        /// continuous query and closes the reader connection, as the stop button does.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cleanup runs only while the reader thread is alive, and the return codes of the two
            // reader calls are not checked here.
            if (multi_get_thread != null && multi_get_thread.IsAlive)
            {
                timer_scan.Enabled = false;
                multi_get_thread.Abort();
                sr_api.Stop_Multi_Query_Tags_Epc();
                sr_api.net_trans_close();
            }
            base.OnFormClosing(e);
        }
    }
}
