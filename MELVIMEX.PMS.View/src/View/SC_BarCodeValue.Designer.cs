namespace MELVIMEX.PMS.View.View
{
    partial class SC_BarCodeValue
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
            this.xfdgvBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // xfdgvBarCode
            // 
            this.xfdgvBarCode.AllowUserToDeleteRows = false;
            this.xfdgvBarCode.CellClickColumnName = "";
            this.xfdgvBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvBarCode.FormName = "";
            this.xfdgvBarCode.InObjectIDName = "";
            this.xfdgvBarCode.Location = new System.Drawing.Point(0, 0);
            this.xfdgvBarCode.MainObjectName = "";
            this.xfdgvBarCode.ModelName = "";
            this.xfdgvBarCode.ModoleDGName = "";
            this.xfdgvBarCode.Name = "xfdgvBarCode";
            this.xfdgvBarCode.ObjectDataSet = null;
            this.xfdgvBarCode.OwnerForm = null;
            this.xfdgvBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvBarCode.RowTemplate.Height = 23;
            this.xfdgvBarCode.Size = new System.Drawing.Size(291, 377);
            this.xfdgvBarCode.StatisticsTypeName = "";
            this.xfdgvBarCode.SubInIDName = "";
            this.xfdgvBarCode.SubObjectName = "";
            this.xfdgvBarCode.TabIndex = 0;
            this.xfdgvBarCode.UCBillDefItems = null;
            this.xfdgvBarCode.UCBillQtyMoney = null;
            this.xfdgvBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // SC_BarCodeValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 377);
            this.Controls.Add(this.xfdgvBarCode);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_BarCodeValue";
            this.Text = "条码信息";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvBarCode;
    }
}
