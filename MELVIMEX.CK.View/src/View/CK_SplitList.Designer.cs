namespace MELVIMEX.CK.View.View
{
    partial class CK_SplitList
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfdgvSplitList = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxOriginalBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimPicEndDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.dsSplitList = new System.Data.DataSet();
            this.dtSplit11 = new System.Data.DataTable();
            this.InSplitID = new System.Data.DataColumn();
            this.OriginalBarCode = new System.Data.DataColumn();
            this.NewBarCode = new System.Data.DataColumn();
            this.OrginalQuantity = new System.Data.DataColumn();
            this.UseQuantity = new System.Data.DataColumn();
            this.DoBillUserName = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.bsSplitList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSplitList)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSplitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSplit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSplitList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfdgvSplitList
            // 
            this.xfdgvSplitList.AllowUserToAddRows = false;
            this.xfdgvSplitList.AllowUserToDeleteRows = false;
            this.xfdgvSplitList.CellClickColumnName = "";
            this.xfdgvSplitList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSplitList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvSplitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSplitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvSplitList.EnableHeadersVisualStyles = false;
            this.xfdgvSplitList.FormName = "";
            this.xfdgvSplitList.InObjectIDName = "";
            this.xfdgvSplitList.Location = new System.Drawing.Point(0, 79);
            this.xfdgvSplitList.MainObjectName = "";
            this.xfdgvSplitList.ModelName = "";
            this.xfdgvSplitList.ModoleDGName = "";
            this.xfdgvSplitList.Name = "xfdgvSplitList";
            this.xfdgvSplitList.ObjectDataSet = null;
            this.xfdgvSplitList.OwnerForm = null;
            this.xfdgvSplitList.ReadOnly = true;
            this.xfdgvSplitList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvSplitList.RowTemplate.Height = 23;
            this.xfdgvSplitList.Size = new System.Drawing.Size(798, 367);
            this.xfdgvSplitList.StatisticsTypeName = "";
            this.xfdgvSplitList.SubInIDName = "";
            this.xfdgvSplitList.SubObjectName = "";
            this.xfdgvSplitList.TabIndex = 3;
            this.xfdgvSplitList.UCBillDefItems = null;
            this.xfdgvSplitList.UCBillQtyMoney = null;
            this.xfdgvSplitList.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxOriginalBarCode);
            this.xfGroupBox1.Controls.Add(this.xfLable3);
            this.xfGroupBox1.Controls.Add(this.xfBtnClose);
            this.xfGroupBox1.Controls.Add(this.xfBtnExport);
            this.xfGroupBox1.Controls.Add(this.xfBtnSelect);
            this.xfGroupBox1.Controls.Add(this.xfLable2);
            this.xfGroupBox1.Controls.Add(this.xfLable1);
            this.xfGroupBox1.Controls.Add(this.xfDaTimPicEndDate);
            this.xfGroupBox1.Controls.Add(this.xfDatTimPicStartDate);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(798, 79);
            this.xfGroupBox1.TabIndex = 4;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "过滤条件";
            // 
            // xfTxtBoxOriginalBarCode
            // 
            this.xfTxtBoxOriginalBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxOriginalBarCode.Location = new System.Drawing.Point(129, 46);
            this.xfTxtBoxOriginalBarCode.MaxLength = 60;
            this.xfTxtBoxOriginalBarCode.Name = "xfTxtBoxOriginalBarCode";
            this.xfTxtBoxOriginalBarCode.Size = new System.Drawing.Size(293, 21);
            this.xfTxtBoxOriginalBarCode.TabIndex = 10;
            this.xfTxtBoxOriginalBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxOriginalBarCode_KeyDown);
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(70, 50);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 9;
            this.xfLable3.Text = "原始条码";
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(642, 21);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 8;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Location = new System.Drawing.Point(546, 21);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExport.TabIndex = 7;
            this.xfBtnExport.Text = "导出Excel";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(453, 21);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelect.TabIndex = 6;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(267, 25);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(17, 12);
            this.xfLable2.TabIndex = 5;
            this.xfLable2.Text = "至";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(70, 24);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 5;
            this.xfLable1.Text = "制单时间";
            // 
            // xfDaTimPicEndDate
            // 
            this.xfDaTimPicEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimPicEndDate.Location = new System.Drawing.Point(290, 20);
            this.xfDaTimPicEndDate.Name = "xfDaTimPicEndDate";
            this.xfDaTimPicEndDate.Size = new System.Drawing.Size(132, 21);
            this.xfDaTimPicEndDate.TabIndex = 4;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(129, 20);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicStartDate.TabIndex = 4;
            // 
            // dsSplitList
            // 
            this.dsSplitList.DataSetName = "dsSplitList";
            this.dsSplitList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSplit11});
            // 
            // dtSplit11
            // 
            this.dtSplit11.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSplitID,
            this.OriginalBarCode,
            this.NewBarCode,
            this.OrginalQuantity,
            this.UseQuantity,
            this.DoBillUserName,
            this.DoBillDate});
            this.dtSplit11.TableName = "dtSplit";
            // 
            // InSplitID
            // 
            this.InSplitID.ColumnName = "InSplitID";
            this.InSplitID.DataType = typeof(int);
            // 
            // OriginalBarCode
            // 
            this.OriginalBarCode.ColumnName = "OriginalBarCode";
            // 
            // NewBarCode
            // 
            this.NewBarCode.ColumnName = "NewBarCode";
            // 
            // OrginalQuantity
            // 
            this.OrginalQuantity.ColumnName = "OrginalQuantity";
            // 
            // UseQuantity
            // 
            this.UseQuantity.ColumnName = "UseQuantity";
            // 
            // DoBillUserName
            // 
            this.DoBillUserName.ColumnName = "DoBillUserName";
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            // 
            // bsSplitList
            // 
            this.bsSplitList.DataSource = this.dsSplitList;
            this.bsSplitList.Position = 0;
            // 
            // CK_SplitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 446);
            this.Controls.Add(this.xfdgvSplitList);
            this.Controls.Add(this.xfGroupBox1);
            this.Name = "CK_SplitList";
            this.Text = "分割记录";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSplitList)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSplitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSplit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSplitList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSplitList;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimPicEndDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        private System.Data.DataSet dsSplitList;
        private System.Data.DataTable dtSplit11;
        private System.Data.DataColumn InSplitID;
        private System.Data.DataColumn OriginalBarCode;
        private System.Data.DataColumn NewBarCode;
        private System.Data.DataColumn OrginalQuantity;
        private System.Data.DataColumn UseQuantity;
        private System.Data.DataColumn DoBillUserName;
        private System.Data.DataColumn DoBillDate;
        private System.Windows.Forms.BindingSource bsSplitList;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxOriginalBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
    }
}
