namespace MELVIMEX.CK.View.View
{
    partial class CK_BatchStock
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblInfoGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInfoGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInfoSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgvBatchStock = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblModel = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xflblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xflblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xflblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInfoModel = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBatchStock)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblInfoGoodsID
            // 
            this.xfLblInfoGoodsID.AutoSize = true;
            this.xfLblInfoGoodsID.Location = new System.Drawing.Point(12, 9);
            this.xfLblInfoGoodsID.Name = "xfLblInfoGoodsID";
            this.xfLblInfoGoodsID.Size = new System.Drawing.Size(65, 12);
            this.xfLblInfoGoodsID.TabIndex = 0;
            this.xfLblInfoGoodsID.Text = "货品编号：";
            // 
            // xfLblInfoGoodsName
            // 
            this.xfLblInfoGoodsName.AutoSize = true;
            this.xfLblInfoGoodsName.Location = new System.Drawing.Point(203, 9);
            this.xfLblInfoGoodsName.Name = "xfLblInfoGoodsName";
            this.xfLblInfoGoodsName.Size = new System.Drawing.Size(65, 12);
            this.xfLblInfoGoodsName.TabIndex = 1;
            this.xfLblInfoGoodsName.Text = "货品名称：";
            // 
            // xfLblInfoSpec
            // 
            this.xfLblInfoSpec.AutoSize = true;
            this.xfLblInfoSpec.Location = new System.Drawing.Point(515, 9);
            this.xfLblInfoSpec.Name = "xfLblInfoSpec";
            this.xfLblInfoSpec.Size = new System.Drawing.Size(41, 12);
            this.xfLblInfoSpec.TabIndex = 2;
            this.xfLblInfoSpec.Text = "规格：";
            // 
            // xfdgvBatchStock
            // 
            this.xfdgvBatchStock.AllowUserToAddRows = false;
            this.xfdgvBatchStock.AllowUserToDeleteRows = false;
            this.xfdgvBatchStock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvBatchStock.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvBatchStock.CellClickColumnName = "";
            this.xfdgvBatchStock.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBatchStock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBatchStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvBatchStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvBatchStock.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBatchStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvBatchStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvBatchStock.EditShowDropDownGoodsForm = false;
            this.xfdgvBatchStock.EnableHeadersVisualStyles = false;
            this.xfdgvBatchStock.FormName = "";
            this.xfdgvBatchStock.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvBatchStock.InObjectIDName = "";
            this.xfdgvBatchStock.IsEnterToTab = true;
            this.xfdgvBatchStock.IsOpenGoods = true;
            this.xfdgvBatchStock.IsShowSelectBtn = true;
            this.xfdgvBatchStock.IsUseEditCell = true;
            this.xfdgvBatchStock.IsUserDelete = true;
            this.xfdgvBatchStock.Location = new System.Drawing.Point(0, 0);
            this.xfdgvBatchStock.MainObjectName = "";
            this.xfdgvBatchStock.ModelName = "";
            this.xfdgvBatchStock.ModoleDGName = "";
            this.xfdgvBatchStock.MultiSelect = false;
            this.xfdgvBatchStock.Name = "xfdgvBatchStock";
            this.xfdgvBatchStock.ObjectDataSet = null;
            this.xfdgvBatchStock.OwnerForm = null;
            this.xfdgvBatchStock.ReadOnly = true;
            this.xfdgvBatchStock.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBatchStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvBatchStock.RowTemplate.Height = 23;
            this.xfdgvBatchStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvBatchStock.Size = new System.Drawing.Size(932, 388);
            this.xfdgvBatchStock.StatisticsTypeName = "";
            this.xfdgvBatchStock.SubInIDName = "";
            this.xfdgvBatchStock.SubObjectName = "";
            this.xfdgvBatchStock.TabIndex = 3;
            this.xfdgvBatchStock.UCBillDefItems = null;
            this.xfdgvBatchStock.UCBillQtyMoney = null;
            this.xfdgvBatchStock.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfLblModel);
            this.xfPanel1.Controls.Add(this.xflblSpec);
            this.xfPanel1.Controls.Add(this.xflblGoodsName);
            this.xfPanel1.Controls.Add(this.xflblGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInfoModel);
            this.xfPanel1.Controls.Add(this.xfLblInfoSpec);
            this.xfPanel1.Controls.Add(this.xfLblInfoGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInfoGoodsName);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(932, 30);
            this.xfPanel1.TabIndex = 4;
            // 
            // xfLblModel
            // 
            this.xfLblModel.AutoSize = true;
            this.xfLblModel.Location = new System.Drawing.Point(788, 9);
            this.xfLblModel.Name = "xfLblModel";
            this.xfLblModel.Size = new System.Drawing.Size(0, 12);
            this.xfLblModel.TabIndex = 6;
            // 
            // xflblSpec
            // 
            this.xflblSpec.AutoSize = true;
            this.xflblSpec.Location = new System.Drawing.Point(556, 9);
            this.xflblSpec.Name = "xflblSpec";
            this.xflblSpec.Size = new System.Drawing.Size(0, 12);
            this.xflblSpec.TabIndex = 5;
            // 
            // xflblGoodsName
            // 
            this.xflblGoodsName.AutoSize = true;
            this.xflblGoodsName.Location = new System.Drawing.Point(268, 9);
            this.xflblGoodsName.Name = "xflblGoodsName";
            this.xflblGoodsName.Size = new System.Drawing.Size(0, 12);
            this.xflblGoodsName.TabIndex = 4;
            // 
            // xflblGoodsID
            // 
            this.xflblGoodsID.AutoSize = true;
            this.xflblGoodsID.Location = new System.Drawing.Point(77, 9);
            this.xflblGoodsID.Name = "xflblGoodsID";
            this.xflblGoodsID.Size = new System.Drawing.Size(0, 12);
            this.xflblGoodsID.TabIndex = 3;
            // 
            // xfLblInfoModel
            // 
            this.xfLblInfoModel.AutoSize = true;
            this.xfLblInfoModel.Location = new System.Drawing.Point(747, 9);
            this.xfLblInfoModel.Name = "xfLblInfoModel";
            this.xfLblInfoModel.Size = new System.Drawing.Size(41, 12);
            this.xfLblInfoModel.TabIndex = 2;
            this.xfLblInfoModel.Text = "型号：";
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.White;
            this.xfPanel2.Controls.Add(this.xfdgvBatchStock);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 30);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(932, 388);
            this.xfPanel2.TabIndex = 5;
            // 
            // CK_BatchStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 418);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_BatchStock";
            this.ShowInTaskbar = false;
            this.Text = "请选择批号";
            this.Load += new System.EventHandler(this.CK_BatchStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBatchStock)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInfoGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInfoGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInfoSpec;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvBatchStock;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFLable xflblSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xflblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xflblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInfoModel;
    }
}
