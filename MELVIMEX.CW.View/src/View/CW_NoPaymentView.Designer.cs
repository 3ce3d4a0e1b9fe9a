namespace MELVIMEX.CW.View.View
{
    partial class CW_NoPaymentView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 清理所有正在使用的资源。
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
        #endregion
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgvCW_NoPayment = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExportInfo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvCW_NoPayment
            // 
            this.xfdgvCW_NoPayment.AllowUserToAddRows = false;
            this.xfdgvCW_NoPayment.AllowUserToDeleteRows = false;
            this.xfdgvCW_NoPayment.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCW_NoPayment.CellClickColumnName = "";
            this.xfdgvCW_NoPayment.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCW_NoPayment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvCW_NoPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvCW_NoPayment.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCW_NoPayment.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvCW_NoPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCW_NoPayment.EditShowDropDownGoodsForm = false;
            this.xfdgvCW_NoPayment.EnableHeadersVisualStyles = false;
            this.xfdgvCW_NoPayment.FormName = "";
            this.xfdgvCW_NoPayment.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCW_NoPayment.InObjectIDName = "";
            this.xfdgvCW_NoPayment.IsEnterToTab = true;
            this.xfdgvCW_NoPayment.IsOpenGoods = true;
            this.xfdgvCW_NoPayment.IsShowSelectBtn = true;
            this.xfdgvCW_NoPayment.IsUseEditCell = true;
            this.xfdgvCW_NoPayment.Location = new System.Drawing.Point(0, 0);
            this.xfdgvCW_NoPayment.MainObjectName = "";
            this.xfdgvCW_NoPayment.ModelName = "";
            this.xfdgvCW_NoPayment.ModoleDGName = "";
            this.xfdgvCW_NoPayment.MultiSelect = false;
            this.xfdgvCW_NoPayment.Name = "xfdgvCW_NoPayment";
            this.xfdgvCW_NoPayment.ObjectDataSet = null;
            this.xfdgvCW_NoPayment.OwnerForm = null;
            this.xfdgvCW_NoPayment.ReadOnly = true;
            this.xfdgvCW_NoPayment.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvCW_NoPayment.RowTemplate.Height = 23;
            this.xfdgvCW_NoPayment.Size = new System.Drawing.Size(777, 437);
            this.xfdgvCW_NoPayment.StatisticsTypeName = "";
            this.xfdgvCW_NoPayment.SubInIDName = "";
            this.xfdgvCW_NoPayment.SubObjectName = "";
            this.xfdgvCW_NoPayment.TabIndex = 35;
            this.xfdgvCW_NoPayment.UCBillDefItems = null;
            this.xfdgvCW_NoPayment.UCBillQtyMoney = null;
            this.xfdgvCW_NoPayment.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvCW_NoPayment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvCW_NoPayment_CellDoubleClick);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvCW_NoPayment);
            this.xfPanel2.Controls.Add(this.xfPanel1);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(777, 466);
            this.xfPanel2.TabIndex = 38;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfBtnExportInfo);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 437);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(777, 29);
            this.xfPanel1.TabIndex = 36;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnClose.Location = new System.Drawing.Point(690, 3);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 3;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExportInfo
            // 
            this.xfBtnExportInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnExportInfo.Location = new System.Drawing.Point(593, 3);
            this.xfBtnExportInfo.Name = "xfBtnExportInfo";
            this.xfBtnExportInfo.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExportInfo.TabIndex = 1;
            this.xfBtnExportInfo.Text = "导出Excel";
            this.xfBtnExportInfo.UseVisualStyleBackColor = true;
            this.xfBtnExportInfo.Click += new System.EventHandler(this.xfBtnExportInfo_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Red;
            this.xfLable1.Location = new System.Drawing.Point(14, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(575, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "温馨提示：到期天数为正数表示还有多少天到期；为负数表示货款已经过期多少天；为0表示今天结算货款。";
            // 
            // CW_NoPaymentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 466);
            this.Controls.Add(this.xfPanel2);
            this.Location = new System.Drawing.Point(210, 130);
            this.Name = "CW_NoPaymentView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.TabText = "采购到期付款预警";
            this.Text = "采购到期付款预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCW_NoPayment;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExportInfo;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
