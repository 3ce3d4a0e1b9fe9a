namespace MELVIMEX.CK.View.View
{
    partial class CK_ImportProBarCode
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
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCQType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnFormCQQ = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnFormFile = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBillTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsBarCode = new System.Data.DataSet();
            this.dtPackBarCode = new System.Data.DataTable();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.PackBarCodeValue2 = new System.Data.DataColumn();
            this.dtBarCode = new System.Data.DataTable();
            this.BarCode = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.dtBillBarCode = new System.Data.DataTable();
            this.CQQBillID0 = new System.Data.DataColumn();
            this.BarCode2 = new System.Data.DataColumn();
            this.Quantity2 = new System.Data.DataColumn();
            this.dtOppositeBarCode = new System.Data.DataTable();
            this.RelBillID0 = new System.Data.DataColumn();
            this.CQQBillID = new System.Data.DataColumn();
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfProgressBar = new MELVIMEX.UI.Win.Controls.XFProgressBar(this.components);
            this.xfPanButton = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxInBillID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLinkLable1 = new MELVIMEX.UI.Win.Controls.XFLinkLable(this.components);
            this.InWareHouseID = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOppositeBarCode)).BeginInit();
            this.xfPanButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(45, 74);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(65, 12);
            this.xfLable1.TabIndex = 4;
            this.xfLable1.Text = "采集类型：";
            // 
            // xfComBoxCQType
            // 
            this.xfComBoxCQType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCQType.FormattingEnabled = true;
            this.xfComBoxCQType.Items.AddRange(new object[] {
            "包装采集",
            "入库采集",
            "出库采集",
            "盘点采集",
            "调拨采集"});
            this.xfComBoxCQType.Location = new System.Drawing.Point(109, 71);
            this.xfComBoxCQType.Name = "xfComBoxCQType";
            this.xfComBoxCQType.Size = new System.Drawing.Size(245, 20);
            this.xfComBoxCQType.TabIndex = 5;
            // 
            // xfBtnFormCQQ
            // 
            this.xfBtnFormCQQ.Location = new System.Drawing.Point(56, 97);
            this.xfBtnFormCQQ.Name = "xfBtnFormCQQ";
            this.xfBtnFormCQQ.Size = new System.Drawing.Size(125, 25);
            this.xfBtnFormCQQ.TabIndex = 8;
            this.xfBtnFormCQQ.Text = "采集器下载条码";
            this.xfBtnFormCQQ.UseVisualStyleBackColor = true;
            this.xfBtnFormCQQ.Click += new System.EventHandler(this.xfBtnFormCQQ_Click);
            // 
            // xfBtnFormFile
            // 
            this.xfBtnFormFile.Location = new System.Drawing.Point(227, 97);
            this.xfBtnFormFile.Name = "xfBtnFormFile";
            this.xfBtnFormFile.Size = new System.Drawing.Size(127, 25);
            this.xfBtnFormFile.TabIndex = 9;
            this.xfBtnFormFile.Text = "文件导入条码";
            this.xfBtnFormFile.UseVisualStyleBackColor = true;
            this.xfBtnFormFile.Click += new System.EventHandler(this.xfBtnFormFile_Click);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.AutoSize = true;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(58, 19);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(53, 12);
            this.xfLblStorageInBillID.TabIndex = 10;
            this.xfLblStorageInBillID.Text = "单据号：";
            // 
            // xfLblBillTypeName
            // 
            this.xfLblBillTypeName.AutoSize = true;
            this.xfLblBillTypeName.Location = new System.Drawing.Point(46, 45);
            this.xfLblBillTypeName.Name = "xfLblBillTypeName";
            this.xfLblBillTypeName.Size = new System.Drawing.Size(65, 12);
            this.xfLblBillTypeName.TabIndex = 11;
            this.xfLblBillTypeName.Text = "单据类型：";
            // 
            // dsBarCode
            // 
            this.dsBarCode.DataSetName = "NewDataSet";
            this.dsBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPackBarCode,
            this.dtBarCode,
            this.dtBillBarCode,
            this.dtOppositeBarCode});
            // 
            // dtPackBarCode
            // 
            this.dtPackBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue1,
            this.PackBarCodeValue2});
            this.dtPackBarCode.TableName = "PackBarCode";
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            // 
            // PackBarCodeValue2
            // 
            this.PackBarCodeValue2.ColumnName = "PackBarCodeValue";
            // 
            // dtBarCode
            // 
            this.dtBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCode,
            this.Quantity});
            this.dtBarCode.TableName = "BarCode";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            // 
            // dtBillBarCode
            // 
            this.dtBillBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.CQQBillID0,
            this.BarCode2,
            this.Quantity2,
            this.InWareHouseID});
            this.dtBillBarCode.TableName = "BillBarCode";
            // 
            // CQQBillID0
            // 
            this.CQQBillID0.ColumnName = "CQQBillID";
            // 
            // BarCode2
            // 
            this.BarCode2.ColumnName = "BarCode";
            // 
            // Quantity2
            // 
            this.Quantity2.ColumnName = "Quantity";
            // 
            // dtOppositeBarCode
            // 
            this.dtOppositeBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.RelBillID0,
            this.CQQBillID});
            this.dtOppositeBarCode.TableName = "OppositeBarCode";
            // 
            // RelBillID0
            // 
            this.RelBillID0.ColumnName = "RelBillID";
            // 
            // CQQBillID
            // 
            this.CQQBillID.ColumnName = "CQQBillID";
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(271, 139);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(60, 23);
            this.xfBtnOK.TabIndex = 14;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(331, 139);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(60, 23);
            this.xfBtnCancel.TabIndex = 15;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfProgressBar
            // 
            this.xfProgressBar.Location = new System.Drawing.Point(12, 3);
            this.xfProgressBar.Name = "xfProgressBar";
            this.xfProgressBar.Size = new System.Drawing.Size(362, 20);
            this.xfProgressBar.TabIndex = 17;
            // 
            // xfPanButton
            // 
            this.xfPanButton.BackColor = System.Drawing.Color.Transparent;
            this.xfPanButton.Controls.Add(this.xfLblBarCode);
            this.xfPanButton.Controls.Add(this.xfProgressBar);
            this.xfPanButton.Location = new System.Drawing.Point(2, 173);
            this.xfPanButton.Name = "xfPanButton";
            this.xfPanButton.Size = new System.Drawing.Size(394, 46);
            this.xfPanButton.TabIndex = 19;
            // 
            // xfLblBarCode
            // 
            this.xfLblBarCode.AutoSize = true;
            this.xfLblBarCode.Location = new System.Drawing.Point(16, 29);
            this.xfLblBarCode.Name = "xfLblBarCode";
            this.xfLblBarCode.Size = new System.Drawing.Size(0, 12);
            this.xfLblBarCode.TabIndex = 19;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(11, 143);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(89, 12);
            this.xfLable2.TabIndex = 21;
            this.xfLable2.Text = "匹配单据单号：";
            // 
            // xfCmbBoxInBillID
            // 
            this.xfCmbBoxInBillID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxInBillID.FormattingEnabled = true;
            this.xfCmbBoxInBillID.Location = new System.Drawing.Point(100, 140);
            this.xfCmbBoxInBillID.Name = "xfCmbBoxInBillID";
            this.xfCmbBoxInBillID.Size = new System.Drawing.Size(163, 20);
            this.xfCmbBoxInBillID.TabIndex = 20;
            this.xfCmbBoxInBillID.SelectedIndexChanged += new System.EventHandler(this.xfCmbBoxInBillID_SelectedIndexChanged);
            // 
            // xfLinkLable1
            // 
            this.xfLinkLable1.AutoSize = true;
            this.xfLinkLable1.Location = new System.Drawing.Point(251, 9);
            this.xfLinkLable1.Name = "xfLinkLable1";
            this.xfLinkLable1.Size = new System.Drawing.Size(125, 12);
            this.xfLinkLable1.TabIndex = 22;
            this.xfLinkLable1.TabStop = true;
            this.xfLinkLable1.Text = "下载条码采集文件模板";
            this.xfLinkLable1.Click += new System.EventHandler(this.xfLinkLable1_Click);
            // 
            // InWareHouseID
            // 
            this.InWareHouseID.ColumnName = "InWareHouseID";
            this.InWareHouseID.DataType = typeof(int);
            // 
            // CK_ImportProBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.xfLinkLable1);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfCmbBoxInBillID);
            this.Controls.Add(this.xfPanButton);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnOK);
            this.Controls.Add(this.xfLblBillTypeName);
            this.Controls.Add(this.xfLblStorageInBillID);
            this.Controls.Add(this.xfBtnFormFile);
            this.Controls.Add(this.xfBtnFormCQQ);
            this.Controls.Add(this.xfComBoxCQType);
            this.Controls.Add(this.xfLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_ImportProBarCode";
            this.ShowInTaskbar = false;
            this.Text = "导入条码";
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOppositeBarCode)).EndInit();
            this.xfPanButton.ResumeLayout(false);
            this.xfPanButton.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxCQType;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFormCQQ;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFormFile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTypeName;
        private System.Data.DataSet dsBarCode;
        private System.Data.DataTable dtPackBarCode;
        private System.Data.DataTable dtBarCode;
        private System.Data.DataColumn BarCode;
        private System.Data.DataTable dtBillBarCode;
        private System.Data.DataColumn CQQBillID0;
        private System.Data.DataColumn BarCode2;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn PackBarCodeValue2;
        private System.Data.DataTable dtOppositeBarCode;
        private System.Data.DataColumn RelBillID0;
        private System.Data.DataColumn CQQBillID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFProgressBar xfProgressBar;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanButton;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCode;
        private System.Data.DataColumn Quantity;
        private System.Data.DataColumn Quantity2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLinkLable xfLinkLable1;
        public MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxInBillID;
        private System.Data.DataColumn InWareHouseID;
    }
}
