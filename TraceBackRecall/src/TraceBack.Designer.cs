using MELVIMEX.UI.Win.Controls;

namespace TraceBackRecall
{
    partial class TraceBack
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TraceBack));
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor4 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.navigationPictureBox1 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor2 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox2 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            this.xfPanList.SuspendLayout();
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(30, 111);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 45;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(30, 85);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 45;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(30, 60);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 45;
            this.xfPictureBox1.TabStop = false;
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfLableColor6);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(this.xfLableColor4);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfLableColor5);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 46;
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "Trace_ClientList";
            this.xfLableColor6.Location = new System.Drawing.Point(45, 111);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor6.TabIndex = 39;
            this.xfLableColor6.Text = "经销商追溯查询";
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "Trace_SupplierList";
            this.xfLableColor4.Location = new System.Drawing.Point(45, 59);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(137, 12);
            this.xfLableColor4.TabIndex = 40;
            this.xfLableColor4.Text = "供应商及原材料追溯查询";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "Trace_SCList";
            this.xfLableColor5.Location = new System.Drawing.Point(45, 84);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(101, 12);
            this.xfLableColor5.TabIndex = 41;
            this.xfLableColor5.Text = "生产流程追溯查询";
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(620, 520);
            this.xfPanView.TabIndex = 47;
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(137, 125);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 43;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "Trace_SupplierView";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None; 
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "Trace_SupplierView";
            this.xfLableColor1.Location = new System.Drawing.Point(111, 193);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(122, 12);
            this.xfLableColor1.TabIndex = 40;
            this.xfLableColor1.Text = "供应商及原材料追溯";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None; 
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "Trace_SCView";
            this.xfLableColor2.Location = new System.Drawing.Point(426, 193);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(83, 12);
            this.xfLableColor2.TabIndex = 41;
            this.xfLableColor2.Text = "生产流程追溯";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None; 
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(279, 278);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 42;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "Trace_ClientView";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None; 
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "Trace_ClientView";
            this.xfLableColor3.Location = new System.Drawing.Point(279, 346);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor3.TabIndex = 39;
            this.xfLableColor3.Text = "经销商追溯";
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None; 
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(434, 125);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox2.TabIndex = 44;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "Trace_SCView";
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
            this.xfPictureBox9.TabIndex = 48;
            this.xfPictureBox9.TabStop = false;
            // 
            // TraceBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPictureBox9);
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPanList);
            this.Name = "TraceBack";
            this.Size = new System.Drawing.Size(820, 520);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private NavigationPictureBox navigationPictureBox3;
        private NavigationPictureBox navigationPictureBox2;
        private NavigationPictureBox navigationPictureBox1;
        private xfLableColor xfLableColor3;
        private xfLableColor xfLableColor2;
        private xfLableColor xfLableColor1;
        private xfLableColor xfLableColor4;
        private xfLableColor xfLableColor5;
        private xfLableColor xfLableColor6;
        private XFPictureBox xfPictureBox1;
        private XFPictureBox xfPictureBox2;
        private XFPictureBox xfPictureBox3;
        private XFPanel xfPanList;
        public XFPanel xfPanView;
        private XFPictureBox xfPictureBox9;

    }
}
