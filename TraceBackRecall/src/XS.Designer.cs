namespace TraceBackRecall
{
    partial class XS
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XS));
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPictureBox7 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox12 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfPictureBox8 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.navigationPictureBox4 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor2 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox2 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor17 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor4 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox5 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfPictureBox14 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor15 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor14 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xflblSaleOrder = new TraceBackRecall.xfLableColor(this.components);
            this.xfLblClientCreditOver = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox16 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor13 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox17 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor11 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor12 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox10 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.xfPictureBox7);
            this.xfPanView.Controls.Add(this.xfPictureBox12);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.xfPictureBox8);
            this.xfPanView.Controls.Add(this.navigationPictureBox4);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.xfLableColor17);
            this.xfPanView.Controls.Add(this.xfLableColor4);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(614, 520);
            this.xfPanView.TabIndex = 76;
            // 
            // xfPictureBox7
            // 
            this.xfPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox7.BackgroundImage")));
            this.xfPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox7.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox7.Location = new System.Drawing.Point(160, 121);
            this.xfPictureBox7.Name = "xfPictureBox7";
            this.xfPictureBox7.Size = new System.Drawing.Size(63, 48);
            this.xfPictureBox7.TabIndex = 74;
            this.xfPictureBox7.TabStop = false;
            // 
            // xfPictureBox12
            // 
            this.xfPictureBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox12.BackgroundImage")));
            this.xfPictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox12.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox12.Location = new System.Drawing.Point(378, 293);
            this.xfPictureBox12.Name = "xfPictureBox12";
            this.xfPictureBox12.Size = new System.Drawing.Size(69, 47);
            this.xfPictureBox12.TabIndex = 73;
            this.xfPictureBox12.TabStop = false;
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(261, 111);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 18;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "CK_StorageOutBillView";
            // 
            // xfPictureBox8
            // 
            this.xfPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox8.BackgroundImage")));
            this.xfPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox8.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox8.Location = new System.Drawing.Point(378, 159);
            this.xfPictureBox8.Name = "xfPictureBox8";
            this.xfPictureBox8.Size = new System.Drawing.Size(69, 59);
            this.xfPictureBox8.TabIndex = 72;
            this.xfPictureBox8.TabStop = false;
            // 
            // navigationPictureBox4
            // 
            this.navigationPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox4.BillTypeID = 0;
            this.navigationPictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox4.Image")));
            this.navigationPictureBox4.Location = new System.Drawing.Point(261, 306);
            this.navigationPictureBox4.Name = "navigationPictureBox4";
            this.navigationPictureBox4.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox4.TabIndex = 20;
            this.navigationPictureBox4.TabStop = false;
            this.navigationPictureBox4.Tag = "CK_MelvimexOutBillView";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "XS_SalesOrderView";
            this.xfLableColor2.Location = new System.Drawing.Point(71, 176);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor2.TabIndex = 17;
            this.xfLableColor2.Text = "销售订单";
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(67, 111);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 20;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "XS_SalesOrderView";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "CK_StorageOutBillView";
            this.xfLableColor3.Location = new System.Drawing.Point(247, 175);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(96, 12);
            this.xfLableColor3.TabIndex = 13;
            this.xfLableColor3.Text = "销售发货出库单";
            // 
            // xfLableColor17
            // 
            this.xfLableColor17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor17.AutoSize = true;
            this.xfLableColor17.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor17.BillTypeID = 0;
            this.xfLableColor17.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor17.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor17.FunctionID = "CW_GatheringView";
            this.xfLableColor17.Location = new System.Drawing.Point(478, 293);
            this.xfLableColor17.Name = "xfLableColor17";
            this.xfLableColor17.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor17.TabIndex = 70;
            this.xfLableColor17.Text = "销售收款单";
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "CK_MelvimexOutBillView";
            this.xfLableColor4.Location = new System.Drawing.Point(262, 372);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor4.TabIndex = 17;
            this.xfLableColor4.Text = "POS出库单";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(480, 225);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 71;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "CW_GatheringView";
            // 
            // xfPictureBox14
            // 
            this.xfPictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox14.BackgroundImage")));
            this.xfPictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox14.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox14.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox14.Location = new System.Drawing.Point(614, 0);
            this.xfPictureBox14.Name = "xfPictureBox14";
            this.xfPictureBox14.Size = new System.Drawing.Size(6, 520);
            this.xfPictureBox14.TabIndex = 75;
            this.xfPictureBox14.TabStop = false;
            // 
            // xfLableColor15
            // 
            this.xfLableColor15.AutoSize = true;
            this.xfLableColor15.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor15.BillTypeID = 0;
            this.xfLableColor15.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor15.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor15.FunctionID = "XS_SalesOrderView";
            this.xfLableColor15.Location = new System.Drawing.Point(980, -60);
            this.xfLableColor15.Name = "xfLableColor15";
            this.xfLableColor15.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor15.TabIndex = 17;
            this.xfLableColor15.Text = "销售订单";
            // 
            // xfLableColor14
            // 
            this.xfLableColor14.AutoSize = true;
            this.xfLableColor14.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor14.BillTypeID = 0;
            this.xfLableColor14.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor14.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor14.FunctionID = "XS_SalesPlanView";
            this.xfLableColor14.Location = new System.Drawing.Point(1409, -228);
            this.xfLableColor14.Name = "xfLableColor14";
            this.xfLableColor14.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor14.TabIndex = 15;
            this.xfLableColor14.Text = "销售计划";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "XS_SalesPlanView";
            this.xfLableColor6.Location = new System.Drawing.Point(1139, -102);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor6.TabIndex = 15;
            this.xfLableColor6.Text = "销售计划";
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xflblSaleOrder);
            this.xfPanList.Controls.Add(this.xfLblClientCreditOver);
            this.xfPanList.Controls.Add(this.xfLableColor7);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Controls.Add(this.xfLableColor1);
            this.xfPanList.Controls.Add(this.xfLableColor5);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfPictureBox5);
            this.xfPanList.Controls.Add(this.xfPictureBox16);
            this.xfPanList.Controls.Add(this.xfLableColor13);
            this.xfPanList.Controls.Add(this.xfPictureBox17);
            this.xfPanList.Controls.Add(this.xfLableColor11);
            this.xfPanList.Controls.Add(this.xfLableColor12);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(this.xfPictureBox10);
            this.xfPanList.Controls.Add(this.xfPictureBox4);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 74;
            // 
            // xflblSaleOrder
            // 
            this.xflblSaleOrder.AutoSize = true;
            this.xflblSaleOrder.BackColor = System.Drawing.Color.Transparent;
            this.xflblSaleOrder.BillTypeID = 0;
            this.xflblSaleOrder.Font = new System.Drawing.Font("新宋体", 9F);
            this.xflblSaleOrder.ForeColor = System.Drawing.Color.Black;
            this.xflblSaleOrder.FunctionID = "XS_SalesOrderTipView";
            this.xflblSaleOrder.Location = new System.Drawing.Point(62, 244);
            this.xflblSaleOrder.Name = "xflblSaleOrder";
            this.xflblSaleOrder.Size = new System.Drawing.Size(89, 12);
            this.xflblSaleOrder.TabIndex = 54;
            this.xflblSaleOrder.Text = "销售未发货预警";
            this.xflblSaleOrder.MouseLeave += new System.EventHandler(this.xflblSaleOrder_MouseLeave);
            this.xflblSaleOrder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xflblSaleOrder_MouseMove);
            // 
            // xfLblClientCreditOver
            // 
            this.xfLblClientCreditOver.AutoSize = true;
            this.xfLblClientCreditOver.BackColor = System.Drawing.Color.Transparent;
            this.xfLblClientCreditOver.BillTypeID = 0;
            this.xfLblClientCreditOver.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLblClientCreditOver.ForeColor = System.Drawing.Color.Black;
            this.xfLblClientCreditOver.FunctionID = "XS_ClientOverCreditView";
            this.xfLblClientCreditOver.Location = new System.Drawing.Point(62, 220);
            this.xfLblClientCreditOver.Name = "xfLblClientCreditOver";
            this.xfLblClientCreditOver.Size = new System.Drawing.Size(77, 12);
            this.xfLblClientCreditOver.TabIndex = 53;
            this.xfLblClientCreditOver.Text = "客户信用预警";
            this.xfLblClientCreditOver.MouseLeave += new System.EventHandler(this.xfLblClientCreditOver_MouseLeave);
            this.xfLblClientCreditOver.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xfLblClientCreditOver_MouseMove);
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor7.BillTypeID = 0;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "CW_GatheringList";
            this.xfLableColor7.Location = new System.Drawing.Point(62, 148);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor7.TabIndex = 51;
            this.xfLableColor7.Text = "销售收款单查询";
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox1.Location = new System.Drawing.Point(41, 147);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 52;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "CK_StorageOutBillList";
            this.xfLableColor1.Location = new System.Drawing.Point(62, 100);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(113, 12);
            this.xfLableColor1.TabIndex = 48;
            this.xfLableColor1.Text = "销售发货出库单查询";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "CK_MelvimexOutBillList";
            this.xfLableColor5.Location = new System.Drawing.Point(62, 124);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor5.TabIndex = 47;
            this.xfLableColor5.Text = "POS出库单查询";
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox2.Location = new System.Drawing.Point(41, 99);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 49;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox5.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox5.Location = new System.Drawing.Point(41, 123);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox5.TabIndex = 50;
            this.xfPictureBox5.TabStop = false;
            // 
            // xfPictureBox16
            // 
            this.xfPictureBox16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox16.BackgroundImage")));
            this.xfPictureBox16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox16.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox16.Location = new System.Drawing.Point(41, 219);
            this.xfPictureBox16.Name = "xfPictureBox16";
            this.xfPictureBox16.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox16.TabIndex = 45;
            this.xfPictureBox16.TabStop = false;
            // 
            // xfLableColor13
            // 
            this.xfLableColor13.AutoSize = true;
            this.xfLableColor13.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor13.BillTypeID = 0;
            this.xfLableColor13.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor13.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor13.FunctionID = "XS_SalesOrderList";
            this.xfLableColor13.Location = new System.Drawing.Point(62, 76);
            this.xfLableColor13.Name = "xfLableColor13";
            this.xfLableColor13.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor13.TabIndex = 37;
            this.xfLableColor13.Text = "销售订单查询";
            // 
            // xfPictureBox17
            // 
            this.xfPictureBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox17.BackgroundImage")));
            this.xfPictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox17.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox17.Location = new System.Drawing.Point(41, 243);
            this.xfPictureBox17.Name = "xfPictureBox17";
            this.xfPictureBox17.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox17.TabIndex = 40;
            this.xfPictureBox17.TabStop = false;
            // 
            // xfLableColor11
            // 
            this.xfLableColor11.AutoSize = true;
            this.xfLableColor11.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor11.BillTypeID = 0;
            this.xfLableColor11.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor11.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor11.FunctionID = "XS_OrderDtlStatisticsView";
            this.xfLableColor11.Location = new System.Drawing.Point(62, 196);
            this.xfLableColor11.Name = "xfLableColor11";
            this.xfLableColor11.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor11.TabIndex = 39;
            this.xfLableColor11.Text = "销售订单明细";
            // 
            // xfLableColor12
            // 
            this.xfLableColor12.AutoSize = true;
            this.xfLableColor12.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor12.BillTypeID = 0;
            this.xfLableColor12.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor12.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor12.FunctionID = "XS_OrderStatisticsView";
            this.xfLableColor12.Location = new System.Drawing.Point(62, 172);
            this.xfLableColor12.Name = "xfLableColor12";
            this.xfLableColor12.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor12.TabIndex = 38;
            this.xfLableColor12.Text = "销售订单统计";
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox3.Location = new System.Drawing.Point(41, 171);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 42;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox10
            // 
            this.xfPictureBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox10.BackgroundImage")));
            this.xfPictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox10.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox10.Location = new System.Drawing.Point(41, 75);
            this.xfPictureBox10.Name = "xfPictureBox10";
            this.xfPictureBox10.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox10.TabIndex = 41;
            this.xfPictureBox10.TabStop = false;
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox4.Key = MELVIMEX.UI.Win.Controls.ImagesKey.Default_img;
            this.xfPictureBox4.Location = new System.Drawing.Point(41, 195);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox4.TabIndex = 43;
            this.xfPictureBox4.TabStop = false;
            // 
            // XS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPictureBox14);
            this.Controls.Add(this.xfPanList);
            this.Controls.Add(this.xfLableColor15);
            this.Controls.Add(this.xfLableColor14);
            this.Controls.Add(this.xfLableColor6);
            this.DoubleBuffered = true;
            this.Name = "XS";
            this.Size = new System.Drawing.Size(820, 520);
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NavigationPictureBox navigationPictureBox3;//销售发货出库单
        private NavigationPictureBox navigationPictureBox2;//销售订单
        private xfLableColor xfLableColor2;
        private xfLableColor xfLableColor4;
        private NavigationPictureBox navigationPictureBox4;//POS出库单
        private xfLableColor xfLableColor6;
        private xfLableColor xfLableColor14;
        private xfLableColor xfLableColor15;
        private NavigationPictureBox navigationPictureBox5;
        private xfLableColor xfLableColor17;
        private xfLableColor xfLableColor3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox14;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox12;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox8;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox7;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        private xfLableColor xfLableColor7;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox16;
        private xfLableColor xfLableColor13;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox17;
        private xfLableColor xfLableColor11;
        private xfLableColor xfLableColor12;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox10;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox4;
        private xfLableColor xfLblClientCreditOver;
        private xfLableColor xflblSaleOrder;
    }
}
