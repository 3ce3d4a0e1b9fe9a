/*
 * Drives an RFID reader from a form and collects the codes it reads. Start builds a ReaderInfo
 * from system parameters and starts a CSRReader, then two timers run: one polls the tag list,
 * decodes each hex tag into text and adds it to a keyed table bound to the grid, and the other
 * watches the connection. Stop halts both timers and enables upload, which copies the collected
 * codes into the BarCode table of dsBarCode and returns OK. Closing the form stops the reader too.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.RFID.CETC7.CSR_1910;

namespace MELVIMEX.RFID.CETC7
{
    /// <summary>
    /// Description of RFIDTagInfoReader.
    /// </summary>
    public partial class RFIDTagInfoReader : Form
    {
        public RFIDTagInfoReader()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // Making Code the primary key lets the tag poll use Rows.Contains to skip codes
            // already collected.
            DataColumn dc = new DataColumn("Code");
            dt.Columns.Add(dc);
            DataColumn[] dcs = new DataColumn[] { dt.Columns[0] };
            dt.PrimaryKey = dcs;
            this.xfDataGridView_RFID.DataSource = dt;
            this.xfDataGridView_RFID.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private MELVIMEX.RFID.CETC7.CSR_1910.ReaderInfo readerInfo = null;
        private MELVIMEX.RFID.CETC7.CSR_1910.CSRReader reader = null;
        private DataTable dt = new DataTable();

        void btnStart_Click(object sender, EventArgs e)
        {

            // A new ReaderInfo and CSRReader are built on every click from the current system
            // parameters, replacing any earlier reader reference.
            readerInfo = new ReaderInfo();
            readerInfo.InterfaceType = SolveZa.SysParameter.RFIDCommunicationMode;
            readerInfo.Port = int.Parse(SolveZa.SysParameter.RFIDReaderPort);
            readerInfo.IPAddress = SolveZa.SysParameter.RFIDReaderIP;
            readerInfo.ComPort = 1;
            readerInfo.ReaderAddress = int.Parse(SolveZa.SysParameter.RFIDReaderAddr);
            readerInfo.Name = "RFIDReader1";
            reader = new CSRReader(readerInfo);
            try
            {
                if (reader.Start())
                {
                    // These parameter values replace the designer defaults of 2000 and 500 ms;
                    // upload and close stay disabled while scanning runs.
                    tmCheckIfConnect.Interval = int.Parse(SolveZa.SysParameter.RFIDConnectCheckTime.ToString());
                    tmGetTagList.Interval = int.Parse(SolveZa.SysParameter.RFIDWriteReadTime.ToString());
                    btnStart.Enabled = false;
                    btnStop.Enabled = true;
                    btnUpLoad.Enabled = false;
                    btnClose.Enabled = false;
                    tmCheckIfConnect.Enabled = true;
                    tmGetTagList.Enabled = true;
                    MessageBox.Show("RFID标签读取器启动成功");
                }
                else
                {
                    MessageBox.Show("RFID标签读取器启动失败");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("启动读写器异常：" + ex.Message);
            }
        }
        
        void btnStop_Click(object sender, EventArgs e)
        {
			if(reader!=null)
			{
				if(reader.Stop()){
                    btnStart.Enabled = true;
                    btnStop.Enabled = false;
                    // Upload only becomes available once scanning has stopped successfully.
                    btnUpLoad.Enabled = true;
                    btnClose.Enabled = true;
                    tmGetTagList.Enabled = false;
                    tmCheckIfConnect.Enabled = false;
					MessageBox.Show("RFID标签读取器停止成功");
				}else{
					MessageBox.Show("RFID标签读取器停止失败");
				}
			}
        }

        void tmGetTagList_Tick(object sender, EventArgs e)
        {
            IList<string> list = new List<string>();
			string code;
			if(reader!=null)
			{
				// The label is refreshed only when GetTagList succeeds; a failed read leaves table
				// and count as they were.
				if(reader.GetTagList(ref list))
				{
					foreach (string item in list)
					{
                        code = HexToStr(item);
						if(!dt.Rows.Contains(code))
						{
                            DataRow dr = dt.NewRow();
                            dr[0] = code;
                            // Inserting at index 0 puts the newest code at the top of the grid.
                            dt.Rows.InsertAt(dr, 0);
						}
					}
                    this.lblCount.Text = "总数量:" + dt.Rows.Count.ToString();
				}
			}
        }
        
        /// <summary>
        /// Strips spaces, reads each two-character pair as one hex byte (an unparsable pair becomes
        /// 0), then decodes the bytes with the system default encoding; for example "41 42" gives
        /// bytes 0x41 0x42, which is "AB" under an ASCII-compatible code page.
        /// </summary>
        string HexToStr(string mHex)
        {
            mHex = mHex.Replace(" ", "");
            // A blank or all-space input yields an empty string.
            if (mHex.Length <= 0) return "";
            byte[] vBytes = new byte[mHex.Length / 2];
            for (int i = 0; i < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2), NumberStyles.HexNumber, null, out vBytes[i / 2])) vBytes[i / 2] = 0;
            return Encoding.Default.GetString(vBytes);
        }
        void tmCheckIfConnect_Tick(object sender, EventArgs e)
        {
			if(reader!=null)
			{
				if(!reader.Connected)
				{
					// One restart is tried per tick; if it fails the UI returns to the stopped
					// state and both timers are switched off, so no further retries happen until
					// Start is pressed.
					reader.Stop();
					if(!reader.Start())
					{
						btnStart.Enabled = true;
                        btnStop.Enabled = false;
                        btnUpLoad.Enabled = true;
                        btnClose.Enabled = true;
                        tmGetTagList.Enabled = false;
                        tmCheckIfConnect.Enabled = false;
						MessageBox.Show("读写器网络已经断开，请重连！");
					}
				}
			}
        }

        void btnUpLoad_Click(object sender, EventArgs e)
        {
            // Each trimmed code is appended as a new row of Tables[1], which is the BarCode table
            // by the order the tables were added; rows already there are kept.
            foreach (DataRow dr in dt.Rows)
            {
                DataRow dataRow = dsBarCode.Tables[1].NewRow();
                dataRow["BarCodeValue"] = SolveZa.QConvert.ToString(dr["Code"]).Trim();
                dsBarCode.Tables[1].Rows.Add(dataRow);
            }
            // Setting DialogResult closes a form shown with ShowDialog and lets the caller read
            // dsBarCode.
            this.DialogResult = DialogResult.OK;
        }
        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void RFIDTagInfoReader_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead even when Stop fails; only a message is shown.
            if (reader != null)
            {
                if (reader.Stop())
                {
                    btnStart.Enabled = true;
                    btnStop.Enabled = false;
                    btnUpLoad.Enabled = false;
                    btnClose.Enabled = true;
                    tmGetTagList.Enabled = false;
                    tmCheckIfConnect.Enabled = false;
                }
                else
                {
                    MessageBox.Show("RFID标签读取器停止失败");
                }
            }
        }
	}
}
