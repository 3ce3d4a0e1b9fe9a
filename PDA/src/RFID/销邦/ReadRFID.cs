/*
 * Runs a UHF RFID reader from a form, collecting tag EPCs on a background thread and counting how
 * often each one is seen. The start/stop button decides what to do from its own caption. Starting
 * connects the reader, clears earlier results, begins an inventory and launches the receive loop.
 * That loop polls the reader every 20 ms, keys the shared datalist by EPC and marshals list and
 * label updates to the UI thread. Stopping aborts the thread and closes the reader, after which
 * the download button hands datalist to DownRFID and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Threading;

namespace PDA.RFID.销邦
{
    public class ReadRFID : FormBase
    {
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        public Label lblInfo;
        private Button btnOpenRFID;
        private ListView _lvReadID;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button btnRFID;

        public DownRFIDEventArgs DownRFID
        {
            get => _DownRFID;
            set => _DownRFID = value;
        }

        /// <summary>
        /// Set to 1 when the anticollision setting is on; passed with iniAntiQ to UHFInventory.
        /// </summary>
        byte flagAnti = 0;
        /// <summary>
        /// Defaults to 3 and is replaced by SysParameter.Qvalue only when anticollision is on; the
        /// byte cast keeps the low 8 bits of the parsed value.
        /// </summary>
        byte iniAntiQ = 3;
        /// <summary>
        /// Maps each EPC to its read count; filled by the receive thread and handed over by
        /// btnRFID_Click.
        /// </summary>
        public Dictionary<string, int> datalist = new Dictionary<string, int>();
        private DownRFIDEventArgs _DownRFID = new DownRFIDEventArgs();
        bool run = false;
        Thread thrReceiveUii = null;
        /// <summary>
        /// Set from the UHFInventory result; the receive loop runs only while it is true.
        /// </summary>
        bool canReceive = false;


        public ReadRFID()
        {
            InitializeComponent();
        }

        private void btnOpenRFID_Click(object sender, EventArgs e)
        {
            btnOpenRFID.Enabled = false;
            // The settings are strings, so only the exact text "True" turns anticollision on.
            if (SysParameter.IsAnticollision.Equals("True"))
            {
                flagAnti = 1;
                iniAntiQ = (byte)int.Parse(SysParameter.Qvalue);
            }
            else
            {
                flagAnti = 0;
            }
            // The caption is the start/stop state, so it must match this literal exactly.
            if (btnOpenRFID.Text == "启动RFID")
            {
                // On a failed connection the button is re-enabled and nothing else changes.
                if (!UHF.Connection())
                {
                    MessageBox.Show("启动失败");
                    btnOpenRFID.Enabled = true;
                    return;
                }

                btnOpenRFID.Text = "停止RFID";
                ClearReadID();
                run = true;
                // Download stays disabled until the reader is stopped.
                btnRFID.Enabled = false;
            }
            else
            {
                btnOpenRFID.Text = "启动RFID";
                run = false;
            }
            if (run)
            {
                // If the inventory cannot start, no receive thread is started.
                canReceive = UHF.UHFInventory(flagAnti,iniAntiQ);
                if (canReceive)
                {
                    if (thrReceiveUii == null)
                    {
                        thrReceiveUii = new Thread(new ThreadStart(ReceiveUiiProc));
                        thrReceiveUii.IsBackground = true;
                        thrReceiveUii.Start();
                    }
                    else
                    {
                        thrReceiveUii.Start();
                    }
                }
            }
            else
            {
                // Aborting ends the receive loop before the reader is closed.
                if (thrReceiveUii != null)
                {
                    thrReceiveUii.Abort();
                    thrReceiveUii = null;
                }
                UHF.CloseRFID();
                MessageBox.Show("关闭成功");
                btnRFID.Enabled = true;
            }

            btnOpenRFID.Enabled = true;
        }

        /// <summary>
        /// 清空读出的标签
        /// </summary>
        private void ClearReadID()
        {
            datalist.Clear();
            _lvReadID.Items.Clear();
            // The counter is reset to a bare number; the receive loop later writes distinct-tag
            // counts in the same form.
            lblInfo.Text = "0";
        }

        private void ReceiveUiiProc()
        {
            TagRead ent = new TagRead();
            int[] len = new int[1];
            byte[] buf = new byte[128];
            while (canReceive)
            {
                if (UHF.UHFGetReceived(len, buf))
                {
                    if (len[0] > 0)
                    {
                        if (SysParameter.IsSound.Equals("True")) { Win32.PlayScanSound(); }
                        // Example: a 4-byte reply 30 00 E2 00 gives "3000E200"; Substring(4) drops
                        // the first two bytes, so the EPC is "E200" while Uii keeps the full
                        // string.
                        string s = BitConverter.ToString(buf, 0, len[0]).Replace("-", "");
                        ent.Uii = s;
                        ent.Epc = s.Substring(4, s.Length - 4);
                        ent.Count = 1;

                        // A new EPC gets a row numbered by the dictionary size after the add, with
                        // count 1. A repeat only increments its count and refreshes that row.
                        if (!datalist.ContainsKey(ent.Epc))
                        {
                            datalist.Add(ent.Epc, 1);
                            ListViewItem lv = new ListViewItem();
                            lv.Text = datalist.Count.ToString();
                            lv.SubItems.Add(ent.Epc);
                            lv.SubItems.Add("1");
                            // The loop runs off the UI thread, so control changes go through
                            // Invoke.
                            _lvReadID.Invoke(new EventHandler(delegate
                            {
                                _lvReadID.Items.Add(lv);
                            }));
                            lblInfo.Invoke(new EventHandler(delegate (object e, EventArgs i) { lblInfo.Text = datalist.Count.ToString(); }));
                        }
                        else { datalist[ent.Epc]++; DisplayTagID(ent); }
                    }
                }
                // A 20 ms pause between polls keeps the loop from spinning.
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Finds the row whose EPC column matches and writes the current count into the third
        /// column; it is a linear scan over all rows.
        /// </summary>
        private void DisplayTagID(TagRead ent)
        {
            _lvReadID.Invoke(new EventHandler(delegate (object e, EventArgs i)
            {
                for (int j = 0; j < _lvReadID.Items.Count; j++)
                {
                    if (_lvReadID.Items[j].SubItems[1].Text == ent.Epc)
                    {
                        _lvReadID.Items[j].SubItems[2].Text = datalist[ent.Epc].ToString();
                        break;
                    }
                }
            }));
        }

        private void ReadRFID_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shuts the reader and its receive thread if the form closes while it is still running.
            if (run)
            {
                run = false;
                canReceive = false;
                if (thrReceiveUii != null)
                {
                    thrReceiveUii.Abort();
                    thrReceiveUii = null;
                }
                UHF.CloseRFID();
            }
        }

        private void btnRFID_Click(object sender, EventArgs e)
        {
            // Exposes the collected EPC counts through DownRFID before the form closes.
            _DownRFID.BarCodeValueList = datalist;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the layout: a button bar on top, a count label at the bottom, and a three-column
        /// list filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            btnRFID = new Button();
            btnOpenRFID = new Button();
            panel2 = new Panel();
            lblInfo = new Label();
            panel3 = new Panel();
            _lvReadID = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(btnRFID);
            panel1.Controls.Add(btnOpenRFID);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(638, 49);
            // 
            // btnRFID
            // 
            btnRFID.Enabled = false;
            btnRFID.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            btnRFID.Location = new Point(116, 12);
            btnRFID.Name = "btnRFID";
            btnRFID.Size = new Size(99, 22);
            btnRFID.TabIndex = 42;
            btnRFID.Text = "下载RFID";
            btnRFID.Click += btnRFID_Click;
            // 
            // btnOpenRFID
            // 
            btnOpenRFID.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            btnOpenRFID.Location = new Point(13, 12);
            btnOpenRFID.Name = "btnOpenRFID";
            btnOpenRFID.Size = new Size(99, 22);
            btnOpenRFID.TabIndex = 42;
            btnOpenRFID.Text = "启动RFID";
            btnOpenRFID.Click += btnOpenRFID_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(lblInfo);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 415);
            panel2.Name = "panel2";
            panel2.Size = new Size(638, 40);
            // 
            // lblInfo
            // 
            lblInfo.BackColor = Color.Silver;
            lblInfo.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lblInfo.Location = new Point(13, 12);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(202, 20);
            lblInfo.Text = "共0条记录";
            // 
            // panel3
            // 
            panel3.Controls.Add(_lvReadID);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 49);
            panel3.Name = "panel3";
            panel3.Size = new Size(638, 366);
            // 
            // _lvReadID
            // 
            _lvReadID.Columns.Add(columnHeader1);
            _lvReadID.Columns.Add(columnHeader2);
            _lvReadID.Columns.Add(columnHeader3);
            _lvReadID.Dock = DockStyle.Fill;
            _lvReadID.Font = new Font("Tahoma", 9.5F, FontStyle.Regular);
            _lvReadID.FullRowSelect = true;
            _lvReadID.Location = new Point(0, 0);
            _lvReadID.Name = "_lvReadID";
            _lvReadID.Size = new Size(638, 366);
            _lvReadID.TabIndex = 5;
            _lvReadID.View = View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "序号";
            columnHeader1.Width = 10;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "EPC码";
            columnHeader2.Width = 180;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "总数";
            columnHeader3.Width = 36;
            // 
            // ReadRFID
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(638, 455);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "ReadRFID";
            Text = "读取RFID";
            WindowState = FormWindowState.Maximized;
            Closing += ReadRFID_Closing;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
