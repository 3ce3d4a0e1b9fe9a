namespace MELVIMEX.Statistics.View.CK
{
    partial class CK_GoodsStockBatchStatisticsView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfBtnExportExcel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxPurchaseBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvStockPurchase = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStockPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel1.Controls.Add(this.xfBtnExportExcel);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfTxtBoxPurchaseBatch);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(742, 50);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(86, 16);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 37;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfBtnExportExcel
            // 
            this.xfBtnExportExcel.Location = new System.Drawing.Point(577, 16);
            this.xfBtnExportExcel.Name = "xfBtnExportExcel";
            this.xfBtnExportExcel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExportExcel.TabIndex = 3;
            this.xfBtnExportExcel.Text = "导出Excel";
            this.xfBtnExportExcel.UseVisualStyleBackColor = true;
            this.xfBtnExportExcel.Click += new System.EventHandler(this.xfBtnExportExcel_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(489, 16);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelect.TabIndex = 2;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfTxtBoxPurchaseBatch
            // 
            this.xfTxtBoxPurchaseBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPurchaseBatch.Location = new System.Drawing.Point(318, 16);
            this.xfTxtBoxPurchaseBatch.MaxLength = 60;
            this.xfTxtBoxPurchaseBatch.Name = "xfTxtBoxPurchaseBatch";
            this.xfTxtBoxPurchaseBatch.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPurchaseBatch.TabIndex = 1;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(286, 21);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(29, 12);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "批次";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(27, 19);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "货品名称";
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvStockPurchase);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 50);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(742, 396);
            this.xfPanel2.TabIndex = 1;
            // 
            // xfdgvStockPurchase
            // 
            this.xfdgvStockPurchase.AllowUserToDeleteRows = false;
            this.xfdgvStockPurchase.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvStockPurchase.CellClickColumnName = "";
            this.xfdgvStockPurchase.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvStockPurchase.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStockPurchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvStockPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvStockPurchase.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvStockPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvStockPurchase.EnableHeadersVisualStyles = false;
            this.xfdgvStockPurchase.FormName = "";
            this.xfdgvStockPurchase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvStockPurchase.InObjectIDName = "";
            this.xfdgvStockPurchase.IsOpenGoods = true;
            this.xfdgvStockPurchase.Location = new System.Drawing.Point(0, 0);
            this.xfdgvStockPurchase.MainObjectName = "";
            this.xfdgvStockPurchase.ModelName = "";
            this.xfdgvStockPurchase.ModoleDGName = "";
            this.xfdgvStockPurchase.Name = "xfdgvStockPurchase";
            this.xfdgvStockPurchase.ObjectDataSet = null;
            this.xfdgvStockPurchase.OwnerForm = null;
            this.xfdgvStockPurchase.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStockPurchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvStockPurchase.RowTemplate.Height = 23;
            this.xfdgvStockPurchase.Size = new System.Drawing.Size(742, 396);
            this.xfdgvStockPurchase.StatisticsTypeName = "";
            this.xfdgvStockPurchase.SubInIDName = "";
            this.xfdgvStockPurchase.SubObjectName = "";
            this.xfdgvStockPurchase.TabIndex = 0;
            this.xfdgvStockPurchase.UCBillDefItems = null;
            this.xfdgvStockPurchase.UCBillQtyMoney = null;
            this.xfdgvStockPurchase.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvStockPurchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvStockPurchase_CellDoubleClick);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(667, 16);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 100;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // CK_GoodsStockBatchStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 446);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_GoodsStockPurchaseBatchStatisticsView";
            this.Text = "库存批次查询";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStockPurchase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBatch;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExportExcel;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvStockPurchase;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
