namespace EvriLia
{
    partial class frmServer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_InitSysServer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SysServerBakUpReBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Updage = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_StartSysServer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_StopSysServer = new System.Windows.Forms.ToolStripMenuItem();
            this.账套管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.xfSplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xfdgvDataBaseAccount = new System.Windows.Forms.DataGridView();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnModify = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCreate = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnRefash = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnStop = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnStart = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgView = new System.Windows.Forms.DataGridView();
            this.menuStrip1.SuspendLayout();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDataBaseAccount)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统ToolStripMenuItem,
            this.菜单ToolStripMenuItem,
            this.账套管理ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(794, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 系统ToolStripMenuItem
            // 
            this.系统ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_InitSysServer,
            this.tsmi_SysServerBakUpReBack,
            this.tsmi_Updage});
            this.系统ToolStripMenuItem.Name = "系统ToolStripMenuItem";
            this.系统ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.系统ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.系统ToolStripMenuItem.Text = "系统管理";
            // 
            // tsmi_InitSysServer
            // 
            this.tsmi_InitSysServer.Name = "tsmi_InitSysServer";
            this.tsmi_InitSysServer.Size = new System.Drawing.Size(158, 22);
            this.tsmi_InitSysServer.Text = "系统初始化";
            this.tsmi_InitSysServer.Click += new System.EventHandler(this.tsmi_InitSysServer_Click);
            // 
            // tsmi_SysServerBakUpReBack
            // 
            this.tsmi_SysServerBakUpReBack.Name = "tsmi_SysServerBakUpReBack";
            this.tsmi_SysServerBakUpReBack.Size = new System.Drawing.Size(158, 22);
            this.tsmi_SysServerBakUpReBack.Text = "系统备份与还原";
            this.tsmi_SysServerBakUpReBack.Click += new System.EventHandler(this.tsmi_SysServerBakUpReBack_Click);
            // 
            // tsmi_Updage
            // 
            this.tsmi_Updage.Name = "tsmi_Updage";
            this.tsmi_Updage.Size = new System.Drawing.Size(158, 22);
            this.tsmi_Updage.Text = "升级账套";
            this.tsmi_Updage.Click += new System.EventHandler(this.tsmi_Updage_Click);
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_StartSysServer,
            this.tsmi_StopSysServer});
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.菜单ToolStripMenuItem.Text = "服务管理";
            // 
            // tsmi_StartSysServer
            // 
            this.tsmi_StartSysServer.Name = "tsmi_StartSysServer";
            this.tsmi_StartSysServer.Size = new System.Drawing.Size(122, 22);
            this.tsmi_StartSysServer.Text = "启动服务";
            this.tsmi_StartSysServer.Click += new System.EventHandler(this.tsmi_StartSysServer_Click);
            // 
            // tsmi_StopSysServer
            // 
            this.tsmi_StopSysServer.Name = "tsmi_StopSysServer";
            this.tsmi_StopSysServer.Size = new System.Drawing.Size(122, 22);
            this.tsmi_StopSysServer.Text = "停止服务";
            this.tsmi_StopSysServer.Click += new System.EventHandler(this.tsmi_StopSysServer_Click);
            // 
            // 账套管理ToolStripMenuItem
            // 
            this.账套管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Create,
            this.tsmi_Delete,
            this.tsmi_Modify,
            this.toolStripMenuItem1,
            this.tsmi_Start,
            this.tsmi_Stop});
            this.账套管理ToolStripMenuItem.Name = "账套管理ToolStripMenuItem";
            this.账套管理ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.账套管理ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.账套管理ToolStripMenuItem.Text = "账套管理";
            // 
            // tsmi_Create
            // 
            this.tsmi_Create.Name = "tsmi_Create";
            this.tsmi_Create.Size = new System.Drawing.Size(122, 22);
            this.tsmi_Create.Text = "创建账套";
            this.tsmi_Create.Click += new System.EventHandler(this.tsmi_Create_Click);
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(122, 22);
            this.tsmi_Delete.Text = "删除账套";
            this.tsmi_Delete.Click += new System.EventHandler(this.tsmi_Delete_Click);
            // 
            // tsmi_Modify
            // 
            this.tsmi_Modify.Name = "tsmi_Modify";
            this.tsmi_Modify.Size = new System.Drawing.Size(122, 22);
            this.tsmi_Modify.Text = "修改账套";
            this.tsmi_Modify.Click += new System.EventHandler(this.tsmi_Modify_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(119, 6);
            // 
            // tsmi_Start
            // 
            this.tsmi_Start.Name = "tsmi_Start";
            this.tsmi_Start.Size = new System.Drawing.Size(122, 22);
            this.tsmi_Start.Text = "启用账套";
            this.tsmi_Start.Click += new System.EventHandler(this.tsmi_Start_Click);
            // 
            // tsmi_Stop
            // 
            this.tsmi_Stop.Name = "tsmi_Stop";
            this.tsmi_Stop.Size = new System.Drawing.Size(122, 22);
            this.tsmi_Stop.Text = "停用账套";
            this.tsmi_Stop.Click += new System.EventHandler(this.tsmi_Stop_Click);
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.xfSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.xfSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfSplitContainer1.Location = new System.Drawing.Point(0, 24);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            this.xfSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfdgvDataBaseAccount);
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfPanel1);
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfdgView);
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 544);
            this.xfSplitContainer1.SplitterDistance = 293;
            this.xfSplitContainer1.SplitterWidth = 6;
            this.xfSplitContainer1.TabIndex = 3;
            // 
            // xfdgvDataBaseAccount
            // 
            this.xfdgvDataBaseAccount.AllowUserToAddRows = false;
            this.xfdgvDataBaseAccount.AllowUserToDeleteRows = false;
            this.xfdgvDataBaseAccount.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.xfdgvDataBaseAccount.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvDataBaseAccount.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvDataBaseAccount.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvDataBaseAccount.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvDataBaseAccount.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDataBaseAccount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvDataBaseAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvDataBaseAccount.DefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvDataBaseAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvDataBaseAccount.EnableHeadersVisualStyles = false;
            this.xfdgvDataBaseAccount.GridColor = System.Drawing.Color.Blue;
            this.xfdgvDataBaseAccount.Location = new System.Drawing.Point(0, 0);
            this.xfdgvDataBaseAccount.MultiSelect = false;
            this.xfdgvDataBaseAccount.Name = "xfdgvDataBaseAccount";
            this.xfdgvDataBaseAccount.ReadOnly = true;
            this.xfdgvDataBaseAccount.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDataBaseAccount.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvDataBaseAccount.RowTemplate.Height = 23;
            this.xfdgvDataBaseAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvDataBaseAccount.Size = new System.Drawing.Size(671, 293);
            this.xfdgvDataBaseAccount.TabIndex = 1;
            this.xfdgvDataBaseAccount.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvDataBaseAccount_RowEnter);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.xfPanel1.Controls.Add(this.xfBtnModify);
            this.xfPanel1.Controls.Add(this.xfBtnCreate);
            this.xfPanel1.Controls.Add(this.xfBtnRefash);
            this.xfPanel1.Controls.Add(this.xfBtnStop);
            this.xfPanel1.Controls.Add(this.xfBtnStart);
            this.xfPanel1.Controls.Add(this.xfDelete);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanel1.Location = new System.Drawing.Point(671, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(123, 293);
            this.xfPanel1.TabIndex = 3;
            // 
            // xfBtnModify
            // 
            this.xfBtnModify.Location = new System.Drawing.Point(24, 111);
            this.xfBtnModify.Name = "xfBtnModify";
            this.xfBtnModify.Size = new System.Drawing.Size(75, 23);
            this.xfBtnModify.TabIndex = 3;
            this.xfBtnModify.Text = "修改账套";
            this.xfBtnModify.UseVisualStyleBackColor = true;
            this.xfBtnModify.Click += new System.EventHandler(this.xfBtnModify_Click);
            // 
            // xfBtnCreate
            // 
            this.xfBtnCreate.Location = new System.Drawing.Point(24, 17);
            this.xfBtnCreate.Name = "xfBtnCreate";
            this.xfBtnCreate.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCreate.TabIndex = 2;
            this.xfBtnCreate.Text = "创建账套";
            this.xfBtnCreate.UseVisualStyleBackColor = true;
            this.xfBtnCreate.Click += new System.EventHandler(this.xfBtnCreate_Click);
            // 
            // xfBtnRefash
            // 
            this.xfBtnRefash.Location = new System.Drawing.Point(24, 252);
            this.xfBtnRefash.Name = "xfBtnRefash";
            this.xfBtnRefash.Size = new System.Drawing.Size(75, 23);
            this.xfBtnRefash.TabIndex = 2;
            this.xfBtnRefash.Text = "刷新";
            this.xfBtnRefash.UseVisualStyleBackColor = true;
            this.xfBtnRefash.Click += new System.EventHandler(this.xfBtnRefash_Click);
            // 
            // xfBtnStop
            // 
            this.xfBtnStop.Location = new System.Drawing.Point(24, 205);
            this.xfBtnStop.Name = "xfBtnStop";
            this.xfBtnStop.Size = new System.Drawing.Size(75, 23);
            this.xfBtnStop.TabIndex = 2;
            this.xfBtnStop.Text = "停用账套";
            this.xfBtnStop.UseVisualStyleBackColor = true;
            this.xfBtnStop.Click += new System.EventHandler(this.xfBtnStop_Click);
            // 
            // xfBtnStart
            // 
            this.xfBtnStart.Location = new System.Drawing.Point(24, 158);
            this.xfBtnStart.Name = "xfBtnStart";
            this.xfBtnStart.Size = new System.Drawing.Size(75, 23);
            this.xfBtnStart.TabIndex = 2;
            this.xfBtnStart.Text = "启用账套";
            this.xfBtnStart.UseVisualStyleBackColor = true;
            this.xfBtnStart.Click += new System.EventHandler(this.xfBtnStart_Click);
            // 
            // xfDelete
            // 
            this.xfDelete.Location = new System.Drawing.Point(24, 64);
            this.xfDelete.Name = "xfDelete";
            this.xfDelete.Size = new System.Drawing.Size(75, 23);
            this.xfDelete.TabIndex = 2;
            this.xfDelete.Text = "删除账套";
            this.xfDelete.UseVisualStyleBackColor = true;
            this.xfDelete.Click += new System.EventHandler(this.xfDelete_Click);
            // 
            // xfdgView
            // 
            this.xfdgView.AllowUserToAddRows = false;
            this.xfdgView.AllowUserToDeleteRows = false;
            this.xfdgView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AntiqueWhite;
            this.xfdgView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgView.DefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgView.EnableHeadersVisualStyles = false;
            this.xfdgView.GridColor = System.Drawing.Color.Blue;
            this.xfdgView.Location = new System.Drawing.Point(0, 0);
            this.xfdgView.Name = "xfdgView";
            this.xfdgView.ReadOnly = true;
            this.xfdgView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgView.RowTemplate.Height = 23;
            this.xfdgView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgView.Size = new System.Drawing.Size(794, 245);
            this.xfdgView.TabIndex = 0;
            // 
            // frmServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfSplitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmServer";
            this.Text = "服务端管理";
            this.Load += new System.EventHandler(this.frmServer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmServer_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDataBaseAccount)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView xfdgView;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_StartSysServer;
        private System.Windows.Forms.ToolStripMenuItem tsmi_StopSysServer;
        private System.Windows.Forms.ToolStripMenuItem 系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_InitSysServer;
        private System.Windows.Forms.SplitContainer xfSplitContainer1;
        private System.Windows.Forms.DataGridView xfdgvDataBaseAccount;
        private System.Windows.Forms.ToolStripMenuItem 账套管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Create;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Start;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Stop;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnStart;
        private MELVIMEX.UI.Win.Controls.XFButton xfDelete;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCreate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnStop;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnRefash;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnModify;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Modify;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SysServerBakUpReBack;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Updage;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        private System.Windows.Forms.ContextMenu notifyiconMnu;
    }
}
