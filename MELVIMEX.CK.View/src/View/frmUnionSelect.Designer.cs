namespace MELVIMEX.CK.View.View
{
    partial class frmUnionSelect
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnionSelect));
            this.xfPictureBox8 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xfLblMainBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblMainBillName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.xfLblNext1BillName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblNext1BillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmItem_Open1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItem_Copy1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.xfLblNext2BillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmItem_Open2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItem_Copy2 = new System.Windows.Forms.ToolStripMenuItem();
            this.xfLblNext2BillName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPictureBox8
            // 
            this.xfPictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox8.BackgroundImage")));
            this.xfPictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xfPictureBox8.Location = new System.Drawing.Point(279, 93);
            this.xfPictureBox8.Name = "xfPictureBox8";
            this.xfPictureBox8.Size = new System.Drawing.Size(58, 210);
            this.xfPictureBox8.TabIndex = 31;
            this.xfPictureBox8.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.xfLblMainBillID, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xfLblMainBillName, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(44, 167);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.88235F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.11765F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(214, 69);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // xfLblMainBillID
            // 
            this.xfLblMainBillID.AutoSize = true;
            this.xfLblMainBillID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfLblMainBillID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xfLblMainBillID.Font = new System.Drawing.Font("宋体", 12F);
            this.xfLblMainBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblMainBillID.Location = new System.Drawing.Point(4, 22);
            this.xfLblMainBillID.Name = "xfLblMainBillID";
            this.xfLblMainBillID.Size = new System.Drawing.Size(206, 46);
            this.xfLblMainBillID.TabIndex = 2;
            this.xfLblMainBillID.Text = "单号";
            this.xfLblMainBillID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfLblMainBillName
            // 
            this.xfLblMainBillName.AutoSize = true;
            this.xfLblMainBillName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfLblMainBillName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xfLblMainBillName.Font = new System.Drawing.Font("宋体", 12F);
            this.xfLblMainBillName.Location = new System.Drawing.Point(4, 1);
            this.xfLblMainBillName.Name = "xfLblMainBillName";
            this.xfLblMainBillName.Size = new System.Drawing.Size(206, 20);
            this.xfLblMainBillName.TabIndex = 0;
            this.xfLblMainBillName.Text = "单";
            this.xfLblMainBillName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.xfLblNext1BillName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.xfLblNext1BillID, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(352, 92);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.88235F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.11765F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(226, 69);
            this.tableLayoutPanel2.TabIndex = 32;
            // 
            // xfLblNext1BillName
            // 
            this.xfLblNext1BillName.AutoSize = true;
            this.xfLblNext1BillName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfLblNext1BillName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xfLblNext1BillName.Font = new System.Drawing.Font("宋体", 12F);
            this.xfLblNext1BillName.Location = new System.Drawing.Point(4, 1);
            this.xfLblNext1BillName.Name = "xfLblNext1BillName";
            this.xfLblNext1BillName.Size = new System.Drawing.Size(218, 20);
            this.xfLblNext1BillName.TabIndex = 0;
            this.xfLblNext1BillName.Text = "出库开单";
            this.xfLblNext1BillName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblNext1BillID
            // 
            this.xfLblNext1BillID.AutoSize = true;
            this.xfLblNext1BillID.ContextMenuStrip = this.contextMenuStrip1;
            this.xfLblNext1BillID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfLblNext1BillID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xfLblNext1BillID.Font = new System.Drawing.Font("宋体", 12F);
            this.xfLblNext1BillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblNext1BillID.Location = new System.Drawing.Point(4, 22);
            this.xfLblNext1BillID.Name = "xfLblNext1BillID";
            this.xfLblNext1BillID.Size = new System.Drawing.Size(218, 46);
            this.xfLblNext1BillID.TabIndex = 1;
            this.xfLblNext1BillID.Text = "单号";
            this.xfLblNext1BillID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xfLblNext1BillID.DoubleClick += new System.EventHandler(this.xfLblNext1BillID_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmItem_Open1,
            this.tsmItem_Copy1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 48);
            // 
            // tsmItem_Open1
            // 
            this.tsmItem_Open1.Name = "tsmItem_Open1";
            this.tsmItem_Open1.Size = new System.Drawing.Size(94, 22);
            this.tsmItem_Open1.Text = "打开";
            this.tsmItem_Open1.Click += new System.EventHandler(this.tsmItem_Open1_Click);
            // 
            // tsmItem_Copy1
            // 
            this.tsmItem_Copy1.Name = "tsmItem_Copy1";
            this.tsmItem_Copy1.Size = new System.Drawing.Size(94, 22);
            this.tsmItem_Copy1.Text = "复制";
            this.tsmItem_Copy1.Click += new System.EventHandler(this.tsmItem_Copy1_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.xfLblNext2BillID, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.xfLblNext2BillName, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(352, 234);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.88235F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.11765F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(226, 69);
            this.tableLayoutPanel3.TabIndex = 32;
            // 
            // xfLblNext2BillID
            // 
            this.xfLblNext2BillID.AutoSize = true;
            this.xfLblNext2BillID.ContextMenuStrip = this.contextMenuStrip2;
            this.xfLblNext2BillID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfLblNext2BillID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xfLblNext2BillID.Font = new System.Drawing.Font("宋体", 12F);
            this.xfLblNext2BillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblNext2BillID.Location = new System.Drawing.Point(4, 22);
            this.xfLblNext2BillID.Name = "xfLblNext2BillID";
            this.xfLblNext2BillID.Size = new System.Drawing.Size(218, 46);
            this.xfLblNext2BillID.TabIndex = 1;
            this.xfLblNext2BillID.Text = "单号";
            this.xfLblNext2BillID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xfLblNext2BillID.DoubleClick += new System.EventHandler(this.xfLblNext2BillID_DoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmItem_Open2,
            this.tsmItem_Copy2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(95, 48);
            // 
            // tsmItem_Open2
            // 
            this.tsmItem_Open2.Name = "tsmItem_Open2";
            this.tsmItem_Open2.Size = new System.Drawing.Size(94, 22);
            this.tsmItem_Open2.Text = "打开";
            this.tsmItem_Open2.Click += new System.EventHandler(this.tsmItem_Open2_Click);
            // 
            // tsmItem_Copy2
            // 
            this.tsmItem_Copy2.Name = "tsmItem_Copy2";
            this.tsmItem_Copy2.Size = new System.Drawing.Size(94, 22);
            this.tsmItem_Copy2.Text = "复制";
            this.tsmItem_Copy2.Click += new System.EventHandler(this.tsmItem_Copy2_Click);
            // 
            // xfLblNext2BillName
            // 
            this.xfLblNext2BillName.AutoSize = true;
            this.xfLblNext2BillName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfLblNext2BillName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xfLblNext2BillName.Font = new System.Drawing.Font("宋体", 12F);
            this.xfLblNext2BillName.Location = new System.Drawing.Point(4, 1);
            this.xfLblNext2BillName.Name = "xfLblNext2BillName";
            this.xfLblNext2BillName.Size = new System.Drawing.Size(218, 20);
            this.xfLblNext2BillName.TabIndex = 0;
            this.xfLblNext2BillName.Text = "入库开单";
            this.xfLblNext2BillName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.ForeColor = System.Drawing.Color.Red;
            this.xfLable8.Location = new System.Drawing.Point(130, 375);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(275, 12);
            this.xfLable8.TabIndex = 34;
            this.xfLable8.Text = "右键出库开单/入库开单可以打开单据和复制单号。";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Red;
            this.xfLable7.Location = new System.Drawing.Point(69, 375);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(65, 12);
            this.xfLable7.TabIndex = 33;
            this.xfLable7.Text = "温馨提示：";
            // 
            // frmUnionSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 426);
            this.Controls.Add(this.xfLable8);
            this.Controls.Add(this.xfLable7);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.xfPictureBox8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUnionSelect";
            this.ShowInTaskbar = false;
            this.Text = "联查";
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox8)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMainBillName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblNext1BillName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblNext1BillID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblNext2BillName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblNext2BillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMainBillID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmItem_Open1;
        private System.Windows.Forms.ToolStripMenuItem tsmItem_Copy1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsmItem_Open2;
        private System.Windows.Forms.ToolStripMenuItem tsmItem_Copy2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;

    }
}
