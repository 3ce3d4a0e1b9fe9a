namespace CustomControls.Control.Forms
{
    partial class frmScanSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScanSet));
            this.txtReadBufferSize = new System.Windows.Forms.TextBox();
            this.txtWriteBufferSize = new System.Windows.Forms.TextBox();
            this.cbxDTS = new System.Windows.Forms.ComboBox();
            this.cbxHandshake = new System.Windows.Forms.ComboBox();
            this.cbxDTR = new System.Windows.Forms.ComboBox();
            this.cbxDiscardNull = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnExit = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnSave = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.ribbonTabControl1 = new SelbeRix.Controls.RibbonControls.RibbonTabControl();
            this.ribbonTabPage1 = new SelbeRix.Controls.RibbonControls.RibbonTabPage();
            this.cbxStopBits = new System.Windows.Forms.ComboBox();
            this.cbxParity = new System.Windows.Forms.ComboBox();
            this.cbxPortName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtReadTimeout = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBaudRate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReceivedBytesThreshold = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtParityReplace = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWriteTimeout = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataBits = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ribbonTabPage2 = new SelbeRix.Controls.RibbonControls.RibbonTabPage();
            this.ckbOpen = new System.Windows.Forms.CheckBox();
            this.ckbErrorGoScan = new System.Windows.Forms.CheckBox();
            this.cbxScanMachine = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbxIsMSCOMM = new System.Windows.Forms.CheckBox();
            this.txtMSCOMMSetting = new System.Windows.Forms.TextBox();
            this.ribbonTabControl1.SuspendLayout();
            this.ribbonTabPage1.SuspendLayout();
            this.ribbonTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtReadBufferSize
            // 
            this.txtReadBufferSize.Location = new System.Drawing.Point(274, 167);
            this.txtReadBufferSize.Name = "txtReadBufferSize";
            this.txtReadBufferSize.Size = new System.Drawing.Size(161, 22);
            this.txtReadBufferSize.TabIndex = 30;
            this.txtReadBufferSize.Text = "4096";
            // 
            // txtWriteBufferSize
            // 
            this.txtWriteBufferSize.Location = new System.Drawing.Point(274, 139);
            this.txtWriteBufferSize.Name = "txtWriteBufferSize";
            this.txtWriteBufferSize.Size = new System.Drawing.Size(161, 22);
            this.txtWriteBufferSize.TabIndex = 27;
            this.txtWriteBufferSize.Text = "2048";
            // 
            // cbxDTS
            // 
            this.cbxDTS.FormattingEnabled = true;
            this.cbxDTS.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cbxDTS.Location = new System.Drawing.Point(274, 111);
            this.cbxDTS.Name = "cbxDTS";
            this.cbxDTS.Size = new System.Drawing.Size(161, 22);
            this.cbxDTS.TabIndex = 33;
            // 
            // cbxHandshake
            // 
            this.cbxHandshake.FormattingEnabled = true;
            this.cbxHandshake.Items.AddRange(new object[] {
            "None",
            "XOnXOff",
            "RequestToSend",
            "RequestToSendXOnXOff"});
            this.cbxHandshake.Location = new System.Drawing.Point(274, 55);
            this.cbxHandshake.Name = "cbxHandshake";
            this.cbxHandshake.Size = new System.Drawing.Size(161, 22);
            this.cbxHandshake.TabIndex = 32;
            // 
            // cbxDTR
            // 
            this.cbxDTR.FormattingEnabled = true;
            this.cbxDTR.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cbxDTR.Location = new System.Drawing.Point(274, 83);
            this.cbxDTR.Name = "cbxDTR";
            this.cbxDTR.Size = new System.Drawing.Size(161, 22);
            this.cbxDTR.TabIndex = 31;
            // 
            // cbxDiscardNull
            // 
            this.cbxDiscardNull.FormattingEnabled = true;
            this.cbxDiscardNull.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cbxDiscardNull.Location = new System.Drawing.Point(274, 195);
            this.cbxDiscardNull.Name = "cbxDiscardNull";
            this.cbxDiscardNull.Size = new System.Drawing.Size(161, 22);
            this.cbxDiscardNull.TabIndex = 27;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(9, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(260, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "启用请求发送(DTS)行:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(266, 43);
            this.label3.TabIndex = 2;
            this.label3.Text = "添加到缓冲区前丢弃端口上接收的空字节:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 143);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(263, 14);
            this.label14.TabIndex = 13;
            this.label14.Text = "写入缓冲区的大小(字节):";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(263, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "启用数据终端就绪(DTR)行:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(2, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(267, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "握手协议:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 171);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(266, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "读取缓冲区的大小(字节):";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackImage = ((System.Drawing.Image)(resources.GetObject("btnExit.BackImage")));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(473, 383);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 30);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackImage")));
            this.btnSave.Location = new System.Drawing.Point(387, 383);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ribbonTabControl1
            // 
            this.ribbonTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.ribbonTabControl1.CanCloseTab = false;
            this.ribbonTabControl1.Controls.Add(this.ribbonTabPage1);
            this.ribbonTabControl1.Controls.Add(this.ribbonTabPage2);
            this.ribbonTabControl1.DefaultButtonText = "File";
            this.ribbonTabControl1.ItemHeigth = 25;
            this.ribbonTabControl1.ItemWidth = 40;
            this.ribbonTabControl1.Location = new System.Drawing.Point(12, 10);
            this.ribbonTabControl1.Name = "ribbonTabControl1";
            this.ribbonTabControl1.ShowDefaultButton = false;
            this.ribbonTabControl1.Size = new System.Drawing.Size(563, 318);
            this.ribbonTabControl1.TabIndex = 24;
            this.ribbonTabControl1.TabPageDockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabControl1.Text = "gf";
            // 
            // ribbonTabPage1
            // 
            this.ribbonTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonTabPage1.Controls.Add(this.cbxStopBits);
            this.ribbonTabPage1.Controls.Add(this.cbxParity);
            this.ribbonTabPage1.Controls.Add(this.cbxPortName);
            this.ribbonTabPage1.Controls.Add(this.label8);
            this.ribbonTabPage1.Controls.Add(this.txtReadTimeout);
            this.ribbonTabPage1.Controls.Add(this.label6);
            this.ribbonTabPage1.Controls.Add(this.label11);
            this.ribbonTabPage1.Controls.Add(this.txtBaudRate);
            this.ribbonTabPage1.Controls.Add(this.label10);
            this.ribbonTabPage1.Controls.Add(this.txtReceivedBytesThreshold);
            this.ribbonTabPage1.Controls.Add(this.label13);
            this.ribbonTabPage1.Controls.Add(this.txtParityReplace);
            this.ribbonTabPage1.Controls.Add(this.label7);
            this.ribbonTabPage1.Controls.Add(this.txtWriteTimeout);
            this.ribbonTabPage1.Controls.Add(this.label2);
            this.ribbonTabPage1.Controls.Add(this.txtDataBits);
            this.ribbonTabPage1.Controls.Add(this.label16);
            this.ribbonTabPage1.Controls.Add(this.label1);
            this.ribbonTabPage1.DockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabPage1.Key = "e70608bc-fa4d-4055-9cc1-9637cae0c982";
            this.ribbonTabPage1.Name = "ribbonTabPage1";
            this.ribbonTabPage1.Size = new System.Drawing.Size(561, 291);
            this.ribbonTabPage1.TabIndex = 0;
            this.ribbonTabPage1.Text = "常规参数设置";
            // 
            // cbxStopBits
            // 
            this.cbxStopBits.FormattingEnabled = true;
            this.cbxStopBits.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.cbxStopBits.Location = new System.Drawing.Point(270, 106);
            this.cbxStopBits.Name = "cbxStopBits";
            this.cbxStopBits.Size = new System.Drawing.Size(153, 22);
            this.cbxStopBits.TabIndex = 27;
            // 
            // cbxParity
            // 
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cbxParity.Location = new System.Drawing.Point(270, 191);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(155, 22);
            this.cbxParity.TabIndex = 26;
            // 
            // cbxPortName
            // 
            this.cbxPortName.FormattingEnabled = true;
            this.cbxPortName.Location = new System.Drawing.Point(270, 20);
            this.cbxPortName.Name = "cbxPortName";
            this.cbxPortName.Size = new System.Drawing.Size(155, 22);
            this.cbxPortName.TabIndex = 25;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(118, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "通信端口:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReadTimeout
            // 
            this.txtReadTimeout.Location = new System.Drawing.Point(270, 162);
            this.txtReadTimeout.Name = "txtReadTimeout";
            this.txtReadTimeout.Size = new System.Drawing.Size(153, 22);
            this.txtReadTimeout.TabIndex = 24;
            this.txtReadTimeout.Text = "-1";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(94, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(172, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "奇偶校验检查:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(23, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(243, 43);
            this.label11.TabIndex = 10;
            this.label11.Text = "触发Read事件前要求可用的字节数:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaudRate
            // 
            this.txtBaudRate.Location = new System.Drawing.Point(270, 48);
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.Size = new System.Drawing.Size(153, 22);
            this.txtBaudRate.TabIndex = 22;
            this.txtBaudRate.Text = "9600";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(84, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(182, 14);
            this.label10.TabIndex = 9;
            this.label10.Text = "读取超时(毫秒):";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceivedBytesThreshold
            // 
            this.txtReceivedBytesThreshold.Location = new System.Drawing.Point(270, 250);
            this.txtReceivedBytesThreshold.Name = "txtReceivedBytesThreshold";
            this.txtReceivedBytesThreshold.Size = new System.Drawing.Size(153, 22);
            this.txtReceivedBytesThreshold.TabIndex = 21;
            this.txtReceivedBytesThreshold.Text = "1";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(106, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(160, 14);
            this.label13.TabIndex = 12;
            this.label13.Text = "停止位数目:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtParityReplace
            // 
            this.txtParityReplace.Location = new System.Drawing.Point(270, 220);
            this.txtParityReplace.Name = "txtParityReplace";
            this.txtParityReplace.Size = new System.Drawing.Size(153, 22);
            this.txtParityReplace.TabIndex = 20;
            this.txtParityReplace.Text = "63";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(2, 218);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(264, 27);
            this.label7.TabIndex = 6;
            this.label7.Text = "替换有奇偶校验错误的字节:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWriteTimeout
            // 
            this.txtWriteTimeout.Location = new System.Drawing.Point(270, 133);
            this.txtWriteTimeout.Name = "txtWriteTimeout";
            this.txtWriteTimeout.Size = new System.Drawing.Size(153, 22);
            this.txtWriteTimeout.TabIndex = 18;
            this.txtWriteTimeout.Text = "-1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(31, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "发送(接收)数据位数/字节:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataBits
            // 
            this.txtDataBits.Location = new System.Drawing.Point(270, 76);
            this.txtDataBits.Name = "txtDataBits";
            this.txtDataBits.Size = new System.Drawing.Size(153, 22);
            this.txtDataBits.TabIndex = 17;
            this.txtDataBits.Text = "7";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(84, 136);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(182, 14);
            this.label16.TabIndex = 15;
            this.label16.Text = "写入超时(毫秒):";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(130, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "波特率:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ribbonTabPage2
            // 
            this.ribbonTabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonTabPage2.Controls.Add(this.cbxDTS);
            this.ribbonTabPage2.Controls.Add(this.cbxHandshake);
            this.ribbonTabPage2.Controls.Add(this.cbxDiscardNull);
            this.ribbonTabPage2.Controls.Add(this.cbxDTR);
            this.ribbonTabPage2.Controls.Add(this.label9);
            this.ribbonTabPage2.Controls.Add(this.label5);
            this.ribbonTabPage2.Controls.Add(this.txtReadBufferSize);
            this.ribbonTabPage2.Controls.Add(this.label4);
            this.ribbonTabPage2.Controls.Add(this.txtWriteBufferSize);
            this.ribbonTabPage2.Controls.Add(this.label14);
            this.ribbonTabPage2.Controls.Add(this.label12);
            this.ribbonTabPage2.Controls.Add(this.label3);
            this.ribbonTabPage2.DockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabPage2.Key = "00e41010-9b7d-4808-ad1d-a9f276b1e9d6";
            this.ribbonTabPage2.Name = "ribbonTabPage2";
            this.ribbonTabPage2.Size = new System.Drawing.Size(561, 291);
            this.ribbonTabPage2.TabIndex = 1;
            this.ribbonTabPage2.Text = "其它参数设置";
            // 
            // ckbOpen
            // 
            this.ckbOpen.AutoSize = true;
            this.ckbOpen.Checked = true;
            this.ckbOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbOpen.ForeColor = System.Drawing.Color.Red;
            this.ckbOpen.Location = new System.Drawing.Point(13, 383);
            this.ckbOpen.Name = "ckbOpen";
            this.ckbOpen.Size = new System.Drawing.Size(122, 18);
            this.ckbOpen.TabIndex = 25;
            this.ckbOpen.Text = "是否启动扫描分析";
            this.ckbOpen.UseVisualStyleBackColor = true;
            // 
            // ckbErrorGoScan
            // 
            this.ckbErrorGoScan.AutoSize = true;
            this.ckbErrorGoScan.Checked = true;
            this.ckbErrorGoScan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbErrorGoScan.ForeColor = System.Drawing.Color.Red;
            this.ckbErrorGoScan.Location = new System.Drawing.Point(158, 383);
            this.ckbErrorGoScan.Name = "ckbErrorGoScan";
            this.ckbErrorGoScan.Size = new System.Drawing.Size(98, 18);
            this.ckbErrorGoScan.TabIndex = 30;
            this.ckbErrorGoScan.Text = "报错继续扫描";
            this.ckbErrorGoScan.UseVisualStyleBackColor = true;
            // 
            // cbxScanMachine
            // 
            this.cbxScanMachine.FormattingEnabled = true;
            this.cbxScanMachine.Items.AddRange(new object[] {
            "高速扫描器",
            "扫描枪"});
            this.cbxScanMachine.Location = new System.Drawing.Point(109, 336);
            this.cbxScanMachine.Name = "cbxScanMachine";
            this.cbxScanMachine.Size = new System.Drawing.Size(155, 22);
            this.cbxScanMachine.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(15, 337);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 19);
            this.label15.TabIndex = 28;
            this.label15.Text = "扫描设备选择:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIsMSCOMM
            // 
            this.cbxIsMSCOMM.AutoSize = true;
            this.cbxIsMSCOMM.ForeColor = System.Drawing.Color.Red;
            this.cbxIsMSCOMM.Location = new System.Drawing.Point(293, 340);
            this.cbxIsMSCOMM.Name = "cbxIsMSCOMM";
            this.cbxIsMSCOMM.Size = new System.Drawing.Size(107, 18);
            this.cbxIsMSCOMM.TabIndex = 33;
            this.cbxIsMSCOMM.Text = "使用MSCOMM";
            this.cbxIsMSCOMM.UseVisualStyleBackColor = true;
            // 
            // txtMSCOMMSetting
            // 
            this.txtMSCOMMSetting.Location = new System.Drawing.Point(421, 338);
            this.txtMSCOMMSetting.Name = "txtMSCOMMSetting";
            this.txtMSCOMMSetting.Size = new System.Drawing.Size(153, 22);
            this.txtMSCOMMSetting.TabIndex = 28;
            this.txtMSCOMMSetting.Text = "19200,N,8,1";
            // 
            // frmScanSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 436);
            this.Controls.Add(this.txtMSCOMMSetting);
            this.Controls.Add(this.cbxIsMSCOMM);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbxScanMachine);
            this.Controls.Add(this.ckbErrorGoScan);
            this.Controls.Add(this.ckbOpen);
            this.Controls.Add(this.ribbonTabControl1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Name = "frmScanSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高速扫描器设置";
            this.ribbonTabControl1.ResumeLayout(false);
            this.ribbonTabPage1.ResumeLayout(false);
            this.ribbonTabPage1.PerformLayout();
            this.ribbonTabPage2.ResumeLayout(false);
            this.ribbonTabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private SelbeRix.Controls.RibbonControls.GlassButton btnExit;
        private System.Windows.Forms.TextBox txtReadBufferSize;
        private System.Windows.Forms.TextBox txtWriteBufferSize;
        private SelbeRix.Controls.RibbonControls.GlassButton btnSave;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbxDTS;
        private System.Windows.Forms.ComboBox cbxHandshake;
        private System.Windows.Forms.ComboBox cbxDTR;
        private System.Windows.Forms.ComboBox cbxDiscardNull;
        private SelbeRix.Controls.RibbonControls.RibbonTabControl ribbonTabControl1;
        private SelbeRix.Controls.RibbonControls.RibbonTabPage ribbonTabPage1;
        private SelbeRix.Controls.RibbonControls.RibbonTabPage ribbonTabPage2;
        private System.Windows.Forms.ComboBox cbxParity;
        private System.Windows.Forms.ComboBox cbxPortName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtReadTimeout;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBaudRate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtReceivedBytesThreshold;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtParityReplace;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWriteTimeout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDataBits;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxStopBits;
        private System.Windows.Forms.CheckBox ckbOpen;
        private System.Windows.Forms.CheckBox ckbErrorGoScan;
        private System.Windows.Forms.ComboBox cbxScanMachine;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox cbxIsMSCOMM;
        private System.Windows.Forms.TextBox txtMSCOMMSetting;
    }
}
