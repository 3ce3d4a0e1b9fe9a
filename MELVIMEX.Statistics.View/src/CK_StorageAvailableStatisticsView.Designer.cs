namespace MELVIMEX.Statistics.View
{
    partial class CK_StorageAvailableStatisticsView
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
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCmbCompanyID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblInCmpID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDataGridView = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfBtnClear);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel1.Controls.Add(this.xfButton1);
            this.xfPanel1.Controls.Add(this.xfCmbCompanyID);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfLblInCmpID);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(792, 46);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfBtnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnClose.Location = new System.Drawing.Point(730, 11);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(55, 23);
            this.xfBtnClose.TabIndex = 76;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnClear
            // 
            this.xfBtnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfBtnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnClear.Location = new System.Drawing.Point(604, 11);
            this.xfBtnClear.Name = "xfBtnClear";
            this.xfBtnClear.Size = new System.Drawing.Size(55, 23);
            this.xfBtnClear.TabIndex = 75;
            this.xfBtnClear.Text = "清空";
            this.xfBtnClear.UseVisualStyleBackColor = true;
            this.xfBtnClear.Click += new System.EventHandler(this.xfBtnClear_Click);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(342, 11);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 74;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(305, 12);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(34, 21);
            this.xfLblInGoodsID.TabIndex = 73;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfButton1
            // 
            this.xfButton1.Location = new System.Drawing.Point(667, 11);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(55, 23);
            this.xfButton1.TabIndex = 69;
            this.xfButton1.Text = "导出";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCompanyID.FormattingEnabled = true;
            this.xfCmbCompanyID.Location = new System.Drawing.Point(135, 12);
            this.xfCmbCompanyID.Name = "xfCmbCompanyID";
            this.xfCmbCompanyID.Size = new System.Drawing.Size(142, 20);
            this.xfCmbCompanyID.TabIndex = 71;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfBtnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnSelect.Location = new System.Drawing.Point(541, 11);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(55, 23);
            this.xfBtnSelect.TabIndex = 68;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(77, 12);
            this.xfLblInCmpID.Name = "xfLblInCmpID";
            this.xfLblInCmpID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInCmpID.TabIndex = 70;
            this.xfLblInCmpID.Text = "所属公司";
            this.xfLblInCmpID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDataGridView
            // 
            this.xfDataGridView.AllowUserToAddRows = false;
            this.xfDataGridView.AllowUserToDeleteRows = false;
            this.xfDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfDataGridView.CellClickColumnName = "";
            this.xfDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfDataGridView.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfDataGridView.EditShowDropDownGoodsForm = false;
            this.xfDataGridView.EnableHeadersVisualStyles = false;
            this.xfDataGridView.FormName = "";
            this.xfDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfDataGridView.InObjectIDName = "";
            this.xfDataGridView.IsEnterToTab = true;
            this.xfDataGridView.IsOpenGoods = true;
            this.xfDataGridView.IsShowSelectBtn = true;
            this.xfDataGridView.IsUseEditCell = true;
            this.xfDataGridView.IsUserDelete = true;
            this.xfDataGridView.Location = new System.Drawing.Point(0, 46);
            this.xfDataGridView.MainObjectName = "";
            this.xfDataGridView.ModelName = "";
            this.xfDataGridView.ModoleDGName = "";
            this.xfDataGridView.Name = "xfDataGridView";
            this.xfDataGridView.ObjectDataSet = null;
            this.xfDataGridView.OwnerForm = null;
            this.xfDataGridView.ReadOnly = true;
            this.xfDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfDataGridView.RowTemplate.Height = 23;
            this.xfDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfDataGridView.Size = new System.Drawing.Size(792, 520);
            this.xfDataGridView.StatisticsTypeName = "";
            this.xfDataGridView.SubInIDName = "";
            this.xfDataGridView.SubObjectName = "";
            this.xfDataGridView.TabIndex = 1;
            this.xfDataGridView.UCBillDefItems = null;
            this.xfDataGridView.UCBillQtyMoney = null;
            this.xfDataGridView.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfDataGridView_CellDoubleClick);
            // 
            // CK_StorageAvailableStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.xfDataGridView);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_StorageAvailableStatisticsView";
            this.TabText = "可用量汇总统计";
            this.Text = "可用量汇总统计";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        public MELVIMEX.UI.Win.Controls.XFComboBox xfCmbCompanyID;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCmpID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        public MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        public MELVIMEX.UI.Win.Common.XFDataGridView xfDataGridView;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnClear;

    }
}
