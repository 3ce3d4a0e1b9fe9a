namespace TraceBackRecall
{
    partial class Complain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Complain));
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox8 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor4 = new xfLableColor(this.components);
            this.xfLableColor5 = new xfLableColor(this.components);
            this.xfLableColor6 = new xfLableColor(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.navigationPictureBox2 = new NavigationPictureBox(this.components);
            this.xfLableColor1 = new xfLableColor(this.components);
            this.navigationPictureBox3 = new NavigationPictureBox(this.components);
            this.navigationPictureBox1 = new NavigationPictureBox(this.components);
            this.xfLableColor3 = new xfLableColor(this.components);
            this.xfLableColor2 = new xfLableColor(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox4.Key = 0;
            this.xfPictureBox4.Location = new System.Drawing.Point(371, 173);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox4.TabIndex = 30;
            this.xfPictureBox4.TabStop = false;
            // 
            // xfPictureBox8
            // 
            this.xfPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfPictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox8.BackgroundImage")));
            this.xfPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox8.Key = 0;
            this.xfPictureBox8.Location = new System.Drawing.Point(183, 173);
            this.xfPictureBox8.Name = "xfPictureBox8";
            this.xfPictureBox8.Size = new System.Drawing.Size(58, 48);
            this.xfPictureBox8.TabIndex = 29;
            this.xfPictureBox8.TabStop = false;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(40, 111);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 28;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(40, 85);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 28;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(40, 59);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 28;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(705, 19);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 12);
            this.xfLable1.TabIndex = 40;
            this.xfLable1.Text = "相关功能";
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.White;
            this.xfPanel1.Controls.Add(this.xfLableColor4);
            this.xfPanel1.Controls.Add(this.xfLableColor5);
            this.xfPanel1.Controls.Add(this.xfLableColor6);
            this.xfPanel1.Controls.Add(this.xfPictureBox1);
            this.xfPanel1.Controls.Add(this.xfPictureBox3);
            this.xfPanel1.Controls.Add(this.xfPictureBox2);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanel1.Location = new System.Drawing.Point(620, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(200, 520);
            this.xfPanel1.TabIndex = 41;
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.AutoEllipsis = true;
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "XFZ_ConsumerComplaintList";
            this.xfLableColor4.Location = new System.Drawing.Point(55, 59);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(101, 12);
            this.xfLableColor4.TabIndex = 24;
            this.xfLableColor4.Text = "消费者投诉单查询";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "XFZ_ConsumerCheckList";
            this.xfLableColor5.Location = new System.Drawing.Point(55, 85);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(113, 12);
            this.xfLableColor5.TabIndex = 25;
            this.xfLableColor5.Text = "投诉信息检验单查询";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "XFZ_ConsumerActionList";
            this.xfLableColor6.Location = new System.Drawing.Point(55, 111);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(113, 12);
            this.xfLableColor6.TabIndex = 25;
            this.xfLableColor6.Text = "投诉信息处理单查询";
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.xfPictureBox4);
            this.xfPanView.Controls.Add(this.xfPictureBox8);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(620, 520);
            this.xfPanView.TabIndex = 42;
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(272, 166);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 26;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "XFZ_ConsumerCheckView";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoEllipsis = true;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "XFZ_ConsumerComplaintView";
            this.xfLableColor1.Location = new System.Drawing.Point(81, 233);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor1.TabIndex = 24;
            this.xfLableColor1.Text = "消费者投诉单";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(460, 166);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 26;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "XFZ_ConsumerActionView";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(90, 166);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 27;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "XFZ_ConsumerComplaintView";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "XFZ_ConsumerActionView";
            this.xfLableColor3.Location = new System.Drawing.Point(444, 233);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(96, 12);
            this.xfLableColor3.TabIndex = 25;
            this.xfLableColor3.Text = "投诉信息处理单";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "XFZ_ConsumerCheckView";
            this.xfLableColor2.Location = new System.Drawing.Point(260, 233);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(96, 12);
            this.xfLableColor2.TabIndex = 25;
            this.xfLableColor2.Text = "投诉信息检验单";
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
            // Complain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPictureBox9);
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.xfLable1);
            this.DoubleBuffered = true;
            this.Name = "Complain";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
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
            this.PerformLayout();
        }

        #endregion

        private NavigationPictureBox navigationPictureBox2;
        private xfLableColor xfLableColor2;
        private NavigationPictureBox navigationPictureBox1;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor3;
        private NavigationPictureBox navigationPictureBox3;
        private xfLableColor xfLableColor4;
        private xfLableColor xfLableColor5;
        private xfLableColor xfLableColor6;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox8;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox9;
    }
}
