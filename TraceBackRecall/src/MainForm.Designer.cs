namespace TraceBackRecall
{
    partial class MainForm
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
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfMenuStrip = new MELVIMEX.UI.Win.Controls.XFMenuStrip(this.components);
            this.xfStatusStrip = new MELVIMEX.UI.Win.Controls.XFStatusStrip(this.components);
            this.tsStatusLblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblSpilter0 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblSpilter1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblSpilter2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblNowAccount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslAccount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblSpilter3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusLblCompanyName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerAlarmStorage = new System.Windows.Forms.Timer(this.components);
            this.timerNow = new System.Windows.Forms.Timer(this.components);
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.xfStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfMenuStrip
            // 
            this.xfMenuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(245)))));
            this.xfMenuStrip.CanOverflow = true;
            this.xfMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.xfMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.xfMenuStrip.Name = "xfMenuStrip";
            this.xfMenuStrip.Size = new System.Drawing.Size(576, 4);
            this.xfMenuStrip.TabIndex = 2;
            this.xfMenuStrip.Text = "xfMenuStrip1";
            // 
            // xfStatusStrip
            // 
            this.xfStatusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(245)))));
            this.xfStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusLblUser,
            this.tsStatusLblSpilter0,
            this.tsStatusLblCompany,
            this.tsStatusLblSpilter1,
            this.tsStatusLblTime,
            this.tsStatusLblSpilter2,
            this.tsStatusLblNowAccount,
            this.tsslAccount,
            this.tsStatusLblSpilter3,
            this.tsStatusLblCompanyName,
            this.tsslCompany});
            this.xfStatusStrip.Location = new System.Drawing.Point(0, 392);
            this.xfStatusStrip.Name = "xfStatusStrip";
            this.xfStatusStrip.Size = new System.Drawing.Size(576, 22);
            this.xfStatusStrip.TabIndex = 4;
            this.xfStatusStrip.Text = "xfStatusStrip1";
            // 
            // tsStatusLblUser
            // 
            this.tsStatusLblUser.Name = "tsStatusLblUser";
            this.tsStatusLblUser.Size = new System.Drawing.Size(35, 17);
            this.tsStatusLblUser.Text = "用户:";
            // 
            // tsStatusLblSpilter0
            // 
            this.tsStatusLblSpilter0.Name = "tsStatusLblSpilter0";
            this.tsStatusLblSpilter0.Size = new System.Drawing.Size(11, 17);
            this.tsStatusLblSpilter0.Text = "|";
            // 
            // tsStatusLblCompany
            // 
            this.tsStatusLblCompany.Name = "tsStatusLblCompany";
            this.tsStatusLblCompany.Size = new System.Drawing.Size(203, 17);
            this.tsStatusLblCompany.Text = "技术支持:蓝石软件科技有限公司";
            // 
            // tsStatusLblSpilter1
            // 
            this.tsStatusLblSpilter1.Name = "tsStatusLblSpilter1";
            this.tsStatusLblSpilter1.Size = new System.Drawing.Size(11, 17);
            this.tsStatusLblSpilter1.Text = "|";
            // 
            // tsStatusLblTime
            // 
            this.tsStatusLblTime.Name = "tsStatusLblTime";
            this.tsStatusLblTime.Size = new System.Drawing.Size(35, 17);
            this.tsStatusLblTime.Text = "时间:";
            // 
            // tsStatusLblSpilter2
            // 
            this.tsStatusLblSpilter2.Name = "tsStatusLblSpilter2";
            this.tsStatusLblSpilter2.Size = new System.Drawing.Size(11, 17);
            this.tsStatusLblSpilter2.Text = "|";
            // 
            // tsStatusLblNowAccount
            // 
            this.tsStatusLblNowAccount.Name = "tsStatusLblNowAccount";
            this.tsStatusLblNowAccount.Size = new System.Drawing.Size(59, 17);
            this.tsStatusLblNowAccount.Text = "当前账套:";
            // 
            // tsslAccount
            // 
            this.tsslAccount.Name = "tsslAccount";
            this.tsslAccount.Size = new System.Drawing.Size(71, 17);
            this.tsslAccount.Text = "tsslAccount";
            // 
            // tsStatusLblSpilter3
            // 
            this.tsStatusLblSpilter3.Name = "tsStatusLblSpilter3";
            this.tsStatusLblSpilter3.Size = new System.Drawing.Size(11, 17);
            this.tsStatusLblSpilter3.Text = "|";
            // 
            // tsStatusLblCompanyName
            // 
            this.tsStatusLblCompanyName.Name = "tsStatusLblCompanyName";
            this.tsStatusLblCompanyName.Size = new System.Drawing.Size(83, 17);
            this.tsStatusLblCompanyName.Text = "用户所属公司:";
            // 
            // tsslCompany
            // 
            this.tsslCompany.Name = "tsslCompany";
            this.tsslCompany.Size = new System.Drawing.Size(71, 12);
            this.tsslCompany.Text = "tsslCompany";
            // 
            // timerAlarmStorage
            // 
            this.timerAlarmStorage.Interval = 30000;
            this.timerAlarmStorage.Tick += new System.EventHandler(this.timerAlarm_Tick);
            // 
            // timerNow
            // 
            this.timerNow.Interval = 1000;
            this.timerNow.Tick += new System.EventHandler(this.timerNow_Tick);
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.BackColor = System.Drawing.Color.White;
            this.dockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi;
            this.dockPanel.Location = new System.Drawing.Point(0, 0);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(576, 414);
            this.dockPanel.TabIndex = 6;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(576, 414);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.xfStatusStrip);
            this.Controls.Add(this.xfMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.xfMenuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "蓝石软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.xfStatusStrip.ResumeLayout(false);
            this.xfStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFMenuStrip xfMenuStrip;
        private MELVIMEX.UI.Win.Controls.XFStatusStrip xfStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblCompany;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblSpilter1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblTime;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblUser;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblSpilter0;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblNowAccount;
        private System.Windows.Forms.ToolStripStatusLabel tsslAccount;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblSpilter2;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblSpilter3;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLblCompanyName;
        private System.Windows.Forms.ToolStripStatusLabel tsslCompany;
        public System.Windows.Forms.Timer timerAlarmStorage;
        private System.Windows.Forms.Timer timerNow;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
    }
}
