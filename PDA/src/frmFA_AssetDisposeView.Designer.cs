namespace PDA
{
    partial class frmFA_AssetDisposeView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.同步资产处置单 = new System.Windows.Forms.TabPage();
            this.dgFA_AssetDispose = new System.Windows.Forms.DataGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDeleteAssetDispose = new System.Windows.Forms.Button();
            this.btnDeleteAllAssetDispose = new System.Windows.Forms.Button();
            this.lblInfoAssetDispose = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBoxAssetDisposeID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDownLoadAssetDispose = new System.Windows.Forms.Button();
            this.创建资产处置单 = new System.Windows.Forms.TabPage();
            this.btnInDisposalWayID = new System.Windows.Forms.Button();
            this.txtBoxInDisposalWayID = new System.Windows.Forms.TextBox();
            this.txtAssetDisposeID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelButton = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBoxDisposeTotalMoney = new System.Windows.Forms.TextBox();
            this.txtBoxDisposeMoney = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBoxInFactoryCompanyID = new System.Windows.Forms.TextBox();
            this.btnInFactoryCompanyID = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBoxDisposeReason = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.同步资产处置单.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.创建资产处置单.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.同步资产处置单);
            this.tabControl1.Controls.Add(this.创建资产处置单);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(638, 422);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // 同步资产处置单
            // 
            this.同步资产处置单.Controls.Add(this.dgFA_AssetDispose);
            this.同步资产处置单.Controls.Add(this.panel4);
            this.同步资产处置单.Controls.Add(this.panel2);
            this.同步资产处置单.Location = new System.Drawing.Point(4, 25);
            this.同步资产处置单.Name = "同步资产处置单";
            this.同步资产处置单.Size = new System.Drawing.Size(630, 393);
            this.同步资产处置单.Tag = "0";
            this.同步资产处置单.Text = "同步资产处置单";
            // 
            // dgFA_AssetDispose
            // 
            this.dgFA_AssetDispose.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dgFA_AssetDispose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFA_AssetDispose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dgFA_AssetDispose.Location = new System.Drawing.Point(0, 30);
            this.dgFA_AssetDispose.Name = "dgFA_AssetDispose";
            this.dgFA_AssetDispose.Size = new System.Drawing.Size(630, 337);
            this.dgFA_AssetDispose.TabIndex = 3;
            this.dgFA_AssetDispose.CurrentCellChanged += new System.EventHandler(this.dgFA_AssetDispose_CurrentCellChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnDeleteAssetDispose);
            this.panel4.Controls.Add(this.btnDeleteAllAssetDispose);
            this.panel4.Controls.Add(this.lblInfoAssetDispose);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(630, 26);
            // 
            // btnDeleteAssetDispose
            // 
            this.btnDeleteAssetDispose.Location = new System.Drawing.Point(98, 3);
            this.btnDeleteAssetDispose.Name = "btnDeleteAssetDispose";
            this.btnDeleteAssetDispose.Size = new System.Drawing.Size(39, 23);
            this.btnDeleteAssetDispose.TabIndex = 7;
            this.btnDeleteAssetDispose.Text = "删除";
            this.btnDeleteAssetDispose.Click += new System.EventHandler(this.btnDeleteAssetDispose_Click);
            // 
            // btnDeleteAllAssetDispose
            // 
            this.btnDeleteAllAssetDispose.Location = new System.Drawing.Point(139, 3);
            this.btnDeleteAllAssetDispose.Name = "btnDeleteAllAssetDispose";
            this.btnDeleteAllAssetDispose.Size = new System.Drawing.Size(76, 23);
            this.btnDeleteAllAssetDispose.TabIndex = 7;
            this.btnDeleteAllAssetDispose.Text = "全部删除";
            this.btnDeleteAllAssetDispose.Click += new System.EventHandler(this.btnDeleteAllAssetDispose_Click);
            // 
            // lblInfoAssetDispose
            // 
            this.lblInfoAssetDispose.Location = new System.Drawing.Point(3, 4);
            this.lblInfoAssetDispose.Name = "lblInfoAssetDispose";
            this.lblInfoAssetDispose.Size = new System.Drawing.Size(86, 21);
            this.lblInfoAssetDispose.Text = "共0条";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtBoxAssetDisposeID);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnDownLoadAssetDispose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 30);
            // 
            // txtBoxAssetDisposeID
            // 
            this.txtBoxAssetDisposeID.Location = new System.Drawing.Point(31, 3);
            this.txtBoxAssetDisposeID.Name = "txtBoxAssetDisposeID";
            this.txtBoxAssetDisposeID.Size = new System.Drawing.Size(120, 23);
            this.txtBoxAssetDisposeID.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(-4, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.Text = "单号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDownLoadAssetDispose
            // 
            this.btnDownLoadAssetDispose.Location = new System.Drawing.Point(152, 3);
            this.btnDownLoadAssetDispose.Name = "btnDownLoadAssetDispose";
            this.btnDownLoadAssetDispose.Size = new System.Drawing.Size(39, 23);
            this.btnDownLoadAssetDispose.TabIndex = 3;
            this.btnDownLoadAssetDispose.Text = "下载";
            this.btnDownLoadAssetDispose.Click += new System.EventHandler(this.btnDownLoadAssetDispose_Click);
            // 
            // 创建资产处置单
            // 
            this.创建资产处置单.Controls.Add(this.btnInFactoryCompanyID);
            this.创建资产处置单.Controls.Add(this.btnInDisposalWayID);
            this.创建资产处置单.Controls.Add(this.txtBoxDisposeReason);
            this.创建资产处置单.Controls.Add(this.txtBoxDisposeMoney);
            this.创建资产处置单.Controls.Add(this.txtBoxDisposeTotalMoney);
            this.创建资产处置单.Controls.Add(this.txtBoxInFactoryCompanyID);
            this.创建资产处置单.Controls.Add(this.txtBoxInDisposalWayID);
            this.创建资产处置单.Controls.Add(this.txtAssetDisposeID);
            this.创建资产处置单.Controls.Add(this.label7);
            this.创建资产处置单.Controls.Add(this.label6);
            this.创建资产处置单.Controls.Add(this.label3);
            this.创建资产处置单.Controls.Add(this.label2);
            this.创建资产处置单.Controls.Add(this.label5);
            this.创建资产处置单.Controls.Add(this.label1);
            this.创建资产处置单.Location = new System.Drawing.Point(4, 25);
            this.创建资产处置单.Name = "创建资产处置单";
            this.创建资产处置单.Size = new System.Drawing.Size(630, 393);
            this.创建资产处置单.Tag = "1";
            this.创建资产处置单.Text = "创建资产处置单";
            // 
            // btnInDisposalWayID
            // 
            this.btnInDisposalWayID.Location = new System.Drawing.Point(185, 31);
            this.btnInDisposalWayID.Name = "btnInDisposalWayID";
            this.btnInDisposalWayID.Size = new System.Drawing.Size(40, 20);
            this.btnInDisposalWayID.TabIndex = 19;
            this.btnInDisposalWayID.Text = "选择";
            this.btnInDisposalWayID.Click += new System.EventHandler(this.btnInDisposalWayID_Click);
            // 
            // txtBoxInDisposalWayID
            // 
            this.txtBoxInDisposalWayID.Location = new System.Drawing.Point(74, 30);
            this.txtBoxInDisposalWayID.Name = "txtBoxInDisposalWayID";
            this.txtBoxInDisposalWayID.ReadOnly = true;
            this.txtBoxInDisposalWayID.Size = new System.Drawing.Size(110, 23);
            this.txtBoxInDisposalWayID.TabIndex = 11;
            // 
            // txtAssetDisposeID
            // 
            this.txtAssetDisposeID.Location = new System.Drawing.Point(74, 3);
            this.txtAssetDisposeID.Name = "txtAssetDisposeID";
            this.txtAssetDisposeID.ReadOnly = true;
            this.txtAssetDisposeID.Size = new System.Drawing.Size(145, 23);
            this.txtAssetDisposeID.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(4, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.Text = "处置方式";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.Text = "单号";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnClose);
            this.panelButton.Controls.Add(this.btnOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 422);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(638, 33);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(147, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(21, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.Text = "处置总价";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.Text = "处置费用";
            // 
            // txtBoxDisposeTotalMoney
            // 
            this.txtBoxDisposeTotalMoney.Location = new System.Drawing.Point(74, 57);
            this.txtBoxDisposeTotalMoney.Name = "txtBoxDisposeTotalMoney";
            this.txtBoxDisposeTotalMoney.Size = new System.Drawing.Size(145, 23);
            this.txtBoxDisposeTotalMoney.TabIndex = 11;
            // 
            // txtBoxDisposeMoney
            // 
            this.txtBoxDisposeMoney.Location = new System.Drawing.Point(74, 84);
            this.txtBoxDisposeMoney.Name = "txtBoxDisposeMoney";
            this.txtBoxDisposeMoney.Size = new System.Drawing.Size(145, 23);
            this.txtBoxDisposeMoney.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(4, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 20);
            this.label6.Text = "委托公司";
            // 
            // txtBoxInFactoryCompanyID
            // 
            this.txtBoxInFactoryCompanyID.Location = new System.Drawing.Point(74, 111);
            this.txtBoxInFactoryCompanyID.Name = "txtBoxInFactoryCompanyID";
            this.txtBoxInFactoryCompanyID.ReadOnly = true;
            this.txtBoxInFactoryCompanyID.Size = new System.Drawing.Size(110, 23);
            this.txtBoxInFactoryCompanyID.TabIndex = 11;
            // 
            // btnInFactoryCompanyID
            // 
            this.btnInFactoryCompanyID.Location = new System.Drawing.Point(185, 112);
            this.btnInFactoryCompanyID.Name = "btnInFactoryCompanyID";
            this.btnInFactoryCompanyID.Size = new System.Drawing.Size(40, 20);
            this.btnInFactoryCompanyID.TabIndex = 19;
            this.btnInFactoryCompanyID.Text = "选择";
            this.btnInFactoryCompanyID.Click += new System.EventHandler(this.btnInFactoryCompanyID_Click);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(4, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 20);
            this.label7.Text = "处置原因";
            // 
            // txtBoxDisposeReason
            // 
            this.txtBoxDisposeReason.Location = new System.Drawing.Point(74, 139);
            this.txtBoxDisposeReason.Name = "txtBoxDisposeReason";
            this.txtBoxDisposeReason.Size = new System.Drawing.Size(145, 23);
            this.txtBoxDisposeReason.TabIndex = 11;
            // 
            // frmFA_AssetDisposeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelButton);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmFA_AssetDisposeView";
            this.Text = "资产处置单";
            this.tabControl1.ResumeLayout(false);
            this.同步资产处置单.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.创建资产处置单.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage 创建资产处置单;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAssetDisposeID;
        private System.Windows.Forms.Button btnInDisposalWayID;
        private System.Windows.Forms.TextBox txtBoxInDisposalWayID;
        private System.Windows.Forms.TabPage 同步资产处置单;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDeleteAssetDispose;
        private System.Windows.Forms.TextBox txtBoxAssetDisposeID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDownLoadAssetDispose;
        private System.Windows.Forms.DataGrid dgFA_AssetDispose;
        private System.Windows.Forms.Panel panelButton;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnDeleteAllAssetDispose;
        private System.Windows.Forms.Label lblInfoAssetDispose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBoxDisposeMoney;
        private System.Windows.Forms.TextBox txtBoxDisposeTotalMoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnInFactoryCompanyID;
        private System.Windows.Forms.TextBox txtBoxInFactoryCompanyID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBoxDisposeReason;
    }
}
