using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;

namespace TraceBackRecall {
    public partial class AntiCounterfeit : System.Windows.Forms.UserControl {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntiCounterfeit));
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor4 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor8 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.navigationPictureBox2 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor2 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox1 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(37, 107);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 40;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(37, 129);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 39;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox5.Key = 0;
            this.xfPictureBox5.Location = new System.Drawing.Point(37, 82);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox5.TabIndex = 39;
            this.xfPictureBox5.TabStop = false;
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox4.Key = 0;
            this.xfPictureBox4.Location = new System.Drawing.Point(37, 154);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox4.TabIndex = 39;
            this.xfPictureBox4.TabStop = false;
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(37, 59);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 39;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.White;
            this.xfPanel1.Controls.Add(this.xfLableColor4);
            this.xfPanel1.Controls.Add(this.xfLableColor5);
            this.xfPanel1.Controls.Add(this.xfPictureBox3);
            this.xfPanel1.Controls.Add(this.xfLableColor7);
            this.xfPanel1.Controls.Add(this.xfPictureBox2);
            this.xfPanel1.Controls.Add(this.xfLableColor6);
            this.xfPanel1.Controls.Add(this.xfPictureBox5);
            this.xfPanel1.Controls.Add(this.xfLableColor8);
            this.xfPanel1.Controls.Add(this.xfPictureBox4);
            this.xfPanel1.Controls.Add(this.xfPictureBox1);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanel1.Location = new System.Drawing.Point(620, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(200, 520);
            this.xfPanel1.TabIndex = 42;
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "FW_SelectFilterTruthlList";
            this.xfLableColor4.Location = new System.Drawing.Point(54, 129);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor4.TabIndex = 34;
            this.xfLableColor4.Text = "历史防伪查询";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "FW_SelectFilterActiveList";
            this.xfLableColor5.Location = new System.Drawing.Point(54, 107);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor5.TabIndex = 35;
            this.xfLableColor5.Text = "历史激活查询";
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor7.BillTypeID = 0;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "FW_SelectActiveApplyList";
            this.xfLableColor7.Location = new System.Drawing.Point(54, 59);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor7.TabIndex = 35;
            this.xfLableColor7.Text = "条码激活统计";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "FW_SelectFilterCancelList";
            this.xfLableColor6.Location = new System.Drawing.Point(54, 154);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor6.TabIndex = 33;
            this.xfLableColor6.Text = "历史注销查询";
            // 
            // xfLableColor8
            // 
            this.xfLableColor8.AutoSize = true;
            this.xfLableColor8.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor8.BillTypeID = 0;
            this.xfLableColor8.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor8.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor8.FunctionID = "FW_SelectCancelApplyList";
            this.xfLableColor8.Location = new System.Drawing.Point(54, 82);
            this.xfLableColor8.Name = "xfLableColor8";
            this.xfLableColor8.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor8.TabIndex = 33;
            this.xfLableColor8.Text = "条码注销统计";
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(620, 520);
            this.xfPanView.TabIndex = 43;
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(139, 109);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 38;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "FW_SelectActiveList";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "FW_SelectTruthList";
            this.xfLableColor1.Location = new System.Drawing.Point(421, 175);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor1.TabIndex = 34;
            this.xfLableColor1.Text = "防伪查询";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(274, 257);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 36;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "FW_SelectCancelList";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "FW_SelectActiveList";
            this.xfLableColor2.Location = new System.Drawing.Point(143, 176);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor2.TabIndex = 35;
            this.xfLableColor2.Text = "条码激活";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "FW_SelectCancelList";
            this.xfLableColor3.Location = new System.Drawing.Point(277, 324);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor3.TabIndex = 33;
            this.xfLableColor3.Text = "条码注销";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(416, 109);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 37;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "FW_SelectTruthList";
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
            this.xfPictureBox9.TabIndex = 44;
            this.xfPictureBox9.TabStop = false;
            // 
            // AntiCounterfeit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPictureBox9);
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPanel1);
            this.DoubleBuffered = true;
            this.Name = "AntiCounterfeit";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private NavigationPictureBox navigationPictureBox3;
        private NavigationPictureBox navigationPictureBox2;
        private NavigationPictureBox navigationPictureBox1;
        private xfLableColor xfLableColor3;
        private xfLableColor xfLableColor2;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor4;
        private xfLableColor xfLableColor5;
        private xfLableColor xfLableColor6;
        private xfLableColor xfLableColor7;
        private xfLableColor xfLableColor8;
        private XFPictureBox xfPictureBox1;
        private XFPictureBox xfPictureBox2;
        private XFPictureBox xfPictureBox3;
        private XFPictureBox xfPictureBox4;
        private XFPictureBox xfPictureBox5;
        private XFPanel xfPanel1;
        public XFPanel xfPanView;
        private XFPictureBox xfPictureBox9;
    }
}
