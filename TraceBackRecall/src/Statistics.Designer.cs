namespace TraceBackRecall
{
    public class Statistics : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Statistics()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statistics));
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.navigationPictureBox8 = new NavigationPictureBox(this.components);
            this.xfLableColor17 = new xfLableColor(this.components);
            this.navigationPictureBox2 = new NavigationPictureBox(this.components);
            this.xfLableColor1 = new xfLableColor(this.components);
            this.xfLableColor2 = new xfLableColor(this.components);
            this.navigationPictureBox3 = new NavigationPictureBox(this.components);
            this.xfLableColor3 = new xfLableColor(this.components);
            this.navigationPictureBox5 = new NavigationPictureBox(this.components);
            this.xfLableColor5 = new xfLableColor(this.components);
            this.navigationPictureBox1 = new NavigationPictureBox(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPictureBox18 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor25 = new xfLableColor(this.components);
            this.xfLableColor9 = new xfLableColor(this.components);
            this.xfLableColor13 = new xfLableColor(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox6 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox8);
            this.xfPanView.Controls.Add(this.xfLableColor17);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.xfLableColor5);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(614, 520);
            this.xfPanView.TabIndex = 44;
            // 
            // navigationPictureBox8
            // 
            this.navigationPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox8.BillTypeID = 0;
            this.navigationPictureBox8.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox8.Image")));
            this.navigationPictureBox8.Location = new System.Drawing.Point(107, 250);
            this.navigationPictureBox8.Name = "navigationPictureBox8";
            this.navigationPictureBox8.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox8.TabIndex = 28;
            this.navigationPictureBox8.TabStop = false;
            this.navigationPictureBox8.Tag = "CK_GoodsStockStatisticView";
            // 
            // xfLableColor17
            // 
            this.xfLableColor17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor17.AutoSize = true;
            this.xfLableColor17.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor17.BillTypeID = 0;
            this.xfLableColor17.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor17.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor17.FunctionID = "CK_GoodsStockStatisticView";
            this.xfLableColor17.Location = new System.Drawing.Point(111, 316);
            this.xfLableColor17.Name = "xfLableColor17";
            this.xfLableColor17.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor17.TabIndex = 27;
            this.xfLableColor17.Text = "库存统计";
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(278, 109);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 26;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "CK_StorageOutBill_SalesOutStatisticsView";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "CK_StorageInBill_PurchaseInStatisticsView";
            this.xfLableColor1.Location = new System.Drawing.Point(101, 175);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor1.TabIndex = 22;
            this.xfLableColor1.Text = "收货入库统计";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "CK_StorageOutBill_SalesOutStatisticsView";
            this.xfLableColor2.Location = new System.Drawing.Point(273, 175);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor2.TabIndex = 23;
            this.xfLableColor2.Text = "发货出库统计";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(445, 109);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 24;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "CK_StroageInAndOutStaticsView";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "CK_StroageInAndOutStaticsView";
            this.xfLableColor3.Location = new System.Drawing.Point(443, 175);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor3.TabIndex = 21;
            this.xfLableColor3.Text = "出入库统计";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(278, 250);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 26;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "CK_GoodsStockShowView";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "CK_GoodsStockShowView";
            this.xfLableColor5.Location = new System.Drawing.Point(284, 316);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor5.TabIndex = 23;
            this.xfLableColor5.Text = "仓库报警";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(107, 109);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 25;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "CK_StorageInBill_PurchaseInStatisticsView";
            // 
            // xfPictureBox9
            // 
            this.xfPictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox9.BackgroundImage")));
            this.xfPictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox9.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox9.Key = 0;
            this.xfPictureBox9.Location = new System.Drawing.Point(614, 0);
            this.xfPictureBox9.Name = "xfPictureBox9";
            this.xfPictureBox9.Size = new System.Drawing.Size(6, 520);
            this.xfPictureBox9.TabIndex = 43;
            this.xfPictureBox9.TabStop = false;
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfPictureBox18);
            this.xfPanList.Controls.Add(this.xfLableColor25);
            this.xfPanList.Controls.Add(this.xfLableColor9);
            this.xfPanList.Controls.Add(this.xfLableColor13);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfPictureBox6);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 29;
            // 
            // xfPictureBox18
            // 
            this.xfPictureBox18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox18.BackgroundImage")));
            this.xfPictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox18.Key = 0;
            this.xfPictureBox18.Location = new System.Drawing.Point(29, 166);
            this.xfPictureBox18.Name = "xfPictureBox18";
            this.xfPictureBox18.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox18.TabIndex = 34;
            this.xfPictureBox18.TabStop = false;
            // 
            // xfLableColor25
            // 
            this.xfLableColor25.AutoSize = true;
            this.xfLableColor25.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor25.BillTypeID = 0;
            this.xfLableColor25.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor25.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor25.FunctionID = "CK_StroageInAndOutDtlStaticsView";
            this.xfLableColor25.Location = new System.Drawing.Point(43, 167);
            this.xfLableColor25.Name = "xfLableColor25";
            this.xfLableColor25.Size = new System.Drawing.Size(113, 12);
            this.xfLableColor25.TabIndex = 33;
            this.xfLableColor25.Text = "仓库出入库明细统计";
            // 
            // xfLableColor9
            // 
            this.xfLableColor9.AutoSize = true;
            this.xfLableColor9.BackColor = System.Drawing.Color.White;
            this.xfLableColor9.BillTypeID = 0;
            this.xfLableColor9.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor9.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor9.FunctionID = "CK_StorageInBill_PurchaseInDtlStatisticsView";
            this.xfLableColor9.Location = new System.Drawing.Point(43, 103);
            this.xfLableColor9.Name = "xfLableColor9";
            this.xfLableColor9.Size = new System.Drawing.Size(101, 12);
            this.xfLableColor9.TabIndex = 21;
            this.xfLableColor9.Text = "收货入库明细统计";
            // 
            // xfLableColor13
            // 
            this.xfLableColor13.AutoSize = true;
            this.xfLableColor13.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor13.BillTypeID = 0;
            this.xfLableColor13.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor13.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor13.FunctionID = "CK_StorageOutBill_SalesOutDtlStatisticsView";
            this.xfLableColor13.Location = new System.Drawing.Point(43, 135);
            this.xfLableColor13.Name = "xfLableColor13";
            this.xfLableColor13.Size = new System.Drawing.Size(101, 12);
            this.xfLableColor13.TabIndex = 27;
            this.xfLableColor13.Text = "发货出库明细统计";
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(29, 102);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 28;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox6
            // 
            this.xfPictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox6.BackgroundImage")));
            this.xfPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox6.Key = 0;
            this.xfPictureBox6.Location = new System.Drawing.Point(29, 133);
            this.xfPictureBox6.Name = "xfPictureBox6";
            this.xfPictureBox6.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox6.TabIndex = 28;
            this.xfPictureBox6.TabStop = false;
            // 
            // Statistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPictureBox9);
            this.Controls.Add(this.xfPanList);
            this.DoubleBuffered = true;
            this.Name = "Statistics";
            this.Size = new System.Drawing.Size(820, 520);
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private NavigationPictureBox navigationPictureBox3;
        private NavigationPictureBox navigationPictureBox2;
        private NavigationPictureBox navigationPictureBox1;
        private xfLableColor xfLableColor3;
        private xfLableColor xfLableColor2;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor5;
        private NavigationPictureBox navigationPictureBox5;
        private xfLableColor xfLableColor13;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox6;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox9;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private NavigationPictureBox navigationPictureBox8;
        private xfLableColor xfLableColor17;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox18;
        private xfLableColor xfLableColor25;
        private xfLableColor xfLableColor9;
    }
}
