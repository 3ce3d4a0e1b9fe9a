/*
 * Lays out an 820x520 settings page: a white fill panel holds five picture tiles, each above a
 * bold caption, while a right-docked white list holds three plain captions beside small icons. A
 * six-pixel right-docked strip sits between the list and the tile panel. All controls are built
 * with the same components container.
 */
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win;
using MELVIMEX.CSharp.Metadata.Logic;

namespace TraceBackRecall
{
    public class SystemSet : UserControl
    {
        /// <summary>
        /// Each tile's picture Tag and its caption's FunctionID name the same screen, so change
        /// both together.
        /// </summary>
        private NavigationPictureBox navigationPictureBox3;
        /// <summary>
        /// The three captions in the right-hand list are locals in InitializeComponent and have no
        /// fields, so reach them through xfPanList.Controls.
        /// </summary>
        private xfLableColor xfLableColor3;
        private xfLableColor xfLableColor5;
        private NavigationPictureBox navigationPictureBox5;
        private xfLableColor xfLableColor6;
        private xfLableColor xfLableColor7;
        private xfLableColor xfLableColor8;
        private NavigationPictureBox navigationPictureBox8;
        private NavigationPictureBox navigationPictureBox6;
        private NavigationPictureBox navigationPictureBox7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox9;
        /// <summary>
        /// This is the only public control field, so outside code can reach the tile panel through
        /// it.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private System.ComponentModel.IContainer components = null;

