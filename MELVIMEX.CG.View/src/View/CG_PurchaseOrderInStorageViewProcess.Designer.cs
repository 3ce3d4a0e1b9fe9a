namespace MELVIMEX.CG.View.View
{
    partial class CG_PurchaseOrderInStorageViewProcess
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsNameValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblOrderCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblOrderCountValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblHasBillCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblHasBillCountValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnDisplyOrder = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgPurcharesOrderProcess = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPurcharesOrderProcess)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.AutoSize = true;
            this.xfLblGoodsName.Location = new System.Drawing.Point(25, 16);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(65, 12);
            this.xfLblGoodsName.TabIndex = 0;
            this.xfLblGoodsName.Text = "货品名称：";
            // 
            // xfLblGoodsNameValue
            // 
            this.xfLblGoodsNameValue.AutoSize = true;
            this.xfLblGoodsNameValue.Location = new System.Drawing.Point(99, 16);
            this.xfLblGoodsNameValue.Name = "xfLblGoodsNameValue";
            this.xfLblGoodsNameValue.Size = new System.Drawing.Size(0, 12);
            this.xfLblGoodsNameValue.TabIndex = 1;
            // 
            // xfLblOrderCount
            // 
            this.xfLblOrderCount.AutoSize = true;
            this.xfLblOrderCount.Location = new System.Drawing.Point(25, 37);
            this.xfLblOrderCount.Name = "xfLblOrderCount";
            this.xfLblOrderCount.Size = new System.Drawing.Size(65, 12);
            this.xfLblOrderCount.TabIndex = 2;
            this.xfLblOrderCount.Text = "订单数量：";
            // 
            // xfLblOrderCountValue
            // 
            this.xfLblOrderCountValue.AutoSize = true;
            this.xfLblOrderCountValue.Location = new System.Drawing.Point(99, 37);
            this.xfLblOrderCountValue.Name = "xfLblOrderCountValue";
            this.xfLblOrderCountValue.Size = new System.Drawing.Size(0, 12);
            this.xfLblOrderCountValue.TabIndex = 3;
            // 
            // xfLblHasBillCount
            // 
            this.xfLblHasBillCount.AutoSize = true;
            this.xfLblHasBillCount.Location = new System.Drawing.Point(13, 57);
            this.xfLblHasBillCount.Name = "xfLblHasBillCount";
            this.xfLblHasBillCount.Size = new System.Drawing.Size(77, 12);
            this.xfLblHasBillCount.TabIndex = 4;
            this.xfLblHasBillCount.Text = "已入库数量：";
            // 
            // xfLblHasBillCountValue
            // 
            this.xfLblHasBillCountValue.AutoSize = true;
            this.xfLblHasBillCountValue.Location = new System.Drawing.Point(99, 57);
            this.xfLblHasBillCountValue.Name = "xfLblHasBillCountValue";
            this.xfLblHasBillCountValue.Size = new System.Drawing.Size(0, 12);
            this.xfLblHasBillCountValue.TabIndex = 5;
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
            // xfBtnDisplyOrder
            // 
            this.xfBtnDisplyOrder.Location = new System.Drawing.Point(410, 45);
            this.xfBtnDisplyOrder.Name = "xfBtnDisplyOrder";
            this.xfBtnDisplyOrder.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDisplyOrder.TabIndex = 7;
            this.xfBtnDisplyOrder.Text = "打开单据";
            this.xfBtnDisplyOrder.UseVisualStyleBackColor = true;
            this.xfBtnDisplyOrder.Click += new System.EventHandler(this.xfBtnDisplyOrder_Click);
            // 
            // xfdgPurcharesOrderProcess
            // 
            this.xfdgPurcharesOrderProcess.AllowUserToAddRows = false;
            this.xfdgPurcharesOrderProcess.AllowUserToDeleteRows = false;
            this.xfdgPurcharesOrderProcess.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgPurcharesOrderProcess.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgPurcharesOrderProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfdgPurcharesOrderProcess.CellClickColumnName = "";
            this.xfdgPurcharesOrderProcess.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgPurcharesOrderProcess.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPurcharesOrderProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgPurcharesOrderProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgPurcharesOrderProcess.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgPurcharesOrderProcess.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgPurcharesOrderProcess.EditShowDropDownGoodsForm = false;
            this.xfdgPurcharesOrderProcess.EnableHeadersVisualStyles = false;
            this.xfdgPurcharesOrderProcess.FormName = "";
            this.xfdgPurcharesOrderProcess.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgPurcharesOrderProcess.InObjectIDName = "";
            this.xfdgPurcharesOrderProcess.IsEnterToTab = true;
            this.xfdgPurcharesOrderProcess.IsOpenGoods = true;
            this.xfdgPurcharesOrderProcess.IsShowSelectBtn = true;
            this.xfdgPurcharesOrderProcess.IsUseEditCell = true;
            this.xfdgPurcharesOrderProcess.Location = new System.Drawing.Point(11, 82);
            this.xfdgPurcharesOrderProcess.MainObjectName = "";
            this.xfdgPurcharesOrderProcess.ModelName = "";
            this.xfdgPurcharesOrderProcess.ModoleDGName = "";
            this.xfdgPurcharesOrderProcess.MultiSelect = false;
            this.xfdgPurcharesOrderProcess.Name = "xfdgPurcharesOrderProcess";
            this.xfdgPurcharesOrderProcess.ObjectDataSet = null;
            this.xfdgPurcharesOrderProcess.OwnerForm = null;
            this.xfdgPurcharesOrderProcess.ReadOnly = true;
            this.xfdgPurcharesOrderProcess.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPurcharesOrderProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgPurcharesOrderProcess.RowTemplate.Height = 23;
            this.xfdgPurcharesOrderProcess.Size = new System.Drawing.Size(481, 214);
            this.xfdgPurcharesOrderProcess.StatisticsTypeName = "";
            this.xfdgPurcharesOrderProcess.SubInIDName = "";
            this.xfdgPurcharesOrderProcess.SubObjectName = "";
            this.xfdgPurcharesOrderProcess.TabIndex = 8;
            this.xfdgPurcharesOrderProcess.UCBillDefItems = null;
            this.xfdgPurcharesOrderProcess.UCBillQtyMoney = null;
            this.xfdgPurcharesOrderProcess.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgPurcharesOrderProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgPurcharesOrderProcess_CellDoubleClick);
            // 
            // CG_PurchaseOrderInStorageViewProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 303);
            this.Controls.Add(this.xfdgPurcharesOrderProcess);
            this.Controls.Add(this.xfBtnDisplyOrder);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblHasBillCountValue);
            this.Controls.Add(this.xfLblHasBillCount);
            this.Controls.Add(this.xfLblOrderCountValue);
            this.Controls.Add(this.xfLblOrderCount);
            this.Controls.Add(this.xfLblGoodsNameValue);
            this.Controls.Add(this.xfLblGoodsName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CG_PurchaseOrderInStorageViewProcess";
            this.ShowInTaskbar = false;
            this.Text = "采购订单入库进度执行过程";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPurcharesOrderProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsNameValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderCountValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblHasBillCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblHasBillCountValue;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDisplyOrder;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgPurcharesOrderProcess;
    }
}
