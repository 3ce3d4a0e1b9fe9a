namespace MELVIMEX.AntiCounterfeit.View.View
{
    partial class FW_3000HFilterTruthlList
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
            this.xfdgvTruthList = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxIsExist = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxQueryType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimPicEndDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.dsTruthList = new System.Data.DataSet();
            this.dtTruth = new System.Data.DataTable();
            this.InSelectTruthID = new System.Data.DataColumn();
            this.BarCodeValue = new System.Data.DataColumn();
            this.SelectUser = new System.Data.DataColumn();
            this.SelectTime = new System.Data.DataColumn();
            this.Phone = new System.Data.DataColumn();
            this.Area = new System.Data.DataColumn();
            this.Result = new System.Data.DataColumn();
            this.DealUserName = new System.Data.DataColumn();
            this.bsTruthList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvTruthList)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsTruthList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTruth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTruthList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfdgvTruthList
            // 
            this.xfdgvTruthList.AllowUserToAddRows = false;
            this.xfdgvTruthList.AllowUserToDeleteRows = false;
            this.xfdgvTruthList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvTruthList.CellClickColumnName = "";
            this.xfdgvTruthList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvTruthList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvTruthList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvTruthList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvTruthList.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvTruthList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvTruthList.EnableHeadersVisualStyles = false;
            this.xfdgvTruthList.FormName = "";
            this.xfdgvTruthList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvTruthList.InObjectIDName = "";
            this.xfdgvTruthList.IsEnterToTab = true;
            this.xfdgvTruthList.IsOpenGoods = true;
            this.xfdgvTruthList.IsShowSelectBtn = true;
            this.xfdgvTruthList.IsUseEditCell = true;
            this.xfdgvTruthList.Location = new System.Drawing.Point(0, 74);
            this.xfdgvTruthList.MainObjectName = "";
            this.xfdgvTruthList.ModelName = "";
            this.xfdgvTruthList.ModoleDGName = "";
            this.xfdgvTruthList.Name = "xfdgvTruthList";
            this.xfdgvTruthList.ObjectDataSet = null;
            this.xfdgvTruthList.OwnerForm = null;
            this.xfdgvTruthList.ReadOnly = true;
            this.xfdgvTruthList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvTruthList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvTruthList.RowTemplate.Height = 23;
            this.xfdgvTruthList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvTruthList.Size = new System.Drawing.Size(794, 494);
            this.xfdgvTruthList.StatisticsTypeName = "";
            this.xfdgvTruthList.SubInIDName = "";
            this.xfdgvTruthList.SubObjectName = "";
            this.xfdgvTruthList.TabIndex = 0;
            this.xfdgvTruthList.UCBillDefItems = null;
            this.xfdgvTruthList.UCBillQtyMoney = null;
            this.xfdgvTruthList.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxBarCode);
            this.xfGroupBox1.Controls.Add(this.xfLable5);
            this.xfGroupBox1.Controls.Add(this.xfCmbBoxIsExist);
            this.xfGroupBox1.Controls.Add(this.xfLable4);
            this.xfGroupBox1.Controls.Add(this.xfCmbBoxQueryType);
            this.xfGroupBox1.Controls.Add(this.xfLable3);
            this.xfGroupBox1.Controls.Add(this.xfBtnClose);
            this.xfGroupBox1.Controls.Add(this.xfBtnExport);
            this.xfGroupBox1.Controls.Add(this.xfBtnSelect);
            this.xfGroupBox1.Controls.Add(this.xfLable1);
            this.xfGroupBox1.Controls.Add(this.xfDaTimPicEndDate);
            this.xfGroupBox1.Controls.Add(this.xfDatTimPicStartDate);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(794, 74);
            this.xfGroupBox1.TabIndex = 2;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "过滤条件";
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(369, 17);
            this.xfTxtBoxBarCode.MaxLength = 60;
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBoxBarCode.TabIndex = 13;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(334, 21);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(29, 12);
            this.xfLable5.TabIndex = 12;
            this.xfLable5.Text = "条码";
            // 
            // xfCmbBoxIsExist
            // 
            this.xfCmbBoxIsExist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxIsExist.FormattingEnabled = true;
            this.xfCmbBoxIsExist.Items.AddRange(new object[] {
            "",
            "假冒伪劣产品",
            "正品"});
            this.xfCmbBoxIsExist.Location = new System.Drawing.Point(369, 46);
            this.xfCmbBoxIsExist.Name = "xfCmbBoxIsExist";
            this.xfCmbBoxIsExist.Size = new System.Drawing.Size(149, 20);
            this.xfCmbBoxIsExist.TabIndex = 11;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(314, 49);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 10;
            this.xfLable4.Text = "是否存在";
            // 
            // xfCmbBoxQueryType
            // 
            this.xfCmbBoxQueryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxQueryType.FormattingEnabled = true;
            this.xfCmbBoxQueryType.Items.AddRange(new object[] {
            "",
            "语音查询",
            "短信查询",
            "网络查询",
            "PDA查询",
            "系统客户端查询"});
            this.xfCmbBoxQueryType.Location = new System.Drawing.Point(129, 18);
            this.xfCmbBoxQueryType.Name = "xfCmbBoxQueryType";
            this.xfCmbBoxQueryType.Size = new System.Drawing.Size(172, 20);
            this.xfCmbBoxQueryType.TabIndex = 11;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(70, 21);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 10;
            this.xfLable3.Text = "查询方式";
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(712, 43);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 9;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Location = new System.Drawing.Point(630, 43);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExport.TabIndex = 8;
            this.xfBtnExport.Text = "导出Excel";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(548, 43);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelect.TabIndex = 6;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(70, 49);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 5;
            this.xfLable1.Text = "查询时间";
            // 
            // xfDaTimPicEndDate
            // 
            this.xfDaTimPicEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimPicEndDate.Location = new System.Drawing.Point(216, 45);
            this.xfDaTimPicEndDate.Name = "xfDaTimPicEndDate";
            this.xfDaTimPicEndDate.Size = new System.Drawing.Size(85, 21);
            this.xfDaTimPicEndDate.TabIndex = 4;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(129, 45);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(87, 21);
            this.xfDatTimPicStartDate.TabIndex = 4;
            // 
            // dsTruthList
            // 
            this.dsTruthList.DataSetName = "dsTruthList";
            this.dsTruthList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTruth});
            // 
            // dtTruth
            // 
            this.dtTruth.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSelectTruthID,
            this.BarCodeValue,
            this.SelectUser,
            this.SelectTime,
            this.Phone,
            this.Area,
            this.Result,
            this.DealUserName});
            this.dtTruth.TableName = "dtTruth";
            // 
            // InSelectTruthID
            // 
            this.InSelectTruthID.ColumnName = "InSelectTruthID";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // SelectUser
            // 
            this.SelectUser.ColumnName = "SelectUser";
            // 
            // SelectTime
            // 
            this.SelectTime.ColumnName = "SelectTime";
            // 
            // Phone
            // 
            this.Phone.ColumnName = "Phone";
            // 
            // Area
            // 
            this.Area.ColumnName = "Area";
            // 
            // Result
            // 
            this.Result.ColumnName = "Result";
            // 
            // DealUserName
            // 
            this.DealUserName.ColumnName = "DealUserName";
            // 
            // bsTruthList
            // 
            this.bsTruthList.DataMember = "dtTruth";
            this.bsTruthList.DataSource = this.dsTruthList;
            // 
            // FW_3000HFilterTruthlList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfdgvTruthList);
            this.Controls.Add(this.xfGroupBox1);
            this.Name = "FW_3000HFilterTruthlList";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabText = "外部防伪查询";
            this.Text = "外部防伪查询";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvTruthList)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsTruthList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTruth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTruthList)).EndInit();
            this.ResumeLayout(false);

        }

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvTruthList;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimPicEndDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private System.Data.DataSet dsTruthList;
        private System.Data.DataTable dtTruth;
        private System.Windows.Forms.BindingSource bsTruthList;
        private System.Data.DataColumn InSelectTruthID;
        private System.Data.DataColumn SelectUser;
        private System.Data.DataColumn SelectTime;
        private System.Data.DataColumn BarCodeValue;
        private System.Data.DataColumn Phone;
        private System.Data.DataColumn Area;
        private System.Data.DataColumn Result;
        private System.Data.DataColumn DealUserName;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxQueryType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxIsExist;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
