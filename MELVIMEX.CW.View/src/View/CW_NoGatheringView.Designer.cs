namespace MELVIMEX.CW.View.View
{
    partial class CW_NoGatheringView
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgvCW_NoGathering = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExportInfo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoGathering)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvCW_NoGathering
            // 
            this.xfdgvCW_NoGathering.AllowUserToAddRows = false;
            this.xfdgvCW_NoGathering.AllowUserToDeleteRows = false;
            this.xfdgvCW_NoGathering.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCW_NoGathering.CellClickColumnName = "";
            this.xfdgvCW_NoGathering.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCW_NoGathering.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoGathering.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvCW_NoGathering.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvCW_NoGathering.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCW_NoGathering.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvCW_NoGathering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCW_NoGathering.EditShowDropDownGoodsForm = false;
            this.xfdgvCW_NoGathering.EnableHeadersVisualStyles = false;
            this.xfdgvCW_NoGathering.FormName = "";
            this.xfdgvCW_NoGathering.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCW_NoGathering.InObjectIDName = "";
            this.xfdgvCW_NoGathering.IsEnterToTab = true;
            this.xfdgvCW_NoGathering.IsOpenGoods = true;
            this.xfdgvCW_NoGathering.IsShowSelectBtn = true;
            this.xfdgvCW_NoGathering.IsUseEditCell = true;
            this.xfdgvCW_NoGathering.Location = new System.Drawing.Point(0, 0);
            this.xfdgvCW_NoGathering.MainObjectName = "";
            this.xfdgvCW_NoGathering.ModelName = "";
            this.xfdgvCW_NoGathering.ModoleDGName = "";
            this.xfdgvCW_NoGathering.MultiSelect = false;
            this.xfdgvCW_NoGathering.Name = "xfdgvCW_NoGathering";
            this.xfdgvCW_NoGathering.ObjectDataSet = null;
            this.xfdgvCW_NoGathering.OwnerForm = null;
            this.xfdgvCW_NoGathering.ReadOnly = true;
            this.xfdgvCW_NoGathering.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoGathering.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvCW_NoGathering.RowTemplate.Height = 23;
            this.xfdgvCW_NoGathering.Size = new System.Drawing.Size(777, 437);
            this.xfdgvCW_NoGathering.StatisticsTypeName = "";
            this.xfdgvCW_NoGathering.SubInIDName = "";
            this.xfdgvCW_NoGathering.SubObjectName = "";
            this.xfdgvCW_NoGathering.TabIndex = 35;
            this.xfdgvCW_NoGathering.UCBillDefItems = null;
            this.xfdgvCW_NoGathering.UCBillQtyMoney = null;
            this.xfdgvCW_NoGathering.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvCW_NoGathering.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvCW_NoGathering_CellDoubleClick);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvCW_NoGathering);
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
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExportInfo
            // 
            this.xfBtnExportInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnExportInfo.Location = new System.Drawing.Point(592, 3);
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
            // CW_NoGatheringView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 466);
            this.Controls.Add(this.xfPanel2);
            this.Location = new System.Drawing.Point(210, 130);
            this.Name = "CW_NoGatheringView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.TabText = "销售到期收款预警";
            this.Text = "销售到期收款预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoGathering)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCW_NoGathering;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExportInfo;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
