namespace TraceBackRecall {
    partial class BaseInfo {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInfo));
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor3 = new xfLableColor(this.components);
            this.xfLableColor2 = new xfLableColor(this.components);
            this.xfLableColor1 = new xfLableColor(this.components);
            this.xfLableColor4 = new xfLableColor(this.components);
            this.navigationPictureBox5 = new NavigationPictureBox(this.components);
            this.navigationPictureBox2 = new NavigationPictureBox(this.components);
            this.navigationPictureBox4 = new NavigationPictureBox(this.components);
            this.navigationPictureBox3 = new NavigationPictureBox(this.components);
            this.xfPictureBox14 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor7 = new xfLableColor(this.components);
            this.xfLableColor10 = new xfLableColor(this.components);
            this.xfPictureBox8 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox6 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor5 = new xfLableColor(this.components);
            this.xfPictureBox7 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor9 = new xfLableColor(this.components);
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor15 = new xfLableColor(this.components);
            this.xfLableColor14 = new xfLableColor(this.components);
            this.xfLableColor6 = new xfLableColor(this.components);
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.xfLableColor4);
            this.xfPanView.Controls.Add(this.navigationPictureBox4);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(614, 520);
            this.xfPanView.TabIndex = 76;
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 14;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "Base_UserView";
            this.xfLableColor3.Location = new System.Drawing.Point(167, 155);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor3.TabIndex = 13;
            this.xfLableColor3.Text = "新增员工信息";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 15;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "Base_GoodsView";
            this.xfLableColor2.Location = new System.Drawing.Point(365, 155);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor2.TabIndex = 17;
            this.xfLableColor2.Text = "新增货品信息";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "Base_ClientView";
            this.xfLableColor1.Location = new System.Drawing.Point(373, 555);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor1.TabIndex = 17;
            this.xfLableColor1.Text = "新增客户信息";
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "Base_SupplierView";
            this.xfLableColor4.Location = new System.Drawing.Point(167, 555);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(96, 12);
            this.xfLableColor4.TabIndex = 17;
            this.xfLableColor4.Text = "新增供应商信息";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(375, 245);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 71;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "Base_ClientView";
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 15;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(375, 94);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 20;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "Base_GoodsView";
            // 
            // navigationPictureBox4
            // 
            this.navigationPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox4.BillTypeID = 0;
            this.navigationPictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox4.Image")));
            this.navigationPictureBox4.Location = new System.Drawing.Point(172, 245);
            this.navigationPictureBox4.Name = "navigationPictureBox4";
            this.navigationPictureBox4.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox4.TabIndex = 20;
            this.navigationPictureBox4.TabStop = false;
            this.navigationPictureBox4.Tag = "Base_SupplierView";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 14;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(172, 94);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 18;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "Base_UserView";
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
            this.xfPictureBox14.TabIndex = 75;
            this.xfPictureBox14.TabStop = false;
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfLableColor7);
            this.xfPanList.Controls.Add(this.xfLableColor10);
            this.xfPanList.Controls.Add(this.xfPictureBox8);
            this.xfPanList.Controls.Add(this.xfPictureBox6);
            this.xfPanList.Controls.Add(this.xfLableColor5);
            this.xfPanList.Controls.Add(this.xfPictureBox7);
            this.xfPanList.Controls.Add(this.xfLableColor9);
            this.xfPanList.Controls.Add(this.xfPictureBox5);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 74;
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor7.BillTypeID = 14;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "Base_ClientList";
            this.xfLableColor7.Location = new System.Drawing.Point(58, 172);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor7.TabIndex = 23;
            this.xfLableColor7.Text = "客户信息列表";
            // 
            // xfLableColor10
            // 
            this.xfLableColor10.AutoSize = true;
            this.xfLableColor10.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor10.BillTypeID = 14;
            this.xfLableColor10.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor10.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor10.FunctionID = "Base_GoodsList";
            this.xfLableColor10.Location = new System.Drawing.Point(58, 123);
            this.xfLableColor10.Name = "xfLableColor10";
            this.xfLableColor10.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor10.TabIndex = 23;
            this.xfLableColor10.Text = "货品信息列表";
            // 
            // xfPictureBox8
            // 
            this.xfPictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox8.BackgroundImage")));
            this.xfPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox8.Key = 0;
            this.xfPictureBox8.Location = new System.Drawing.Point(39, 172);
            this.xfPictureBox8.Name = "xfPictureBox8";
            this.xfPictureBox8.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox8.TabIndex = 27;
            this.xfPictureBox8.TabStop = false;
            // 
            // xfPictureBox6
            // 
            this.xfPictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox6.BackgroundImage")));
            this.xfPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox6.Key = 0;
            this.xfPictureBox6.Location = new System.Drawing.Point(39, 123);
            this.xfPictureBox6.Name = "xfPictureBox6";
            this.xfPictureBox6.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox6.TabIndex = 27;
            this.xfPictureBox6.TabStop = false;
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 14;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "Base_SupplierList";
            this.xfLableColor5.Location = new System.Drawing.Point(58, 147);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor5.TabIndex = 21;
            this.xfLableColor5.Text = "供应商信息列表";
            // 
            // xfPictureBox7
            // 
            this.xfPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox7.BackgroundImage")));
            this.xfPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox7.Key = 0;
            this.xfPictureBox7.Location = new System.Drawing.Point(39, 147);
            this.xfPictureBox7.Name = "xfPictureBox7";
            this.xfPictureBox7.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox7.TabIndex = 27;
            this.xfPictureBox7.TabStop = false;
            // 
            // xfLableColor9
            // 
            this.xfLableColor9.AutoSize = true;
            this.xfLableColor9.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor9.BillTypeID = 14;
            this.xfLableColor9.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor9.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor9.FunctionID = "Base_UserList";
            this.xfLableColor9.Location = new System.Drawing.Point(58, 98);
            this.xfLableColor9.Name = "xfLableColor9";
            this.xfLableColor9.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor9.TabIndex = 21;
            this.xfLableColor9.Text = "员工信息列表";
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox5.Key = 0;
            this.xfPictureBox5.Location = new System.Drawing.Point(39, 98);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox5.TabIndex = 27;
            this.xfPictureBox5.TabStop = false;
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
            // BaseInfo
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
            this.Name = "BaseInfo";
            this.Size = new System.Drawing.Size(820, 520);
            this.Load += new System.EventHandler(this.XS_Load);
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private NavigationPictureBox navigationPictureBox3;
        private xfLableColor xfLableColor9;
        private xfLableColor xfLableColor10;
        private xfLableColor xfLableColor4;
        private NavigationPictureBox navigationPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox6;
        private xfLableColor xfLableColor6;
        private xfLableColor xfLableColor14;
        private xfLableColor xfLableColor15;
        private NavigationPictureBox navigationPictureBox5; 
        private xfLableColor xfLableColor3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox14;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private xfLableColor xfLableColor2;
        private NavigationPictureBox navigationPictureBox2;
        private xfLableColor xfLableColor7;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox8;
        private xfLableColor xfLableColor5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox7;
        private xfLableColor xfLableColor1;
    }
}
