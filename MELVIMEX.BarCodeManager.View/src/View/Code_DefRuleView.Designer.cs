namespace MELVIMEX.BarCodeManager.View.View
{
    partial class Code_DefRuleView
    {
        /// <summary>
        /// 设计器必需的变量。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Code_DefRuleView));
            this.dsCode_DefRule = new System.Data.DataSet();
            this.dtCode_DefRule = new System.Data.DataTable();
            this.InDefRuleID0 = new System.Data.DataColumn();
            this.DefRuleID1 = new System.Data.DataColumn();
            this.DefRuleName2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.RatifyState6 = new System.Data.DataColumn();
            this.dtCode_DefRuleDtl = new System.Data.DataTable();
            this.SysNo6 = new System.Data.DataColumn();
            this.InDefRuleID7 = new System.Data.DataColumn();
            this.InItemID8 = new System.Data.DataColumn();
            this.Sequences9 = new System.Data.DataColumn();
            this.ItemName7 = new System.Data.DataColumn();
            this.ItemPara10 = new System.Data.DataColumn();
            this.ItemLenght11 = new System.Data.DataColumn();
            this.Remark12 = new System.Data.DataColumn();
            this.ItemFomat8 = new System.Data.DataColumn();
            this.bsCode_DefRule = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblDefRuleID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDefRuleID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDefRuleName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDefRuleName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLisBoxCode_Item = new MELVIMEX.UI.Win.Controls.XFListBox(this.components);
            this.xfTolStrTopItem = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfdgCode_DefRuleDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfbtnFirst = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnLast = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.bsCode_DefRuleDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelectOne = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelectAll = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancelAll = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanelTable = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_DefRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRuleDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_DefRule)).BeginInit();
            this.xfTolStrTopItem.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_DefRuleDtl)).BeginInit();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_DefRuleDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.xfPanelTable.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(184, 7);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTable);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable, 0);
            // 
            // dsCode_DefRule
            // 
            this.dsCode_DefRule.DataSetName = "dsCode_DefRule";
            this.dsCode_DefRule.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_DefRule,
            this.dtCode_DefRuleDtl});
            // 
            // dtCode_DefRule
            // 
            this.dtCode_DefRule.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDefRuleID0,
            this.DefRuleID1,
            this.DefRuleName2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5,
            this.RatifyState6});
            this.dtCode_DefRule.TableName = "Code_DefRule";
            // 
            // InDefRuleID0
            // 
            this.InDefRuleID0.ColumnName = "InDefRuleID";
            this.InDefRuleID0.DataType = typeof(int);
            // 
            // DefRuleID1
            // 
            this.DefRuleID1.ColumnName = "DefRuleID";
            // 
            // DefRuleName2
            // 
            this.DefRuleName2.ColumnName = "DefRuleName";
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(int);
            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            // 
            // RatifyState6
            // 
            this.RatifyState6.ColumnName = "RatifyState";
            this.RatifyState6.DataType = typeof(int);
            // 
            // dtCode_DefRuleDtl
            // 
            this.dtCode_DefRuleDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo6,
            this.InDefRuleID7,
            this.InItemID8,
            this.Sequences9,
            this.ItemName7,
            this.ItemPara10,
            this.ItemLenght11,
            this.Remark12,
            this.ItemFomat8});
            this.dtCode_DefRuleDtl.TableName = "Code_DefRuleDtl";
            // 
            // SysNo6
            // 
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            // 
            // InDefRuleID7
            // 
            this.InDefRuleID7.ColumnName = "InDefRuleID";
            this.InDefRuleID7.DataType = typeof(int);
            // 
            // InItemID8
            // 
            this.InItemID8.ColumnName = "InItemID";
            this.InItemID8.DataType = typeof(int);
            // 
            // Sequences9
            // 
            this.Sequences9.ColumnName = "Sequences";
            this.Sequences9.DataType = typeof(int);
            // 
            // ItemName7
            // 
            this.ItemName7.ColumnName = "ItemName";
            // 
            // ItemPara10
            // 
            this.ItemPara10.ColumnName = "ItemPara";
            // 
            // ItemLenght11
            // 
            this.ItemLenght11.ColumnName = "ItemLenght";
            this.ItemLenght11.DataType = typeof(int);
            // 
            // Remark12
            // 
            this.Remark12.ColumnName = "Remark";
            // 
            // ItemFomat8
            // 
            this.ItemFomat8.ColumnName = "ItemFomat";
            // 
            // bsCode_DefRule
            // 
            this.bsCode_DefRule.DataMember = "Code_DefRule";
            this.bsCode_DefRule.DataSource = this.dsCode_DefRule;
            // 
            // xfLblDefRuleID
            // 
            this.xfLblDefRuleID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDefRuleID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblDefRuleID.ForeColor = System.Drawing.Color.White;
            this.xfLblDefRuleID.Location = new System.Drawing.Point(539, 10);
            this.xfLblDefRuleID.Name = "xfLblDefRuleID";
            this.xfLblDefRuleID.Size = new System.Drawing.Size(67, 21);
            this.xfLblDefRuleID.TabIndex = 0;
            this.xfLblDefRuleID.Text = "码规则编号";
            this.xfLblDefRuleID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDefRuleID
            // 
            this.xfTxtBoxDefRuleID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxDefRuleID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCode_DefRule, "InDefRuleID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDefRuleID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DefRule, "DefRuleID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDefRuleID.Location = new System.Drawing.Point(608, 9);
            this.xfTxtBoxDefRuleID.MaxLength = 30;
            this.xfTxtBoxDefRuleID.Name = "xfTxtBoxDefRuleID";
            this.xfTxtBoxDefRuleID.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBoxDefRuleID.TabIndex = 0;
            // 
            // xfLblDefRuleName
            // 
            this.xfLblDefRuleName.Location = new System.Drawing.Point(9, 58);
            this.xfLblDefRuleName.Name = "xfLblDefRuleName";
            this.xfLblDefRuleName.Size = new System.Drawing.Size(74, 21);
            this.xfLblDefRuleName.TabIndex = 1;
            this.xfLblDefRuleName.Text = "码规则名称";
            this.xfLblDefRuleName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfLblDefRuleName.ForeColor = System.Drawing.Color.Blue;
            // 
            // xfTxtBoxDefRuleName
            // 
            this.xfTxtBoxDefRuleName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DefRule, "DefRuleName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDefRuleName.Location = new System.Drawing.Point(86, 60);
            this.xfTxtBoxDefRuleName.MaxLength = 50;
            this.xfTxtBoxDefRuleName.Name = "xfTxtBoxDefRuleName";
            this.xfTxtBoxDefRuleName.Size = new System.Drawing.Size(172, 21);
            this.xfTxtBoxDefRuleName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillUser.Location = new System.Drawing.Point(367, 8);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(44, 21);
            this.xfLblDoBillUser.TabIndex = 2;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_DefRule, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = ((int)(0));
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(414, 8);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(146, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 2;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillDate.Location = new System.Drawing.Point(566, 8);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(63, 21);
            this.xfLblDoBillDate.TabIndex = 3;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCode_DefRule, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(632, 8);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(149, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(276, 60);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(36, 21);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DefRule, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(315, 60);
            this.xfMulTxtBoxRemark.MaxLength = 50;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(466, 36);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLisBoxCode_Item
            // 
            this.xfLisBoxCode_Item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfLisBoxCode_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfLisBoxCode_Item.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLisBoxCode_Item.FormattingEnabled = true;
            this.xfLisBoxCode_Item.ItemHeight = 12;
            this.xfLisBoxCode_Item.Location = new System.Drawing.Point(3, 42);
            this.xfLisBoxCode_Item.Name = "xfLisBoxCode_Item";
            this.xfLisBoxCode_Item.Size = new System.Drawing.Size(184, 352);
            this.xfLisBoxCode_Item.TabIndex = 6;
            // 
            // xfTolStrTopItem
            // 
            this.xfTolStrTopItem.BackColor = System.Drawing.Color.White;
            this.xfTolStrTopItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfTolStrTopItem.BackgroundImage")));
            this.xfTolStrTopItem.ImeMode = System.Windows.Forms.ImeMode.On;
            this.xfTolStrTopItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.xfTolStrTopItem.Location = new System.Drawing.Point(3, 17);
            this.xfTolStrTopItem.Name = "xfTolStrTopItem";
            this.xfTolStrTopItem.Size = new System.Drawing.Size(184, 25);
            this.xfTolStrTopItem.TabIndex = 5;
            this.xfTolStrTopItem.Text = "xfToolStrip1";
            this.xfTolStrTopItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.xfTolStrTopItem_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Tag = "NEW";
            this.toolStripButton1.Text = "新增";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Tag = "OPEN";
            this.toolStripButton2.Text = "查看";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Tag = "REFRESH";
            this.toolStripButton3.Text = "刷新";
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfLisBoxCode_Item);
            this.xfGroupBox1.Controls.Add(this.xfTolStrTopItem);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(190, 402);
            this.xfGroupBox1.TabIndex = 7;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "码元素";
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfdgCode_DefRuleDtl);
            this.xfGroupBox2.Controls.Add(this.xfPanel2);
            this.xfGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfGroupBox2.Location = new System.Drawing.Point(285, 0);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(509, 402);
            this.xfGroupBox2.TabIndex = 8;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "码规则信息";
            // 
            // xfdgCode_DefRuleDtl
            // 
            this.xfdgCode_DefRuleDtl.AllowUserToAddRows = false;
            this.xfdgCode_DefRuleDtl.AllowUserToDeleteRows = false;
            this.xfdgCode_DefRuleDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCode_DefRuleDtl.CellClickColumnName = "";
            this.xfdgCode_DefRuleDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCode_DefRuleDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_DefRuleDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCode_DefRuleDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCode_DefRuleDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCode_DefRuleDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCode_DefRuleDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCode_DefRuleDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCode_DefRuleDtl.EnableHeadersVisualStyles = false;
            this.xfdgCode_DefRuleDtl.FormName = "";
            this.xfdgCode_DefRuleDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCode_DefRuleDtl.InObjectIDName = "";
            this.xfdgCode_DefRuleDtl.IsEnterToTab = true;
            this.xfdgCode_DefRuleDtl.IsOpenGoods = true;
            this.xfdgCode_DefRuleDtl.IsShowSelectBtn = true;
            this.xfdgCode_DefRuleDtl.IsUseEditCell = true;
            this.xfdgCode_DefRuleDtl.Location = new System.Drawing.Point(3, 17);
            this.xfdgCode_DefRuleDtl.MainObjectName = "";
            this.xfdgCode_DefRuleDtl.ModelName = "";
            this.xfdgCode_DefRuleDtl.ModoleDGName = "";
            this.xfdgCode_DefRuleDtl.Name = "xfdgCode_DefRuleDtl";
            this.xfdgCode_DefRuleDtl.ObjectDataSet = null;
            this.xfdgCode_DefRuleDtl.OwnerForm = null;
            this.xfdgCode_DefRuleDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_DefRuleDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCode_DefRuleDtl.RowTemplate.Height = 23;
            this.xfdgCode_DefRuleDtl.Size = new System.Drawing.Size(469, 382);
            this.xfdgCode_DefRuleDtl.StatisticsTypeName = "";
            this.xfdgCode_DefRuleDtl.SubInIDName = "";
            this.xfdgCode_DefRuleDtl.SubObjectName = "";
            this.xfdgCode_DefRuleDtl.TabIndex = 4;
            this.xfdgCode_DefRuleDtl.UCBillDefItems = null;
            this.xfdgCode_DefRuleDtl.UCBillQtyMoney = null;
            this.xfdgCode_DefRuleDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfbtnFirst);
            this.xfPanel2.Controls.Add(this.xfBtnLast);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanel2.Location = new System.Drawing.Point(472, 17);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(34, 382);
            this.xfPanel2.TabIndex = 11;
            // 
            // xfbtnFirst
            // 
            this.xfbtnFirst.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfbtnFirst.BackgroundImage")));
            this.xfbtnFirst.Location = new System.Drawing.Point(6, 85);
            this.xfbtnFirst.Name = "xfbtnFirst";
            this.xfbtnFirst.Size = new System.Drawing.Size(21, 23);
            this.xfbtnFirst.TabIndex = 9;
            this.xfbtnFirst.UseVisualStyleBackColor = true;
            this.xfbtnFirst.Click += new System.EventHandler(this.xfbtnFirst_Click);
            // 
            // xfBtnLast
            // 
            this.xfBtnLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfBtnLast.BackgroundImage")));
            this.xfBtnLast.Location = new System.Drawing.Point(6, 131);
            this.xfBtnLast.Name = "xfBtnLast";
            this.xfBtnLast.Size = new System.Drawing.Size(21, 23);
            this.xfBtnLast.TabIndex = 10;
            this.xfBtnLast.UseVisualStyleBackColor = true;
            this.xfBtnLast.Click += new System.EventHandler(this.xfBtnLast_Click);
            // 
            // bsCode_DefRuleDtl
            // 
            this.bsCode_DefRuleDtl.DataMember = "Code_DefRuleDtl";
            this.bsCode_DefRuleDtl.DataSource = this.dsCode_DefRule;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(29, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 10;
            this.xfLblTitle.Text = "定义码规则";
            // 
            // xfBtnSelectOne
            // 
            this.xfBtnSelectOne.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnSelectOne.Image = ((System.Drawing.Image)(resources.GetObject("xfBtnSelectOne.Image")));
            this.xfBtnSelectOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnSelectOne.Location = new System.Drawing.Point(19, 101);
            this.xfBtnSelectOne.Name = "xfBtnSelectOne";
            this.xfBtnSelectOne.Size = new System.Drawing.Size(57, 27);
            this.xfBtnSelectOne.TabIndex = 11;
            this.xfBtnSelectOne.Text = "选择";
            this.xfBtnSelectOne.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xfBtnSelectOne.UseVisualStyleBackColor = true;
            this.xfBtnSelectOne.Click += new System.EventHandler(this.xfBtnSelectOne_Click);
            // 
            // xfBtnSelectAll
            // 
            this.xfBtnSelectAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("xfBtnSelectAll.Image")));
            this.xfBtnSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnSelectAll.Location = new System.Drawing.Point(19, 185);
            this.xfBtnSelectAll.Name = "xfBtnSelectAll";
            this.xfBtnSelectAll.Size = new System.Drawing.Size(57, 27);
            this.xfBtnSelectAll.TabIndex = 12;
            this.xfBtnSelectAll.Text = "全选";
            this.xfBtnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xfBtnSelectAll.UseVisualStyleBackColor = true;
            this.xfBtnSelectAll.Click += new System.EventHandler(this.xfBtnSelectAll_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("xfBtnCancel.Image")));
            this.xfBtnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnCancel.Location = new System.Drawing.Point(18, 134);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(57, 27);
            this.xfBtnCancel.TabIndex = 13;
            this.xfBtnCancel.Text = "反选";
            this.xfBtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfBtnCancelAll
            // 
            this.xfBtnCancelAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnCancelAll.Image = ((System.Drawing.Image)(resources.GetObject("xfBtnCancelAll.Image")));
            this.xfBtnCancelAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnCancelAll.Location = new System.Drawing.Point(19, 218);
            this.xfBtnCancelAll.Name = "xfBtnCancelAll";
            this.xfBtnCancelAll.Size = new System.Drawing.Size(57, 27);
            this.xfBtnCancelAll.TabIndex = 14;
            this.xfBtnCancelAll.Text = "全返";
            this.xfBtnCancelAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xfBtnCancelAll.UseVisualStyleBackColor = true;
            this.xfBtnCancelAll.Click += new System.EventHandler(this.xfBtnCancelAll_Click);
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfPanelBottom.Controls.Add(this.xfLblDoBillDate);
            this.xfPanelBottom.Controls.Add(this.xfLblDoBillUser);
            this.xfPanelBottom.Controls.Add(this.xfDatTimPicDoBillDate);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 504);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(794, 39);
            this.xfPanelBottom.TabIndex = 15;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxDefRuleName);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxDefRuleID);
            this.xfPanelTop.Controls.Add(this.xfLblDefRuleID);
            this.xfPanelTop.Controls.Add(this.xfLblDefRuleName);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 102);
            this.xfPanelTop.TabIndex = 16;
            // 
            // xfPanelTable
            // 
            this.xfPanelTable.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTable.Controls.Add(this.xfGroupBox2);
            this.xfPanelTable.Controls.Add(this.xfPanel1);
            this.xfPanelTable.Controls.Add(this.xfGroupBox1);
            this.xfPanelTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTable.Location = new System.Drawing.Point(0, 102);
            this.xfPanelTable.Name = "xfPanelTable";
            this.xfPanelTable.Size = new System.Drawing.Size(794, 402);
            this.xfPanelTable.TabIndex = 7;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnSelectOne);
            this.xfPanel1.Controls.Add(this.xfBtnCancelAll);
            this.xfPanel1.Controls.Add(this.xfBtnSelectAll);
            this.xfPanel1.Controls.Add(this.xfBtnCancel);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xfPanel1.Location = new System.Drawing.Point(190, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(95, 402);
            this.xfPanel1.TabIndex = 15;
            // 
            // Code_DefRuleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_DefRuleView";
            this.TabText = "定义码规则";
            this.Text = "定义码规则编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_DefRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRuleDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_DefRule)).EndInit();
            this.xfTolStrTopItem.ResumeLayout(false);
            this.xfTolStrTopItem.PerformLayout();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_DefRuleDtl)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_DefRuleDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelBottom.PerformLayout();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanelTable.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        public System.Data.DataSet dsCode_DefRule;
        private System.Data.DataTable dtCode_DefRule;
        private System.Data.DataColumn InDefRuleID0;
        private System.Data.DataColumn DefRuleID1;
        private System.Data.DataColumn DefRuleName2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private System.Data.DataTable dtCode_DefRuleDtl;
        private System.Data.DataColumn SysNo6;
        private System.Data.DataColumn InDefRuleID7;
        private System.Data.DataColumn InItemID8;
        private System.Data.DataColumn Sequences9;
        private System.Data.DataColumn ItemPara10;
        private System.Data.DataColumn ItemLenght11;
        private System.Data.DataColumn Remark12;
        private System.Windows.Forms.BindingSource bsCode_DefRule;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDefRuleID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDefRuleID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDefRuleName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDefRuleName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFListBox xfLisBoxCode_Item;
        private MELVIMEX.UI.Win.Controls.XFToolStrip xfTolStrTopItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCode_DefRuleDtl;
        private System.Windows.Forms.BindingSource bsCode_DefRuleDtl;
        private System.Data.DataColumn RatifyState6;
        private System.Data.DataColumn ItemName7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectOne;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancelAll;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectAll;
        private System.Data.DataColumn ItemFomat8;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnFirst;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnLast;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTable;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
    }
}
