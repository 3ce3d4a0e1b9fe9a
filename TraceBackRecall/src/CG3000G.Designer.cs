namespace TraceBackRecall
{
    partial class CG3000G
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CG3000G));
            this.xfLableColor6 = new xfLableColor(this.components);
            this.xfPictureBox14 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.navigationPictureBox2 = new NavigationPictureBox(this.components);
            this.navigationPictureBox3 = new NavigationPictureBox(this.components);
            this.navigationPictureBox4 = new NavigationPictureBox(this.components);
            this.xfLableColor2 = new xfLableColor(this.components);
            this.xfLableColor14 = new xfLableColor(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox7 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor4 = new xfLableColor(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor21 = new xfLableColor(this.components);
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xflblPurchaseOrderProcess = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPictureBox15 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor3 = new xfLableColor(this.components);
            this.xfLableColor13 = new xfLableColor(this.components);
            this.xfLableColor11 = new xfLableColor(this.components);
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor12 = new xfLableColor(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox10 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPictureBox11 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor16 = new xfLableColor(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).BeginInit();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "CG_PurchasePlanView";
            this.xfLableColor6.Location = new System.Drawing.Point(1120, -86);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor6.TabIndex = 5;
            this.xfLableColor6.Text = "采购计划";
            // 
            // xfPictureBox14
            // 
            this.xfPictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox14.BackgroundImage")));
            this.xfPictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox14.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox14.Key = 0;
            this.xfPictureBox14.Location = new System.Drawing.Point(614, 0);
            this.xfPictureBox14.Name = "xfPictureBox14";
            this.xfPictureBox14.Size = new System.Drawing.Size(6, 520);
            this.xfPictureBox14.TabIndex = 71;
            this.xfPictureBox14.TabStop = false;
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.navigationPictureBox4);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.xfLableColor14);
            this.xfPanView.Controls.Add(this.xfPictureBox1);
            this.xfPanView.Controls.Add(this.xfPictureBox7);
            this.xfPanView.Controls.Add(this.xfLableColor4);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(620, 520);
            this.xfPanView.TabIndex = 70;
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(261, 194);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 11;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "CG_PurchaseOrderView";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(457, 194);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 11;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "CK_StorageInBillView";
            // 
            // navigationPictureBox4
            // 
            this.navigationPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox4.BillTypeID = 0;
            this.navigationPictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox4.Image")));
            this.navigationPictureBox4.Location = new System.Drawing.Point(81, 194);
            this.navigationPictureBox4.Name = "navigationPictureBox4";
            this.navigationPictureBox4.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox4.TabIndex = 11;
            this.navigationPictureBox4.TabStop = false;
            this.navigationPictureBox4.Tag = "CG_PurchaseApplyView";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "CG_PurchaseOrderView";
            this.xfLableColor2.Location = new System.Drawing.Point(265, 257);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor2.TabIndex = 6;
            this.xfLableColor2.Text = "采购订单";
            // 
            // xfLableColor14
            // 
            this.xfLableColor14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor14.AutoSize = true;
            this.xfLableColor14.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor14.BillTypeID = 0;
            this.xfLableColor14.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor14.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor14.FunctionID = "CK_StorageInBillView";
            this.xfLableColor14.Location = new System.Drawing.Point(443, 257);
            this.xfLableColor14.Name = "xfLableColor14";
            this.xfLableColor14.Size = new System.Drawing.Size(96, 12);
            this.xfLableColor14.TabIndex = 6;
            this.xfLableColor14.Text = "采购收货入库单";
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(177, 204);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox1.TabIndex = 25;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPictureBox7
            // 
            this.xfPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox7.BackgroundImage")));
            this.xfPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox7.Key = 0;
            this.xfPictureBox7.Location = new System.Drawing.Point(357, 199);
            this.xfPictureBox7.Name = "xfPictureBox7";
            this.xfPictureBox7.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox7.TabIndex = 25;
            this.xfPictureBox7.TabStop = false;
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "CG_PurchaseApplyView";
            this.xfLableColor4.Location = new System.Drawing.Point(92, 257);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(44, 12);
            this.xfLableColor4.TabIndex = 6;
            this.xfLableColor4.Text = "申购单";
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfPictureBox11);
            this.xfPanList.Controls.Add(this.xfLableColor16);
            this.xfPanList.Controls.Add(this.xfLableColor21);
            this.xfPanList.Controls.Add(this.xfPictureBox5);
            this.xfPanList.Controls.Add(this.xflblPurchaseOrderProcess);
            this.xfPanList.Controls.Add(this.xfPictureBox15);
            this.xfPanList.Controls.Add(this.xfLableColor3);
            this.xfPanList.Controls.Add(this.xfLableColor13);
            this.xfPanList.Controls.Add(this.xfLableColor11);
            this.xfPanList.Controls.Add(this.xfPictureBox4);
            this.xfPanList.Controls.Add(this.xfLableColor12);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(this.xfPictureBox10);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 68;
            // 
            // xfLableColor21
            // 
            this.xfLableColor21.AutoSize = true;
            this.xfLableColor21.BackColor = System.Drawing.Color.White;
            this.xfLableColor21.BillTypeID = 0;
            this.xfLableColor21.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor21.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor21.FunctionID = "CK_StorageInBillList";
            this.xfLableColor21.Location = new System.Drawing.Point(56, 213);
            this.xfLableColor21.Name = "xfLableColor21";
            this.xfLableColor21.Size = new System.Drawing.Size(113, 12);
            this.xfLableColor21.TabIndex = 31;
            this.xfLableColor21.Text = "采购收货入库单查询";
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox5.Key = 0;
            this.xfPictureBox5.Location = new System.Drawing.Point(37, 212);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox5.TabIndex = 32;
            this.xfPictureBox5.TabStop = false;
            // 
            // xflblPurchaseOrderProcess
            // 
            this.xflblPurchaseOrderProcess.AutoSize = true;
            this.xflblPurchaseOrderProcess.ForeColor = System.Drawing.Color.Black;
            this.xflblPurchaseOrderProcess.Location = new System.Drawing.Point(56, 189);
            this.xflblPurchaseOrderProcess.Name = "xflblPurchaseOrderProcess";
            this.xflblPurchaseOrderProcess.Size = new System.Drawing.Size(77, 12);
            this.xflblPurchaseOrderProcess.TabIndex = 30;
            this.xflblPurchaseOrderProcess.Text = "采购订单预警";
            this.xflblPurchaseOrderProcess.MouseLeave += new System.EventHandler(this.xflblPurchaseOrderProcess_MouseLeave);
            this.xflblPurchaseOrderProcess.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xflblPurchaseOrderProcess_MouseMove);
            this.xflblPurchaseOrderProcess.Click += new System.EventHandler(this.xflblPurchaseOrderProcess_Click);
            // 
            // xfPictureBox15
            // 
            this.xfPictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox15.BackgroundImage")));
            this.xfPictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox15.Key = 0;
            this.xfPictureBox15.Location = new System.Drawing.Point(38, 187);
            this.xfPictureBox15.Name = "xfPictureBox15";
            this.xfPictureBox15.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox15.TabIndex = 29;
            this.xfPictureBox15.TabStop = false;
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "CG_PurchaseApplyList";
            this.xfLableColor3.Location = new System.Drawing.Point(56, 92);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor3.TabIndex = 6;
            this.xfLableColor3.Text = "申购单查询";
            // 
            // xfLableColor13
            // 
            this.xfLableColor13.AutoSize = true;
            this.xfLableColor13.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor13.BillTypeID = 0;
            this.xfLableColor13.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor13.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor13.FunctionID = "CG_PurchaseOrderList";
            this.xfLableColor13.Location = new System.Drawing.Point(56, 115);
            this.xfLableColor13.Name = "xfLableColor13";
            this.xfLableColor13.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor13.TabIndex = 6;
            this.xfLableColor13.Text = "采购订单查询";
            // 
            // xfLableColor11
            // 
            this.xfLableColor11.AutoSize = true;
            this.xfLableColor11.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor11.BillTypeID = 0;
            this.xfLableColor11.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor11.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor11.FunctionID = "CG_OrderDtlStatisticsView";
            this.xfLableColor11.Location = new System.Drawing.Point(56, 139);
            this.xfLableColor11.Name = "xfLableColor11";
            this.xfLableColor11.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor11.TabIndex = 6;
            this.xfLableColor11.Text = "采购订单明细";
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox4.Key = 0;
            this.xfPictureBox4.Location = new System.Drawing.Point(38, 163);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox4.TabIndex = 23;
            this.xfPictureBox4.TabStop = false;
            // 
            // xfLableColor12
            // 
            this.xfLableColor12.AutoSize = true;
            this.xfLableColor12.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor12.BillTypeID = 0;
            this.xfLableColor12.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor12.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor12.FunctionID = "CG_OrderStatisticsView";
            this.xfLableColor12.Location = new System.Drawing.Point(56, 165);
            this.xfLableColor12.Name = "xfLableColor12";
            this.xfLableColor12.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor12.TabIndex = 2;
            this.xfLableColor12.Text = "采购订单统计";
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(38, 90);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 23;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(38, 139);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 23;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox10
            // 
            this.xfPictureBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox10.BackgroundImage")));
            this.xfPictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox10.Key = 0;
            this.xfPictureBox10.Location = new System.Drawing.Point(38, 113);
            this.xfPictureBox10.Name = "xfPictureBox10";
            this.xfPictureBox10.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox10.TabIndex = 23;
            this.xfPictureBox10.TabStop = false;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(706, 20);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 12);
            this.xfLable1.TabIndex = 39;
            this.xfLable1.Text = "相关功能";
            // 
            // xfPictureBox11
            // 
            this.xfPictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox11.BackgroundImage")));
            this.xfPictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox11.Key = 0;
            this.xfPictureBox11.Location = new System.Drawing.Point(37, 236);
            this.xfPictureBox11.Name = "xfPictureBox11";
            this.xfPictureBox11.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox11.TabIndex = 34;
            this.xfPictureBox11.TabStop = false;
            // 
            // xfLableColor16
            // 
            this.xfLableColor16.AutoSize = true;
            this.xfLableColor16.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor16.BillTypeID = 0;
            this.xfLableColor16.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor16.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor16.FunctionID = "CK_GoodsStockStatisticView";
            this.xfLableColor16.Location = new System.Drawing.Point(56, 237);
            this.xfLableColor16.Name = "xfLableColor16";
            this.xfLableColor16.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor16.TabIndex = 33;
            this.xfLableColor16.Text = "货品库存统计";
            // 
            // CG3000G
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.xfPictureBox14);
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPanList);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfLableColor6);
            this.Name = "CG3000G";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).EndInit();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NavigationPictureBox navigationPictureBox2;
        private xfLableColor xfLableColor2;
        private xfLableColor xfLableColor11;
        private xfLableColor xfLableColor12;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private xfLableColor xfLableColor6;
        private xfLableColor xfLableColor13;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox10;
        private xfLableColor xfLableColor14;
        private NavigationPictureBox navigationPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox14;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private NavigationPictureBox navigationPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private xfLableColor xfLableColor4;
        private xfLableColor xfLableColor3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFLable xflblPurchaseOrderProcess;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox15;
        private xfLableColor xfLableColor21;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox11;
        private xfLableColor xfLableColor16;
    }
}
