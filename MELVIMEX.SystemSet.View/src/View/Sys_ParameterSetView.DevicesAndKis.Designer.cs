using MELVIMEX.UI.Win.Common;
namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_ParameterSetView : Edit
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sys_ParameterSetView));
            System.Windows.Forms.DataGridViewCellStyle xfDataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xfDataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xfDataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbxIsUserPos.CheckedChanged += new System.EventHandler(this.cbxIsUserPos_CheckedChanged);
            this.串口扫描枪.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.串口扫描枪.Controls.Add(this.xfGroupBoxScanGun);
            this.串口扫描枪.Location = new System.Drawing.Point(4, 21);
            this.串口扫描枪.Name = "串口扫描枪";
            this.串口扫描枪.Padding = new System.Windows.Forms.Padding(3);
            this.串口扫描枪.Size = new System.Drawing.Size(746, 428);
            this.串口扫描枪.TabIndex = 8;
            this.串口扫描枪.Text = "串口扫描枪";
            // 
            // xfGroupBoxScanGun
            // 
            this.xfGroupBoxScanGun.Controls.Add(this.xfCheBoxIsScanGun);
            this.xfGroupBoxScanGun.Controls.Add(this.txtWriteTimeout);
            this.xfGroupBoxScanGun.Controls.Add(this.label2);
            this.xfGroupBoxScanGun.Controls.Add(this.label16);
            this.xfGroupBoxScanGun.Controls.Add(this.xfComBoxDataBits);
            this.xfGroupBoxScanGun.Controls.Add(this.cbxParity);
            this.xfGroupBoxScanGun.Controls.Add(this.label6);
            this.xfGroupBoxScanGun.Controls.Add(this.txtReadTimeout);
            this.xfGroupBoxScanGun.Controls.Add(this.label10);
            this.xfGroupBoxScanGun.Controls.Add(this.cbxStopBits);
            this.xfGroupBoxScanGun.Controls.Add(this.label13);
            this.xfGroupBoxScanGun.Controls.Add(this.xfTxtBoxScanGunBaudRate);
            this.xfGroupBoxScanGun.Controls.Add(this.xfLable43);
            this.xfGroupBoxScanGun.Controls.Add(this.xfComBoxSanGunComName);
            this.xfGroupBoxScanGun.Controls.Add(this.xfLable44);
            this.xfGroupBoxScanGun.Location = new System.Drawing.Point(47, 85);
            this.xfGroupBoxScanGun.Name = "xfGroupBoxScanGun";
            this.xfGroupBoxScanGun.Size = new System.Drawing.Size(652, 259);
            this.xfGroupBoxScanGun.TabIndex = 92;
            this.xfGroupBoxScanGun.TabStop = false;
            this.xfGroupBoxScanGun.Text = "   串口扫描枪";
            // 
            // xfCheBoxIsScanGun
            // 
            this.xfCheBoxIsScanGun.AutoSize = true;
            this.xfCheBoxIsScanGun.Location = new System.Drawing.Point(6, 0);
            this.xfCheBoxIsScanGun.Name = "xfCheBoxIsScanGun";
            this.xfCheBoxIsScanGun.Size = new System.Drawing.Size(15, 14);
            this.xfCheBoxIsScanGun.TabIndex = 93;
            this.xfCheBoxIsScanGun.UseVisualStyleBackColor = true;
            this.xfCheBoxIsScanGun.CheckedChanged += new System.EventHandler(this.xfCheBoxIsScanGun_CheckedChanged);
            // 
            // txtWriteTimeout
            // 
            this.txtWriteTimeout.Enabled = false;
            this.txtWriteTimeout.Location = new System.Drawing.Point(199, 134);
            this.txtWriteTimeout.Name = "txtWriteTimeout";
            this.txtWriteTimeout.Size = new System.Drawing.Size(128, 21);
            this.txtWriteTimeout.TabIndex = 98;
            this.txtWriteTimeout.Text = "-1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(50, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 14);
            this.label2.TabIndex = 93;
            this.label2.Text = "发送(接收)数据位数/字节";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(104, 137);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 14);
            this.label16.TabIndex = 97;
            this.label16.Text = "写入超时(毫秒)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxDataBits
            // 
            this.xfComBoxDataBits.Enabled = false;
            this.xfComBoxDataBits.FormattingEnabled = true;
            this.xfComBoxDataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.xfComBoxDataBits.Location = new System.Drawing.Point(199, 172);
            this.xfComBoxDataBits.Name = "xfComBoxDataBits";
            this.xfComBoxDataBits.Size = new System.Drawing.Size(128, 20);
            this.xfComBoxDataBits.TabIndex = 102;
            this.xfComBoxDataBits.Text = "8";
            // 
            // cbxParity
            // 
            this.cbxParity.Enabled = false;
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cbxParity.Location = new System.Drawing.Point(474, 96);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(128, 20);
            this.cbxParity.TabIndex = 102;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(377, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 14);
            this.label6.TabIndex = 101;
            this.label6.Text = "奇偶校验检查";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReadTimeout
            // 
            this.txtReadTimeout.Enabled = false;
            this.txtReadTimeout.Location = new System.Drawing.Point(474, 131);
            this.txtReadTimeout.Name = "txtReadTimeout";
            this.txtReadTimeout.Size = new System.Drawing.Size(128, 21);
            this.txtReadTimeout.TabIndex = 100;
            this.txtReadTimeout.Text = "-1";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(377, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 14);
            this.label10.TabIndex = 99;
            this.label10.Text = "读取超时(毫秒)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxStopBits
            // 
            this.cbxStopBits.Enabled = false;
            this.cbxStopBits.FormattingEnabled = true;
            this.cbxStopBits.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.cbxStopBits.Location = new System.Drawing.Point(199, 98);
            this.cbxStopBits.Name = "cbxStopBits";
            this.cbxStopBits.Size = new System.Drawing.Size(128, 20);
            this.cbxStopBits.TabIndex = 96;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(104, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 14);
            this.label13.TabIndex = 95;
            this.label13.Text = "停止位数目";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxScanGunBaudRate
            // 
            this.xfTxtBoxScanGunBaudRate.Enabled = false;
            this.xfTxtBoxScanGunBaudRate.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxScanGunBaudRate.Location = new System.Drawing.Point(199, 66);
            this.xfTxtBoxScanGunBaudRate.MaxLength = 5;
            this.xfTxtBoxScanGunBaudRate.Name = "xfTxtBoxScanGunBaudRate";
            this.xfTxtBoxScanGunBaudRate.Size = new System.Drawing.Size(128, 21);
            this.xfTxtBoxScanGunBaudRate.TabIndex = 92;
            this.xfTxtBoxScanGunBaudRate.Text = "0";
            // 
            // xfLable43
            // 
            this.xfLable43.AutoSize = true;
            this.xfLable43.Location = new System.Drawing.Point(152, 70);
            this.xfLable43.Name = "xfLable43";
            this.xfLable43.Size = new System.Drawing.Size(41, 12);
            this.xfLable43.TabIndex = 67;
            this.xfLable43.Text = "波特率";
            // 
            // xfComBoxSanGunComName
            // 
            this.xfComBoxSanGunComName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxSanGunComName.Enabled = false;
            this.xfComBoxSanGunComName.FormattingEnabled = true;
            this.xfComBoxSanGunComName.Location = new System.Drawing.Point(474, 66);
            this.xfComBoxSanGunComName.Name = "xfComBoxSanGunComName";
            this.xfComBoxSanGunComName.Size = new System.Drawing.Size(128, 20);
            this.xfComBoxSanGunComName.TabIndex = 78;
            // 
            // xfLable44
            // 
            this.xfLable44.AutoSize = true;
            this.xfLable44.Location = new System.Drawing.Point(441, 70);
            this.xfLable44.Name = "xfLable44";
            this.xfLable44.Size = new System.Drawing.Size(29, 12);
            this.xfLable44.TabIndex = 77;
            this.xfLable44.Text = "端口";
            // 
            // 采集器
            // 
            this.采集器.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.采集器.Controls.Add(this.xfGroupBox6);
            this.采集器.Location = new System.Drawing.Point(4, 21);
            this.采集器.Name = "采集器";
            this.采集器.Padding = new System.Windows.Forms.Padding(3);
            this.采集器.Size = new System.Drawing.Size(746, 428);
            this.采集器.TabIndex = 7;
            this.采集器.Text = "采集器";
            // 
            // xfGroupBox6
            // 
            this.xfGroupBox6.Controls.Add(this.xfTxtBoxDevicePDADBPath);
            this.xfGroupBox6.Controls.Add(this.xfLable36);
            this.xfGroupBox6.Controls.Add(this.xfLable15);
            this.xfGroupBox6.Controls.Add(this.xfComBoxCQIFactory);
            this.xfGroupBox6.Location = new System.Drawing.Point(47, 85);
            this.xfGroupBox6.Name = "xfGroupBox6";
            this.xfGroupBox6.Size = new System.Drawing.Size(652, 259);
            this.xfGroupBox6.TabIndex = 78;
            this.xfGroupBox6.TabStop = false;
            this.xfGroupBox6.Text = "采集器";
            // 
            // xfTxtBoxDevicePDADBPath
            // 
            this.xfTxtBoxDevicePDADBPath.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxDevicePDADBPath.Location = new System.Drawing.Point(170, 135);
            this.xfTxtBoxDevicePDADBPath.MaxLength = 60;
            this.xfTxtBoxDevicePDADBPath.Name = "xfTxtBoxDevicePDADBPath";
            this.xfTxtBoxDevicePDADBPath.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBoxDevicePDADBPath.TabIndex = 7;
            // 
            // xfLable36
            // 
            this.xfLable36.AutoSize = true;
            this.xfLable36.Location = new System.Drawing.Point(57, 139);
            this.xfLable36.Name = "xfLable36";
            this.xfLable36.Size = new System.Drawing.Size(107, 12);
            this.xfLable36.TabIndex = 76;
            this.xfLable36.Text = "PDA数据库文件路径";
            // 
            // xfLable15
            // 
            this.xfLable15.AutoSize = true;
            this.xfLable15.Location = new System.Drawing.Point(99, 107);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(65, 12);
            this.xfLable15.TabIndex = 74;
            this.xfLable15.Text = "采集器型号";
            // 
            // xfComBoxCQIFactory
            // 
            this.xfComBoxCQIFactory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCQIFactory.FormattingEnabled = true;
            this.xfComBoxCQIFactory.Location = new System.Drawing.Point(170, 103);
            this.xfComBoxCQIFactory.Name = "xfComBoxCQIFactory";
            this.xfComBoxCQIFactory.Size = new System.Drawing.Size(284, 20);
            this.xfComBoxCQIFactory.TabIndex = 6;
            // 
            // 软件对接
            // 
            this.软件对接.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.软件对接.Controls.Add(this.xfGroupBox9);
            this.软件对接.Controls.Add(this.xfGroupBox4);
            this.软件对接.Location = new System.Drawing.Point(4, 21);
            this.软件对接.Name = "软件对接";
            this.软件对接.Size = new System.Drawing.Size(746, 428);
            this.软件对接.TabIndex = 9;
            this.软件对接.Text = "软件对接";
            // 
            // xfGroupBox9
            // 
            this.xfGroupBox9.Controls.Add(this.xfDGVKisBillType_XBBillType);
            this.xfGroupBox9.Controls.Add(this.xfToolStrip_KisBillType);
            this.xfGroupBox9.Location = new System.Drawing.Point(17, 154);
            this.xfGroupBox9.Name = "xfGroupBox9";
            this.xfGroupBox9.Size = new System.Drawing.Size(711, 259);
            this.xfGroupBox9.TabIndex = 81;
            this.xfGroupBox9.TabStop = false;
            this.xfGroupBox9.Text = "业务类型匹配管理";
            // 
            // xfDGVKisBillType_XBBillType
            // 
            this.xfDGVKisBillType_XBBillType.AllowUserToAddRows = false;
            this.xfDGVKisBillType_XBBillType.AllowUserToDeleteRows = false;
            this.xfDGVKisBillType_XBBillType.AllowUserToResizeColumns = false;
            this.xfDGVKisBillType_XBBillType.AllowUserToResizeRows = false;
            this.xfDGVKisBillType_XBBillType.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfDGVKisBillType_XBBillType.CellClickColumnName = "";
            this.xfDGVKisBillType_XBBillType.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfDGVKisBillType_XBBillType.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            xfDataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            xfDataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            xfDataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xfDataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            xfDataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            xfDataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            xfDataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDGVKisBillType_XBBillType.ColumnHeadersDefaultCellStyle = xfDataGridViewCellStyle1;
            this.xfDGVKisBillType_XBBillType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfDGVKisBillType_XBBillType.DataFilter = "";
            xfDataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            xfDataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            xfDataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xfDataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            xfDataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            xfDataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            xfDataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfDGVKisBillType_XBBillType.DefaultCellStyle = xfDataGridViewCellStyle2;
            this.xfDGVKisBillType_XBBillType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfDGVKisBillType_XBBillType.EditShowDropDownGoodsForm = false;
            this.xfDGVKisBillType_XBBillType.EnableHeadersVisualStyles = false;
            this.xfDGVKisBillType_XBBillType.FormName = "";
            this.xfDGVKisBillType_XBBillType.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfDGVKisBillType_XBBillType.InObjectIDName = "";
            this.xfDGVKisBillType_XBBillType.IsEnterToTab = true;
            this.xfDGVKisBillType_XBBillType.IsOpenGoods = true;
            this.xfDGVKisBillType_XBBillType.IsShowSelectBtn = true;
            this.xfDGVKisBillType_XBBillType.IsUseEditCell = true;
            this.xfDGVKisBillType_XBBillType.Location = new System.Drawing.Point(3, 42);
            this.xfDGVKisBillType_XBBillType.MainObjectName = "";
            this.xfDGVKisBillType_XBBillType.ModelName = "";
            this.xfDGVKisBillType_XBBillType.ModoleDGName = "";
            this.xfDGVKisBillType_XBBillType.MultiSelect = false;
            this.xfDGVKisBillType_XBBillType.Name = "xfDGVKisBillType_XBBillType";
            this.xfDGVKisBillType_XBBillType.ObjectDataSet = null;
            this.xfDGVKisBillType_XBBillType.OwnerForm = null;
            this.xfDGVKisBillType_XBBillType.ReadOnly = true;
            this.xfDGVKisBillType_XBBillType.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            xfDataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            xfDataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            xfDataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xfDataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            xfDataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            xfDataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            xfDataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDGVKisBillType_XBBillType.RowHeadersDefaultCellStyle = xfDataGridViewCellStyle3;
            this.xfDGVKisBillType_XBBillType.RowTemplate.Height = 23;
            this.xfDGVKisBillType_XBBillType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfDGVKisBillType_XBBillType.Size = new System.Drawing.Size(705, 214);
            this.xfDGVKisBillType_XBBillType.StatisticsTypeName = "";
            this.xfDGVKisBillType_XBBillType.SubInIDName = "";
            this.xfDGVKisBillType_XBBillType.SubObjectName = "";
            this.xfDGVKisBillType_XBBillType.TabIndex = 1;
            this.xfDGVKisBillType_XBBillType.UCBillDefItems = null;
            this.xfDGVKisBillType_XBBillType.UCBillQtyMoney = null;
            this.xfDGVKisBillType_XBBillType.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfToolStrip_KisBillType
            // 
            this.xfToolStrip_KisBillType.BackColor = System.Drawing.Color.White;
            this.xfToolStrip_KisBillType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStrip_KisBillType.BackgroundImage")));
            this.xfToolStrip_KisBillType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.xfToolStrip_KisBillType.Location = new System.Drawing.Point(3, 17);
            this.xfToolStrip_KisBillType.Name = "xfToolStrip_KisBillType";
            this.xfToolStrip_KisBillType.Size = new System.Drawing.Size(705, 25);
            this.xfToolStrip_KisBillType.TabIndex = 0;
            this.xfToolStrip_KisBillType.Text = "xfToolStrip1";
            this.xfToolStrip_KisBillType.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.xfToolStrip_KisBillType_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton1.Tag = "AddType";
            this.toolStripButton1.Text = "增加";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton2.Tag = "DeleteType";
            this.toolStripButton2.Text = "删除";
            // 
            // xfGroupBox4
            // 
            this.xfGroupBox4.Controls.Add(this.btnAcctRefresh);
            this.xfGroupBox4.Controls.Add(this.xfLable72);
            this.xfGroupBox4.Controls.Add(this.xfLable71);
            this.xfGroupBox4.Controls.Add(this.xftxtKisServePort);
            this.xfGroupBox4.Controls.Add(this.xfLable69);
            this.xfGroupBox4.Controls.Add(this.xfLable70);
            this.xfGroupBox4.Controls.Add(this.xftxtKisServerIP);
            this.xfGroupBox4.Controls.Add(this.xfLable49);
            this.xfGroupBox4.Controls.Add(this.xfLable51);
            this.xfGroupBox4.Controls.Add(this.cbxKisAccountDBList);
            this.xfGroupBox4.Location = new System.Drawing.Point(17, 23);
            this.xfGroupBox4.Name = "xfGroupBox4";
            this.xfGroupBox4.Size = new System.Drawing.Size(711, 125);
            this.xfGroupBox4.TabIndex = 80;
            this.xfGroupBox4.TabStop = false;
            this.xfGroupBox4.Text = "金蝶KIS账务平台对接接口";
            // 
            // btnAcctRefresh
            // 
            this.btnAcctRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAcctRefresh.Location = new System.Drawing.Point(476, 69);
            this.btnAcctRefresh.Name = "btnAcctRefresh";
            this.btnAcctRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnAcctRefresh.TabIndex = 75;
            this.btnAcctRefresh.Text = "刷新";
            this.btnAcctRefresh.UseVisualStyleBackColor = true;
            this.btnAcctRefresh.Click += new System.EventHandler(this.btnAcctRefresh_Click);
            // 
            // xfLable72
            // 
            this.xfLable72.AutoSize = true;
            this.xfLable72.ForeColor = System.Drawing.Color.Red;
            this.xfLable72.Location = new System.Drawing.Point(239, 99);
            this.xfLable72.Name = "xfLable72";
            this.xfLable72.Size = new System.Drawing.Size(209, 12);
            this.xfLable72.TabIndex = 92;
            this.xfLable72.Text = "<注意：变更参数后，需保存才能生效>";
            // 
            // xfLable71
            // 
            this.xfLable71.AutoSize = true;
            this.xfLable71.Location = new System.Drawing.Point(473, 50);
            this.xfLable71.Name = "xfLable71";
            this.xfLable71.Size = new System.Drawing.Size(107, 12);
            this.xfLable71.TabIndex = 91;
            this.xfLable71.Text = "(默认端口：10001)";
            // 
            // xftxtKisServePort
            // 
            this.xftxtKisServePort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "KisServePort", true));
            this.xftxtKisServePort.LineColor = System.Drawing.Color.Black;
            this.xftxtKisServePort.Location = new System.Drawing.Point(213, 46);
            this.xftxtKisServePort.MaxLength = 60;
            this.xftxtKisServePort.Name = "xftxtKisServePort";
            this.xftxtKisServePort.Size = new System.Drawing.Size(257, 21);
            this.xftxtKisServePort.TabIndex = 90;
            this.xftxtKisServePort.Text = "10001";
            // 
            // xfLable69
            // 
            this.xfLable69.AutoSize = true;
            this.xfLable69.Location = new System.Drawing.Point(141, 50);
            this.xfLable69.Name = "xfLable69";
            this.xfLable69.Size = new System.Drawing.Size(71, 12);
            this.xfLable69.TabIndex = 89;
            this.xfLable69.Text = "通信端口号:";
            // 
            // xfLable70
            // 
            this.xfLable70.AutoSize = true;
            this.xfLable70.Location = new System.Drawing.Point(473, 25);
            this.xfLable70.Name = "xfLable70";
            this.xfLable70.Size = new System.Drawing.Size(95, 12);
            this.xfLable70.TabIndex = 88;
            this.xfLable70.Text = "(如：127.0.0.1)";
            // 
            // xftxtKisServerIP
            // 
            this.xftxtKisServerIP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "KisServerIP", true));
            this.xftxtKisServerIP.LineColor = System.Drawing.Color.Black;
            this.xftxtKisServerIP.Location = new System.Drawing.Point(213, 21);
            this.xftxtKisServerIP.MaxLength = 60;
            this.xftxtKisServerIP.Name = "xftxtKisServerIP";
            this.xftxtKisServerIP.Size = new System.Drawing.Size(257, 21);
            this.xftxtKisServerIP.TabIndex = 86;
            this.xftxtKisServerIP.Text = "127.0.0.1";
            // 
            // xfLable49
            // 
            this.xfLable49.AutoSize = true;
            this.xfLable49.Location = new System.Drawing.Point(129, 25);
            this.xfLable49.Name = "xfLable49";
            this.xfLable49.Size = new System.Drawing.Size(83, 12);
            this.xfLable49.TabIndex = 85;
            this.xfLable49.Text = "服务器IP地址:";
            // 
            // xfLable51
            // 
            this.xfLable51.AutoSize = true;
            this.xfLable51.Location = new System.Drawing.Point(129, 74);
            this.xfLable51.Name = "xfLable51";
            this.xfLable51.Size = new System.Drawing.Size(83, 12);
            this.xfLable51.TabIndex = 74;
            this.xfLable51.Text = "对接账套名称:";
            // 
            // cbxKisAccountDBList
            // 
            this.cbxKisAccountDBList.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "KisAccountDB", true));
            this.cbxKisAccountDBList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKisAccountDBList.FormattingEnabled = true;
            this.cbxKisAccountDBList.Location = new System.Drawing.Point(213, 70);
            this.cbxKisAccountDBList.Name = "cbxKisAccountDBList";
            this.cbxKisAccountDBList.Size = new System.Drawing.Size(257, 20);
            this.cbxKisAccountDBList.TabIndex = 6;
            // 
            // RFID
            // 
            this.RFID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.RFID.Controls.Add(this.xfGroupBox12);
            this.RFID.Location = new System.Drawing.Point(4, 21);
            this.RFID.Name = "RFID";
            this.RFID.Padding = new System.Windows.Forms.Padding(3);
            this.RFID.Size = new System.Drawing.Size(746, 428);
            this.RFID.TabIndex = 10;
            this.RFID.Text = "RFID";
            // 
            // xfGroupBox12
            // 
            this.xfGroupBox12.Controls.Add(this.xfLable85);
            this.xfGroupBox12.Controls.Add(this.cbxRFIDAttenuation);
            this.xfGroupBox12.Controls.Add(this.xfLable84);
            this.xfGroupBox12.Controls.Add(this.cbxRFIDFrequency);
            this.xfGroupBox12.Controls.Add(this.xfLable83);
            this.xfGroupBox12.Controls.Add(this.xfLable82);
            this.xfGroupBox12.Controls.Add(this.nuRFIDWriteReadTime);
            this.xfGroupBox12.Controls.Add(this.xfLable81);
            this.xfGroupBox12.Controls.Add(this.nuRFIDConnectCheckTime);
            this.xfGroupBox12.Controls.Add(this.xfLable80);
            this.xfGroupBox12.Controls.Add(this.txtRFIDReaderAddr);
            this.xfGroupBox12.Controls.Add(this.xfLable79);
            this.xfGroupBox12.Controls.Add(this.txtRFIDReaderPort);
            this.xfGroupBox12.Controls.Add(this.xfLable78);
            this.xfGroupBox12.Controls.Add(this.txtRFIDReaderIP);
            this.xfGroupBox12.Controls.Add(this.xfLable77);
            this.xfGroupBox12.Controls.Add(this.txtRFIDReaderBaudRate);
            this.xfGroupBox12.Controls.Add(this.xfLable76);
            this.xfGroupBox12.Controls.Add(this.cbxRFIDReaderCOM);
            this.xfGroupBox12.Controls.Add(this.xfLable75);
            this.xfGroupBox12.Controls.Add(this.xfLable74);
            this.xfGroupBox12.Controls.Add(this.cbxRFIDSupplier);
            this.xfGroupBox12.Controls.Add(this.xfLable73);
            this.xfGroupBox12.Controls.Add(this.cbxRFIDCommunicationMode);
            this.xfGroupBox12.Location = new System.Drawing.Point(111, 57);
            this.xfGroupBox12.Name = "xfGroupBox12";
            this.xfGroupBox12.Size = new System.Drawing.Size(528, 309);
            this.xfGroupBox12.TabIndex = 0;
            this.xfGroupBox12.TabStop = false;
            this.xfGroupBox12.Text = "RFID";
            // 
            // xfLable85
            // 
            this.xfLable85.AutoSize = true;
            this.xfLable85.Location = new System.Drawing.Point(67, 203);
            this.xfLable85.Name = "xfLable85";
            this.xfLable85.Size = new System.Drawing.Size(89, 12);
            this.xfLable85.TabIndex = 110;
            this.xfLable85.Text = "功　率　衰　减";
            // 
            // cbxRFIDAttenuation
            // 
            this.cbxRFIDAttenuation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRFIDAttenuation.FormattingEnabled = true;
            this.cbxRFIDAttenuation.Items.AddRange(new object[] {
            "0\tdB",
            "-1\tdB",
            "-2\tdB",
            "-3\tdB",
            "-4\tdB",
            "-5\tdB",
            "-6\tdB",
            "-7\tdB",
            "-8\tdB",
            "-9\tdB",
            "-10\tdB",
            "-11\tdB",
            "-12\tdB",
            "-13\tdB",
            "-14\tdB",
            "-15\tdB",
            "-16\tdB",
            "-17\tdB",
            "-18\tdB",
            "-19\tdB"});
            this.cbxRFIDAttenuation.Location = new System.Drawing.Point(162, 199);
            this.cbxRFIDAttenuation.Name = "cbxRFIDAttenuation";
            this.cbxRFIDAttenuation.Size = new System.Drawing.Size(113, 20);
            this.cbxRFIDAttenuation.TabIndex = 109;
            // 
            // xfLable84
            // 
            this.xfLable84.AutoSize = true;
            this.xfLable84.Location = new System.Drawing.Point(67, 180);
            this.xfLable84.Name = "xfLable84";
            this.xfLable84.Size = new System.Drawing.Size(89, 12);
            this.xfLable84.TabIndex = 108;
            this.xfLable84.Text = "工　作　频　率";
            // 
            // cbxRFIDFrequency
            // 
            this.cbxRFIDFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRFIDFrequency.FormattingEnabled = true;
            this.cbxRFIDFrequency.Items.AddRange(new object[] {
            "跳频"});
            this.cbxRFIDFrequency.Location = new System.Drawing.Point(162, 176);
            this.cbxRFIDFrequency.Name = "cbxRFIDFrequency";
            this.cbxRFIDFrequency.Size = new System.Drawing.Size(113, 20);
            this.cbxRFIDFrequency.TabIndex = 107;
            // 
            // xfLable83
            // 
            this.xfLable83.AutoSize = true;
            this.xfLable83.Location = new System.Drawing.Point(281, 266);
            this.xfLable83.Name = "xfLable83";
            this.xfLable83.Size = new System.Drawing.Size(29, 12);
            this.xfLable83.TabIndex = 106;
            this.xfLable83.Text = "毫秒";
            // 
            // xfLable82
            // 
            this.xfLable82.AutoSize = true;
            this.xfLable82.Location = new System.Drawing.Point(281, 240);
            this.xfLable82.Name = "xfLable82";
            this.xfLable82.Size = new System.Drawing.Size(29, 12);
            this.xfLable82.TabIndex = 105;
            this.xfLable82.Text = "毫秒";
            // 
            // nuRFIDWriteReadTime
            // 
            this.nuRFIDWriteReadTime.Location = new System.Drawing.Point(162, 262);
            this.nuRFIDWriteReadTime.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nuRFIDWriteReadTime.Name = "nuRFIDWriteReadTime";
            this.nuRFIDWriteReadTime.Size = new System.Drawing.Size(113, 21);
            this.nuRFIDWriteReadTime.TabIndex = 104;
            // 
            // xfLable81
            // 
            this.xfLable81.AutoSize = true;
            this.xfLable81.Location = new System.Drawing.Point(79, 266);
            this.xfLable81.Name = "xfLable81";
            this.xfLable81.Size = new System.Drawing.Size(77, 12);
            this.xfLable81.TabIndex = 103;
            this.xfLable81.Text = "RFID读写周期";
            // 
            // nuRFIDConnectCheckTime
            // 
            this.nuRFIDConnectCheckTime.Location = new System.Drawing.Point(162, 236);
            this.nuRFIDConnectCheckTime.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nuRFIDConnectCheckTime.Name = "nuRFIDConnectCheckTime";
            this.nuRFIDConnectCheckTime.Size = new System.Drawing.Size(113, 21);
            this.nuRFIDConnectCheckTime.TabIndex = 102;
            // 
            // xfLable80
            // 
            this.xfLable80.AutoSize = true;
            this.xfLable80.Location = new System.Drawing.Point(55, 240);
            this.xfLable80.Name = "xfLable80";
            this.xfLable80.Size = new System.Drawing.Size(101, 12);
            this.xfLable80.TabIndex = 101;
            this.xfLable80.Text = "RFID连接检验周期";
            // 
            // txtRFIDReaderAddr
            // 
            this.txtRFIDReaderAddr.LineColor = System.Drawing.Color.Black;
            this.txtRFIDReaderAddr.Location = new System.Drawing.Point(162, 137);
            this.txtRFIDReaderAddr.MaxLength = 5;
            this.txtRFIDReaderAddr.Name = "txtRFIDReaderAddr";
            this.txtRFIDReaderAddr.Size = new System.Drawing.Size(113, 21);
            this.txtRFIDReaderAddr.TabIndex = 100;
            this.txtRFIDReaderAddr.Text = "0";
            // 
            // xfLable79
            // 
            this.xfLable79.AutoSize = true;
            this.xfLable79.Location = new System.Drawing.Point(67, 141);
            this.xfLable79.Name = "xfLable79";
            this.xfLable79.Size = new System.Drawing.Size(89, 12);
            this.xfLable79.TabIndex = 99;
            this.xfLable79.Text = "RFID读写器地址";
            // 
            // txtRFIDReaderPort
            // 
            this.txtRFIDReaderPort.LineColor = System.Drawing.Color.Black;
            this.txtRFIDReaderPort.Location = new System.Drawing.Point(351, 88);
            this.txtRFIDReaderPort.MaxLength = 5;
            this.txtRFIDReaderPort.Name = "txtRFIDReaderPort";
            this.txtRFIDReaderPort.Size = new System.Drawing.Size(113, 21);
            this.txtRFIDReaderPort.TabIndex = 98;
            this.txtRFIDReaderPort.Text = "0";
            // 
            // xfLable78
            // 
            this.xfLable78.AutoSize = true;
            this.xfLable78.Location = new System.Drawing.Point(307, 92);
            this.xfLable78.Name = "xfLable78";
            this.xfLable78.Size = new System.Drawing.Size(41, 12);
            this.xfLable78.TabIndex = 97;
            this.xfLable78.Text = "端　口";
            // 
            // txtRFIDReaderIP
            // 
            this.txtRFIDReaderIP.LineColor = System.Drawing.Color.Black;
            this.txtRFIDReaderIP.Location = new System.Drawing.Point(162, 88);
            this.txtRFIDReaderIP.MaxLength = 60;
            this.txtRFIDReaderIP.Name = "txtRFIDReaderIP";
            this.txtRFIDReaderIP.Size = new System.Drawing.Size(113, 21);
            this.txtRFIDReaderIP.TabIndex = 96;
            this.txtRFIDReaderIP.Text = "192.168.1.11";
            // 
            // xfLable77
            // 
            this.xfLable77.AutoSize = true;
            this.xfLable77.Location = new System.Drawing.Point(67, 92);
            this.xfLable77.Name = "xfLable77";
            this.xfLable77.Size = new System.Drawing.Size(89, 12);
            this.xfLable77.TabIndex = 95;
            this.xfLable77.Text = "RFID读写器　IP";
            // 
            // txtRFIDReaderBaudRate
            // 
            this.txtRFIDReaderBaudRate.LineColor = System.Drawing.Color.Black;
            this.txtRFIDReaderBaudRate.Location = new System.Drawing.Point(351, 113);
            this.txtRFIDReaderBaudRate.MaxLength = 7;
            this.txtRFIDReaderBaudRate.Name = "txtRFIDReaderBaudRate";
            this.txtRFIDReaderBaudRate.Size = new System.Drawing.Size(113, 21);
            this.txtRFIDReaderBaudRate.TabIndex = 94;
            this.txtRFIDReaderBaudRate.Text = "0";
            // 
            // xfLable76
            // 
            this.xfLable76.AutoSize = true;
            this.xfLable76.Location = new System.Drawing.Point(307, 117);
            this.xfLable76.Name = "xfLable76";
            this.xfLable76.Size = new System.Drawing.Size(41, 12);
            this.xfLable76.TabIndex = 93;
            this.xfLable76.Text = "波特率";
            // 
            // cbxRFIDReaderCOM
            // 
            this.cbxRFIDReaderCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRFIDReaderCOM.FormattingEnabled = true;
            this.cbxRFIDReaderCOM.Location = new System.Drawing.Point(162, 113);
            this.cbxRFIDReaderCOM.Name = "cbxRFIDReaderCOM";
            this.cbxRFIDReaderCOM.Size = new System.Drawing.Size(113, 20);
            this.cbxRFIDReaderCOM.TabIndex = 85;
            // 
            // xfLable75
            // 
            this.xfLable75.AutoSize = true;
            this.xfLable75.Location = new System.Drawing.Point(67, 117);
            this.xfLable75.Name = "xfLable75";
            this.xfLable75.Size = new System.Drawing.Size(89, 12);
            this.xfLable75.TabIndex = 84;
            this.xfLable75.Text = "RFID读写器串口";
            // 
            // xfLable74
            // 
            this.xfLable74.AutoSize = true;
            this.xfLable74.Location = new System.Drawing.Point(67, 43);
            this.xfLable74.Name = "xfLable74";
            this.xfLable74.Size = new System.Drawing.Size(89, 12);
            this.xfLable74.TabIndex = 83;
            this.xfLable74.Text = "厂　　　　　商";
            // 
            // cbxRFIDSupplier
            // 
            this.cbxRFIDSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRFIDSupplier.FormattingEnabled = true;
            this.cbxRFIDSupplier.Items.AddRange(new object[] {
            "中国电子科技集团第七研究所",
            "深圳迅远科技有限公司"});
            this.cbxRFIDSupplier.Location = new System.Drawing.Point(162, 39);
            this.cbxRFIDSupplier.Name = "cbxRFIDSupplier";
            this.cbxRFIDSupplier.Size = new System.Drawing.Size(302, 20);
            this.cbxRFIDSupplier.TabIndex = 82;
            this.cbxRFIDSupplier.TextChanged += new System.EventHandler(this.cbxRFIDSupplier_TextChanged);
            // 
            // xfLable73
            // 
            this.xfLable73.AutoSize = true;
            this.xfLable73.Location = new System.Drawing.Point(67, 67);
            this.xfLable73.Name = "xfLable73";
            this.xfLable73.Size = new System.Drawing.Size(89, 12);
            this.xfLable73.TabIndex = 81;
            this.xfLable73.Text = "通　信　方　式";
            // 
            // cbxRFIDCommunicationMode
            // 
            this.cbxRFIDCommunicationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRFIDCommunicationMode.FormattingEnabled = true;
            this.cbxRFIDCommunicationMode.Items.AddRange(new object[] {
            "TCP",
            "COM"});
            this.cbxRFIDCommunicationMode.Location = new System.Drawing.Point(162, 63);
            this.cbxRFIDCommunicationMode.Name = "cbxRFIDCommunicationMode";
            this.cbxRFIDCommunicationMode.Size = new System.Drawing.Size(113, 20);
            this.cbxRFIDCommunicationMode.TabIndex = 79;
            this.cbxRFIDCommunicationMode.TextChanged += new System.EventHandler(this.cbxRFIDCommunicationMode_TextChanged);
            // 
            // xfLable18
            // 
            this.xfLable18.AutoSize = true;
            this.xfLable18.ForeColor = System.Drawing.Color.Red;
            this.xfLable18.Location = new System.Drawing.Point(6, 218);
            this.xfLable18.Name = "xfLable18";
            this.xfLable18.Size = new System.Drawing.Size(323, 12);
            this.xfLable18.TabIndex = 82;
            this.xfLable18.Text = "文件夹不仅要设置为共享，而且要允许网络用户修改此文件.";
            // 
            // xfLable17
            // 
            this.xfLable17.AutoSize = true;
            this.xfLable17.ForeColor = System.Drawing.Color.Red;
            this.xfLable17.Location = new System.Drawing.Point(6, 201);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(335, 12);
            this.xfLable17.TabIndex = 82;
            this.xfLable17.Text = "温馨提示：如果是网络版，则选择的路径都应该是网络的路径,";
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "CodeType", true));
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "CodeType", true));
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Items.AddRange(new object[] {
            "商品条码",
            "唯一条码"});
            this.xfComboBox1.Location = new System.Drawing.Point(98, 59);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.Size = new System.Drawing.Size(114, 20);
            this.xfComboBox1.TabIndex = 81;
            // 
            // xfLable19
            // 
            this.xfLable19.AutoSize = true;
            this.xfLable19.Location = new System.Drawing.Point(43, 62);
            this.xfLable19.Name = "xfLable19";
            this.xfLable19.Size = new System.Drawing.Size(53, 12);
            this.xfLable19.TabIndex = 80;
            this.xfLable19.Text = "条码类型";
            // 
            // comboBox1
            // 
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "ClearTime", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "ClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.comboBox1.Location = new System.Drawing.Point(200, 83);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(58, 20);
            this.comboBox1.TabIndex = 78;
            // 
            // xfLable20
            // 
            this.xfLable20.AutoSize = true;
            this.xfLable20.Location = new System.Drawing.Point(165, 88);
            this.xfLable20.Name = "xfLable20";
            this.xfLable20.Size = new System.Drawing.Size(29, 12);
            this.xfLable20.TabIndex = 77;
            this.xfLable20.Text = "每天";
            // 
            // xfButton2
            // 
            this.xfButton2.Location = new System.Drawing.Point(313, 170);
            this.xfButton2.Name = "xfButton2";
            this.xfButton2.Size = new System.Drawing.Size(75, 23);
            this.xfButton2.TabIndex = 75;
            this.xfButton2.Text = "浏览...";
            this.xfButton2.UseVisualStyleBackColor = true;
            // 
            // xfTextBox1
            // 
            this.xfTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "BarCodePath", true));
            this.xfTextBox1.LineColor = System.Drawing.Color.Black;
            this.xfTextBox1.Location = new System.Drawing.Point(32, 170);
            this.xfTextBox1.MaxLength = 60;
            this.xfTextBox1.Name = "xfTextBox1";
            this.xfTextBox1.Size = new System.Drawing.Size(275, 21);
            this.xfTextBox1.TabIndex = 74;
            // 
            // xfLable22
            // 
            this.xfLable22.AutoSize = true;
            this.xfLable22.Location = new System.Drawing.Point(30, 155);
            this.xfLable22.Name = "xfLable22";
            this.xfLable22.Size = new System.Drawing.Size(173, 12);
            this.xfLable22.TabIndex = 73;
            this.xfLable22.Text = "业务单据处理的条码保存路径：";
            // 
            // xfButton3
            // 
            this.xfButton3.Location = new System.Drawing.Point(313, 127);
            this.xfButton3.Name = "xfButton3";
            this.xfButton3.Size = new System.Drawing.Size(75, 23);
            this.xfButton3.TabIndex = 72;
            this.xfButton3.Text = "浏览...";
        }
    }
}
