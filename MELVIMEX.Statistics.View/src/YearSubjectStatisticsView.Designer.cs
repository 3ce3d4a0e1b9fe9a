namespace MELVIMEX.Statistics.View
{
    partial class YearSubjectStatisticsView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExportOut = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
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
            this.xfPanel1.Controls.Add(this.xfTxtBtnInSubjectID);
            this.xfPanel1.Controls.Add(this.xfLblInSupplierID);
            this.xfPanel1.Controls.Add(this.comboBoxYear);
            this.xfPanel1.Controls.Add(this.label1);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfbtnReset);
            this.xfPanel1.Controls.Add(this.xfBtnExportOut);
            this.xfPanel1.Controls.Add(this.xfCmbCompanyID);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfLblInCmpID);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 38);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfTxtBtnInSubjectID
            // 
            this.xfTxtBtnInSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInSubjectID.BtnShow = true;
            this.xfTxtBtnInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnInSubjectID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnInSubjectID.IsMaxShow = true;
            this.xfTxtBtnInSubjectID.Key = 0;
            this.xfTxtBtnInSubjectID.Location = new System.Drawing.Point(396, 9);
            this.xfTxtBtnInSubjectID.Name = "xfTxtBtnInSubjectID";
            this.xfTxtBtnInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnInSubjectID.objectIDValue = null;
            this.xfTxtBtnInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnInSubjectID.objectNameValue = null;
            this.xfTxtBtnInSubjectID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSubjectID.TabIndex = 77;
            this.xfTxtBtnInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnInSubjectID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSubjectID_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(356, 12);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(34, 17);
            this.xfLblInSupplierID.TabIndex = 76;
            this.xfLblInSupplierID.Text = "科目";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.Location = new System.Drawing.Point(47, 10);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(92, 20);
            this.comboBoxYear.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 74;
            this.label1.Text = "年度";
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(780, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(55, 23);
            this.xfBtnClose.TabIndex = 69;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfbtnReset
            // 
            this.xfbtnReset.Location = new System.Drawing.Point(714, 9);
            this.xfbtnReset.Name = "xfbtnReset";
            this.xfbtnReset.Size = new System.Drawing.Size(55, 23);
            this.xfbtnReset.TabIndex = 69;
            this.xfbtnReset.Text = "清空";
            this.xfbtnReset.UseVisualStyleBackColor = true;
            this.xfbtnReset.Click += new System.EventHandler(this.xfbtnReset_Click);
            // 
            // xfBtnExportOut
            // 
            this.xfBtnExportOut.Location = new System.Drawing.Point(648, 9);
            this.xfBtnExportOut.Name = "xfBtnExportOut";
            this.xfBtnExportOut.Size = new System.Drawing.Size(55, 23);
            this.xfBtnExportOut.TabIndex = 69;
            this.xfBtnExportOut.Text = "导出";
            this.xfBtnExportOut.UseVisualStyleBackColor = true;
            this.xfBtnExportOut.Click += new System.EventHandler(this.xfBtnExportOut_Click);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCompanyID.FormattingEnabled = true;
            this.xfCmbCompanyID.Location = new System.Drawing.Point(200, 10);
            this.xfCmbCompanyID.Name = "xfCmbCompanyID";
            this.xfCmbCompanyID.Size = new System.Drawing.Size(142, 20);
            this.xfCmbCompanyID.TabIndex = 71;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfBtnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnSelect.Location = new System.Drawing.Point(581, 9);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(55, 23);
            this.xfBtnSelect.TabIndex = 68;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(143, 10);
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
            this.xfDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfDataGridView.CellClickColumnName = "";
            this.xfDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfDataGridView.EditShowDropDownGoodsForm = false;
            this.xfDataGridView.EnableHeadersVisualStyles = false;
            this.xfDataGridView.FormName = "";
            this.xfDataGridView.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfDataGridView.InObjectIDName = "";
            this.xfDataGridView.IsEnterToTab = true;
            this.xfDataGridView.IsOpenGoods = true;
            this.xfDataGridView.IsShowSelectBtn = true;
            this.xfDataGridView.IsUseEditCell = true;
            this.xfDataGridView.Location = new System.Drawing.Point(0, 38);
            this.xfDataGridView.MainObjectName = "";
            this.xfDataGridView.ModelName = "";
            this.xfDataGridView.ModoleDGName = "";
            this.xfDataGridView.Name = "xfDataGridView";
            this.xfDataGridView.ObjectDataSet = null;
            this.xfDataGridView.OwnerForm = null;
            this.xfDataGridView.ReadOnly = true;
            this.xfDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfDataGridView.RowTemplate.Height = 23;
            this.xfDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfDataGridView.Size = new System.Drawing.Size(794, 537);
            this.xfDataGridView.StatisticsTypeName = "";
            this.xfDataGridView.SubInIDName = "";
            this.xfDataGridView.SubObjectName = "";
            this.xfDataGridView.TabIndex = 1;
            this.xfDataGridView.UCBillDefItems = null;
            this.xfDataGridView.UCBillQtyMoney = null;
            this.xfDataGridView.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // YearSubjectStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfDataGridView);
            this.Controls.Add(this.xfPanel1);
            this.Name = "YearSubjectStatisticsView";
            this.TabText = "年度费用科目综合统计";
            this.Text = "年度费用科目综合统计";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        public MELVIMEX.UI.Win.Controls.XFComboBox xfCmbCompanyID;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCmpID;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnExportOut;
        public MELVIMEX.UI.Win.Common.XFDataGridView xfDataGridView;
        private System.Windows.Forms.ComboBox comboBoxYear;
        private System.Windows.Forms.Label label1;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        public MELVIMEX.UI.Win.Controls.XFButton xfbtnReset;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSubjectID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
    }
}
