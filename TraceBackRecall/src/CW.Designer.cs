using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TraceBackRecall
{
    public class CW : System.Windows.Forms.UserControl
    {
        private NavigationPictureBox navigationPictureBox3;
        private NavigationPictureBox navigationPictureBox2;
        private NavigationPictureBox navigationPictureBox1;
        private xfLableColor xfLableColor3;
        private xfLableColor xfLableColor2;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor4;
        private xfLableColor xfLableColor5;
        private NavigationPictureBox navigationPictureBox4;
        private NavigationPictureBox navigationPictureBox5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox5;
        private NavigationPictureBox navigationPictureBox6;
        private xfLableColor xfLableColor18;
        private NavigationPictureBox navigationPictureBox7;
        private xfLableColor xfLableColor26;
        private NavigationPictureBox navigationPictureBox9;
        private NavigationPictureBox navigationPictureBox8;
        private xfLableColor xfLableColor29;
        private xfLableColor xfLableColor27;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox22;
        private xfLableColor xfLableColor30;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox21;
        private xfLableColor xfLableColor28;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox20;
        private xfLableColor xfLableColor25;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox17;
        private xfLableColor xfLableColor22;
        private xfLableColor xfLableColor24;
        private xfLableColor xfLableColor11;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox19;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox16;
        private xfLableColor xfLableColor23;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox18;
        private xfLableColor xfLableColor10;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox6;
        private xfLableColor xfLableColor16;
        private xfLableColor xfLableColor13;
        private xfLableColor xfLableColor17;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private xfLableColor xfLableColor7;
        private xfLableColor xfLableColor15;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox7;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox15;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox10;
        private xfLableColor xfLableColor9;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox14;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox9;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox13;
        private xfLableColor xfLableColor6;
        private xfLableColor xfLableColor8;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox12;
        private xfLableColor xfLableColor14;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox11;
        private xfLableColor xfLableColor12;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox8;
        private xfLableColor xfLableColor21;
        private xfLableColor xfLableColor20;
        private xfLableColor xfLableColor19;
        // 窗体内所有需要释放的资源
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CW()
        {
            InitializeComponent();
        }



        #region Designer generated code

        /// <summary>
        /// 清理任何正在使用的资源。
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager layoutResource = new System.ComponentModel.ComponentResourceManager(typeof(CW));
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.navigationPictureBox2 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox6 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor2 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox1 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox4 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor29 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor4 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor27 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox7 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor18 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox9 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox8 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox5 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor26 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPictureBox22 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor30 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox21 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor28 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox20 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor25 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox17 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor22 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor24 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor16 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor17 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor11 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox19 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox15 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox16 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor9 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox14 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor23 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox13 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox18 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor8 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor10 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox12 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox6 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox11 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor21 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor20 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor13 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor19 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor12 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox10 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox8 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox7 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor14 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor15 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox5.Key = 0;
            this.xfPictureBox5.Location = new System.Drawing.Point(614, 0);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(6, 520);
            this.xfPictureBox5.TabIndex = 43;
            this.xfPictureBox5.TabStop = false;
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox6);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.navigationPictureBox4);
            this.xfPanView.Controls.Add(this.xfLableColor29);
            this.xfPanView.Controls.Add(this.xfLableColor4);
            this.xfPanView.Controls.Add(this.xfLableColor27);
            this.xfPanView.Controls.Add(this.xfLableColor5);
            this.xfPanView.Controls.Add(this.navigationPictureBox7);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.xfLableColor18);
            this.xfPanView.Controls.Add(this.navigationPictureBox9);
            this.xfPanView.Controls.Add(this.navigationPictureBox8);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Controls.Add(this.xfLableColor26);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(620, 520);
            this.xfPanView.TabIndex = 40;
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(282, 312);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 32;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "CW_CashChargeView";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "CW_GeneralChargeView";
            this.xfLableColor1.Location = new System.Drawing.Point(91, 377);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor1.TabIndex = 28;
            this.xfLableColor1.Text = "一般费用单";
            // 
            // navigationPictureBox6
            // 
            this.navigationPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox6.BillTypeID = 0;
            this.navigationPictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox6.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox6.Image")));
            this.navigationPictureBox6.Location = new System.Drawing.Point(93, 195);
            this.navigationPictureBox6.Name = "navigationPictureBox6";
            this.navigationPictureBox6.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox6.TabIndex = 32;
            this.navigationPictureBox6.TabStop = false;
            this.navigationPictureBox6.Tag = "CW_AdvancePaymentView";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "CW_CashChargeView";
            this.xfLableColor2.Location = new System.Drawing.Point(281, 377);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor2.TabIndex = 29;
            this.xfLableColor2.Text = "现金费用单";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(93, 312);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 31;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "CW_GeneralChargeView";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(461, 312);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 30;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "CW_OtherChargeView";
            // 
            // navigationPictureBox4
            // 
            this.navigationPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox4.BillTypeID = 0;
            this.navigationPictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox4.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox4.Image")));
            this.navigationPictureBox4.Location = new System.Drawing.Point(282, 194);
            this.navigationPictureBox4.Name = "navigationPictureBox4";
            this.navigationPictureBox4.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox4.TabIndex = 31;
            this.navigationPictureBox4.TabStop = false;
            this.navigationPictureBox4.Tag = "CW_GatheringView";
            // 
            // xfLableColor29
            // 
            this.xfLableColor29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor29.AutoSize = true;
            this.xfLableColor29.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor29.BillTypeID = 0;
            this.xfLableColor29.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor29.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor29.FunctionID = "CW_GatheringBackView";
            this.xfLableColor29.Location = new System.Drawing.Point(459, 261);
            this.xfLableColor29.Name = "xfLableColor29";
            this.xfLableColor29.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor29.TabIndex = 28;
            this.xfLableColor29.Text = "销售退款单";
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "CW_GatheringView";
            this.xfLableColor4.Location = new System.Drawing.Point(281, 261);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor4.TabIndex = 28;
            this.xfLableColor4.Text = "销售收款单";
            // 
            // xfLableColor27
            // 
            this.xfLableColor27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor27.AutoSize = true;
            this.xfLableColor27.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor27.BillTypeID = 0;
            this.xfLableColor27.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor27.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor27.FunctionID = "CW_PaymentBackView";
            this.xfLableColor27.Location = new System.Drawing.Point(460, 137);
            this.xfLableColor27.Name = "xfLableColor27";
            this.xfLableColor27.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor27.TabIndex = 29;
            this.xfLableColor27.Text = "采购退款单";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "CW_PaymentView";
            this.xfLableColor5.Location = new System.Drawing.Point(281, 137);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor5.TabIndex = 29;
            this.xfLableColor5.Text = "采购付款单";
            // 
            // navigationPictureBox7
            // 
            this.navigationPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox7.BillTypeID = 0;
            this.navigationPictureBox7.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox7.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox7.Image")));
            this.navigationPictureBox7.Location = new System.Drawing.Point(93, 70);
            this.navigationPictureBox7.Name = "navigationPictureBox7";
            this.navigationPictureBox7.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox7.TabIndex = 32;
            this.navigationPictureBox7.TabStop = false;
            this.navigationPictureBox7.Tag = "CW_AdvanceSupPaymentView";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "CW_OtherChargeView";
            this.xfLableColor3.Location = new System.Drawing.Point(459, 377);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor3.TabIndex = 27;
            this.xfLableColor3.Text = "其它收入单";
            // 
            // xfLableColor18
            // 
            this.xfLableColor18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor18.AutoSize = true;
            this.xfLableColor18.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor18.BillTypeID = 0;
            this.xfLableColor18.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor18.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor18.FunctionID = "CW_AdvancePaymentView";
            this.xfLableColor18.Location = new System.Drawing.Point(101, 261);
            this.xfLableColor18.Name = "xfLableColor18";
            this.xfLableColor18.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor18.TabIndex = 29;
            this.xfLableColor18.Text = "预收款单";
            // 
            // navigationPictureBox9
            // 
            this.navigationPictureBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox9.BillTypeID = 0;
            this.navigationPictureBox9.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox9.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox9.Image")));
            this.navigationPictureBox9.Location = new System.Drawing.Point(461, 195);
            this.navigationPictureBox9.Name = "navigationPictureBox9";
            this.navigationPictureBox9.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox9.TabIndex = 32;
            this.navigationPictureBox9.TabStop = false;
            this.navigationPictureBox9.Tag = "CW_GatheringBackView";
            // 
            // navigationPictureBox8
            // 
            this.navigationPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox8.BillTypeID = 0;
            this.navigationPictureBox8.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox8.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox8.Image")));
            this.navigationPictureBox8.Location = new System.Drawing.Point(461, 70);
            this.navigationPictureBox8.Name = "navigationPictureBox8";
            this.navigationPictureBox8.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox8.TabIndex = 32;
            this.navigationPictureBox8.TabStop = false;
            this.navigationPictureBox8.Tag = "CW_PaymentBackView";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(layoutResource.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(282, 70);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 32;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "CW_PaymentView";
            // 
            // xfLableColor26
            // 
            this.xfLableColor26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor26.AutoSize = true;
            this.xfLableColor26.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor26.BillTypeID = 0;
            this.xfLableColor26.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor26.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor26.FunctionID = "CW_AdvanceSupPaymentView";
            this.xfLableColor26.Location = new System.Drawing.Point(97, 136);
            this.xfLableColor26.Name = "xfLableColor26";
            this.xfLableColor26.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor26.TabIndex = 29;
            this.xfLableColor26.Text = "预付款单";
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfPictureBox22);
            this.xfPanList.Controls.Add(this.xfLableColor30);
            this.xfPanList.Controls.Add(this.xfPictureBox21);
            this.xfPanList.Controls.Add(this.xfLableColor28);
            this.xfPanList.Controls.Add(this.xfPictureBox20);
            this.xfPanList.Controls.Add(this.xfLableColor25);
            this.xfPanList.Controls.Add(this.xfPictureBox17);
            this.xfPanList.Controls.Add(this.xfLableColor22);
            this.xfPanList.Controls.Add(this.xfLableColor24);
            this.xfPanList.Controls.Add(this.xfLableColor16);
            this.xfPanList.Controls.Add(this.xfLableColor17);
            this.xfPanList.Controls.Add(this.xfLableColor11);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(this.xfLableColor7);
            this.xfPanList.Controls.Add(this.xfPictureBox19);
            this.xfPanList.Controls.Add(this.xfPictureBox15);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Controls.Add(this.xfPictureBox16);
            this.xfPanList.Controls.Add(this.xfLableColor9);
            this.xfPanList.Controls.Add(this.xfPictureBox14);
            this.xfPanList.Controls.Add(this.xfLableColor23);
            this.xfPanList.Controls.Add(this.xfPictureBox13);
            this.xfPanList.Controls.Add(this.xfLableColor6);
            this.xfPanList.Controls.Add(this.xfPictureBox18);
            this.xfPanList.Controls.Add(this.xfLableColor8);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfLableColor10);
            this.xfPanList.Controls.Add(this.xfPictureBox12);
            this.xfPanList.Controls.Add(this.xfPictureBox4);
            this.xfPanList.Controls.Add(this.xfPictureBox6);
            this.xfPanList.Controls.Add(this.xfPictureBox11);
            this.xfPanList.Controls.Add(this.xfLableColor21);
            this.xfPanList.Controls.Add(this.xfLableColor20);
            this.xfPanList.Controls.Add(this.xfLableColor13);
            this.xfPanList.Controls.Add(this.xfLableColor19);
            this.xfPanList.Controls.Add(this.xfLableColor12);
            this.xfPanList.Controls.Add(this.xfPictureBox10);
            this.xfPanList.Controls.Add(this.xfPictureBox8);
            this.xfPanList.Controls.Add(this.xfPictureBox7);
            this.xfPanList.Controls.Add(this.xfLableColor14);
            this.xfPanList.Controls.Add(this.xfPictureBox9);
            this.xfPanList.Controls.Add(this.xfLableColor15);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 39;
            // 
            // xfPictureBox22
            // 
            this.xfPictureBox22.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox22.BackgroundImage")));
            this.xfPictureBox22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox22.Key = 0;
            this.xfPictureBox22.Location = new System.Drawing.Point(43, 123);
            this.xfPictureBox22.Name = "xfPictureBox22";
            this.xfPictureBox22.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox22.TabIndex = 91;
            this.xfPictureBox22.TabStop = false;
            // 
            // xfLableColor30
            // 
            this.xfLableColor30.AutoSize = true;
            this.xfLableColor30.BackColor = System.Drawing.Color.White;
            this.xfLableColor30.BillTypeID = 0;
            this.xfLableColor30.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor30.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor30.FunctionID = "CW_GatheringBackList";
            this.xfLableColor30.Location = new System.Drawing.Point(62, 124);
            this.xfLableColor30.Name = "xfLableColor30";
            this.xfLableColor30.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor30.TabIndex = 90;
            this.xfLableColor30.Text = "销售退款单查询";
            // 
            // xfPictureBox21
            // 
            this.xfPictureBox21.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox21.BackgroundImage")));
            this.xfPictureBox21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox21.Key = 0;
            this.xfPictureBox21.Location = new System.Drawing.Point(43, 60);
            this.xfPictureBox21.Name = "xfPictureBox21";
            this.xfPictureBox21.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox21.TabIndex = 89;
            this.xfPictureBox21.TabStop = false;
            // 
            // xfLableColor28
            // 
            this.xfLableColor28.AutoSize = true;
            this.xfLableColor28.BackColor = System.Drawing.Color.White;
            this.xfLableColor28.BillTypeID = 0;
            this.xfLableColor28.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor28.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor28.FunctionID = "CW_PaymentBackList";
            this.xfLableColor28.Location = new System.Drawing.Point(62, 61);
            this.xfLableColor28.Name = "xfLableColor28";
            this.xfLableColor28.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor28.TabIndex = 88;
            this.xfLableColor28.Text = "采购退款单查询";
            // 
            // xfPictureBox20
            // 
            this.xfPictureBox20.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox20.BackgroundImage")));
            this.xfPictureBox20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox20.Key = 0;
            this.xfPictureBox20.Location = new System.Drawing.Point(43, 18);
            this.xfPictureBox20.Name = "xfPictureBox20";
            this.xfPictureBox20.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox20.TabIndex = 87;
            this.xfPictureBox20.TabStop = false;
            // 
            // xfLableColor25
            // 
            this.xfLableColor25.AutoSize = true;
            this.xfLableColor25.BackColor = System.Drawing.Color.White;
            this.xfLableColor25.BillTypeID = 0;
            this.xfLableColor25.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor25.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor25.FunctionID = "CW_AdvanceSupPaymentList";
            this.xfLableColor25.Location = new System.Drawing.Point(62, 19);
            this.xfLableColor25.Name = "xfLableColor25";
            this.xfLableColor25.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor25.TabIndex = 86;
            this.xfLableColor25.Text = "预付款单查询";
            // 
            // xfPictureBox17
            // 
            this.xfPictureBox17.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox17.BackgroundImage")));
            this.xfPictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox17.Key = 0;
            this.xfPictureBox17.Location = new System.Drawing.Point(43, 81);
            this.xfPictureBox17.Name = "xfPictureBox17";
            this.xfPictureBox17.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox17.TabIndex = 85;
            this.xfPictureBox17.TabStop = false;
            // 
            // xfLableColor22
            // 
            this.xfLableColor22.AutoSize = true;
            this.xfLableColor22.BackColor = System.Drawing.Color.White;
            this.xfLableColor22.BillTypeID = 0;
            this.xfLableColor22.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor22.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor22.FunctionID = "CW_AdvancePaymentList";
            this.xfLableColor22.Location = new System.Drawing.Point(62, 82);
            this.xfLableColor22.Name = "xfLableColor22";
            this.xfLableColor22.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor22.TabIndex = 84;
            this.xfLableColor22.Text = "预收款单查询";
            // 
            // xfLableColor24
            // 
            this.xfLableColor24.AutoSize = true;
            this.xfLableColor24.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor24.BillTypeID = 0;
            this.xfLableColor24.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor24.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor24.FunctionID = "CW_NoPaymentDtlStatisticsView";
            this.xfLableColor24.Location = new System.Drawing.Point(62, 352);
            this.xfLableColor24.Name = "xfLableColor24";
            this.xfLableColor24.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor24.TabIndex = 80;
            this.xfLableColor24.Text = "应付款明细";
            // 
            // xfLableColor16
            // 
            this.xfLableColor16.AutoSize = true;
            this.xfLableColor16.BackColor = System.Drawing.Color.White;
            this.xfLableColor16.BillTypeID = 0;
            this.xfLableColor16.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor16.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor16.FunctionID = "CW_GeneralChargeList";
            this.xfLableColor16.Location = new System.Drawing.Point(63, 144);
            this.xfLableColor16.Name = "xfLableColor16";
            this.xfLableColor16.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor16.TabIndex = 69;
            this.xfLableColor16.Text = "一般费用单查询";
            // 
            // xfLableColor17
            // 
            this.xfLableColor17.AutoSize = true;
            this.xfLableColor17.BackColor = System.Drawing.Color.White;
            this.xfLableColor17.BillTypeID = 0;
            this.xfLableColor17.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor17.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor17.FunctionID = "CW_CashChargeList";
            this.xfLableColor17.Location = new System.Drawing.Point(63, 165);
            this.xfLableColor17.Name = "xfLableColor17";
            this.xfLableColor17.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor17.TabIndex = 75;
            this.xfLableColor17.Text = "现金费用单查询";
            // 
            // xfLableColor11
            // 
            this.xfLableColor11.AutoSize = true;
            this.xfLableColor11.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor11.BillTypeID = 0;
            this.xfLableColor11.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor11.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor11.FunctionID = "CW_NoGatheringDtlStatisticsView";
            this.xfLableColor11.Location = new System.Drawing.Point(62, 310);
            this.xfLableColor11.Name = "xfLableColor11";
            this.xfLableColor11.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor11.TabIndex = 81;
            this.xfLableColor11.Text = "应收款明细";
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(43, 434);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox3.TabIndex = 63;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.White;
            this.xfLableColor7.BillTypeID = 0;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "CW_GeneralChargeDtlStatisticsView";
            this.xfLableColor7.Location = new System.Drawing.Point(62, 394);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor7.TabIndex = 56;
            this.xfLableColor7.Text = "一般费用单明细";
            // 
            // xfPictureBox19
            // 
            this.xfPictureBox19.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox19.BackgroundImage")));
            this.xfPictureBox19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox19.Key = 0;
            this.xfPictureBox19.Location = new System.Drawing.Point(43, 289);
            this.xfPictureBox19.Name = "xfPictureBox19";
            this.xfPictureBox19.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox19.TabIndex = 83;
            this.xfPictureBox19.TabStop = false;
            // 
            // xfPictureBox15
            // 
            this.xfPictureBox15.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox15.BackgroundImage")));
            this.xfPictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox15.Key = 0;
            this.xfPictureBox15.Location = new System.Drawing.Point(43, 39);
            this.xfPictureBox15.Name = "xfPictureBox15";
            this.xfPictureBox15.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox15.TabIndex = 73;
            this.xfPictureBox15.TabStop = false;
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(43, 393);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 62;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPictureBox16
            // 
            this.xfPictureBox16.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox16.BackgroundImage")));
            this.xfPictureBox16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox16.Key = 0;
            this.xfPictureBox16.Location = new System.Drawing.Point(43, 247);
            this.xfPictureBox16.Name = "xfPictureBox16";
            this.xfPictureBox16.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox16.TabIndex = 82;
            this.xfPictureBox16.TabStop = false;
            // 
            // xfLableColor9
            // 
            this.xfLableColor9.AutoSize = true;
            this.xfLableColor9.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor9.BillTypeID = 0;
            this.xfLableColor9.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor9.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor9.FunctionID = "CW_CashChargeStatisticsView";
            this.xfLableColor9.Location = new System.Drawing.Point(62, 415);
            this.xfLableColor9.Name = "xfLableColor9";
            this.xfLableColor9.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor9.TabIndex = 54;
            this.xfLableColor9.Text = "现金费用单统计";
            // 
            // xfPictureBox14
            // 
            this.xfPictureBox14.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox14.BackgroundImage")));
            this.xfPictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox14.Key = 0;
            this.xfPictureBox14.Location = new System.Drawing.Point(43, 102);
            this.xfPictureBox14.Name = "xfPictureBox14";
            this.xfPictureBox14.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox14.TabIndex = 72;
            this.xfPictureBox14.TabStop = false;
            // 
            // xfLableColor23
            // 
            this.xfLableColor23.AutoSize = true;
            this.xfLableColor23.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor23.BillTypeID = 0;
            this.xfLableColor23.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor23.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor23.FunctionID = "CW_NoPaymentStatisticsView";
            this.xfLableColor23.Location = new System.Drawing.Point(62, 331);
            this.xfLableColor23.Name = "xfLableColor23";
            this.xfLableColor23.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor23.TabIndex = 77;
            this.xfLableColor23.Text = "应付款统计";
            // 
            // xfPictureBox13
            // 
            this.xfPictureBox13.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox13.BackgroundImage")));
            this.xfPictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox13.Key = 0;
            this.xfPictureBox13.Location = new System.Drawing.Point(43, 352);
            this.xfPictureBox13.Name = "xfPictureBox13";
            this.xfPictureBox13.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox13.TabIndex = 70;
            this.xfPictureBox13.TabStop = false;
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.White;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "CW_GeneralChargeStatisticsView";
            this.xfLableColor6.Location = new System.Drawing.Point(62, 373);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor6.TabIndex = 59;
            this.xfLableColor6.Text = "一般费用单统计";
            // 
            // xfPictureBox18
            // 
            this.xfPictureBox18.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox18.BackgroundImage")));
            this.xfPictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox18.Key = 0;
            this.xfPictureBox18.Location = new System.Drawing.Point(43, 268);
            this.xfPictureBox18.Name = "xfPictureBox18";
            this.xfPictureBox18.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox18.TabIndex = 79;
            this.xfPictureBox18.TabStop = false;
            // 
            // xfLableColor8
            // 
            this.xfLableColor8.AutoSize = true;
            this.xfLableColor8.BackColor = System.Drawing.Color.White;
            this.xfLableColor8.BillTypeID = 0;
            this.xfLableColor8.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor8.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor8.FunctionID = "CW_CashChargeDtlStatisticsView";
            this.xfLableColor8.Location = new System.Drawing.Point(62, 436);
            this.xfLableColor8.Name = "xfLableColor8";
            this.xfLableColor8.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor8.TabIndex = 60;
            this.xfLableColor8.Text = "现金费用单明细";
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(43, 372);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 66;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfLableColor10
            // 
            this.xfLableColor10.AutoSize = true;
            this.xfLableColor10.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor10.BillTypeID = 0;
            this.xfLableColor10.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor10.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor10.FunctionID = "CW_NoGatheringStatisticsView";
            this.xfLableColor10.Location = new System.Drawing.Point(62, 289);
            this.xfLableColor10.Name = "xfLableColor10";
            this.xfLableColor10.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor10.TabIndex = 76;
            this.xfLableColor10.Text = "应收款统计";
            // 
            // xfPictureBox12
            // 
            this.xfPictureBox12.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox12.BackgroundImage")));
            this.xfPictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox12.Key = 0;
            this.xfPictureBox12.Location = new System.Drawing.Point(43, 331);
            this.xfPictureBox12.Name = "xfPictureBox12";
            this.xfPictureBox12.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox12.TabIndex = 74;
            this.xfPictureBox12.TabStop = false;
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox4.Key = 0;
            this.xfPictureBox4.Location = new System.Drawing.Point(43, 413);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox4.TabIndex = 68;
            this.xfPictureBox4.TabStop = false;
            // 
            // xfPictureBox6
            // 
            this.xfPictureBox6.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox6.BackgroundImage")));
            this.xfPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox6.Key = 0;
            this.xfPictureBox6.Location = new System.Drawing.Point(43, 224);
            this.xfPictureBox6.Name = "xfPictureBox6";
            this.xfPictureBox6.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox6.TabIndex = 78;
            this.xfPictureBox6.TabStop = false;
            // 
            // xfPictureBox11
            // 
            this.xfPictureBox11.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox11.BackgroundImage")));
            this.xfPictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox11.Key = 0;
            this.xfPictureBox11.Location = new System.Drawing.Point(43, 310);
            this.xfPictureBox11.Name = "xfPictureBox11";
            this.xfPictureBox11.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox11.TabIndex = 71;
            this.xfPictureBox11.TabStop = false;
            // 
            // xfLableColor21
            // 
            this.xfLableColor21.AutoSize = true;
            this.xfLableColor21.BackColor = System.Drawing.Color.White;
            this.xfLableColor21.BillTypeID = 0;
            this.xfLableColor21.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor21.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor21.FunctionID = "CW_OtherChargeList";
            this.xfLableColor21.Location = new System.Drawing.Point(63, 186);
            this.xfLableColor21.Name = "xfLableColor21";
            this.xfLableColor21.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor21.TabIndex = 50;
            this.xfLableColor21.Text = "其它收入单查询";
            // 
            // xfLableColor20
            // 
            this.xfLableColor20.AutoSize = true;
            this.xfLableColor20.BackColor = System.Drawing.Color.White;
            this.xfLableColor20.BillTypeID = 0;
            this.xfLableColor20.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor20.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor20.FunctionID = "CW_PaymentList";
            this.xfLableColor20.Location = new System.Drawing.Point(62, 40);
            this.xfLableColor20.Name = "xfLableColor20";
            this.xfLableColor20.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor20.TabIndex = 52;
            this.xfLableColor20.Text = "采购付款单查询";
            // 
            // xfLableColor13
            // 
            this.xfLableColor13.AutoSize = true;
            this.xfLableColor13.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor13.BillTypeID = 0;
            this.xfLableColor13.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor13.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor13.FunctionID = "CW_GatheringStatisticsView";
            this.xfLableColor13.Location = new System.Drawing.Point(62, 205);
            this.xfLableColor13.Name = "xfLableColor13";
            this.xfLableColor13.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor13.TabIndex = 55;
            this.xfLableColor13.Text = "收款单统计";
            // 
            // xfLableColor19
            // 
            this.xfLableColor19.AutoSize = true;
            this.xfLableColor19.BackColor = System.Drawing.Color.White;
            this.xfLableColor19.BillTypeID = 0;
            this.xfLableColor19.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor19.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor19.FunctionID = "CW_GatheringList";
            this.xfLableColor19.Location = new System.Drawing.Point(62, 103);
            this.xfLableColor19.Name = "xfLableColor19";
            this.xfLableColor19.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor19.TabIndex = 51;
            this.xfLableColor19.Text = "销售收款单查询";
            // 
            // xfLableColor12
            // 
            this.xfLableColor12.AutoSize = true;
            this.xfLableColor12.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor12.BillTypeID = 0;
            this.xfLableColor12.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor12.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor12.FunctionID = "CW_GatheringDtlStatisticsView";
            this.xfLableColor12.Location = new System.Drawing.Point(62, 226);
            this.xfLableColor12.Name = "xfLableColor12";
            this.xfLableColor12.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor12.TabIndex = 58;
            this.xfLableColor12.Text = "收款单明细";
            // 
            // xfPictureBox10
            // 
            this.xfPictureBox10.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox10.BackgroundImage")));
            this.xfPictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox10.Key = 0;
            this.xfPictureBox10.Location = new System.Drawing.Point(43, 184);
            this.xfPictureBox10.Name = "xfPictureBox10";
            this.xfPictureBox10.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox10.TabIndex = 64;
            this.xfPictureBox10.TabStop = false;
            // 
            // xfPictureBox8
            // 
            this.xfPictureBox8.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox8.BackgroundImage")));
            this.xfPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox8.Key = 0;
            this.xfPictureBox8.Location = new System.Drawing.Point(43, 142);
            this.xfPictureBox8.Name = "xfPictureBox8";
            this.xfPictureBox8.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox8.TabIndex = 65;
            this.xfPictureBox8.TabStop = false;
            // 
            // xfPictureBox7
            // 
            this.xfPictureBox7.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox7.BackgroundImage")));
            this.xfPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox7.Key = 0;
            this.xfPictureBox7.Location = new System.Drawing.Point(43, 163);
            this.xfPictureBox7.Name = "xfPictureBox7";
            this.xfPictureBox7.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox7.TabIndex = 67;
            this.xfPictureBox7.TabStop = false;
            // 
            // xfLableColor14
            // 
            this.xfLableColor14.AutoSize = true;
            this.xfLableColor14.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor14.BillTypeID = 0;
            this.xfLableColor14.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor14.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor14.FunctionID = "CW_PaymentDtlStatisticsView";
            this.xfLableColor14.Location = new System.Drawing.Point(62, 268);
            this.xfLableColor14.Name = "xfLableColor14";
            this.xfLableColor14.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor14.TabIndex = 57;
            this.xfLableColor14.Text = "付款单明细";
            // 
            // xfPictureBox9
            // 
            this.xfPictureBox9.BackgroundImage = ((System.Drawing.Image)(layoutResource.GetObject("xfPictureBox9.BackgroundImage")));
            this.xfPictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox9.Key = 0;
            this.xfPictureBox9.Location = new System.Drawing.Point(43, 205);
            this.xfPictureBox9.Name = "xfPictureBox9";
            this.xfPictureBox9.Size = new System.Drawing.Size(13, 14);
            this.xfPictureBox9.TabIndex = 61;
            this.xfPictureBox9.TabStop = false;
            // 
            // xfLableColor15
            // 
            this.xfLableColor15.AutoSize = true;
            this.xfLableColor15.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor15.BillTypeID = 0;
            this.xfLableColor15.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor15.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor15.FunctionID = "CW_PaymentStatisticsView";
            this.xfLableColor15.Location = new System.Drawing.Point(62, 247);
            this.xfLableColor15.Name = "xfLableColor15";
            this.xfLableColor15.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor15.TabIndex = 53;
            this.xfLableColor15.Text = "付款单统计";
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
            // CW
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
            this.Name = "CW";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
