/*
 * Lets the user connect to an RFID reader, then read or write one memory bank of a tag, optionally
 * choosing the tag by EPC or TID. btnStart_Click opens a serial or TCP link and enables both group
 * boxes only when the open succeeds. btnStop_Click closes the link and disables them again, so
 * read and write can only be clicked while connected. The read and write handlers turn the hex
 * text boxes into byte buffers with HexToDec and hex2asc before calling sr_api. StrToHex and
 * HexToStr convert between the character box and the hex data box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.RFID.Quatanix
{
    public partial class QuatanixRFIDTagWriteView : BaseForm
    {
        /// <summary>
        /// Success code: every open, read and write result is compared with it.
        /// </summary>
        private const int OPER_OK = 0;

        /// <summary>
        /// Index 1 of RFU, EPC, TID, USER selects the EPC bank, and index 0 of the filter list
        /// means no filter; the handlers use these indexes as numbers, so the list order matters.
        /// </summary>
        public QuatanixRFIDTagWriteView()
        {
            InitializeComponent();

            this.comboBox_mb.SelectedIndex = 1;
            this.filterbox.SelectedIndex = 0;
        }

        //启动按钮
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the exact, case-sensitive text "TCP" selects mode 102; any other value
                // falls back to mode 101, the serial branch.
                int mode = SysParameter.RFIDCommunicationMode.Equals("TCP") ? 102 : 101;
                int iret = 0;
                switch (mode)
                {
                    case 101:
                        iret = sr_api.basic_init(101);
                        // int.Parse throws on a non-numeric baud rate setting, and the catch below
                        // reports it as a start exception.
                        uart_open_t uart_info = new uart_open_t(SysParameter.RFIDReaderCOM, int.Parse(SysParameter.RFIDReaderBaudRate));
                        iret = transfer.transfer_open(ref uart_info);
                        if (iret == OPER_OK)
                        {
                            this.btnStart.Enabled = false;
                            this.btnStop.Enabled = true;
                            this.btnClose.Enabled = false;
                            groupBox1.Enabled = true;
                            groupBox2.Enabled = true;
                            MessageBox.Show("启动成功");
                            // The receive thread is started only after a successful open, so a
                            // failed start leaves nothing running.
                            transfer.transfer_recv_set();//接收线程
                        }
                        else
                        {
                            MessageBox.Show("启动失败");
                        }
                        break;
                    case 102:
                        iret = sr_api.basic_init(102);
                        device_t device_mode = new device_t();
                        // The address is padded with NUL characters to 20 chars before it becomes
                        // a char array; a longer string is passed unpadded.
                        device_mode.device_info.strIP = SysParameter.RFIDReaderIP.PadRight(20, '\0').ToCharArray();
                        device_mode.net_setting.ipAddr = SysParameter.RFIDReaderIP.PadRight(20, '\0').ToCharArray();
                        device_mode.socket_setting.nLocalPort = int.Parse(SysParameter.RFIDReaderPort);
                        device_mode.socket_setting.nWorkMode = 1; //Client模式连接
                        iret = transfer.transfer_open(ref device_mode);
                        if (iret == OPER_OK)
                        {
                            this.btnStart.Enabled = false;
                            this.btnStop.Enabled = true;
                            this.btnClose.Enabled = false;
                            groupBox1.Enabled = true;
                            groupBox2.Enabled = true;
                            MessageBox.Show("启动成功");
                            transfer.transfer_recv_set();//接收线程
                        }
                        else
                        {
                            MessageBox.Show("启动失败");

                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("启动异常：" + ex.Message);
            }
        }
        //关闭按钮
        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The same close call is used whatever mode opened the link, then the disconnected
                // layout comes back with only Start and Exit enabled.
                sr_api.net_trans_close();
                this.btnStart.Enabled = true;
                this.btnStop.Enabled = false;
                this.btnClose.Enabled = true;
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                MessageBox.Show("关闭成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("关闭异常：" + ex.Message);
            }
        }

        //退出按钮
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        ///  读EPC存储数据区
        /// </summary>
        private void button_data_read_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed read shows an empty box instead of the previous tag's
            // data.
            textBox_data.Text = null;

            try
            {
                uint access_password = 0;
                // An empty password box means password 0; any other value must be exactly 8 hex
                // digits, one 32-bit value, because HexToDec always reads 8 characters.
                if (this.textBox_access_password.Text.Length > 0)
                {
                    if (this.textBox_access_password.Text.Length != 8)
                    {
                        MessageBox.Show("访问秘密少于8个字符！");
                        return;
                    }
                    HexToDec(this.textBox_access_password.Text, ref access_password);
                }
                //Specified epc.
                byte[] spec_epc = new byte[128];
                byte spec_len = 0;
                string str_epc = this.textBox_tag_epc.Text;
                byte type = 0;
                // TID filtering sends type 1 and EPC filtering type 0, with the hex text converted
                // into spec_epc and spec_len as the match pattern; both need a non-empty box.
                if (this.filterbox.SelectedIndex == 2)//TID过滤
                {
                    if (this.textBox_tag_epc.Text.Length <= 0)
                    {
                        MessageBox.Show("读取标签失败，指定过滤的 TID 不能为空！");
                        return;
                    }
                    if (str_epc.Length % 4 != 0)
                    {
                        int epc_unit = str_epc.Length % 4;
                        byte[] fill_byte = new byte[epc_unit];
                        str_epc += fill_byte.ToString();
                    }
                    hex2asc(str_epc, spec_epc, ref spec_len);
                    type = 1;
                }
                else if (this.filterbox.SelectedIndex == 1)//EPC过滤
                {
                    if (this.textBox_tag_epc.Text.Length <= 0)
                    {
                        MessageBox.Show("读取标签失败，指定过滤的 EPC 不能为空！");
                        return;
                    }
                    if (str_epc.Length % 4 != 0)
                    {
                        int epc_unit = str_epc.Length % 4;
                        byte[] fill_byte = new byte[epc_unit];
                        str_epc += fill_byte.ToString();
                    }
                    hex2asc(str_epc, spec_epc, ref spec_len);
                    type = 0;
                }
                else//不过滤
                {
                    // With no filter, spec_len 0 means no pattern bytes are sent; the zeroed bytes
                    // were already zero in the new array.
                    for (int i = 0; i < 12; i++)
                    {
                        spec_epc[i] = 0;
                    }
                    spec_len = 0;
                }

                // The combo index is the bank number itself: 0 RFU, 1 EPC, 2 TID, 3 USER.
                byte mb = (byte)this.comboBox_mb.SelectedIndex;//数据存储区
                // Address and length are in 16-bit words; ushort.Parse throws on an empty or
                // non-numeric box, and the catch reports that as a read failure.
                ushort readaddr = ushort.Parse(this.textBox_head_address.Text);//读取数据的起始地址
                ushort readlen = ushort.Parse(this.textBox_data_len.Text);//读取数据的长度
                byte[] epcdata = new byte[1150];//存储标签epc及标签数据
                byte epclen = 0;
                int success = 0;
                //标签EPC区数据读取
                success = sr_api.read_data(access_password, type, spec_len, spec_epc, mb, readaddr, readlen, epcdata, ref epclen);

                if (success == OPER_OK)
                {
                    MessageBox.Show("读取标签成功！");
                    // Each word is 2 bytes, so readlen*2 bytes are shown as uppercase hex without
                    // dashes; the default length 6 gives 12 bytes, 24 hex characters. A length
                    // above 575 asks for more than the 1150-byte buffer, so BitConverter throws
                    // and the catch reports it.
                    string str = BitConverter.ToString(epcdata, 0, readlen * 2).ToUpper().Replace("-", "");
                    textBox_data.Text = str;//显示数据EPC
                }
                else
                {
                    MessageBox.Show("读取标签失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取标签失败！" + ex.Message);
            }
        }

        /// <summary>
        ///  写标签EPC数据
        /// </summary>
        private void button_data_write_Click(object sender, EventArgs e)
        {
            try
            {
                // The password and filter rules are the same as in the read handler.
                uint access_passord = 0;
                if (this.textBox_access_password.Text.Length > 0)
                {
                    if (this.textBox_access_password.Text.Length != 8)
                    {
                        MessageBox.Show("访问密码少于8个字符!");
                        return;
                    }
                    HexToDec(this.textBox_access_password.Text, ref access_passord);
                }
                //标签ID过滤(EPC + TID)
                byte[] spec_epc = new byte[128];
                byte spec_len = 0;
                string str_epc = this.textBox_tag_epc.Text;
                byte type = 0;//过滤类型TID / EPC

                if (this.filterbox.SelectedIndex == 2)//TID过滤
                {
                    if (this.textBox_tag_epc.Text.Length <= 0)
                    {
                        MessageBox.Show("读取标签失败，指定过滤的TID不能为空！");
                        return;
                    }
                    if (str_epc.Length % 4 != 0)
                    {
                        int epc_unit = str_epc.Length % 4;
                        byte[] fill_byte = new byte[epc_unit];
                        str_epc += fill_byte.ToString();
                    }
                    hex2asc(str_epc, spec_epc, ref spec_len);
                    type = 1;
                }
                else if (this.filterbox.SelectedIndex == 1)//EPC过滤
                {
                    if (this.textBox_tag_epc.Text.Length <= 0)
                    {
                        MessageBox.Show("读取标签失败，指定过滤的EPC不能为空！");
                        return;
                    }
                    if (str_epc.Length % 4 != 0)
                    {
                        int epc_unit = str_epc.Length % 4;
                        byte[] fill_byte = new byte[epc_unit];
                        str_epc += fill_byte.ToString();
                    }
                    hex2asc(str_epc, spec_epc, ref spec_len);
                    type = 0;
                }
                else
                {
                    for (int i = 0; i < 12; i++)
                    {
                        spec_epc[i] = 0;
                    }
                    spec_len = 0;
                }

                //标签数据
                byte mb = (byte)this.comboBox_mb.SelectedIndex;//数据存储区
                // Start address and word count are parsed as in the read handler, with the same
                // exceptions on bad input.
                ushort wrtaddr = ushort.Parse(this.textBox_head_address.Text);//写数据的起始地址
                ushort writerlen = ushort.Parse(this.textBox_data_len.Text);//写数据的长度
                byte[] wrtdata = new byte[1150];
                byte wrtdatalen = 0;
                // wrtdatalen gets the converted byte count, but writerlen from the length box is
                // what is passed to write_data, so the data box should hold writerlen*4 hex
                // digits.
                hex2asc(this.textBox_data.Text, wrtdata, ref wrtdatalen);

                byte wordcnt = 0;
                int success = 0;
                success = sr_api.write_data(access_passord, type, spec_len, spec_epc, mb, wrtaddr,
                    writerlen, wrtdata, ref wordcnt);

                // wordcnt is filled by write_data but not shown; only the return code decides the
                // message.
                if (success == OPER_OK)
                {
                    MessageBox.Show("向标签写入数据成功！");
                }
                else
                {
                    MessageBox.Show("向标签写入数据失败!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Operation Error :" + ex.Message);
            }
        }

        #region 通用方法定义区
        /// <summary>
        ///  计算PC值
        /// </summary>
        /// <param name="str_epc"></param>
        /// <returns></returns>
        private ushort calculate_pc(string str_epc)
        {
            // A hex EPC has 4 characters per 16-bit word, so the word count goes into the top 5
            // bits: 24 characters give 6 words, 6<<11 = 0x3000. The mask keeps bits 11 to 15, so
            // more than 31 words loses high bits.
            ushort pc = (ushort)str_epc.Length;
            pc /= 4;
            pc <<= 11;
            pc &= 0xF800;
            return pc;
        }

        /// <summary>
        /// 计算PC值
        /// </summary>
        /// <param name="str_epc"></param>
        /// <returns></returns>
        private ushort calc_pc(string str_epc)
        {
            // Computes the same value as calculate_pc, e.g. 24 characters give 0x3000.
            ushort pc = (ushort)str_epc.Length;
            pc /= 4;
            pc <<= 11;
            pc &= 0xF800;
            return pc;
        }

        /// <summary>
        /// Hex转换Dec
        /// </summary>
        /// <param name="shex"></param>
        /// <param name="idec"></param>
        private void HexToDec(string shex, ref uint idec)
        {
            // Reads exactly 8 characters, most significant first, shifting each nibble by (7-k)*4
            // bits: "0000001F" gives 1<<4 plus 15, which is 31. Shorter input throws
            // IndexOutOfRangeException, so callers check the length first.
            int k = 0, i = 8;
            int r = 0;
            idec = 0;
            while (k < i)
            {
                if ((shex[k] >= '0') && (shex[k] <= '9')) r = shex[k] - '0';
                if ((shex[k] >= 'a') && (shex[k] <= 'f')) r = shex[k] - 'a' + 10;
                if ((shex[k] >= 'A') && (shex[k] <= 'F')) r = shex[k] - 'A' + 10;
                r <<= (i - k - 1) << 2;
                idec |= (uint)r;
                k++;
            }
        }
        /// <summary>
        /// 十六进制的字符串转换成字节数组
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="ascStr"></param>
        /// <param name="ascLen"></param>
        private void hex2asc(string hexStr, byte[] ascStr, ref byte ascLen)
        {
            byte t;
            // Odd-length input gets a trailing "0", so "A1B" becomes bytes 0xA1, 0xB0 with ascLen
            // 2. Any other character than 0-9, A-F or a-f ends the conversion, leaving ascLen at
            // the bytes completed so far.
            if (hexStr.Length % 2 != 0)
            {
                hexStr = hexStr + "0";
            }
            for (int k = 0; k < hexStr.Length; k++)
            {
                t = (byte)hexStr[k];
                if ((t >= '0') && (t <= '9')) t -= (byte)'0';
                else if ((t >= 'A') && (t <= 'F')) t -= (byte)('A' - 0x0a);
                else if ((t >= 'a') && (t <= 'f')) t -= (byte)('a' - 0x0a);
                else return;

                // Even positions store the high nibble shifted left by 4, and odd positions OR in
                // the low nibble and count one finished byte. ascLen is only ever incremented, so
                // callers must pass it in as 0.
                if (k % 2 == 1)
                {
                    ascStr[(k - 1) / 2] = (byte)(ascStr[(k - 1) / 2] | t);
                    ascLen++;
                }
                else ascStr[k / 2] = (byte)(t << 4);
            }
        }

        /// <summary>
        /// 字符串转换成16进制字符串
        /// </summary>
        /// <param name="mStr"></param>
        /// <returns></returns>
        public string StrToHex(string mStr)
        {
            // Encodes with the system default encoding and joins the bytes as uppercase hex: "AB"
            // becomes "4142".
            return BitConverter.ToString(Encoding.Default.GetBytes(mStr)).Replace("-", "");
        }

        /// <summary>
        /// 16进制字符串转换为字符串
        /// </summary>
        /// <param name="mHex"></param>
        /// <returns></returns>
        public string HexToStr(string mHex)
        {
            // Spaces are removed first, so "41 42" decodes to "AB". A trailing odd digit is
            // ignored because the loop needs two characters, and a pair that is not valid hex
            // becomes a 0 byte.
            mHex = mHex.Replace(" ", "");
            if (mHex.Length <= 0) return "";
            byte[] vBytes = new byte[mHex.Length / 2];
            for (int i = 0; i + 1 < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;
            return Encoding.Default.GetString(vBytes);
        }

        /// <summary>
        /// Fills the hex data box from the character box, ready for a write.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            textBox_data.Text = StrToHex(textBox1.Text);
        }

        /// <summary>
        /// Shows the hex data box as characters, e.g. after a read.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            textBox1.Text = HexToStr(textBox_data.Text);
        }
        #endregion

	}
}
