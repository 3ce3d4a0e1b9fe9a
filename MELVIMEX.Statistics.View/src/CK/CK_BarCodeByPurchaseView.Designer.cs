namespace MELVIMEX.Statistics.View.CK
{
    partial class CK_BarCodeByPurchaseView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvPurchaseBatchBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xflblInfo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfbtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExportExcel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseBatchBarCode)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfdgvPurchaseBatchBarCode);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(408, 398);
            this.xfPanel1.TabIndex = 1;
            // 
            // xfdgvPurchaseBatchBarCode
            // 
            this.xfdgvPurchaseBatchBarCode.AllowUserToDeleteRows = false;
            this.xfdgvPurchaseBatchBarCode.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgvPurchaseBatchBarCode.CellClickColumnName = "";
            this.xfdgvPurchaseBatchBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvPurchaseBatchBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            columnHeadersCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.Color.White;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseBatchBarCode.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.xfdgvPurchaseBatchBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvPurchaseBatchBarCode.DefaultCellStyle = defaultCellStyle;
            this.xfdgvPurchaseBatchBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvPurchaseBatchBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvPurchaseBatchBarCode.FormName = "";
            this.xfdgvPurchaseBatchBarCode.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgvPurchaseBatchBarCode.InObjectIDName = "";
            this.xfdgvPurchaseBatchBarCode.IsEnterToTab = true;
            this.xfdgvPurchaseBatchBarCode.IsOpenGoods = true;
            this.xfdgvPurchaseBatchBarCode.IsShowSelectBtn = true;
            this.xfdgvPurchaseBatchBarCode.IsUseEditCell = true;
            this.xfdgvPurchaseBatchBarCode.Location = new System.Drawing.Point(0, 0);
            this.xfdgvPurchaseBatchBarCode.MainObjectName = "";
            this.xfdgvPurchaseBatchBarCode.ModelName = "";
            this.xfdgvPurchaseBatchBarCode.ModoleDGName = "";
            this.xfdgvPurchaseBatchBarCode.Name = "xfdgvPurchaseBatchBarCode";
            this.xfdgvPurchaseBatchBarCode.ObjectDataSet = null;
            this.xfdgvPurchaseBatchBarCode.OwnerForm = null;
            this.xfdgvPurchaseBatchBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            rowHeadersCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.Color.White;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseBatchBarCode.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.xfdgvPurchaseBatchBarCode.RowTemplate.Height = 23;
            this.xfdgvPurchaseBatchBarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvPurchaseBatchBarCode.Size = new System.Drawing.Size(408, 398);
            this.xfdgvPurchaseBatchBarCode.StatisticsTypeName = "";
            this.xfdgvPurchaseBatchBarCode.SubInIDName = "";
            this.xfdgvPurchaseBatchBarCode.SubObjectName = "";
            this.xfdgvPurchaseBatchBarCode.TabIndex = 0;
            this.xfdgvPurchaseBatchBarCode.UCBillDefItems = null;
            this.xfdgvPurchaseBatchBarCode.UCBillQtyMoney = null;
            this.xfdgvPurchaseBatchBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xflblInfo);
            this.xfPanel2.Controls.Add(this.xfbtnClose);
            this.xfPanel2.Controls.Add(this.xfBtnExportExcel);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel2.Location = new System.Drawing.Point(0, 398);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(408, 48);
            this.xfPanel2.TabIndex = 2;
            // 
            // xflblInfo
            // 
            this.xflblInfo.AutoSize = true;
            this.xflblInfo.Location = new System.Drawing.Point(13, 13);
            this.xflblInfo.Name = "xflblInfo";
            this.xflblInfo.Size = new System.Drawing.Size(0, 12);
            this.xflblInfo.TabIndex = 5;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(227, 13);
            this.xfbtnClose.Name = "xfbtnClose";
            this.xfbtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfbtnClose.TabIndex = 4;
            this.xfbtnClose.Text = "关闭";
            this.xfbtnClose.UseVisualStyleBackColor = true;
            this.xfbtnClose.Click += new System.EventHandler(this.xfbtnClose_Click);
            // 
            // xfBtnExportExcel
            // 
            this.xfBtnExportExcel.Location = new System.Drawing.Point(107, 13);
            this.xfBtnExportExcel.Name = "xfBtnExportExcel";
            this.xfBtnExportExcel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExportExcel.TabIndex = 4;
            this.xfBtnExportExcel.Text = "导出Excel";
            this.xfBtnExportExcel.UseVisualStyleBackColor = true;
            this.xfBtnExportExcel.Click += new System.EventHandler(this.xfBtnExportExcel_Click);
            // 
            // CK_BarCodeByPurchaseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 446);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.xfPanel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_BarCodeByPurchaseView";
            this.Text = "仓库条码";
            this.xfPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseBatchBarCode)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFLable xflblInfo;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExportExcel;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvPurchaseBatchBarCode;
    }
}
