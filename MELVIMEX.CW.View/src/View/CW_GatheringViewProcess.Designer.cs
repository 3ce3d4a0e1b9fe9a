namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 销售收款查看执行过程
    /// </summary>
    partial class CW_GatheringViewProcess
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblOrderCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTotalMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblHasBillCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPayMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnDisplyGathering = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgGatheringProcess = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGatheringProcess)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.AutoSize = true;
            this.xfLblGoodsName.Location = new System.Drawing.Point(37, 16);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(41, 12);
            this.xfLblGoodsName.TabIndex = 0;
            this.xfLblGoodsName.Text = "单号：";
            // 
            // xfLblBillID
            // 
            this.xfLblBillID.AutoSize = true;
            this.xfLblBillID.Location = new System.Drawing.Point(99, 16);
            this.xfLblBillID.Name = "xfLblBillID";
            this.xfLblBillID.Size = new System.Drawing.Size(0, 12);
            this.xfLblBillID.TabIndex = 1;
            // 
            // xfLblOrderCount
            // 
            this.xfLblOrderCount.AutoSize = true;
            this.xfLblOrderCount.Location = new System.Drawing.Point(25, 37);
            this.xfLblOrderCount.Name = "xfLblOrderCount";
            this.xfLblOrderCount.Size = new System.Drawing.Size(53, 12);
            this.xfLblOrderCount.TabIndex = 2;
            this.xfLblOrderCount.Text = "总金额：";
            // 
            // xfLblTotalMoney
            // 
            this.xfLblTotalMoney.AutoSize = true;
            this.xfLblTotalMoney.Location = new System.Drawing.Point(99, 37);
            this.xfLblTotalMoney.Name = "xfLblTotalMoney";
            this.xfLblTotalMoney.Size = new System.Drawing.Size(0, 12);
            this.xfLblTotalMoney.TabIndex = 3;
            // 
            // xfLblHasBillCount
            // 
            this.xfLblHasBillCount.AutoSize = true;
            this.xfLblHasBillCount.Location = new System.Drawing.Point(13, 57);
            this.xfLblHasBillCount.Name = "xfLblHasBillCount";
            this.xfLblHasBillCount.Size = new System.Drawing.Size(65, 12);
            this.xfLblHasBillCount.TabIndex = 4;
            this.xfLblHasBillCount.Text = "结算金额：";
            // 
            // xfLblPayMoney
            // 
            this.xfLblPayMoney.AutoSize = true;
            this.xfLblPayMoney.Location = new System.Drawing.Point(99, 57);
            this.xfLblPayMoney.Name = "xfLblPayMoney";
            this.xfLblPayMoney.Size = new System.Drawing.Size(0, 12);
            this.xfLblPayMoney.TabIndex = 5;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(410, 13);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 6;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnDisplyGathering
            // 
            this.xfBtnDisplyGathering.Location = new System.Drawing.Point(410, 45);
            this.xfBtnDisplyGathering.Name = "xfBtnDisplyGathering";
            this.xfBtnDisplyGathering.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDisplyGathering.TabIndex = 7;
            this.xfBtnDisplyGathering.Text = "显示单据";
            this.xfBtnDisplyGathering.UseVisualStyleBackColor = true;
            this.xfBtnDisplyGathering.Click += new System.EventHandler(this.xfBtnDisplyGathering_Click);
            // 
            // xfdgGatheringProcess
            // 
            this.xfdgGatheringProcess.AllowUserToAddRows = false;
            this.xfdgGatheringProcess.AllowUserToDeleteRows = false;
            this.xfdgGatheringProcess.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgGatheringProcess.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgGatheringProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfdgGatheringProcess.CellClickColumnName = "";
            this.xfdgGatheringProcess.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgGatheringProcess.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGatheringProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgGatheringProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgGatheringProcess.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgGatheringProcess.EnableHeadersVisualStyles = false;
            this.xfdgGatheringProcess.FormName = "";
            this.xfdgGatheringProcess.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgGatheringProcess.InObjectIDName = "";
            this.xfdgGatheringProcess.IsOpenGoods = true;
            this.xfdgGatheringProcess.Location = new System.Drawing.Point(11, 82);
            this.xfdgGatheringProcess.MainObjectName = "";
            this.xfdgGatheringProcess.ModelName = "";
            this.xfdgGatheringProcess.ModoleDGName = "";
            this.xfdgGatheringProcess.MultiSelect = false;
            this.xfdgGatheringProcess.Name = "xfdgGatheringProcess";
            this.xfdgGatheringProcess.ObjectDataSet = null;
            this.xfdgGatheringProcess.OwnerForm = null;
            this.xfdgGatheringProcess.ReadOnly = true;
            this.xfdgGatheringProcess.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGatheringProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgGatheringProcess.RowTemplate.Height = 23;
            this.xfdgGatheringProcess.Size = new System.Drawing.Size(481, 214);
            this.xfdgGatheringProcess.StatisticsTypeName = "";
            this.xfdgGatheringProcess.SubInIDName = "";
            this.xfdgGatheringProcess.SubObjectName = "";
            this.xfdgGatheringProcess.TabIndex = 8;
            this.xfdgGatheringProcess.UCBillDefItems = null;
            this.xfdgGatheringProcess.UCBillQtyMoney = null;
            this.xfdgGatheringProcess.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgGatheringProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgGatheringProcess_CellDoubleClick);
            // 
            // CW_GatheringViewProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 303);
            this.Controls.Add(this.xfdgGatheringProcess);
            this.Controls.Add(this.xfBtnDisplyGathering);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblPayMoney);
            this.Controls.Add(this.xfLblHasBillCount);
            this.Controls.Add(this.xfLblTotalMoney);
            this.Controls.Add(this.xfLblOrderCount);
            this.Controls.Add(this.xfLblBillID);
            this.Controls.Add(this.xfLblGoodsName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_GatheringViewProcess";
            this.Text = "销售收款进度执行过程";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGatheringProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTotalMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblHasBillCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPayMoney;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDisplyGathering;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgGatheringProcess;


    }
}
