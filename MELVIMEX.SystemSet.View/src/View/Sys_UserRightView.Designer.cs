namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_UserRightView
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSys_UserRight = new System.Data.DataSet();
            this.dtSys_UserRight = new System.Data.DataTable();
            this.InUserRightID0 = new System.Data.DataColumn();
            this.InUserID1 = new System.Data.DataColumn();
            this.UserID5 = new System.Data.DataColumn();
            this.UserName2 = new System.Data.DataColumn();
            this.DeptName3 = new System.Data.DataColumn();
            this.JobName4 = new System.Data.DataColumn();
            this.CompanyName = new System.Data.DataColumn();
            this.IsRatifyRight6 = new System.Data.DataColumn();
            this.IsAdminRight7 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsSys_UserRight = new System.Windows.Forms.BindingSource(this.components);
            this.xfBtnPassword = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgSys_UserRight = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnNew = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTreeView = new MELVIMEX.UI.Win.Controls.XFTreeView(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfdgSys_UserRightDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnAddRight = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnRemoveRight = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfSplitContainer1 = new MELVIMEX.UI.Win.Controls.XFSplitContainer(this.components);
            this.dsSys_UserRightDtl = new System.Data.DataSet();
            this.dtSys_UserRightDtl = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.InUserRightID1 = new System.Data.DataColumn();
            this.InUserID2 = new System.Data.DataColumn();
            this.InRightGroupID12 = new System.Data.DataColumn();
            this.RightGroupName13 = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_UserRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_UserRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_UserRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_UserRight)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_UserRightDtl)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_UserRightDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_UserRightDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // dsSys_UserRight
            // 
            this.dsSys_UserRight.DataSetName = "NewDataSet";
            this.dsSys_UserRight.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSys_UserRight});
            // 
            // dtSys_UserRight
            // 
            this.dtSys_UserRight.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUserRightID0,
            this.InUserID1,
            this.UserID5,
            this.UserName2,
            this.DeptName3,
            this.JobName4,
            this.CompanyName,
            this.IsRatifyRight6,
            this.IsAdminRight7,
            this.dataColumn1,
            this.UploadStatus,
            this.OldID});
            this.dtSys_UserRight.TableName = "Sys_UserRight";
            // 
            // InUserRightID0
            // 
            this.InUserRightID0.ColumnName = "InUserRightID";
            this.InUserRightID0.DataType = typeof(int);
            // 
            // InUserID1
            // 
            this.InUserID1.ColumnName = "InUserID";
            this.InUserID1.DataType = typeof(int);
            // 
            // UserID5
            // 
            this.UserID5.ColumnName = "UserID";
            // 
            // UserName2
            // 
            this.UserName2.ColumnName = "UserName";
            // 
            // DeptName3
            // 
            this.DeptName3.ColumnName = "DeptName";
            // 
            // JobName4
            // 
            this.JobName4.ColumnName = "JobName";
            // 
            // CompanyName
            // 
            this.CompanyName.ColumnName = "CompanyName";
            // 
            // IsRatifyRight6
            // 
            this.IsRatifyRight6.ColumnName = "IsRatifyRight";
            this.IsRatifyRight6.DataType = typeof(bool);
            // 
            // IsAdminRight7
            // 
            this.IsAdminRight7.ColumnName = "IsAdminRight";
            this.IsAdminRight7.DataType = typeof(bool);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "PassWord";
            // 
            // bsSys_UserRight
            // 
            this.bsSys_UserRight.DataMember = "Sys_UserRight";
            this.bsSys_UserRight.DataSource = this.dsSys_UserRight;
            // 
            // xfBtnPassword
            // 
            this.xfBtnPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnPassword.Location = new System.Drawing.Point(172, 8);
            this.xfBtnPassword.Name = "xfBtnPassword";
            this.xfBtnPassword.Size = new System.Drawing.Size(75, 23);
            this.xfBtnPassword.TabIndex = 4;
            this.xfBtnPassword.Text = "设置密码";
            this.xfBtnPassword.UseVisualStyleBackColor = true;
            this.xfBtnPassword.Click += new System.EventHandler(this.xfBtnPassword_Click);
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnDelete.Location = new System.Drawing.Point(88, 8);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDelete.TabIndex = 3;
            this.xfBtnDelete.Text = "删除";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnDelete_Click);
            // 
            // xfdgSys_UserRight
            // 
            this.xfdgSys_UserRight.AllowUserToAddRows = false;
            this.xfdgSys_UserRight.AllowUserToDeleteRows = false;
            this.xfdgSys_UserRight.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSys_UserRight.CellClickColumnName = "";
            this.xfdgSys_UserRight.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSys_UserRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_UserRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSys_UserRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSys_UserRight.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSys_UserRight.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSys_UserRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSys_UserRight.EditShowDropDownGoodsForm = false;
            this.xfdgSys_UserRight.EnableHeadersVisualStyles = false;
            this.xfdgSys_UserRight.FormName = "";
            this.xfdgSys_UserRight.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSys_UserRight.InObjectIDName = "";
            this.xfdgSys_UserRight.IsEnterToTab = true;
            this.xfdgSys_UserRight.IsOpenGoods = true;
            this.xfdgSys_UserRight.IsShowSelectBtn = true;
            this.xfdgSys_UserRight.IsUseEditCell = true;
            this.xfdgSys_UserRight.Location = new System.Drawing.Point(3, 57);
            this.xfdgSys_UserRight.MainObjectName = "";
            this.xfdgSys_UserRight.ModelName = "";
            this.xfdgSys_UserRight.ModoleDGName = "";
            this.xfdgSys_UserRight.MultiSelect = false;
            this.xfdgSys_UserRight.Name = "xfdgSys_UserRight";
            this.xfdgSys_UserRight.ObjectDataSet = null;
            this.xfdgSys_UserRight.OwnerForm = null;
            this.xfdgSys_UserRight.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_UserRight.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSys_UserRight.RowTemplate.Height = 23;
            this.xfdgSys_UserRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSys_UserRight.Size = new System.Drawing.Size(337, 506);
            this.xfdgSys_UserRight.StatisticsTypeName = "";
            this.xfdgSys_UserRight.SubInIDName = "";
            this.xfdgSys_UserRight.SubObjectName = "";
            this.xfdgSys_UserRight.TabIndex = 0;
            this.xfdgSys_UserRight.UCBillDefItems = null;
            this.xfdgSys_UserRight.UCBillQtyMoney = null;
            this.xfdgSys_UserRight.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfBtnNew
            // 
            this.xfBtnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnNew.Location = new System.Drawing.Point(4, 8);
            this.xfBtnNew.Name = "xfBtnNew";
            this.xfBtnNew.Size = new System.Drawing.Size(75, 23);
            this.xfBtnNew.TabIndex = 1;
            this.xfBtnNew.Text = "新增";
            this.xfBtnNew.UseVisualStyleBackColor = true;
            this.xfBtnNew.Click += new System.EventHandler(this.xfBtnNew_Click);
            // 
            // xfTreeView
            // 
            this.xfTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTreeView.HideSelection = false;
            this.xfTreeView.LineColor = System.Drawing.Color.Blue;
            this.xfTreeView.Location = new System.Drawing.Point(0, 0);
            this.xfTreeView.Name = "xfTreeView";
            this.xfTreeView.Size = new System.Drawing.Size(198, 566);
            this.xfTreeView.TabIndex = 6;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfdgSys_UserRight);
            this.xfGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(343, 566);
            this.xfGroupBox1.TabIndex = 7;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "人员";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.xfBtnNew, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfBtnClose, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfBtnDelete, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfBtnPassword, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(337, 40);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(257, 8);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 4;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfdgSys_UserRightDtl);
            this.xfGroupBox2.Controls.Add(this.xfBtnAddRight);
            this.xfGroupBox2.Controls.Add(this.xfBtnRemoveRight);
            this.xfGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfGroupBox2.Location = new System.Drawing.Point(343, 0);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(247, 566);
            this.xfGroupBox2.TabIndex = 8;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "权限";
            // 
            // xfdgSys_UserRightDtl
            // 
            this.xfdgSys_UserRightDtl.AllowUserToAddRows = false;
            this.xfdgSys_UserRightDtl.AllowUserToDeleteRows = false;
            this.xfdgSys_UserRightDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgSys_UserRightDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSys_UserRightDtl.CellClickColumnName = "";
            this.xfdgSys_UserRightDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSys_UserRightDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_UserRightDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgSys_UserRightDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSys_UserRightDtl.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSys_UserRightDtl.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgSys_UserRightDtl.EditShowDropDownGoodsForm = false;
            this.xfdgSys_UserRightDtl.EnableHeadersVisualStyles = false;
            this.xfdgSys_UserRightDtl.FormName = "";
            this.xfdgSys_UserRightDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSys_UserRightDtl.InObjectIDName = "";
            this.xfdgSys_UserRightDtl.IsEnterToTab = true;
            this.xfdgSys_UserRightDtl.IsOpenGoods = true;
            this.xfdgSys_UserRightDtl.IsShowSelectBtn = true;
            this.xfdgSys_UserRightDtl.IsUseEditCell = true;
            this.xfdgSys_UserRightDtl.Location = new System.Drawing.Point(3, 49);
            this.xfdgSys_UserRightDtl.MainObjectName = "";
            this.xfdgSys_UserRightDtl.ModelName = "";
            this.xfdgSys_UserRightDtl.ModoleDGName = "";
            this.xfdgSys_UserRightDtl.MultiSelect = false;
            this.xfdgSys_UserRightDtl.Name = "xfdgSys_UserRightDtl";
            this.xfdgSys_UserRightDtl.ObjectDataSet = null;
            this.xfdgSys_UserRightDtl.OwnerForm = null;
            this.xfdgSys_UserRightDtl.ReadOnly = true;
            this.xfdgSys_UserRightDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_UserRightDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgSys_UserRightDtl.RowTemplate.Height = 23;
            this.xfdgSys_UserRightDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSys_UserRightDtl.Size = new System.Drawing.Size(241, 514);
            this.xfdgSys_UserRightDtl.StatisticsTypeName = "";
            this.xfdgSys_UserRightDtl.SubInIDName = "";
            this.xfdgSys_UserRightDtl.SubObjectName = "";
            this.xfdgSys_UserRightDtl.TabIndex = 6;
            this.xfdgSys_UserRightDtl.UCBillDefItems = null;
            this.xfdgSys_UserRightDtl.UCBillQtyMoney = null;
            this.xfdgSys_UserRightDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfBtnAddRight
            // 
            this.xfBtnAddRight.Location = new System.Drawing.Point(38, 18);
            this.xfBtnAddRight.Name = "xfBtnAddRight";
            this.xfBtnAddRight.Size = new System.Drawing.Size(73, 23);
            this.xfBtnAddRight.TabIndex = 17;
            this.xfBtnAddRight.Text = "增加权限";
            this.xfBtnAddRight.UseVisualStyleBackColor = true;
            this.xfBtnAddRight.Click += new System.EventHandler(this.xfBtnAddRight_Click);
            // 
            // xfBtnRemoveRight
            // 
            this.xfBtnRemoveRight.Location = new System.Drawing.Point(135, 18);
            this.xfBtnRemoveRight.Name = "xfBtnRemoveRight";
            this.xfBtnRemoveRight.Size = new System.Drawing.Size(73, 23);
            this.xfBtnRemoveRight.TabIndex = 17;
            this.xfBtnRemoveRight.Text = "移除权限";
            this.xfBtnRemoveRight.UseVisualStyleBackColor = true;
            this.xfBtnRemoveRight.Click += new System.EventHandler(this.xfBtnRemoveRight_Click);
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.xfSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfTreeView);
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfGroupBox1);
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfGroupBox2);
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 566);
            this.xfSplitContainer1.SplitterDistance = 198;
            this.xfSplitContainer1.TabIndex = 9;
            // 
            // dsSys_UserRightDtl
            // 
            this.dsSys_UserRightDtl.DataSetName = "NewDataSet";
            this.dsSys_UserRightDtl.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSys_UserRightDtl});
            // 
            // dtSys_UserRightDtl
            // 
            this.dtSys_UserRightDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.InUserRightID1,
            this.InUserID2,
            this.InRightGroupID12,
            this.RightGroupName13,
            this.Dr});
            this.dtSys_UserRightDtl.TableName = "Sys_UserRightDtl";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // InUserRightID1
            // 
            this.InUserRightID1.ColumnName = "InUserRightID";
            this.InUserRightID1.DataType = typeof(int);
            // 
            // InUserID2
            // 
            this.InUserID2.ColumnName = "InUserID";
            this.InUserID2.DataType = typeof(int);
            // 
            // InRightGroupID12
            // 
            this.InRightGroupID12.ColumnName = "InRightGroupID";
            this.InRightGroupID12.DataType = typeof(int);
            // 
            // RightGroupName13
            // 
            this.RightGroupName13.ColumnName = "RightGroupName";
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // Sys_UserRightView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.xfSplitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_UserRightView";
            this.ShowInTaskbar = false;
            this.TabText = "用户权限配置";
            this.Text = "用户权限配置";
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_UserRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_UserRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_UserRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_UserRight)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.xfGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_UserRightDtl)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_UserRightDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_UserRightDtl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Data.DataSet dsSys_UserRight;
        private System.Data.DataTable dtSys_UserRight;
        private System.Data.DataColumn InUserRightID0;
        private System.Data.DataColumn InUserID1;
        private System.Windows.Forms.BindingSource bsSys_UserRight;
        private System.Data.DataColumn UserName2;
        private System.Data.DataColumn DeptName3;
        private System.Data.DataColumn JobName4;
        private System.Data.DataColumn UserID5;
        private UI.Win.Common.XFDataGridView xfdgSys_UserRight;
        private UI.Win.Controls.XFButton xfBtnDelete;
        private UI.Win.Controls.XFButton xfBtnPassword;
        private System.Data.DataColumn IsRatifyRight6;
        private System.Data.DataColumn IsAdminRight7;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn CompanyName;
        private UI.Win.Controls.XFTreeView xfTreeView;
        private UI.Win.Controls.XFButton xfBtnNew;
        private UI.Win.Controls.XFGroupBox xfGroupBox1;
        private UI.Win.Controls.XFGroupBox xfGroupBox2;
        private UI.Win.Controls.XFSplitContainer xfSplitContainer1;
        private UI.Win.Controls.XFButton xfBtnRemoveRight;
        private UI.Win.Common.XFDataGridView xfdgSys_UserRightDtl;
        private System.Data.DataSet dsSys_UserRightDtl;
        private System.Data.DataTable dtSys_UserRightDtl;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn InUserRightID1;
        private System.Data.DataColumn InUserID2;
        private System.Data.DataColumn InRightGroupID12;
        private System.Data.DataColumn RightGroupName13;
        private System.Data.DataColumn Dr;
        private UI.Win.Controls.XFButton xfBtnAddRight;
        private UI.Win.Controls.XFButton xfBtnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Data.DataColumn UploadStatus;
        private System.Data.DataColumn OldID;

    }
}
