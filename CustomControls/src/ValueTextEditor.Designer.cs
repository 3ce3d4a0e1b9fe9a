namespace CustomControls
{
    partial class ValueTextEditor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueTextEditor));
            this.lbPreView = new System.Windows.Forms.Label();
            this.listVariable = new System.Windows.Forms.ListBox();
            this.txtSplit = new System.Windows.Forms.TextBox();
            this.listTarget = new System.Windows.Forms.ListBox();
            this.listDataSource = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSelectFormat = new System.Windows.Forms.TextBox();
            this.lbFormat = new System.Windows.Forms.Label();
            this.listFormat = new System.Windows.Forms.ListBox();
            this.listAl = new System.Windows.Forms.ListBox();
            this.ribbonTabControl1 = new SelbeRix.Controls.RibbonControls.RibbonTabControl();
            this.ribbonTabPage1 = new SelbeRix.Controls.RibbonControls.RibbonTabPage();
            this.txtText = new System.Windows.Forms.RichTextBox();
            this.ribbonTabPage2 = new SelbeRix.Controls.RibbonControls.RibbonTabPage();
            this.groupBox12 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.button1 = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.groupBox11 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.ribbonTabPage3 = new SelbeRix.Controls.RibbonControls.RibbonTabPage();
            this.btnDSReset = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnDataSource = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnDown = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnDAdd = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnDDel = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.groupBox14 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.groupBox13 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.ribbonTabPage4 = new SelbeRix.Controls.RibbonControls.RibbonTabPage();
            this.btnFormat = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.groupBox16 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.groupBox15 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.ribbonTabPage5 = new SelbeRix.Controls.RibbonControls.RibbonTabPage();
            this.groupBox18 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.btnALDel = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnCustom = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnALDs = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnALDt = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnAlVn = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnALText = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnAlUp = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnAlDown = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.groupBox17 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.groupBox10 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSelect = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnCancel = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.ribbonTabControl1.SuspendLayout();
            this.ribbonTabPage1.SuspendLayout();
            this.ribbonTabPage2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.ribbonTabPage3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.ribbonTabPage4.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.ribbonTabPage5.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPreView
            // 
            this.lbPreView.Location = new System.Drawing.Point(4, 77);
            this.lbPreView.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPreView.Name = "lbPreView";
            this.lbPreView.Size = new System.Drawing.Size(427, 48);
            this.lbPreView.TabIndex = 0;
            this.lbPreView.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listVariable
            // 
            this.listVariable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listVariable.FormattingEnabled = true;
            this.listVariable.ItemHeight = 14;
            this.listVariable.Location = new System.Drawing.Point(4, 31);
            this.listVariable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listVariable.Name = "listVariable";
            this.listVariable.Size = new System.Drawing.Size(225, 228);
            this.listVariable.TabIndex = 0;
            this.listVariable.SelectedIndexChanged += new System.EventHandler(this.listVariable_SelectedIndexChanged);
            // 
            // txtSplit
            // 
            this.txtSplit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSplit.Location = new System.Drawing.Point(80, 3);
            this.txtSplit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSplit.MaxLength = 6;
            this.txtSplit.Name = "txtSplit";
            this.txtSplit.Size = new System.Drawing.Size(64, 21);
            this.txtSplit.TabIndex = 6;
            // 
            // listTarget
            // 
            this.listTarget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listTarget.Location = new System.Drawing.Point(5, 31);
            this.listTarget.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listTarget.Name = "listTarget";
            this.listTarget.Size = new System.Drawing.Size(225, 225);
            this.listTarget.TabIndex = 3;
            // 
            // listDataSource
            // 
            this.listDataSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listDataSource.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listDataSource.Location = new System.Drawing.Point(4, 31);
            this.listDataSource.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listDataSource.Name = "listDataSource";
            this.listDataSource.Size = new System.Drawing.Size(225, 225);
            this.listDataSource.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "分隔符:";
            // 
            // txtSelectFormat
            // 
            this.txtSelectFormat.Location = new System.Drawing.Point(21, 133);
            this.txtSelectFormat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSelectFormat.Name = "txtSelectFormat";
            this.txtSelectFormat.Size = new System.Drawing.Size(193, 22);
            this.txtSelectFormat.TabIndex = 3;
            this.txtSelectFormat.Visible = false;
            // 
            // lbFormat
            // 
            this.lbFormat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFormat.Location = new System.Drawing.Point(4, 63);
            this.lbFormat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFormat.Name = "lbFormat";
            this.lbFormat.Size = new System.Drawing.Size(403, 49);
            this.lbFormat.TabIndex = 0;
            this.lbFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listFormat
            // 
            this.listFormat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listFormat.FormattingEnabled = true;
            this.listFormat.Items.AddRange(new object[] {
            "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-dd HH:mm",
            "yyyy-MM-dd",
            "d",
            "D",
            "t",
            "T",
            "g",
            "G",
            "u",
            "U"});
            this.listFormat.Location = new System.Drawing.Point(4, 31);
            this.listFormat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listFormat.Name = "listFormat";
            this.listFormat.Size = new System.Drawing.Size(247, 225);
            this.listFormat.TabIndex = 0;
            this.listFormat.SelectedIndexChanged += new System.EventHandler(this.listFormat_SelectedIndexChanged);
            // 
            // listAl
            // 
            this.listAl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listAl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listAl.Location = new System.Drawing.Point(4, 31);
            this.listAl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listAl.Name = "listAl";
            this.listAl.Size = new System.Drawing.Size(299, 225);
            this.listAl.TabIndex = 0;
            // 
            // ribbonTabControl1
            // 
            this.ribbonTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.ribbonTabControl1.CanCloseTab = false;
            this.ribbonTabControl1.Controls.Add(this.ribbonTabPage1);
            this.ribbonTabControl1.Controls.Add(this.ribbonTabPage2);
            this.ribbonTabControl1.Controls.Add(this.ribbonTabPage3);
            this.ribbonTabControl1.Controls.Add(this.ribbonTabPage4);
            this.ribbonTabControl1.Controls.Add(this.ribbonTabPage5);
            this.ribbonTabControl1.DefaultButtonText = "帮助";
            this.ribbonTabControl1.ItemHeigth = 25;
            this.ribbonTabControl1.ItemWidth = 40;
            this.ribbonTabControl1.Location = new System.Drawing.Point(5, 91);
            this.ribbonTabControl1.Name = "ribbonTabControl1";
            this.ribbonTabControl1.ShowDefaultButton = false;
            this.ribbonTabControl1.Size = new System.Drawing.Size(683, 298);
            this.ribbonTabControl1.TabIndex = 0;
            this.ribbonTabControl1.TabPageDockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabControl1.Text = "ribbonTabControl1";
            this.ribbonTabControl1.OnSelectIndexChanged += new System.EventHandler(this.ribbonTabControl1_OnSelectIndexChanged);
            // 
            // ribbonTabPage1
            // 
            this.ribbonTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonTabPage1.Controls.Add(this.txtText);
            this.ribbonTabPage1.DockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabPage1.Key = "c18bfce0-af72-4137-ae2c-2be90dfb8a95";
            this.ribbonTabPage1.Name = "ribbonTabPage1";
            this.ribbonTabPage1.Size = new System.Drawing.Size(681, 271);
            this.ribbonTabPage1.TabIndex = 0;
            this.ribbonTabPage1.Text = "静态文本";
            // 
            // txtText
            // 
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Location = new System.Drawing.Point(0, 0);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(681, 271);
            this.txtText.TabIndex = 0;
            this.txtText.Text = "";
            // 
            // ribbonTabPage2
            // 
            this.ribbonTabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonTabPage2.Controls.Add(this.groupBox12);
            this.ribbonTabPage2.Controls.Add(this.groupBox11);
            this.ribbonTabPage2.DockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabPage2.Key = "88c34dae-5163-4154-a03b-4dd331078e45";
            this.ribbonTabPage2.Name = "ribbonTabPage2";
            this.ribbonTabPage2.Size = new System.Drawing.Size(681, 271);
            this.ribbonTabPage2.TabIndex = 1;
            this.ribbonTabPage2.Text = "序列号";
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.button1);
            this.groupBox12.Controls.Add(this.lbPreView);
            this.groupBox12.Location = new System.Drawing.Point(242, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(435, 265);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.Text = "序列号格式预览";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackImage = ((System.Drawing.Image)(resources.GetObject("button1.BackImage")));
            this.button1.Location = new System.Drawing.Point(296, 157);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 36);
            this.button1.TabIndex = 0;
            this.button1.Text = "序列号设置(&S)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.listVariable);
            this.groupBox11.Location = new System.Drawing.Point(3, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(233, 265);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.Text = "序列号列表";
            // 
            // ribbonTabPage3
            // 
            this.ribbonTabPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonTabPage3.Controls.Add(this.btnDSReset);
            this.ribbonTabPage3.Controls.Add(this.btnDataSource);
            this.ribbonTabPage3.Controls.Add(this.tableLayoutPanel1);
            this.ribbonTabPage3.Controls.Add(this.btnUp);
            this.ribbonTabPage3.Controls.Add(this.btnDown);
            this.ribbonTabPage3.Controls.Add(this.btnDAdd);
            this.ribbonTabPage3.Controls.Add(this.btnDDel);
            this.ribbonTabPage3.Controls.Add(this.groupBox14);
            this.ribbonTabPage3.Controls.Add(this.groupBox13);
            this.ribbonTabPage3.DockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabPage3.Key = "f7ac1837-0ea1-4572-823a-e2f55e97ae5f";
            this.ribbonTabPage3.Name = "ribbonTabPage3";
            this.ribbonTabPage3.Size = new System.Drawing.Size(681, 271);
            this.ribbonTabPage3.TabIndex = 2;
            this.ribbonTabPage3.Text = "数据源";
            // 
            // btnDSReset
            // 
            this.btnDSReset.BackColor = System.Drawing.Color.Transparent;
            this.btnDSReset.BackImage = ((System.Drawing.Image)(resources.GetObject("btnDSReset.BackImage")));
            this.btnDSReset.Location = new System.Drawing.Point(552, 211);
            this.btnDSReset.Name = "btnDSReset";
            this.btnDSReset.Size = new System.Drawing.Size(114, 31);
            this.btnDSReset.TabIndex = 8;
            this.btnDSReset.Text = "清空数据源(&R)";
            this.btnDSReset.UseVisualStyleBackColor = true;
            this.btnDSReset.Click += new System.EventHandler(this.btnDSReset_Click);
            // 
            // btnDataSource
            // 
            this.btnDataSource.BackColor = System.Drawing.Color.Transparent;
            this.btnDataSource.BackImage = ((System.Drawing.Image)(resources.GetObject("btnDataSource.BackImage")));
            this.btnDataSource.Location = new System.Drawing.Point(552, 156);
            this.btnDataSource.Name = "btnDataSource";
            this.btnDataSource.Size = new System.Drawing.Size(114, 31);
            this.btnDataSource.TabIndex = 7;
            this.btnDataSource.Text = "数据源设置(&S)";
            this.btnDataSource.UseVisualStyleBackColor = true;
            this.btnDataSource.Click += new System.EventHandler(this.btnDataSource_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSplit, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(523, 106);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(148, 29);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackImage")));
            this.btnUp.Location = new System.Drawing.Point(523, 11);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(32, 32);
            this.btnUp.TabIndex = 4;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackImage = ((System.Drawing.Image)(resources.GetObject("btnDown.BackImage")));
            this.btnDown.Location = new System.Drawing.Point(523, 58);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(32, 32);
            this.btnDown.TabIndex = 5;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnDAdd
            // 
            this.btnDAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnDAdd.BackImage = ((System.Drawing.Image)(resources.GetObject("btnDAdd.BackImage")));
            this.btnDAdd.Location = new System.Drawing.Point(242, 65);
            this.btnDAdd.Name = "btnDAdd";
            this.btnDAdd.Size = new System.Drawing.Size(32, 32);
            this.btnDAdd.TabIndex = 1;
            this.btnDAdd.Text = ">";
            this.btnDAdd.UseVisualStyleBackColor = true;
            this.btnDAdd.Click += new System.EventHandler(this.btnDAdd_Click);
            // 
            // btnDDel
            // 
            this.btnDDel.BackColor = System.Drawing.Color.Transparent;
            this.btnDDel.BackImage = ((System.Drawing.Image)(resources.GetObject("btnDDel.BackImage")));
            this.btnDDel.Location = new System.Drawing.Point(242, 103);
            this.btnDDel.Name = "btnDDel";
            this.btnDDel.Size = new System.Drawing.Size(32, 32);
            this.btnDDel.TabIndex = 2;
            this.btnDDel.Text = "<";
            this.btnDDel.UseVisualStyleBackColor = true;
            this.btnDDel.Click += new System.EventHandler(this.btnDDel_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.listTarget);
            this.groupBox14.Location = new System.Drawing.Point(283, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(234, 265);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.Text = "已选择数据";
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.Transparent;
            this.groupBox13.Controls.Add(this.listDataSource);
            this.groupBox13.Location = new System.Drawing.Point(3, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(233, 265);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.Text = "可选择数据源";
            // 
            // ribbonTabPage4
            // 
            this.ribbonTabPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonTabPage4.Controls.Add(this.btnFormat);
            this.ribbonTabPage4.Controls.Add(this.groupBox16);
            this.ribbonTabPage4.Controls.Add(this.groupBox15);
            this.ribbonTabPage4.DockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabPage4.Key = "3921726a-7a1b-4cc9-ba3c-b5bed2632b7c";
            this.ribbonTabPage4.Name = "ribbonTabPage4";
            this.ribbonTabPage4.Size = new System.Drawing.Size(681, 271);
            this.ribbonTabPage4.TabIndex = 3;
            this.ribbonTabPage4.Text = "日期时间";
            // 
            // btnFormat
            // 
            this.btnFormat.BackColor = System.Drawing.Color.Transparent;
            this.btnFormat.BackImage = ((System.Drawing.Image)(resources.GetObject("btnFormat.BackImage")));
            this.btnFormat.Location = new System.Drawing.Point(552, 177);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new System.Drawing.Size(114, 31);
            this.btnFormat.TabIndex = 0;
            this.btnFormat.Text = "自定义格式(&S)";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.txtSelectFormat);
            this.groupBox16.Controls.Add(this.lbFormat);
            this.groupBox16.Location = new System.Drawing.Point(263, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(414, 265);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.Text = "所选格式预览";
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.listFormat);
            this.groupBox15.Location = new System.Drawing.Point(3, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(255, 265);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.Text = "已定义日期格式";
            // 
            // ribbonTabPage5
            // 
            this.ribbonTabPage5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonTabPage5.Controls.Add(this.groupBox18);
            this.ribbonTabPage5.Controls.Add(this.btnAlUp);
            this.ribbonTabPage5.Controls.Add(this.btnAlDown);
            this.ribbonTabPage5.Controls.Add(this.groupBox17);
            this.ribbonTabPage5.DockStyle = SelbeRix.Controls.RibbonControls.RibbonTabPageDockStyle.Fill;
            this.ribbonTabPage5.Key = "408440d9-f772-48fd-84bf-95f4e18b0a29";
            this.ribbonTabPage5.Name = "ribbonTabPage5";
            this.ribbonTabPage5.Size = new System.Drawing.Size(681, 271);
            this.ribbonTabPage5.TabIndex = 4;
            this.ribbonTabPage5.Text = "组合数据";
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = System.Drawing.Color.Transparent;
            this.groupBox18.Controls.Add(this.btnALDel);
            this.groupBox18.Controls.Add(this.btnCustom);
            this.groupBox18.Controls.Add(this.btnALDs);
            this.groupBox18.Controls.Add(this.btnALDt);
            this.groupBox18.Controls.Add(this.btnAlVn);
            this.groupBox18.Controls.Add(this.btnALText);
            this.groupBox18.Location = new System.Drawing.Point(350, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(327, 265);
            this.groupBox18.TabIndex = 5;
            this.groupBox18.Text = "组合内容操作";
            // 
            // btnALDel
            // 
            this.btnALDel.BackColor = System.Drawing.Color.Transparent;
            this.btnALDel.BackImage = ((System.Drawing.Image)(resources.GetObject("btnALDel.BackImage")));
            this.btnALDel.ForeColor = System.Drawing.Color.DarkRed;
            this.btnALDel.Location = new System.Drawing.Point(169, 192);
            this.btnALDel.Name = "btnALDel";
            this.btnALDel.Size = new System.Drawing.Size(140, 41);
            this.btnALDel.TabIndex = 5;
            this.btnALDel.Text = "删除所选项(&G)";
            this.btnALDel.UseVisualStyleBackColor = true;
            this.btnALDel.Click += new System.EventHandler(this.btnALDel_Click);
            // 
            // btnCustom
            // 
            this.btnCustom.BackColor = System.Drawing.Color.Transparent;
            this.btnCustom.BackImage = ((System.Drawing.Image)(resources.GetObject("btnCustom.BackImage")));
            this.btnCustom.Location = new System.Drawing.Point(22, 192);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(140, 41);
            this.btnCustom.TabIndex = 4;
            this.btnCustom.Text = "添加自定义列(&F)";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // btnALDs
            // 
            this.btnALDs.BackColor = System.Drawing.Color.Transparent;
            this.btnALDs.BackImage = ((System.Drawing.Image)(resources.GetObject("btnALDs.BackImage")));
            this.btnALDs.Location = new System.Drawing.Point(169, 119);
            this.btnALDs.Name = "btnALDs";
            this.btnALDs.Size = new System.Drawing.Size(140, 41);
            this.btnALDs.TabIndex = 3;
            this.btnALDs.Text = "添加数据源(&E)";
            this.btnALDs.UseVisualStyleBackColor = true;
            this.btnALDs.Click += new System.EventHandler(this.btnALDs_Click);
            // 
            // btnALDt
            // 
            this.btnALDt.BackColor = System.Drawing.Color.Transparent;
            this.btnALDt.BackImage = ((System.Drawing.Image)(resources.GetObject("btnALDt.BackImage")));
            this.btnALDt.Location = new System.Drawing.Point(169, 47);
            this.btnALDt.Name = "btnALDt";
            this.btnALDt.Size = new System.Drawing.Size(140, 41);
            this.btnALDt.TabIndex = 1;
            this.btnALDt.Text = "添加日期时间(&B)";
            this.btnALDt.UseVisualStyleBackColor = true;
            this.btnALDt.Click += new System.EventHandler(this.btnALDt_Click);
            // 
            // btnAlVn
            // 
            this.btnAlVn.BackColor = System.Drawing.Color.Transparent;
            this.btnAlVn.BackImage = ((System.Drawing.Image)(resources.GetObject("btnAlVn.BackImage")));
            this.btnAlVn.Location = new System.Drawing.Point(22, 119);
            this.btnAlVn.Name = "btnAlVn";
            this.btnAlVn.Size = new System.Drawing.Size(140, 41);
            this.btnAlVn.TabIndex = 2;
            this.btnAlVn.Text = "添加序列号(&C)";
            this.btnAlVn.UseVisualStyleBackColor = true;
            this.btnAlVn.Click += new System.EventHandler(this.btnAlVn_Click);
            // 
            // btnALText
            // 
            this.btnALText.BackColor = System.Drawing.Color.Transparent;
            this.btnALText.BackImage = ((System.Drawing.Image)(resources.GetObject("btnALText.BackImage")));
            this.btnALText.Location = new System.Drawing.Point(22, 47);
            this.btnALText.Name = "btnALText";
            this.btnALText.Size = new System.Drawing.Size(140, 41);
            this.btnALText.TabIndex = 0;
            this.btnALText.Text = "添加文本内容(&A)";
            this.btnALText.UseVisualStyleBackColor = true;
            this.btnALText.Click += new System.EventHandler(this.btnALText_Click);
            // 
            // btnAlUp
            // 
            this.btnAlUp.BackColor = System.Drawing.Color.Transparent;
            this.btnAlUp.BackImage = ((System.Drawing.Image)(resources.GetObject("btnAlUp.BackImage")));
            this.btnAlUp.Location = new System.Drawing.Point(314, 6);
            this.btnAlUp.Name = "btnAlUp";
            this.btnAlUp.Size = new System.Drawing.Size(32, 32);
            this.btnAlUp.TabIndex = 0;
            this.btnAlUp.Text = "↑";
            this.btnAlUp.UseVisualStyleBackColor = true;
            this.btnAlUp.Click += new System.EventHandler(this.btnAlUp_Click);
            // 
            // btnAlDown
            // 
            this.btnAlDown.BackColor = System.Drawing.Color.Transparent;
            this.btnAlDown.BackImage = ((System.Drawing.Image)(resources.GetObject("btnAlDown.BackImage")));
            this.btnAlDown.Location = new System.Drawing.Point(314, 44);
            this.btnAlDown.Name = "btnAlDown";
            this.btnAlDown.Size = new System.Drawing.Size(32, 32);
            this.btnAlDown.TabIndex = 1;
            this.btnAlDown.Text = "↓";
            this.btnAlDown.UseVisualStyleBackColor = true;
            this.btnAlDown.Click += new System.EventHandler(this.btnAlDown_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox17.BackColor = System.Drawing.Color.Transparent;
            this.groupBox17.Controls.Add(this.listAl);
            this.groupBox17.Location = new System.Drawing.Point(3, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(307, 265);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.Text = "已添加组合数据";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.flowLayoutPanel1);
            this.groupBox10.Location = new System.Drawing.Point(5, 5);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(683, 80);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.Text = "所选择数据源类别";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.lbSelect);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(162, 43);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(462, 23);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "已选择类别:";
            // 
            // lbSelect
            // 
            this.lbSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSelect.AutoSize = true;
            this.lbSelect.Location = new System.Drawing.Point(81, 0);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new System.Drawing.Size(0, 14);
            this.lbSelect.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.btnOk);
            this.flowLayoutPanel2.Controls.Add(this.btnCancel);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(494, 408);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(187, 42);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackImage")));
            this.btnOk.Location = new System.Drawing.Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(86, 36);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 36);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ValueTextEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(693, 462);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.ribbonTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ValueTextEditor";
            this.Text = "内容编辑器";
            this.Load += new System.EventHandler(this.ValueTextEditor_Load);
            this.ribbonTabControl1.ResumeLayout(false);
            this.ribbonTabPage1.ResumeLayout(false);
            this.ribbonTabPage2.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.ribbonTabPage3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.ribbonTabPage4.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.ribbonTabPage5.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listVariable;
        private System.Windows.Forms.Label lbPreView;
        private System.Windows.Forms.ListBox listDataSource;
        private System.Windows.Forms.ListBox listTarget;
        private System.Windows.Forms.TextBox txtSplit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listFormat;
        private System.Windows.Forms.Label lbFormat;
        private System.Windows.Forms.TextBox txtSelectFormat;
        private System.Windows.Forms.ListBox listAl;
        private SelbeRix.Controls.RibbonControls.RibbonTabControl ribbonTabControl1;
        private SelbeRix.Controls.RibbonControls.RibbonTabPage ribbonTabPage1;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbSelect;
        private SelbeRix.Controls.RibbonControls.RibbonTabPage ribbonTabPage2;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox11;
        private SelbeRix.Controls.RibbonControls.RibbonTabPage ribbonTabPage3;
        private SelbeRix.Controls.RibbonControls.RibbonTabPage ribbonTabPage4;
        private SelbeRix.Controls.RibbonControls.RibbonTabPage ribbonTabPage5;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox12;
        private SelbeRix.Controls.RibbonControls.GlassButton button1;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox13;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox14;
        private SelbeRix.Controls.RibbonControls.GlassButton btnDAdd;
        private SelbeRix.Controls.RibbonControls.GlassButton btnDDel;
        private SelbeRix.Controls.RibbonControls.GlassButton btnUp;
        private SelbeRix.Controls.RibbonControls.GlassButton btnDown;
        private SelbeRix.Controls.RibbonControls.GlassButton btnDSReset;
        private SelbeRix.Controls.RibbonControls.GlassButton btnDataSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox15;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox16;
        private SelbeRix.Controls.RibbonControls.GlassButton btnFormat;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox17;
        private SelbeRix.Controls.RibbonControls.GlassButton btnAlUp;
        private SelbeRix.Controls.RibbonControls.GlassButton btnAlDown;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox18;
        private SelbeRix.Controls.RibbonControls.GlassButton btnALDel;
        private SelbeRix.Controls.RibbonControls.GlassButton btnCustom;
        private SelbeRix.Controls.RibbonControls.GlassButton btnALDs;
        private SelbeRix.Controls.RibbonControls.GlassButton btnALDt;
        private SelbeRix.Controls.RibbonControls.GlassButton btnAlVn;
        private SelbeRix.Controls.RibbonControls.GlassButton btnALText;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private SelbeRix.Controls.RibbonControls.GlassButton btnOk;
        private SelbeRix.Controls.RibbonControls.GlassButton btnCancel;
        private System.Windows.Forms.RichTextBox txtText;
    }
}
