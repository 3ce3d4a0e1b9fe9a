using MELVIMEX.UI.Win.Controls;
namespace TraceBackRecall
{
    partial class PMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PMS));
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox17 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox18 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox16 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox13 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox12 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox11 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox7 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox10 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox6 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox8 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox19 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox20 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor10 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor12 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor16 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor19 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor14 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor20 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor15 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor21 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor22 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor24 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor11 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor26 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor25 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPictureBox15 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox5 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox6 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox7 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox9 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor9 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox1 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfPictureBox14 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox20)).BeginInit();
            this.xfPanList.SuspendLayout();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox5.Key = ((ushort)(0));
            this.xfPictureBox5.Location = new System.Drawing.Point(42, 103);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox5.TabIndex = 27;
            this.xfPictureBox5.TabStop = false;
            // 
            // xfPictureBox17
            // 
            this.xfPictureBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox17.BackgroundImage")));
            this.xfPictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox17.Key = ((ushort)(0));
            this.xfPictureBox17.Location = new System.Drawing.Point(42, 292);
            this.xfPictureBox17.Name = "xfPictureBox17";
            this.xfPictureBox17.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox17.TabIndex = 27;
            this.xfPictureBox17.TabStop = false;
            // 
            // xfPictureBox18
            // 
            this.xfPictureBox18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox18.BackgroundImage")));
            this.xfPictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox18.Key = ((ushort)(0));
            this.xfPictureBox18.Location = new System.Drawing.Point(42, 339);
            this.xfPictureBox18.Name = "xfPictureBox18";
            this.xfPictureBox18.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox18.TabIndex = 27;
            this.xfPictureBox18.TabStop = false;
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = ((ushort)(0));
            this.xfPictureBox2.Location = new System.Drawing.Point(42, 316);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 27;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox16
            // 
            this.xfPictureBox16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox16.BackgroundImage")));
            this.xfPictureBox16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox16.Key = ((ushort)(0));
            this.xfPictureBox16.Location = new System.Drawing.Point(42, 267);
            this.xfPictureBox16.Name = "xfPictureBox16";
            this.xfPictureBox16.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox16.TabIndex = 27;
            this.xfPictureBox16.TabStop = false;
            // 
            // xfPictureBox13
            // 
            this.xfPictureBox13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox13.BackgroundImage")));
            this.xfPictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox13.Key = ((ushort)(0));
            this.xfPictureBox13.Location = new System.Drawing.Point(42, 245);
            this.xfPictureBox13.Name = "xfPictureBox13";
            this.xfPictureBox13.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox13.TabIndex = 27;
            this.xfPictureBox13.TabStop = false;
            // 
            // xfPictureBox12
            // 
            this.xfPictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox12.BackgroundImage")));
            this.xfPictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox12.Key = ((ushort)(0));
            this.xfPictureBox12.Location = new System.Drawing.Point(42, 222);
            this.xfPictureBox12.Name = "xfPictureBox12";
            this.xfPictureBox12.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox12.TabIndex = 27;
            this.xfPictureBox12.TabStop = false;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = ((ushort)(0));
            this.xfPictureBox3.Location = new System.Drawing.Point(42, 79);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 27;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox11
            // 
            this.xfPictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox11.BackgroundImage")));
            this.xfPictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox11.Key = ((ushort)(0));
            this.xfPictureBox11.Location = new System.Drawing.Point(42, 198);
            this.xfPictureBox11.Name = "xfPictureBox11";
            this.xfPictureBox11.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox11.TabIndex = 27;
            this.xfPictureBox11.TabStop = false;
            // 
            // xfPictureBox7
            // 
            this.xfPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox7.BackgroundImage")));
            this.xfPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox7.Key = ((ushort)(0));
            this.xfPictureBox7.Location = new System.Drawing.Point(42, 153);
            this.xfPictureBox7.Name = "xfPictureBox7";
            this.xfPictureBox7.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox7.TabIndex = 27;
            this.xfPictureBox7.TabStop = false;
            // 
            // xfPictureBox10
            // 
            this.xfPictureBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox10.BackgroundImage")));
            this.xfPictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox10.Key = ((ushort)(0));
            this.xfPictureBox10.Location = new System.Drawing.Point(42, 176);
            this.xfPictureBox10.Name = "xfPictureBox10";
            this.xfPictureBox10.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox10.TabIndex = 27;
            this.xfPictureBox10.TabStop = false;
            // 
            // xfPictureBox6
            // 
            this.xfPictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox6.BackgroundImage")));
            this.xfPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox6.Key = ((ushort)(0));
            this.xfPictureBox6.Location = new System.Drawing.Point(42, 128);
            this.xfPictureBox6.Name = "xfPictureBox6";
            this.xfPictureBox6.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox6.TabIndex = 27;
            this.xfPictureBox6.TabStop = false;
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = ((ushort)(0));
            this.xfPictureBox1.Location = new System.Drawing.Point(42, 56);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 27;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPictureBox8
            // 
            this.xfPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox8.BackgroundImage")));
            this.xfPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox8.Key = ((ushort)(0));
            this.xfPictureBox8.Location = new System.Drawing.Point(181, 109);
            this.xfPictureBox8.Name = "xfPictureBox8";
            this.xfPictureBox8.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox8.TabIndex = 53;
            this.xfPictureBox8.TabStop = false;
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox4.Key = ((ushort)(0));
            this.xfPictureBox4.Location = new System.Drawing.Point(365, 109);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox4.TabIndex = 54;
            this.xfPictureBox4.TabStop = false;
            // 
            // xfPictureBox9
            // 
            this.xfPictureBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox9.BackgroundImage")));
            this.xfPictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox9.Key = ((ushort)(0));
            this.xfPictureBox9.Location = new System.Drawing.Point(463, 195);
            this.xfPictureBox9.Name = "xfPictureBox9";
            this.xfPictureBox9.Size = new System.Drawing.Size(48, 58);
            this.xfPictureBox9.TabIndex = 76;
            this.xfPictureBox9.TabStop = false;
            // 
            // xfPictureBox19
            // 
            this.xfPictureBox19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox19.BackgroundImage")));
            this.xfPictureBox19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox19.Key = ((ushort)(0));
            this.xfPictureBox19.Location = new System.Drawing.Point(365, 280);
            this.xfPictureBox19.Name = "xfPictureBox19";
            this.xfPictureBox19.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox19.TabIndex = 77;
            this.xfPictureBox19.TabStop = false;
            // 
            // xfPictureBox20
            // 
            this.xfPictureBox20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox20.BackgroundImage")));
            this.xfPictureBox20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox20.Key = ((ushort)(0));
            this.xfPictureBox20.Location = new System.Drawing.Point(179, 281);
            this.xfPictureBox20.Name = "xfPictureBox20";
            this.xfPictureBox20.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox20.TabIndex = 78;
            this.xfPictureBox20.TabStop = false;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(701, 20);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 12);
            this.xfLable1.TabIndex = 79;
            this.xfLable1.Text = "相关功能";
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfLableColor10);
            this.xfPanList.Controls.Add(this.xfLableColor12);
            this.xfPanList.Controls.Add(this.xfLableColor16);
            this.xfPanList.Controls.Add(this.xfLableColor19);
            this.xfPanList.Controls.Add(this.xfLableColor14);
            this.xfPanList.Controls.Add(this.xfLableColor20);
            this.xfPanList.Controls.Add(this.xfLableColor15);
            this.xfPanList.Controls.Add(this.xfPictureBox5);
            this.xfPanList.Controls.Add(this.xfLableColor21);
            this.xfPanList.Controls.Add(this.xfPictureBox17);
            this.xfPanList.Controls.Add(this.xfLableColor22);
            this.xfPanList.Controls.Add(this.xfPictureBox18);
            this.xfPanList.Controls.Add(this.xfLableColor24);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfLableColor11);
            this.xfPanList.Controls.Add(this.xfPictureBox16);
            this.xfPanList.Controls.Add(this.xfLableColor26);
            this.xfPanList.Controls.Add(this.xfPictureBox13);
            this.xfPanList.Controls.Add(this.xfLableColor25);
            this.xfPanList.Controls.Add(this.xfPictureBox12);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(this.xfPictureBox6);
            this.xfPanList.Controls.Add(this.xfPictureBox11);
            this.xfPanList.Controls.Add(this.xfPictureBox10);
            this.xfPanList.Controls.Add(this.xfPictureBox7);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 80;
            // 
            // xfLableColor10
            // 
            this.xfLableColor10.AutoSize = true;
            this.xfLableColor10.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor10.BillTypeID = 0;
            this.xfLableColor10.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor10.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor10.FunctionID = "SC_MPSList";
            this.xfLableColor10.Location = new System.Drawing.Point(57, 58);
            this.xfLableColor10.Name = "xfLableColor10";
            this.xfLableColor10.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor10.TabIndex = 22;
            this.xfLableColor10.Text = "生产计划单查询";
            // 
            // xfLableColor12
            // 
            this.xfLableColor12.AutoSize = true;
            this.xfLableColor12.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor12.BillTypeID = 0;
            this.xfLableColor12.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor12.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor12.FunctionID = "SC_ProcessingList";
            this.xfLableColor12.Location = new System.Drawing.Point(57, 81);
            this.xfLableColor12.Name = "xfLableColor12";
            this.xfLableColor12.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor12.TabIndex = 21;
            this.xfLableColor12.Text = "生产加工单查询";
            // 
            // xfLableColor16
            // 
            this.xfLableColor16.AutoSize = true;
            this.xfLableColor16.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor16.BillTypeID = 0;
            this.xfLableColor16.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor16.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor16.FunctionID = "SC_FlowCardList";
            this.xfLableColor16.Location = new System.Drawing.Point(57, 153);
            this.xfLableColor16.Name = "xfLableColor16";
            this.xfLableColor16.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor16.TabIndex = 22;
            this.xfLableColor16.Text = "工序处理单查询";
            // 
            // xfLableColor19
            // 
            this.xfLableColor19.AutoSize = true;
            this.xfLableColor19.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor19.BillTypeID = 0;
            this.xfLableColor19.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor19.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor19.FunctionID = "SC_MPSStatisticsView";
            this.xfLableColor19.Location = new System.Drawing.Point(58, 177);
            this.xfLableColor19.Name = "xfLableColor19";
            this.xfLableColor19.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor19.TabIndex = 22;
            this.xfLableColor19.Text = "生产计划统计";
            // 
            // xfLableColor14
            // 
            this.xfLableColor14.AutoSize = true;
            this.xfLableColor14.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor14.BillTypeID = 0;
            this.xfLableColor14.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor14.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor14.FunctionID = "SC_ManArrangeList";
            this.xfLableColor14.Location = new System.Drawing.Point(57, 105);
            this.xfLableColor14.Name = "xfLableColor14";
            this.xfLableColor14.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor14.TabIndex = 23;
            this.xfLableColor14.Text = "生产派工单查询";
            // 
            // xfLableColor20
            // 
            this.xfLableColor20.AutoSize = true;
            this.xfLableColor20.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor20.BillTypeID = 0;
            this.xfLableColor20.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor20.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor20.FunctionID = "SC_ProcessingDtlStatisticsView";
            this.xfLableColor20.Location = new System.Drawing.Point(58, 246);
            this.xfLableColor20.Name = "xfLableColor20";
            this.xfLableColor20.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor20.TabIndex = 23;
            this.xfLableColor20.Text = "生产加工单明细";
            // 
            // xfLableColor15
            // 
            this.xfLableColor15.AutoSize = true;
            this.xfLableColor15.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor15.BillTypeID = 0;
            this.xfLableColor15.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor15.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor15.FunctionID = "SC_TakeMaterialsList";
            this.xfLableColor15.Location = new System.Drawing.Point(58, 129);
            this.xfLableColor15.Name = "xfLableColor15";
            this.xfLableColor15.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor15.TabIndex = 21;
            this.xfLableColor15.Text = "生产领料单查询";
            // 
            // xfLableColor21
            // 
            this.xfLableColor21.AutoSize = true;
            this.xfLableColor21.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor21.BillTypeID = 0;
            this.xfLableColor21.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor21.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor21.FunctionID = "SC_MPSDtlStatisticsView";
            this.xfLableColor21.Location = new System.Drawing.Point(58, 199);
            this.xfLableColor21.Name = "xfLableColor21";
            this.xfLableColor21.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor21.TabIndex = 21;
            this.xfLableColor21.Text = "生产计划明细";
            // 
            // xfLableColor22
            // 
            this.xfLableColor22.AutoSize = true;
            this.xfLableColor22.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor22.BillTypeID = 0;
            this.xfLableColor22.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor22.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor22.FunctionID = "SC_ProcessingStatisticsView";
            this.xfLableColor22.Location = new System.Drawing.Point(58, 223);
            this.xfLableColor22.Name = "xfLableColor22";
            this.xfLableColor22.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor22.TabIndex = 21;
            this.xfLableColor22.Text = "生产加工单统计";
            // 
            // xfLableColor24
            // 
            this.xfLableColor24.AutoSize = true;
            this.xfLableColor24.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor24.BillTypeID = 0;
            this.xfLableColor24.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor24.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor24.FunctionID = "SC_FlowCardDtlStatisticsView";
            this.xfLableColor24.Location = new System.Drawing.Point(58, 293);
            this.xfLableColor24.Name = "xfLableColor24";
            this.xfLableColor24.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor24.TabIndex = 21;
            this.xfLableColor24.Text = "工序处理单明细";
            // 
            // xfLableColor11
            // 
            this.xfLableColor11.AutoSize = true;
            this.xfLableColor11.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor11.BillTypeID = 0;
            this.xfLableColor11.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor11.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor11.FunctionID = "SC_ManArrangeDtlStatisticsView";
            this.xfLableColor11.Location = new System.Drawing.Point(58, 340);
            this.xfLableColor11.Name = "xfLableColor11";
            this.xfLableColor11.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor11.TabIndex = 21;
            this.xfLableColor11.Text = "生产派工单明细";
            // 
            // xfLableColor26
            // 
            this.xfLableColor26.AutoSize = true;
            this.xfLableColor26.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor26.BillTypeID = 0;
            this.xfLableColor26.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor26.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor26.FunctionID = "SC_ManArrangeStatisticsView";
            this.xfLableColor26.Location = new System.Drawing.Point(58, 317);
            this.xfLableColor26.Name = "xfLableColor26";
            this.xfLableColor26.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor26.TabIndex = 21;
            this.xfLableColor26.Text = "生产派工单统计";
            // 
            // xfLableColor25
            // 
            this.xfLableColor25.AutoSize = true;
            this.xfLableColor25.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor25.BillTypeID = 0;
            this.xfLableColor25.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor25.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor25.FunctionID = "SC_FlowCardStatisticsView";
            this.xfLableColor25.Location = new System.Drawing.Point(58, 268);
            this.xfLableColor25.Name = "xfLableColor25";
            this.xfLableColor25.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor25.TabIndex = 21;
            this.xfLableColor25.Text = "工序处理单统计";
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.xfPictureBox15);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox6);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.navigationPictureBox7);
            this.xfPanView.Controls.Add(this.xfPictureBox20);
            this.xfPanView.Controls.Add(this.navigationPictureBox9);
            this.xfPanView.Controls.Add(this.xfLableColor7);
            this.xfPanView.Controls.Add(this.xfLableColor9);
            this.xfPanView.Controls.Add(this.xfPictureBox19);
            this.xfPanView.Controls.Add(this.xfPictureBox8);
            this.xfPanView.Controls.Add(this.xfLableColor5);
            this.xfPanView.Controls.Add(this.xfLableColor6);
            this.xfPanView.Controls.Add(this.xfPictureBox9);
            this.xfPanView.Controls.Add(this.xfPictureBox4);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(620, 520);
            this.xfPanView.TabIndex = 81;
            // 
            // xfPictureBox15
            // 
            this.xfPictureBox15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox15.BackgroundImage")));
            this.xfPictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox15.Key = ((ushort)(0));
            this.xfPictureBox15.Location = new System.Drawing.Point(277, 198);
            this.xfPictureBox15.Name = "xfPictureBox15";
            this.xfPictureBox15.Size = new System.Drawing.Size(48, 58);
            this.xfPictureBox15.TabIndex = 79;
            this.xfPictureBox15.TabStop = false;
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(269, 99);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 24;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "SC_ProcessingView";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(454, 99);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 26;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "SC_ManArrangeView";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "SC_MPSView";
            this.xfLableColor1.Location = new System.Drawing.Point(82, 166);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor1.TabIndex = 22;
            this.xfLableColor1.Text = "生产计划单";
            // 
            // navigationPictureBox6
            // 
            this.navigationPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox6.BillTypeID = 0;
            this.navigationPictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox6.Image")));
            this.navigationPictureBox6.Location = new System.Drawing.Point(454, 271);
            this.navigationPictureBox6.Name = "navigationPictureBox6";
            this.navigationPictureBox6.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox6.TabIndex = 24;
            this.navigationPictureBox6.TabStop = false;
            this.navigationPictureBox6.Tag = "SC_TakeMaterialsView";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "SC_ProcessingView";
            this.xfLableColor3.Location = new System.Drawing.Point(266, 166);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor3.TabIndex = 21;
            this.xfLableColor3.Text = "生产加工单";
            // 
            // navigationPictureBox7
            // 
            this.navigationPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox7.BillTypeID = 0;
            this.navigationPictureBox7.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox7.Image")));
            this.navigationPictureBox7.Location = new System.Drawing.Point(268, 271);
            this.navigationPictureBox7.Name = "navigationPictureBox7";
            this.navigationPictureBox7.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox7.TabIndex = 25;
            this.navigationPictureBox7.TabStop = false;
            this.navigationPictureBox7.Tag = "SC_FlowCardView";
            // 
            // navigationPictureBox9
            // 
            this.navigationPictureBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox9.BillTypeID = 0;
            this.navigationPictureBox9.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox9.Image")));
            this.navigationPictureBox9.Location = new System.Drawing.Point(81, 271);
            this.navigationPictureBox9.Name = "navigationPictureBox9";
            this.navigationPictureBox9.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox9.TabIndex = 24;
            this.navigationPictureBox9.TabStop = false;
            this.navigationPictureBox9.Tag = "SC_QCView";
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor7.BillTypeID = 0;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "SC_FlowCardView";
            this.xfLableColor7.Location = new System.Drawing.Point(266, 338);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor7.TabIndex = 22;
            this.xfLableColor7.Text = "工序处理单";
            // 
            // xfLableColor9
            // 
            this.xfLableColor9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor9.AutoSize = true;
            this.xfLableColor9.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor9.BillTypeID = 0;
            this.xfLableColor9.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor9.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor9.FunctionID = "SC_QCView";
            this.xfLableColor9.Location = new System.Drawing.Point(79, 338);
            this.xfLableColor9.Name = "xfLableColor9";
            this.xfLableColor9.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor9.TabIndex = 21;
            this.xfLableColor9.Text = "生产质检单";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "SC_ManArrangeView";
            this.xfLableColor5.Location = new System.Drawing.Point(452, 166);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor5.TabIndex = 23;
            this.xfLableColor5.Text = "生产派工单";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "SC_TakeMaterialsView";
            this.xfLableColor6.Location = new System.Drawing.Point(452, 338);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor6.TabIndex = 21;
            this.xfLableColor6.Text = "生产领料单";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(86, 99);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 25;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "SC_MPSView";
            // 
            // xfPictureBox14
            // 
            this.xfPictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox14.BackgroundImage")));
            this.xfPictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox14.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox14.Key = ((ushort)(0));
            this.xfPictureBox14.Location = new System.Drawing.Point(614, 0);
            this.xfPictureBox14.Name = "xfPictureBox14";
            this.xfPictureBox14.Size = new System.Drawing.Size(6, 520);
            this.xfPictureBox14.TabIndex = 82;
            this.xfPictureBox14.TabStop = false;
            // 
            // PMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPictureBox14);
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPanList);
            this.Controls.Add(this.xfLable1);
            this.DoubleBuffered = true;
            this.Name = "PMS";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox20)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NavigationPictureBox navigationPictureBox3;
        private NavigationPictureBox navigationPictureBox1;
        private xfLableColor xfLableColor3;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor5;
        private xfLableColor xfLableColor6;
        private NavigationPictureBox navigationPictureBox5;
        private NavigationPictureBox navigationPictureBox6;
        private xfLableColor xfLableColor7;
        private xfLableColor xfLableColor9;
        private NavigationPictureBox navigationPictureBox7;
        private NavigationPictureBox navigationPictureBox9;
        private xfLableColor xfLableColor10;
        private xfLableColor xfLableColor12;
        private xfLableColor xfLableColor14;
        private xfLableColor xfLableColor15;
        private xfLableColor xfLableColor16;
        private XFPictureBox xfPictureBox1;
        private XFPictureBox xfPictureBox3;
        private XFPictureBox xfPictureBox5;
        private XFPictureBox xfPictureBox6;
        private XFPictureBox xfPictureBox7;
        private xfLableColor xfLableColor19;
        private xfLableColor xfLableColor20;
        private xfLableColor xfLableColor21;
        private xfLableColor xfLableColor22;
        private XFPictureBox xfPictureBox10;
        private XFPictureBox xfPictureBox11;
        private XFPictureBox xfPictureBox12;
        private XFPictureBox xfPictureBox13;
        private xfLableColor xfLableColor24;
        private XFPictureBox xfPictureBox16;
        private xfLableColor xfLableColor25;
        private XFPictureBox xfPictureBox17;
        private xfLableColor xfLableColor11;
        private XFPictureBox xfPictureBox2;
        private xfLableColor xfLableColor26;
        private XFPictureBox xfPictureBox18;
        private XFPictureBox xfPictureBox8;
        private XFPictureBox xfPictureBox4;
        private XFPictureBox xfPictureBox9;
        private XFPictureBox xfPictureBox19;
        private XFPictureBox xfPictureBox20;
        private XFLable xfLable1;
        public XFPanel xfPanList;
        private XFPictureBox xfPictureBox14;
        public XFPanel xfPanView;
        private XFPictureBox xfPictureBox15;
    }
}