        public SystemSet()
        {
            // Every control field stays null until this call returns.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The components check matters because components is only assigned inside
            // InitializeComponent; disposing it also disposes every control created with it,
            // including the three local captions.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// xfPanView fills whatever space the two right-docked controls leave, which depends on the
        /// order of the Controls.Add calls below, so reordering them changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSet));
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.navigationPictureBox7 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox6 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox8 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox5 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor8 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            TraceBackRecall.xfLableColor xfLableColor2 = new TraceBackRecall.xfLableColor(this.components);
            TraceBackRecall.xfLableColor xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            TraceBackRecall.xfLableColor xfLableColor9 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.xfPanView.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLableColor2
            // 
            xfLableColor2.AutoEllipsis = true;
            xfLableColor2.AutoSize = true;
            xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            xfLableColor2.BillTypeID = 0;
            xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xfLableColor2.ForeColor = System.Drawing.Color.Black;
            xfLableColor2.FunctionID = "Sys_ImportBaseDataView";
            xfLableColor2.Location = new System.Drawing.Point(65, 47);
            xfLableColor2.Name = "xfLableColor2";
            xfLableColor2.Size = new System.Drawing.Size(77, 12);
            xfLableColor2.TabIndex = 28;
            xfLableColor2.Text = "导入基础数据";
            // 
            // xfLableColor1
            // 
            xfLableColor1.AutoEllipsis = true;
            xfLableColor1.AutoSize = true;
            xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            xfLableColor1.BillTypeID = 0;
            xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xfLableColor1.ForeColor = System.Drawing.Color.Black;
            xfLableColor1.FunctionID = "Sys_RightGroupList";
            xfLableColor1.Location = new System.Drawing.Point(66, 77);
            xfLableColor1.Name = "xfLableColor1";
            xfLableColor1.Size = new System.Drawing.Size(65, 12);
            xfLableColor1.TabIndex = 28;
            xfLableColor1.Text = "权限组设置";
            // 
            // xfLableColor9
            // 
            xfLableColor9.AutoEllipsis = true;
            xfLableColor9.AutoSize = true;
            xfLableColor9.BackColor = System.Drawing.Color.Transparent;
            xfLableColor9.BillTypeID = 0;
            xfLableColor9.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xfLableColor9.ForeColor = System.Drawing.Color.Black;
            xfLableColor9.FunctionID = "Sys_BillIDRuleView";
            xfLableColor9.Location = new System.Drawing.Point(66, 108);
            xfLableColor9.Name = "xfLableColor9";
            xfLableColor9.Size = new System.Drawing.Size(77, 12);
            xfLableColor9.TabIndex = 28;
            xfLableColor9.Text = "单据编号规则";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(705, 19);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 12);
            this.xfLable1.TabIndex = 41;
            this.xfLable1.Text = "相关功能";
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(46, 47);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 12);
            this.xfPictureBox2.TabIndex = 34;
            this.xfPictureBox2.TabStop = false;
            // 
            // navigationPictureBox7
            // 
            this.navigationPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox7.BillTypeID = 0;
            this.navigationPictureBox7.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox7.Image")));
            this.navigationPictureBox7.Location = new System.Drawing.Point(104, 126);
            this.navigationPictureBox7.Name = "navigationPictureBox7";
            this.navigationPictureBox7.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox7.TabIndex = 31;
            this.navigationPictureBox7.TabStop = false;
            this.navigationPictureBox7.Tag = "Sys_UserRightView";
            // 
            // navigationPictureBox6
            // 
            this.navigationPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox6.BillTypeID = 0;
            this.navigationPictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox6.Image")));
            this.navigationPictureBox6.Location = new System.Drawing.Point(352, 266);
            this.navigationPictureBox6.Name = "navigationPictureBox6";
            this.navigationPictureBox6.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox6.TabIndex = 31;
            this.navigationPictureBox6.TabStop = false;
            this.navigationPictureBox6.Tag = "Sys_ParameterSetView";
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor7.BillTypeID = 0;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "Sys_UserRightView";
            this.xfLableColor7.Location = new System.Drawing.Point(96, 191);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor7.TabIndex = 30;
            this.xfLableColor7.Text = "用户权限设置";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(444, 126);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 31;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "Sys_BakRestoreView";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "Sys_ParameterSetView";
            this.xfLableColor6.Location = new System.Drawing.Point(356, 334);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor6.TabIndex = 30;
            this.xfLableColor6.Text = "参数设置";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "Sys_BakRestoreView";
            this.xfLableColor3.Location = new System.Drawing.Point(436, 191);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor3.TabIndex = 30;
            this.xfLableColor3.Text = "备份还原账套";
            // 
            // navigationPictureBox8
            // 
            this.navigationPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox8.BillTypeID = 0;
            this.navigationPictureBox8.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox8.Image")));
            this.navigationPictureBox8.Location = new System.Drawing.Point(272, 126);
            this.navigationPictureBox8.Name = "navigationPictureBox8";
            this.navigationPictureBox8.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox8.TabIndex = 32;
            this.navigationPictureBox8.TabStop = false;
            this.navigationPictureBox8.Tag = "Sys_BillShareList";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(184, 266);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 32;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "Sys_RatifySetView";
            // 
            // xfLableColor8
            // 
            this.xfLableColor8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor8.AutoSize = true;
            this.xfLableColor8.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor8.BillTypeID = 0;
            this.xfLableColor8.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor8.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor8.FunctionID = "Sys_BillShareList";
            this.xfLableColor8.Location = new System.Drawing.Point(265, 191);
            this.xfLableColor8.Name = "xfLableColor8";
            this.xfLableColor8.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor8.TabIndex = 29;
            this.xfLableColor8.Text = "查看共享单据";
            this.xfLableColor8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "Sys_RatifySetView";
            this.xfLableColor5.Location = new System.Drawing.Point(183, 334);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor5.TabIndex = 29;
            this.xfLableColor5.Text = "审核流设置";
            this.xfLableColor5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(xfLableColor9);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(xfLableColor1);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Controls.Add(xfLableColor2);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 42;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(47, 108);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 12);
            this.xfPictureBox3.TabIndex = 34;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(47, 77);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 12);
            this.xfPictureBox1.TabIndex = 34;
            this.xfPictureBox1.TabStop = false;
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
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox8);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.xfLableColor6);
            this.xfPanView.Controls.Add(this.xfLableColor5);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.navigationPictureBox7);
            this.xfPanView.Controls.Add(this.xfLableColor7);
            this.xfPanView.Controls.Add(this.xfLableColor8);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Controls.Add(this.navigationPictureBox6);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(614, 520);
            this.xfPanView.TabIndex = 44;
            // 
            // SystemSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPictureBox9);
            this.Controls.Add(this.xfPanList);
            this.Controls.Add(this.xfLable1);
            this.DoubleBuffered = true;
            this.Name = "SystemSet";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
