namespace MELVIMEX.SystemSet.View.View
{
    partial class ImprotDataFormView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxFunction;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFilePath;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFilePath;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFilePath;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnImportData;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnAnalyse;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgImportData;
        private System.Windows.Forms.Label label7;
        private System.Data.DataSet dsImportDataStructure;
        private System.Data.DataTable dtImportDataStructure;
        private System.Windows.Forms.BindingSource bsImportDataStructure;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxTableName;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxImportFirstRow;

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
            this.xfdgImportData = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.dsImportDataStructure = new System.Data.DataSet();
            this.dtImportDataStructure = new System.Data.DataTable();
            this.bsImportDataStructure = new System.Windows.Forms.BindingSource(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfCheBoxImportFirstRow = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxTableName = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnAnalyse = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxFunction = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnImportData = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblFilePath = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnFilePath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxFilePath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgImportData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImportDataStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportDataStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportDataStructure)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgImportData
            // 
            this.xfdgImportData.AllowUserToAddRows = false;
            this.xfdgImportData.AllowUserToDeleteRows = false;
            this.xfdgImportData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgImportData.CellClickColumnName = "";
            this.xfdgImportData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgImportData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgImportData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgImportData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgImportData.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgImportData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgImportData.EnableHeadersVisualStyles = false;
            this.xfdgImportData.FormName = "";
            this.xfdgImportData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgImportData.InObjectIDName = "";
            this.xfdgImportData.IsEnterToTab = true;
            this.xfdgImportData.IsOpenGoods = true;
            this.xfdgImportData.IsUseEditCell = true;
            this.xfdgImportData.Location = new System.Drawing.Point(0, 94);
            this.xfdgImportData.MainObjectName = "";
            this.xfdgImportData.ModelName = "";
            this.xfdgImportData.ModoleDGName = "";
            this.xfdgImportData.Name = "xfdgImportData";
            this.xfdgImportData.ObjectDataSet = null;
            this.xfdgImportData.OwnerForm = null;
            this.xfdgImportData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgImportData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgImportData.RowTemplate.Height = 23;
            this.xfdgImportData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgImportData.Size = new System.Drawing.Size(792, 472);
            this.xfdgImportData.StatisticsTypeName = "";
            this.xfdgImportData.SubInIDName = "";
            this.xfdgImportData.SubObjectName = "";
            this.xfdgImportData.TabIndex = 1;
            this.xfdgImportData.UCBillDefItems = null;
            this.xfdgImportData.UCBillQtyMoney = null;
            this.xfdgImportData.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // dsImportDataStructure
            // 
            this.dsImportDataStructure.CaseSensitive = true;
            this.dsImportDataStructure.DataSetName = "NewDataSet";
            this.dsImportDataStructure.Tables.AddRange(new System.Data.DataTable[] {
            this.dtImportDataStructure});
            // 
            // dtImportDataStructure
            // 
            this.dtImportDataStructure.TableName = "ImportDataStructure";
            // 
            // bsImportDataStructure
            // 
            this.bsImportDataStructure.DataMember = "ImportDataStructure";
            this.bsImportDataStructure.DataSource = this.dsImportDataStructure;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfCheBoxImportFirstRow);
            this.xfPanel1.Controls.Add(this.xfButton1);
            this.xfPanel1.Controls.Add(this.xfComBoxTableName);
            this.xfPanel1.Controls.Add(this.xfBtnAnalyse);
            this.xfPanel1.Controls.Add(this.label7);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfComBoxFunction);
            this.xfPanel1.Controls.Add(this.xfBtnImportData);
            this.xfPanel1.Controls.Add(this.xfLblFilePath);
            this.xfPanel1.Controls.Add(this.xfBtnFilePath);
            this.xfPanel1.Controls.Add(this.xfTxtBoxFilePath);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(792, 94);
            this.xfPanel1.TabIndex = 2;
            // 
            // xfCheBoxImportFirstRow
            // 
            this.xfCheBoxImportFirstRow.AutoSize = true;
            this.xfCheBoxImportFirstRow.Checked = true;
            this.xfCheBoxImportFirstRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxImportFirstRow.Location = new System.Drawing.Point(341, 39);
            this.xfCheBoxImportFirstRow.Name = "xfCheBoxImportFirstRow";
            this.xfCheBoxImportFirstRow.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxImportFirstRow.TabIndex = 28;
            this.xfCheBoxImportFirstRow.Tag = "";
            this.xfCheBoxImportFirstRow.Text = "导入标题(第一行数据)";
            this.xfCheBoxImportFirstRow.UseVisualStyleBackColor = true;
            // 
            // xfButton1
            // 
            this.xfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfButton1.Location = new System.Drawing.Point(574, 60);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(75, 23);
            this.xfButton1.TabIndex = 27;
            this.xfButton1.Text = "关闭";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // xfComBoxTableName
            // 
            this.xfComBoxTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfComBoxTableName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxTableName.FormattingEnabled = true;
            this.xfComBoxTableName.Location = new System.Drawing.Point(130, 37);
            this.xfComBoxTableName.Name = "xfComBoxTableName";
            this.xfComBoxTableName.Size = new System.Drawing.Size(205, 20);
            this.xfComBoxTableName.TabIndex = 26;
            // 
            // xfBtnAnalyse
            // 
            this.xfBtnAnalyse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnAnalyse.Location = new System.Drawing.Point(362, 62);
            this.xfBtnAnalyse.Name = "xfBtnAnalyse";
            this.xfBtnAnalyse.Size = new System.Drawing.Size(75, 23);
            this.xfBtnAnalyse.TabIndex = 24;
            this.xfBtnAnalyse.Text = "分析";
            this.xfBtnAnalyse.UseVisualStyleBackColor = true;
            this.xfBtnAnalyse.Click += new System.EventHandler(this.xfBtnAnalyse_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(87, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 25;
            this.label7.Text = "表名：";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(64, 66);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(65, 12);
            this.xfLable3.TabIndex = 3;
            this.xfLable3.Text = "模块名称：";
            // 
            // xfComBoxFunction
            // 
            this.xfComBoxFunction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfComBoxFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxFunction.FormattingEnabled = true;
            this.xfComBoxFunction.Location = new System.Drawing.Point(130, 63);
            this.xfComBoxFunction.Name = "xfComBoxFunction";
            this.xfComBoxFunction.Size = new System.Drawing.Size(205, 20);
            this.xfComBoxFunction.TabIndex = 4;
            // 
            // xfBtnImportData
            // 
            this.xfBtnImportData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnImportData.Location = new System.Drawing.Point(443, 62);
            this.xfBtnImportData.Name = "xfBtnImportData";
            this.xfBtnImportData.Size = new System.Drawing.Size(75, 23);
            this.xfBtnImportData.TabIndex = 23;
            this.xfBtnImportData.Text = "导入";
            this.xfBtnImportData.UseVisualStyleBackColor = true;
            this.xfBtnImportData.Click += new System.EventHandler(this.xfBtnImportData_Click);
            // 
            // xfLblFilePath
            // 
            this.xfLblFilePath.AutoSize = true;
            this.xfLblFilePath.Location = new System.Drawing.Point(64, 15);
            this.xfLblFilePath.Name = "xfLblFilePath";
            this.xfLblFilePath.Size = new System.Drawing.Size(65, 12);
            this.xfLblFilePath.TabIndex = 16;
            this.xfLblFilePath.Text = "文件路径：";
            // 
            // xfBtnFilePath
            // 
            this.xfBtnFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnFilePath.Location = new System.Drawing.Point(574, 10);
            this.xfBtnFilePath.Name = "xfBtnFilePath";
            this.xfBtnFilePath.Size = new System.Drawing.Size(75, 23);
            this.xfBtnFilePath.TabIndex = 18;
            this.xfBtnFilePath.Text = "选择...";
            this.xfBtnFilePath.UseVisualStyleBackColor = true;
            this.xfBtnFilePath.Click += new System.EventHandler(this.xfBtnFilePath_Click);
            // 
            // xfTxtBoxFilePath
            // 
            this.xfTxtBoxFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxFilePath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFilePath.Location = new System.Drawing.Point(130, 10);
            this.xfTxtBoxFilePath.MaxLength = 30;
            this.xfTxtBoxFilePath.Name = "xfTxtBoxFilePath";
            this.xfTxtBoxFilePath.ReadOnly = true;
            this.xfTxtBoxFilePath.Size = new System.Drawing.Size(438, 21);
            this.xfTxtBoxFilePath.TabIndex = 17;
            // 
            // ImprotDataFormView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.xfdgImportData);
            this.Controls.Add(this.xfPanel1);
            this.Name = "ImprotDataFormView";
            this.TabText = "数据导入";
            this.Text = "数据导入";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgImportData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImportDataStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportDataStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportDataStructure)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
