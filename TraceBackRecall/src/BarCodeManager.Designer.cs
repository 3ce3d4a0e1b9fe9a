namespace TraceBackRecall {
    partial class BarCodeManager {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private NavigationPictureBox navigationPictureBox6;
        private NavigationPictureBox navigationPictureBox4;
        private xfLableColor xfLableColor9;
        private xfLableColor xfLableColor5;
        private xfLableColor xfLableColor4;
        private xfLableColor xfLableColor8;
        private xfLableColor xfLableColor7;
        private xfLableColor xfLableColor6;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox9;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private xfLableColor xfLableColor10;
        private NavigationPictureBox navigationPictureBox5;
        private xfLableColor xfLableColor1;
        private NavigationPictureBox navigationPictureBox1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox12;
        private NavigationPictureBox navigationPictureBox2;
        private xfLableColor xfLableColor2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCodeManager));
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(components);
            this.xfPictureBox12 = new MELVIMEX.UI.Win.Controls.XFPictureBox(components);
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(components);
            this.navigationPictureBox6 = new TraceBackRecall.NavigationPictureBox(components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(components);
            this.xfLableColor4 = new TraceBackRecall.xfLableColor(components);
            this.navigationPictureBox1 = new TraceBackRecall.NavigationPictureBox(components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(components);
            this.xfLableColor10 = new TraceBackRecall.xfLableColor(components);
            this.navigationPictureBox4 = new TraceBackRecall.NavigationPictureBox(components);
            this.navigationPictureBox5 = new TraceBackRecall.NavigationPictureBox(components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(components);
            this.xfLableColor8 = new TraceBackRecall.xfLableColor(components);
            this.xfLableColor9 = new TraceBackRecall.xfLableColor(components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(components);
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(components);
            this.navigationPictureBox2 = new TraceBackRecall.NavigationPictureBox(components);
            this.xfLableColor2 = new TraceBackRecall.xfLableColor(components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPictureBox9
            // 
            this.xfPictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox9.BackgroundImage")));
            this.xfPictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox9.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox9.Key = 0;
            this.xfPictureBox9.Location = new System.Drawing.Point(597, 0);
            this.xfPictureBox9.Name = "xfPictureBox9";
            this.xfPictureBox9.Size = new System.Drawing.Size(6, 506);
            this.xfPictureBox9.TabIndex = 42;
            this.xfPictureBox9.TabStop = false;
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.Transparent;
            this.xfPanView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.xfPictureBox12);
            this.xfPanView.Controls.Add(this.xfPictureBox5);
            this.xfPanView.Controls.Add(this.navigationPictureBox6);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.xfLableColor4);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.xfLableColor5);
            this.xfPanView.Controls.Add(this.xfLableColor10);
            this.xfPanView.Controls.Add(this.navigationPictureBox4);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(603, 506);
            this.xfPanView.TabIndex = 41;
            // 
            // xfPictureBox12
            // 
            this.xfPictureBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox12.BackgroundImage")));
            this.xfPictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox12.Key = 0;
            this.xfPictureBox12.Location = new System.Drawing.Point(153, 141);
            this.xfPictureBox12.Name = "xfPictureBox12";
            this.xfPictureBox12.Size = new System.Drawing.Size(69, 47);
            this.xfPictureBox12.TabIndex = 69;
            this.xfPictureBox12.TabStop = false;
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox5.Key = 0;
            this.xfPictureBox5.Location = new System.Drawing.Point(153, 218);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(69, 59);
            this.xfPictureBox5.TabIndex = 68;
            this.xfPictureBox5.TabStop = false;
            // 
            // navigationPictureBox6
            // 
            this.navigationPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox6.BillTypeID = 0;
            this.navigationPictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox6.Image")));
            this.navigationPictureBox6.Location = new System.Drawing.Point(265, 79);
            this.navigationPictureBox6.Name = "navigationPictureBox6";
            this.navigationPictureBox6.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox6.TabIndex = 12;
            this.navigationPictureBox6.TabStop = false;
            this.navigationPictureBox6.Tag = "Code_DirectPrintView";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "Base_DirectPrintView";
            this.xfLableColor1.Location = new System.Drawing.Point(428, 143);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor1.TabIndex = 33;
            this.xfLableColor1.Text = "打印商品条码";
            this.xfLableColor1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "Code_ApplyBarCodeView";
            this.xfLableColor4.Location = new System.Drawing.Point(63, 242);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(31, 12);
            this.xfLableColor4.TabIndex = 4;
            this.xfLableColor4.Text = "生码";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(437, 79);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 32;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "Base_DirectPrintView";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "Code_DownPrintView";
            this.xfLableColor5.Location = new System.Drawing.Point(270, 345);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(44, 12);
            this.xfLableColor5.TabIndex = 9;
            this.xfLableColor5.Text = "导出码";
            // 
            // xfLableColor10
            // 
            this.xfLableColor10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor10.AutoSize = true;
            this.xfLableColor10.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor10.BillTypeID = 0;
            this.xfLableColor10.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor10.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor10.FunctionID = "Code_DirectPrintView";
            this.xfLableColor10.Location = new System.Drawing.Point(259, 142);
            this.xfLableColor10.Name = "xfLableColor10";
            this.xfLableColor10.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor10.TabIndex = 31;
            this.xfLableColor10.Text = "打印唯一条码";
            this.xfLableColor10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // navigationPictureBox4
            // 
            this.navigationPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox4.BillTypeID = 0;
            this.navigationPictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox4.Image")));
            this.navigationPictureBox4.Location = new System.Drawing.Point(51, 178);
            this.navigationPictureBox4.Name = "navigationPictureBox4";
            this.navigationPictureBox4.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox4.TabIndex = 15;
            this.navigationPictureBox4.TabStop = false;
            this.navigationPictureBox4.Tag = "Code_ApplyBarCodeView";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(261, 280);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 29;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "Code_DownPrintView";
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.Transparent;
            this.xfPanList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPanList.Controls.Add(this.xfLableColor7);
            this.xfPanList.Controls.Add(this.xfLableColor6);
            this.xfPanList.Controls.Add(this.xfLableColor8);
            this.xfPanList.Controls.Add(this.xfLableColor9);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfPictureBox4);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(603, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 506);
            this.xfPanList.TabIndex = 40;
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor7.BillTypeID = 0;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "Code_DefRuleList";
            this.xfLableColor7.Location = new System.Drawing.Point(55, 75);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor7.TabIndex = 7;
            this.xfLableColor7.Text = "定义码规则查询";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "Code_ItemList";
            this.xfLableColor6.Location = new System.Drawing.Point(55, 49);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor6.TabIndex = 5;
            this.xfLableColor6.Text = "定义码元素查询";
            // 
            // xfLableColor8
            // 
            this.xfLableColor8.AutoSize = true;
            this.xfLableColor8.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor8.BillTypeID = 0;
            this.xfLableColor8.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor8.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor8.FunctionID = "Code_ApplyBarCodeList";
            this.xfLableColor8.Location = new System.Drawing.Point(55, 101);
            this.xfLableColor8.Name = "xfLableColor8";
            this.xfLableColor8.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor8.TabIndex = 3;
            this.xfLableColor8.Text = "生码单查询";
            // 
            // xfLableColor9
            // 
            this.xfLableColor9.AutoSize = true;
            this.xfLableColor9.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor9.BillTypeID = 0;
            this.xfLableColor9.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor9.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor9.FunctionID = "Code_DownPrintList";
            this.xfLableColor9.Location = new System.Drawing.Point(55, 127);
            this.xfLableColor9.Name = "xfLableColor9";
            this.xfLableColor9.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor9.TabIndex = 10;
            this.xfLableColor9.Text = "导出码查询";
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(36, 49);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 23;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(36, 76);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 23;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox4.Key = 0;
            this.xfPictureBox4.Location = new System.Drawing.Point(36, 126);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox4.TabIndex = 23;
            this.xfPictureBox4.TabStop = false;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(36, 101);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 23;
            this.xfPictureBox3.TabStop = false;
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(437, 280);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.navigationPictureBox2.TabIndex = 71;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "CK_CodeInfoView";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "CK_CodeInfoView";
            this.xfLableColor2.Location = new System.Drawing.Point(416, 348);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(109, 12);
            this.xfLableColor2.TabIndex = 70;
            this.xfLableColor2.Text = "条码业务流向查询";
            // 
            // BarCodeManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.xfPictureBox9);
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPanList);
            this.DoubleBuffered = true;
            this.Name = "BarCodeManager";
            this.Size = new System.Drawing.Size(803, 506);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
