namespace TraceBackRecall
{
    partial class FA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA));
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPictureBox15 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox14 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox13 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox12 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox11 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPictureBox20 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor25 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox17 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor22 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor16 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor17 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor8 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor21 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor20 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor19 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox1 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor2 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox4 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor15 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox5 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor10 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox7 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox12 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor4 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox2 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox9 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor12 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor18 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox6 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).BeginInit();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(702, 19);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 12);
            this.xfLable1.TabIndex = 38;
            this.xfLable1.Text = "相关功能";
            // 
            // xfPictureBox15
            // 
            this.xfPictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox15.BackgroundImage")));
            this.xfPictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox15.Key = 0;
            this.xfPictureBox15.Location = new System.Drawing.Point(54, 139);
            this.xfPictureBox15.Name = "xfPictureBox15";
            this.xfPictureBox15.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox15.TabIndex = 36;
            this.xfPictureBox15.TabStop = false;
            // 
            // xfPictureBox14
            // 
            this.xfPictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox14.BackgroundImage")));
            this.xfPictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox14.Key = 0;
            this.xfPictureBox14.Location = new System.Drawing.Point(54, 116);
            this.xfPictureBox14.Name = "xfPictureBox14";
            this.xfPictureBox14.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox14.TabIndex = 36;
            this.xfPictureBox14.TabStop = false;
            // 
            // xfPictureBox13
            // 
            this.xfPictureBox13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox13.BackgroundImage")));
            this.xfPictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox13.Key = 0;
            this.xfPictureBox13.Location = new System.Drawing.Point(54, 92);
            this.xfPictureBox13.Name = "xfPictureBox13";
            this.xfPictureBox13.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox13.TabIndex = 36;
            this.xfPictureBox13.TabStop = false;
            // 
            // xfPictureBox12
            // 
            this.xfPictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox12.BackgroundImage")));
            this.xfPictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox12.Key = 0;
            this.xfPictureBox12.Location = new System.Drawing.Point(54, 69);
            this.xfPictureBox12.Name = "xfPictureBox12";
            this.xfPictureBox12.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox12.TabIndex = 36;
            this.xfPictureBox12.TabStop = false;
            // 
            // xfPictureBox11
            // 
            this.xfPictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox11.BackgroundImage")));
            this.xfPictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox11.Key = 0;
            this.xfPictureBox11.Location = new System.Drawing.Point(54, 48);
            this.xfPictureBox11.Name = "xfPictureBox11";
            this.xfPictureBox11.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox11.TabIndex = 36;
            this.xfPictureBox11.TabStop = false;
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(54, 223);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 34;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(54, 201);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 34;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(54, 241);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox3.TabIndex = 34;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfPictureBox20);
            this.xfPanList.Controls.Add(this.xfLableColor25);
            this.xfPanList.Controls.Add(this.xfPictureBox17);
            this.xfPanList.Controls.Add(this.xfLableColor22);
            this.xfPanList.Controls.Add(this.xfLableColor16);
            this.xfPanList.Controls.Add(this.xfLableColor17);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(this.xfLableColor7);
            this.xfPanList.Controls.Add(this.xfPictureBox15);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Controls.Add(this.xfPictureBox14);
            this.xfPanList.Controls.Add(this.xfPictureBox13);
            this.xfPanList.Controls.Add(this.xfLableColor6);
            this.xfPanList.Controls.Add(this.xfLableColor8);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfPictureBox12);
            this.xfPanList.Controls.Add(this.xfPictureBox11);
            this.xfPanList.Controls.Add(this.xfLableColor21);
            this.xfPanList.Controls.Add(this.xfLableColor20);
            this.xfPanList.Controls.Add(this.xfLableColor19);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 39;
            // 
            // xfPictureBox20
            // 
            this.xfPictureBox20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox20.BackgroundImage")));
            this.xfPictureBox20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox20.Key = 0;
            this.xfPictureBox20.Location = new System.Drawing.Point(54, 181);
            this.xfPictureBox20.Name = "xfPictureBox20";
            this.xfPictureBox20.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox20.TabIndex = 45;
            this.xfPictureBox20.TabStop = false;
            // 
            // xfLableColor25
            // 
            this.xfLableColor25.AutoSize = true;
            this.xfLableColor25.BackColor = System.Drawing.Color.White;
            this.xfLableColor25.BillTypeID = ((short)(0));
            this.xfLableColor25.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor25.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor25.FunctionID = "FA_AssetServiceList";
            this.xfLableColor25.Location = new System.Drawing.Point(73, 182);
            this.xfLableColor25.Name = "xfLableColor25";
            this.xfLableColor25.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor25.TabIndex = 44;
            this.xfLableColor25.Text = "资产维修查询";
            // 
            // xfPictureBox17
            // 
            this.xfPictureBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox17.BackgroundImage")));
            this.xfPictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox17.Key = 0;
            this.xfPictureBox17.Location = new System.Drawing.Point(54, 160);
            this.xfPictureBox17.Name = "xfPictureBox17";
            this.xfPictureBox17.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox17.TabIndex = 43;
            this.xfPictureBox17.TabStop = false;
            // 
            // xfLableColor22
            // 
            this.xfLableColor22.AutoSize = true;
            this.xfLableColor22.BackColor = System.Drawing.Color.White;
            this.xfLableColor22.BillTypeID = ((short)(0));
            this.xfLableColor22.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor22.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor22.FunctionID = "FA_AssetSplitList";
            this.xfLableColor22.Location = new System.Drawing.Point(73, 161);
            this.xfLableColor22.Name = "xfLableColor22";
            this.xfLableColor22.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor22.TabIndex = 42;
            this.xfLableColor22.Text = "资产拆分查询";
            // 
            // xfLableColor16
            // 
            this.xfLableColor16.AutoSize = true;
            this.xfLableColor16.BackColor = System.Drawing.Color.White;
            this.xfLableColor16.BillTypeID = ((short)(0));
            this.xfLableColor16.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor16.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor16.FunctionID = "FA_AssetTransferList";
            this.xfLableColor16.Location = new System.Drawing.Point(73, 49);
            this.xfLableColor16.Name = "xfLableColor16";
            this.xfLableColor16.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor16.TabIndex = 35;
            this.xfLableColor16.Tag = "0";
            this.xfLableColor16.Text = "资产调拨查询";
            // 
            // xfLableColor17
            // 
            this.xfLableColor17.AutoSize = true;
            this.xfLableColor17.BackColor = System.Drawing.Color.White;
            this.xfLableColor17.BillTypeID = ((short)(0));
            this.xfLableColor17.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor17.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor17.FunctionID = "FA_AssetMoveList";
            this.xfLableColor17.Location = new System.Drawing.Point(73, 71);
            this.xfLableColor17.Name = "xfLableColor17";
            this.xfLableColor17.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor17.TabIndex = 37;
            this.xfLableColor17.Text = "资产转移查询";
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.White;
            this.xfLableColor7.BillTypeID = ((short)(0));
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "FA_AssetQuitList";
            this.xfLableColor7.Location = new System.Drawing.Point(74, 203);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor7.TabIndex = 33;
            this.xfLableColor7.Text = "资产退出查询";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.White;
            this.xfLableColor6.BillTypeID = ((short)(0));
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "FA_AssetDeleteList";
            this.xfLableColor6.Location = new System.Drawing.Point(73, 224);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor6.TabIndex = 33;
            this.xfLableColor6.Text = "资产删除查询";
            // 
            // xfLableColor8
            // 
            this.xfLableColor8.AutoSize = true;
            this.xfLableColor8.BackColor = System.Drawing.Color.White;
            this.xfLableColor8.BillTypeID = ((short)(0));
            this.xfLableColor8.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor8.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor8.FunctionID = "FA_AssetDisposeList";
            this.xfLableColor8.Location = new System.Drawing.Point(73, 242);
            this.xfLableColor8.Name = "xfLableColor8";
            this.xfLableColor8.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor8.TabIndex = 33;
            this.xfLableColor8.Text = "资产处理查询";
            // 
            // xfLableColor21
            // 
            this.xfLableColor21.AutoSize = true;
            this.xfLableColor21.BackColor = System.Drawing.Color.White;
            this.xfLableColor21.BillTypeID = ((short)(0));
            this.xfLableColor21.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor21.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor21.FunctionID = "FA_AssetBorrowList";
            this.xfLableColor21.Location = new System.Drawing.Point(73, 94);
            this.xfLableColor21.Name = "xfLableColor21";
            this.xfLableColor21.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor21.TabIndex = 27;
            this.xfLableColor21.Text = "资产借用查询";
            // 
            // xfLableColor20
            // 
            this.xfLableColor20.AutoSize = true;
            this.xfLableColor20.BackColor = System.Drawing.Color.White;
            this.xfLableColor20.BillTypeID = ((short)(0));
            this.xfLableColor20.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor20.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor20.FunctionID = "FA_AssetTakeStockList";
            this.xfLableColor20.Location = new System.Drawing.Point(73, 140);
            this.xfLableColor20.Name = "xfLableColor20";
            this.xfLableColor20.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor20.TabIndex = 29;
            this.xfLableColor20.Text = "资产盘点查询";
            // 
            // xfLableColor19
            // 
            this.xfLableColor19.AutoSize = true;
            this.xfLableColor19.BackColor = System.Drawing.Color.White;
            this.xfLableColor19.BillTypeID = ((short)(0));
            this.xfLableColor19.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor19.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor19.FunctionID = "FA_AssetReturnList";
            this.xfLableColor19.Location = new System.Drawing.Point(73, 117);
            this.xfLableColor19.Name = "xfLableColor19";
            this.xfLableColor19.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor19.TabIndex = 28;
            this.xfLableColor19.Text = "资产归还查询";
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.navigationPictureBox4);
            this.xfPanView.Controls.Add(this.xfLableColor15);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Controls.Add(this.xfLableColor10);
            this.xfPanView.Controls.Add(this.navigationPictureBox7);
            this.xfPanView.Controls.Add(this.xfLableColor5);
            this.xfPanView.Controls.Add(this.navigationPictureBox12);
            this.xfPanView.Controls.Add(this.xfLableColor4);
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.navigationPictureBox9);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.xfLableColor12);
            this.xfPanView.Controls.Add(this.xfLableColor18);
            this.xfPanView.Controls.Add(this.navigationPictureBox6);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(620, 520);
            this.xfPanView.TabIndex = 40;
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = ((short)(0));
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "FA_AssetTransferView";
            this.xfLableColor1.Location = new System.Drawing.Point(439, 160);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor1.TabIndex = 28;
            this.xfLableColor1.Text = "资产调拨";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = ((short)(0));
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(437, 210);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 30;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "FA_AssetServiceView";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.BackgroundImage")));
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = ((short)(0));
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(435, 97);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 31;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "FA_AssetTransferView";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = ((short)(0));
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "FA_AssetInfoList";
            this.xfLableColor2.Location = new System.Drawing.Point(285, 278);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor2.TabIndex = 28;
            this.xfLableColor2.Text = "资产信息";
            // 
            // navigationPictureBox4
            // 
            this.navigationPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox4.BillTypeID = ((short)(0));
            this.navigationPictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox4.Image")));
            this.navigationPictureBox4.Location = new System.Drawing.Point(118, 97);
            this.navigationPictureBox4.Name = "navigationPictureBox4";
            this.navigationPictureBox4.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox4.TabIndex = 31;
            this.navigationPictureBox4.TabStop = false;
            this.navigationPictureBox4.Tag = "FA_AssetMoveView";
            // 
            // xfLableColor15
            // 
            this.xfLableColor15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor15.AutoSize = true;
            this.xfLableColor15.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor15.BillTypeID = ((short)(0));
            this.xfLableColor15.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor15.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor15.FunctionID = "FA_AssetTakeStockView";
            this.xfLableColor15.Location = new System.Drawing.Point(117, 411);
            this.xfLableColor15.Name = "xfLableColor15";
            this.xfLableColor15.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor15.TabIndex = 28;
            this.xfLableColor15.Text = "资产盘点";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox5.BillTypeID = ((short)(0));
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(276, 97);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 31;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "FA_AssetSplitView";
            // 
            // xfLableColor10
            // 
            this.xfLableColor10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor10.AutoSize = true;
            this.xfLableColor10.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor10.BillTypeID = ((short)(0));
            this.xfLableColor10.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor10.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor10.FunctionID = "FA_AssetBorrowView";
            this.xfLableColor10.Location = new System.Drawing.Point(125, 278);
            this.xfLableColor10.Name = "xfLableColor10";
            this.xfLableColor10.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor10.TabIndex = 28;
            this.xfLableColor10.Text = "资产借用";
            // 
            // navigationPictureBox7
            // 
            this.navigationPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox7.BillTypeID = ((short)(0));
            this.navigationPictureBox7.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox7.Image")));
            this.navigationPictureBox7.Location = new System.Drawing.Point(119, 210);
            this.navigationPictureBox7.Name = "navigationPictureBox7";
            this.navigationPictureBox7.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox7.TabIndex = 31;
            this.navigationPictureBox7.TabStop = false;
            this.navigationPictureBox7.Tag = "FA_AssetBorrowView";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = ((short)(0));
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "FA_AssetSplitView";
            this.xfLableColor5.Location = new System.Drawing.Point(277, 160);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor5.TabIndex = 28;
            this.xfLableColor5.Text = "资产拆分";
            // 
            // navigationPictureBox12
            // 
            this.navigationPictureBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox12.BillTypeID = ((short)(0));
            this.navigationPictureBox12.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox12.Image")));
            this.navigationPictureBox12.Location = new System.Drawing.Point(118, 344);
            this.navigationPictureBox12.Name = "navigationPictureBox12";
            this.navigationPictureBox12.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox12.TabIndex = 31;
            this.navigationPictureBox12.TabStop = false;
            this.navigationPictureBox12.Tag = "FA_AssetTakeStockView";
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = ((short)(0));
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "FA_AssetMoveView";
            this.xfLableColor4.Location = new System.Drawing.Point(125, 160);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor4.TabIndex = 28;
            this.xfLableColor4.Text = "资产转移";
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.BackgroundImage")));
            this.navigationPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox2.BillTypeID = ((short)(0));
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.InitialImage = null;
            this.navigationPictureBox2.Location = new System.Drawing.Point(279, 210);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(64, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.navigationPictureBox2.TabIndex = 31;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "FA_AssetInfoList";
            // 
            // navigationPictureBox9
            // 
            this.navigationPictureBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox9.BillTypeID = ((short)(0));
            this.navigationPictureBox9.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox9.Image")));
            this.navigationPictureBox9.Location = new System.Drawing.Point(276, 344);
            this.navigationPictureBox9.Name = "navigationPictureBox9";
            this.navigationPictureBox9.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox9.TabIndex = 32;
            this.navigationPictureBox9.TabStop = false;
            this.navigationPictureBox9.Tag = "FA_AssetDeleteView";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = ((short)(0));
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "FA_AssetServiceView";
            this.xfLableColor3.Location = new System.Drawing.Point(439, 278);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor3.TabIndex = 27;
            this.xfLableColor3.Text = "资产维修";
            // 
            // xfLableColor12
            // 
            this.xfLableColor12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor12.AutoSize = true;
            this.xfLableColor12.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor12.BillTypeID = ((short)(0));
            this.xfLableColor12.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor12.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor12.FunctionID = "FA_AssetDeleteView";
            this.xfLableColor12.Location = new System.Drawing.Point(281, 411);
            this.xfLableColor12.Name = "xfLableColor12";
            this.xfLableColor12.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor12.TabIndex = 29;
            this.xfLableColor12.Text = "资产删除";
            // 
            // xfLableColor18
            // 
            this.xfLableColor18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor18.AutoSize = true;
            this.xfLableColor18.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor18.BillTypeID = ((short)(0));
            this.xfLableColor18.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor18.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor18.FunctionID = "FA_AssetQuitView";
            this.xfLableColor18.Location = new System.Drawing.Point(442, 411);
            this.xfLableColor18.Name = "xfLableColor18";
            this.xfLableColor18.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor18.TabIndex = 29;
            this.xfLableColor18.Text = "资产退出";
            // 
            // navigationPictureBox6
            // 
            this.navigationPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox6.BillTypeID = ((short)(0));
            this.navigationPictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox6.Image")));
            this.navigationPictureBox6.Location = new System.Drawing.Point(437, 338);
            this.navigationPictureBox6.Name = "navigationPictureBox6";
            this.navigationPictureBox6.Size = new System.Drawing.Size(64, 64);
            this.navigationPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox6.TabIndex = 32;
            this.navigationPictureBox6.TabStop = false;
            this.navigationPictureBox6.Tag = "FA_AssetQuitView";
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox5.Key = 0;
            this.xfPictureBox5.Location = new System.Drawing.Point(614, 0);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(6, 520);
            this.xfPictureBox5.TabIndex = 43;
            this.xfPictureBox5.TabStop = false;
            // 
            // FA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPictureBox5);
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPanList);
            this.Controls.Add(this.xfLable1);
            this.DoubleBuffered = true;
            this.Name = "FA";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).EndInit();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NavigationPictureBox navigationPictureBox3;
        private NavigationPictureBox navigationPictureBox1;
        private xfLableColor xfLableColor3;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor4;
        private NavigationPictureBox navigationPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox15;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox14;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox13;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox12;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox17;
        private NavigationPictureBox navigationPictureBox6;
        private xfLableColor xfLableColor18;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox20;
        private xfLableColor xfLableColor2;
        private NavigationPictureBox navigationPictureBox2;
        private xfLableColor xfLableColor15;
        private xfLableColor xfLableColor10;
        private xfLableColor xfLableColor5;
        private NavigationPictureBox navigationPictureBox9;
        private xfLableColor xfLableColor12;
        private NavigationPictureBox navigationPictureBox12;
        private NavigationPictureBox navigationPictureBox7;
        private NavigationPictureBox navigationPictureBox5;
        private xfLableColor xfLableColor25;
        private xfLableColor xfLableColor22;
        private xfLableColor xfLableColor16;
        private xfLableColor xfLableColor17;
        private xfLableColor xfLableColor7;
        private xfLableColor xfLableColor6;
        private xfLableColor xfLableColor8;
        private xfLableColor xfLableColor21;
        private xfLableColor xfLableColor20;
        private xfLableColor xfLableColor19;

    }
}
