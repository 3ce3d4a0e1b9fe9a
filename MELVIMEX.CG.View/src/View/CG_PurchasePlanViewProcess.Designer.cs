namespace MELVIMEX.CG.View.View
{
    partial class CG_PurchasePlanViewProcess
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsNameValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblOrderCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblOrderCountValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblHasBillCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblHasBillCountValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnDisplyOrder = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgPurcharesPlanProcess = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPurcharesPlanProcess)).BeginInit();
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
            this.xfLblOrderCount.Text = "计划数量：";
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
            this.xfLblHasBillCount.Text = "已下单数量：";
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
            // xfdgPurcharesPlanProcess
            // 
            this.xfdgPurcharesPlanProcess.AllowUserToAddRows = false;
            this.xfdgPurcharesPlanProcess.AllowUserToDeleteRows = false;
            this.xfdgPurcharesPlanProcess.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgPurcharesPlanProcess.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgPurcharesPlanProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfdgPurcharesPlanProcess.CellClickColumnName = "";
            this.xfdgPurcharesPlanProcess.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgPurcharesPlanProcess.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.White;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPurcharesPlanProcess.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.xfdgPurcharesPlanProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgPurcharesPlanProcess.DataFilter = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgPurcharesPlanProcess.DefaultCellStyle = defaultCellStyle;
            this.xfdgPurcharesPlanProcess.EditShowDropDownGoodsForm = false;
            this.xfdgPurcharesPlanProcess.EnableHeadersVisualStyles = false;
            this.xfdgPurcharesPlanProcess.FormName = "";
            this.xfdgPurcharesPlanProcess.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgPurcharesPlanProcess.InObjectIDName = "";
            this.xfdgPurcharesPlanProcess.IsEnterToTab = true;
            this.xfdgPurcharesPlanProcess.IsOpenGoods = true;
            this.xfdgPurcharesPlanProcess.IsShowSelectBtn = true;
            this.xfdgPurcharesPlanProcess.IsUseEditCell = true;
            this.xfdgPurcharesPlanProcess.Location = new System.Drawing.Point(11, 82);
            this.xfdgPurcharesPlanProcess.MainObjectName = "";
            this.xfdgPurcharesPlanProcess.ModelName = "";
            this.xfdgPurcharesPlanProcess.ModoleDGName = "";
            this.xfdgPurcharesPlanProcess.MultiSelect = false;
            this.xfdgPurcharesPlanProcess.Name = "xfdgPurcharesPlanProcess";
            this.xfdgPurcharesPlanProcess.ObjectDataSet = null;
            this.xfdgPurcharesPlanProcess.OwnerForm = null;
            this.xfdgPurcharesPlanProcess.ReadOnly = true;
            this.xfdgPurcharesPlanProcess.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            rowHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.Color.White;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPurcharesPlanProcess.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.xfdgPurcharesPlanProcess.RowTemplate.Height = 23;
            this.xfdgPurcharesPlanProcess.Size = new System.Drawing.Size(481, 214);
            this.xfdgPurcharesPlanProcess.StatisticsTypeName = "";
            this.xfdgPurcharesPlanProcess.SubInIDName = "";
            this.xfdgPurcharesPlanProcess.SubObjectName = "";
            this.xfdgPurcharesPlanProcess.TabIndex = 8;
            this.xfdgPurcharesPlanProcess.UCBillDefItems = null;
            this.xfdgPurcharesPlanProcess.UCBillQtyMoney = null;
            this.xfdgPurcharesPlanProcess.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgPurcharesPlanProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgPurcharesPlanProcess_CellDoubleClick);
            // 
            // CG_PurchasePlanViewProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 303);
            this.Controls.Add(this.xfdgPurcharesPlanProcess);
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
            this.Name = "CG_PurchasePlanViewProcess";
            this.ShowInTaskbar = false;
            this.Text = "采购计划进度执行过程";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPurcharesPlanProcess)).EndInit();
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
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgPurcharesPlanProcess;
    }
}
