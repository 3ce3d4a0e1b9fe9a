namespace MELVIMEX.RFID.Quatanix
{
    partial class QuatanixRFIDTagWriteView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.btnStart = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.btnStop = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_access_password = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox_tag_epc = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.filterbox = new System.Windows.Forms.ComboBox();
            this.button_data_write = new System.Windows.Forms.Button();
            this.button_data_read = new System.Windows.Forms.Button();
            this.textBox_data = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox_data_len = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_head_address = new System.Windows.Forms.TextBox();
            this.comboBox_mb = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(176, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 26);
            this.btnClose.TabIndex = 102;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(16, 12);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(74, 26);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "启动";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(96, 12);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(74, 26);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "关闭";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(14, 19);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(101, 12);
            this.label38.TabIndex = 107;
            this.label38.Text = "标签ID(TID/EPC):";
            // 
            // textBox_access_password
            // 
            this.textBox_access_password.Location = new System.Drawing.Point(494, 15);
            this.textBox_access_password.MaxLength = 8;
            this.textBox_access_password.Name = "textBox_access_password";
            this.textBox_access_password.Size = new System.Drawing.Size(100, 21);
            this.textBox_access_password.TabIndex = 109;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(360, 19);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(131, 12);
            this.label39.TabIndex = 108;
            this.label39.Text = "访问密码（十六进制）:";
            // 
            // textBox_tag_epc
            // 
            this.textBox_tag_epc.Location = new System.Drawing.Point(117, 15);
            this.textBox_tag_epc.MaxLength = 124;
            this.textBox_tag_epc.Name = "textBox_tag_epc";
            this.textBox_tag_epc.Size = new System.Drawing.Size(225, 21);
            this.textBox_tag_epc.TabIndex = 106;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.filterbox);
            this.groupBox2.Controls.Add(this.button_data_write);
            this.groupBox2.Controls.Add(this.button_data_read);
            this.groupBox2.Controls.Add(this.textBox_data);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.textBox_data_len);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.textBox_head_address);
            this.groupBox2.Controls.Add(this.comboBox_mb);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(12, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(678, 142);
            this.groupBox2.TabIndex = 110;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "读/写操作";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(599, 88);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 29;
            this.button2.Text = "HEX-字符串";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(599, 111);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 28;
            this.button1.Text = "字符串-HEX";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(82, 89);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(511, 43);
            this.textBox1.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "字符数据:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(456, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 25;
            this.label14.Text = "过滤类型:";
            // 
            // filterbox
            // 
            this.filterbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterbox.FormattingEnabled = true;
            this.filterbox.Items.AddRange(new object[] {
            "No filter",
            "EPC",
            "TID"});
            this.filterbox.Location = new System.Drawing.Point(518, 18);
            this.filterbox.Name = "filterbox";
            this.filterbox.Size = new System.Drawing.Size(75, 20);
            this.filterbox.TabIndex = 24;
            // 
            // button_data_write
            // 
            this.button_data_write.Location = new System.Drawing.Point(609, 53);
            this.button_data_write.Name = "button_data_write";
            this.button_data_write.Size = new System.Drawing.Size(55, 22);
            this.button_data_write.TabIndex = 23;
            this.button_data_write.Text = "写标签";
            this.button_data_write.UseVisualStyleBackColor = true;
            this.button_data_write.Click += new System.EventHandler(this.button_data_write_Click);
            // 
            // button_data_read
            // 
            this.button_data_read.Location = new System.Drawing.Point(609, 23);
            this.button_data_read.Name = "button_data_read";
            this.button_data_read.Size = new System.Drawing.Size(55, 22);
            this.button_data_read.TabIndex = 22;
            this.button_data_read.Text = "读标签";
            this.button_data_read.UseVisualStyleBackColor = true;
            this.button_data_read.Click += new System.EventHandler(this.button_data_read_Click);
            // 
            // textBox_data
            // 
            this.textBox_data.Location = new System.Drawing.Point(82, 41);
            this.textBox_data.Multiline = true;
            this.textBox_data.Name = "textBox_data";
            this.textBox_data.Size = new System.Drawing.Size(511, 43);
            this.textBox_data.TabIndex = 7;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(14, 56);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 6;
            this.label33.Text = "数据(HEX):";
            // 
            // textBox_data_len
            // 
            this.textBox_data_len.Location = new System.Drawing.Point(379, 18);
            this.textBox_data_len.MaxLength = 5;
            this.textBox_data_len.Name = "textBox_data_len";
            this.textBox_data_len.Size = new System.Drawing.Size(40, 21);
            this.textBox_data_len.TabIndex = 21;
            this.textBox_data_len.Text = "6";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(318, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 20;
            this.label27.Text = "长度(字):";
            // 
            // textBox_head_address
            // 
            this.textBox_head_address.Location = new System.Drawing.Point(256, 18);
            this.textBox_head_address.MaxLength = 5;
            this.textBox_head_address.Name = "textBox_head_address";
            this.textBox_head_address.Size = new System.Drawing.Size(40, 21);
            this.textBox_head_address.TabIndex = 3;
            this.textBox_head_address.Text = "2";
            // 
            // comboBox_mb
            // 
            this.comboBox_mb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mb.FormattingEnabled = true;
            this.comboBox_mb.Items.AddRange(new object[] {
            "RFU",
            "EPC",
            "TID",
            "USER"});
            this.comboBox_mb.Location = new System.Drawing.Point(82, 18);
            this.comboBox_mb.Name = "comboBox_mb";
            this.comboBox_mb.Size = new System.Drawing.Size(76, 20);
            this.comboBox_mb.TabIndex = 19;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "内存区:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(171, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 12);
            this.label31.TabIndex = 2;
            this.label31.Text = "起始地址(字):";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.textBox_tag_epc);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.textBox_access_password);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(678, 42);
            this.groupBox1.TabIndex = 111;
            this.groupBox1.TabStop = false;
            // 
            // QuatanixRFIDTagWriteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 246);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.MaximizeBox = false;
            this.Name = "QuatanixRFIDTagWriteView";
            this.ShowInTaskbar = false;
            this.Text = "迅远设备标签写入";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UI.Win.Controls.XFButton btnStart;
        private UI.Win.Controls.XFButton btnStop;
        private UI.Win.Controls.XFButton btnClose;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox_access_password;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox_tag_epc;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox filterbox;
        private System.Windows.Forms.Button button_data_write;
        private System.Windows.Forms.Button button_data_read;
        private System.Windows.Forms.TextBox textBox_data;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox_data_len;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_head_address;
        private System.Windows.Forms.ComboBox comboBox_mb;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;

    }
}
