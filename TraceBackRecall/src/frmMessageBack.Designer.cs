namespace TraceBackRecall
{
    partial class frmMessageBack
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            System.GC.SuppressFinalize(this);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessageBack));
            this.timerClosed = new System.Windows.Forms.Timer(this.components);
            this.linkLblAlarm = new System.Windows.Forms.LinkLabel();
            this.LinkLblRatifyMessage = new System.Windows.Forms.LinkLabel();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.picClose = new System.Windows.Forms.PictureBox();
            this.linkLblTipRatify = new System.Windows.Forms.LinkLabel();
            this.linkLblCGOrderTip = new System.Windows.Forms.LinkLabel();
            this.linkLbleSupCreditTip = new System.Windows.Forms.LinkLabel();
            this.linkLblXSOrderTip = new System.Windows.Forms.LinkLabel();
            this.linkLblCliCreditTip = new System.Windows.Forms.LinkLabel();
            this.lnkLblInNotEqual = new System.Windows.Forms.LinkLabel();
            this.lnkLblOutNotEqual = new System.Windows.Forms.LinkLabel();
            this.lnkLblOverDayTip = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // timerClosed
            // 
            this.timerClosed.Interval = 10000;
            this.timerClosed.Tick += new System.EventHandler(this.timerClosed_Tick);
            // 
            // linkLblAlarm
            // 
            this.linkLblAlarm.AutoSize = true;
            this.linkLblAlarm.BackColor = System.Drawing.Color.Transparent;
            this.linkLblAlarm.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkLblAlarm.ForeColor = System.Drawing.Color.Blue;
            this.linkLblAlarm.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLblAlarm.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLblAlarm.Location = new System.Drawing.Point(80, 41);
            this.linkLblAlarm.Name = "linkLblAlarm";
            this.linkLblAlarm.Size = new System.Drawing.Size(119, 13);
            this.linkLblAlarm.TabIndex = 4;
            this.linkLblAlarm.TabStop = true;
            this.linkLblAlarm.Text = "超储短缺库存预警";
            this.linkLblAlarm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblAlarm_LinkClicked);
            // 
            // LinkLblRatifyMessage
            // 
            this.LinkLblRatifyMessage.AutoSize = true;
            this.LinkLblRatifyMessage.BackColor = System.Drawing.Color.Transparent;
            this.LinkLblRatifyMessage.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.LinkLblRatifyMessage.ForeColor = System.Drawing.Color.Blue;
            this.LinkLblRatifyMessage.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLblRatifyMessage.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LinkLblRatifyMessage.Location = new System.Drawing.Point(80, 111);
            this.LinkLblRatifyMessage.Name = "LinkLblRatifyMessage";
            this.LinkLblRatifyMessage.Size = new System.Drawing.Size(105, 13);
            this.LinkLblRatifyMessage.TabIndex = 6;
            this.LinkLblRatifyMessage.TabStop = true;
            this.LinkLblRatifyMessage.Text = "您有审批的单据";
            this.LinkLblRatifyMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLblRatifyMessage_LinkClicked);
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.BackColor = System.Drawing.Color.FromArgb(207, 222, 245);
            this.xfLable1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.xfLable1.Location = new System.Drawing.Point(110, 6);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(110, 16);
            this.xfLable1.TabIndex = 7;
            this.xfLable1.Text = "系统温馨提示";
            // 
            // picClose
            // 
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(308, 7);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(14, 14);
            this.picClose.TabIndex = 8;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // linkLblTipRatify
            // 
            this.linkLblTipRatify.AutoSize = true;
            this.linkLblTipRatify.BackColor = System.Drawing.Color.Transparent;
            this.linkLblTipRatify.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkLblTipRatify.ForeColor = System.Drawing.Color.Blue;
            this.linkLblTipRatify.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLblTipRatify.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLblTipRatify.Location = new System.Drawing.Point(206, 111);
            this.linkLblTipRatify.Name = "linkLblTipRatify";
            this.linkLblTipRatify.Size = new System.Drawing.Size(91, 13);
            this.linkLblTipRatify.TabIndex = 9;
            this.linkLblTipRatify.TabStop = true;
            this.linkLblTipRatify.Text = "审批消息提醒";
            this.linkLblTipRatify.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblTipRatify_LinkClicked);
            // 
            // linkLblCGOrderTip
            // 
            this.linkLblCGOrderTip.AutoSize = true;
            this.linkLblCGOrderTip.BackColor = System.Drawing.Color.Transparent;
            this.linkLblCGOrderTip.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkLblCGOrderTip.ForeColor = System.Drawing.Color.Blue;
            this.linkLblCGOrderTip.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLblCGOrderTip.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLblCGOrderTip.Location = new System.Drawing.Point(80, 58);
            this.linkLblCGOrderTip.Name = "linkLblCGOrderTip";
            this.linkLblCGOrderTip.Size = new System.Drawing.Size(91, 13);
            this.linkLblCGOrderTip.TabIndex = 10;
            this.linkLblCGOrderTip.TabStop = true;
            this.linkLblCGOrderTip.Text = "采购订单预警";
            this.linkLblCGOrderTip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblCGOrderTip_LinkClicked);
            // 
            // linkLbleSupCreditTip
            // 
            this.linkLbleSupCreditTip.AutoSize = true;
            this.linkLbleSupCreditTip.BackColor = System.Drawing.Color.Transparent;
            this.linkLbleSupCreditTip.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkLbleSupCreditTip.ForeColor = System.Drawing.Color.Blue;
            this.linkLbleSupCreditTip.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLbleSupCreditTip.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLbleSupCreditTip.Location = new System.Drawing.Point(206, 58);
            this.linkLbleSupCreditTip.Name = "linkLbleSupCreditTip";
            this.linkLbleSupCreditTip.Size = new System.Drawing.Size(105, 13);
            this.linkLbleSupCreditTip.TabIndex = 11;
            this.linkLbleSupCreditTip.TabStop = true;
            this.linkLbleSupCreditTip.Text = "供应商信用预警";
            this.linkLbleSupCreditTip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLbleSupCreditTip_LinkClicked);
            // 
            // linkLblXSOrderTip
            // 
            this.linkLblXSOrderTip.AutoSize = true;
            this.linkLblXSOrderTip.BackColor = System.Drawing.Color.Transparent;
            this.linkLblXSOrderTip.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkLblXSOrderTip.ForeColor = System.Drawing.Color.Blue;
            this.linkLblXSOrderTip.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLblXSOrderTip.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLblXSOrderTip.Location = new System.Drawing.Point(80, 75);
            this.linkLblXSOrderTip.Name = "linkLblXSOrderTip";
            this.linkLblXSOrderTip.Size = new System.Drawing.Size(91, 13);
            this.linkLblXSOrderTip.TabIndex = 12;
            this.linkLblXSOrderTip.TabStop = true;
            this.linkLblXSOrderTip.Text = "销售订单预警";
            this.linkLblXSOrderTip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblXSOrderTip_LinkClicked);
            // 
            // linkLblCliCreditTip
            // 
            this.linkLblCliCreditTip.AutoSize = true;
            this.linkLblCliCreditTip.BackColor = System.Drawing.Color.Transparent;
            this.linkLblCliCreditTip.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkLblCliCreditTip.ForeColor = System.Drawing.Color.Blue;
            this.linkLblCliCreditTip.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLblCliCreditTip.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLblCliCreditTip.Location = new System.Drawing.Point(206, 75);
            this.linkLblCliCreditTip.Name = "linkLblCliCreditTip";
            this.linkLblCliCreditTip.Size = new System.Drawing.Size(91, 13);
            this.linkLblCliCreditTip.TabIndex = 13;
            this.linkLblCliCreditTip.TabStop = true;
            this.linkLblCliCreditTip.Text = "客户信用预警";
            this.linkLblCliCreditTip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblClientTip_LinkClicked);
            // 
            // lnkLblInNotEqual
            // 
            this.lnkLblInNotEqual.AutoSize = true;
            this.lnkLblInNotEqual.BackColor = System.Drawing.Color.Transparent;
            this.lnkLblInNotEqual.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.lnkLblInNotEqual.ForeColor = System.Drawing.Color.Blue;
            this.lnkLblInNotEqual.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLblInNotEqual.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lnkLblInNotEqual.Location = new System.Drawing.Point(80, 92);
            this.lnkLblInNotEqual.Name = "lnkLblInNotEqual";
            this.lnkLblInNotEqual.Size = new System.Drawing.Size(119, 13);
            this.lnkLblInNotEqual.TabIndex = 14;
            this.lnkLblInNotEqual.TabStop = true;
            this.lnkLblInNotEqual.Text = "入库数量不符预警";
            this.lnkLblInNotEqual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblInNotEqual_LinkClicked);
            // 
            // lnkLblOutNotEqual
            // 
            this.lnkLblOutNotEqual.AutoSize = true;
            this.lnkLblOutNotEqual.BackColor = System.Drawing.Color.Transparent;
            this.lnkLblOutNotEqual.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.lnkLblOutNotEqual.ForeColor = System.Drawing.Color.Blue;
            this.lnkLblOutNotEqual.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLblOutNotEqual.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lnkLblOutNotEqual.Location = new System.Drawing.Point(206, 92);
            this.lnkLblOutNotEqual.Name = "lnkLblOutNotEqual";
            this.lnkLblOutNotEqual.Size = new System.Drawing.Size(119, 13);
            this.lnkLblOutNotEqual.TabIndex = 15;
            this.lnkLblOutNotEqual.TabStop = true;
            this.lnkLblOutNotEqual.Text = "出库数量不符预警";
            this.lnkLblOutNotEqual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblOutNotEqual_LinkClicked);
            // 
            // lnkLblOverDayTip
            // 
            this.lnkLblOverDayTip.AutoSize = true;
            this.lnkLblOverDayTip.BackColor = System.Drawing.Color.Transparent;
            this.lnkLblOverDayTip.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.lnkLblOverDayTip.ForeColor = System.Drawing.Color.Blue;
            this.lnkLblOverDayTip.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLblOverDayTip.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lnkLblOverDayTip.Location = new System.Drawing.Point(206, 42);
            this.lnkLblOverDayTip.Name = "lnkLblOverDayTip";
            this.lnkLblOverDayTip.Size = new System.Drawing.Size(91, 13);
            this.lnkLblOverDayTip.TabIndex = 16;
            this.lnkLblOverDayTip.TabStop = true;
            this.lnkLblOverDayTip.Text = "货品过期预警";
            this.lnkLblOverDayTip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblOverDayTip_LinkClicked);
            // 
            // frmMessageBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(327, 155);
            this.Controls.Add(this.lnkLblOverDayTip);
            this.Controls.Add(this.lnkLblOutNotEqual);
            this.Controls.Add(this.lnkLblInNotEqual);
            this.Controls.Add(this.linkLblCliCreditTip);
            this.Controls.Add(this.linkLblXSOrderTip);
            this.Controls.Add(this.linkLbleSupCreditTip);
            this.Controls.Add(this.linkLblCGOrderTip);
            this.Controls.Add(this.linkLblTipRatify);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.LinkLblRatifyMessage);
            this.Controls.Add(this.linkLblAlarm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessageBack";
            this.ShowInTaskbar = false;
            this.Text = "库存消息";
            this.Load += new System.EventHandler(this.frmMessageBack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLblAlarm;
        private System.Windows.Forms.LinkLabel LinkLblRatifyMessage;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Windows.Forms.PictureBox picClose;
        public System.Windows.Forms.Timer timerClosed;
        private System.Windows.Forms.LinkLabel linkLblTipRatify;
        private System.Windows.Forms.LinkLabel linkLblCGOrderTip;
        private System.Windows.Forms.LinkLabel linkLbleSupCreditTip;
        private System.Windows.Forms.LinkLabel linkLblXSOrderTip;
        private System.Windows.Forms.LinkLabel linkLblCliCreditTip;
        private System.Windows.Forms.LinkLabel lnkLblInNotEqual;
        private System.Windows.Forms.LinkLabel lnkLblOutNotEqual;
        private System.Windows.Forms.LinkLabel lnkLblOverDayTip;
    }
}
