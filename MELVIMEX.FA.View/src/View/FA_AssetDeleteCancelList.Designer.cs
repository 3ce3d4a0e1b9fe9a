namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetDeleteCancelList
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
            this.xfTxtBtnInAssetDeleteID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblAssetDeleteID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgvFA_AssetDeleteDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsFA_AssetDelete = new System.Data.DataSet();
            this.dtFA_AssetDeleteDtl = new System.Data.DataTable();
            this.AssetBarCode15 = new System.Data.DataColumn();
            this.AssetTypeName0 = new System.Data.DataColumn();
            this.AssetInfoName0 = new System.Data.DataColumn();
            this.AssetInfoID = new System.Data.DataColumn();
            this.Spec0 = new System.Data.DataColumn();
            this.Model0 = new System.Data.DataColumn();
            this.Quantity0 = new System.Data.DataColumn();
            this.OriginalCost0 = new System.Data.DataColumn();
            this.BuyDate0 = new System.Data.DataColumn();
            this.CompanyName0 = new System.Data.DataColumn();
            this.DeptName0 = new System.Data.DataColumn();
            this.UserName0 = new System.Data.DataColumn();
            this.StoragePlaceName0 = new System.Data.DataColumn();
            this.Remark16 = new System.Data.DataColumn();
            this.Dr17 = new System.Data.DataColumn();
            this.bsFA_AssetDeleteDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfRBImportAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRBScanAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRBAssetDeleteID = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.ucImportAssetBarCode = new MELVIMEX.UI.Win.Common.UCImportBarCode();
            this.xfCheBoxImportFirstRow = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFilePath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFilePath = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxText = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnFilePath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheBoxExcel = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBox1 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheckBox2 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheckBox3 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfRBDownAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfBtnDownAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelectAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetDeleteDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDeleteDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDeleteDtl)).BeginInit();
            this.ucImportAssetBarCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfTxtBtnInAssetDeleteID
            // 
            this.xfTxtBtnInAssetDeleteID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBtnInAssetDeleteID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetDeleteID.BtnShow = true;
            this.xfTxtBtnInAssetDeleteID.FunctionName = "FA_AssetDeleteView";
            this.xfTxtBtnInAssetDeleteID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetDeleteID.InObjectIDName = "InAssetDeleteID";
            this.xfTxtBtnInAssetDeleteID.IsMaxShow = true;
            this.xfTxtBtnInAssetDeleteID.Key = 0;
            this.xfTxtBtnInAssetDeleteID.Location = new System.Drawing.Point(265, 78);
            this.xfTxtBtnInAssetDeleteID.Name = "xfTxtBtnInAssetDeleteID";
            this.xfTxtBtnInAssetDeleteID.ObjectIDName = "AssetDeleteID";
            this.xfTxtBtnInAssetDeleteID.objectIDValue = null;
            this.xfTxtBtnInAssetDeleteID.ObjectName = "AssetDeleteID";
            this.xfTxtBtnInAssetDeleteID.objectNameValue = null;
            this.xfTxtBtnInAssetDeleteID.Size = new System.Drawing.Size(333, 21);
            this.xfTxtBtnInAssetDeleteID.TabIndex = 0;
            this.xfTxtBtnInAssetDeleteID.TableNameOrViewName = "FA_AssetDelete";
            this.xfTxtBtnInAssetDeleteID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetDeleteID_ButtonClick);
            // 
            // xfLblAssetDeleteID
            // 
            this.xfLblAssetDeleteID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblAssetDeleteID.Location = new System.Drawing.Point(166, 78);
            this.xfLblAssetDeleteID.Name = "xfLblAssetDeleteID";
            this.xfLblAssetDeleteID.Size = new System.Drawing.Size(93, 21);
            this.xfLblAssetDeleteID.TabIndex = 12;
            this.xfLblAssetDeleteID.Text = "资产删除单号";
            this.xfLblAssetDeleteID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(165, 78);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(93, 21);
            this.xfLblAssetBarCode.TabIndex = 12;
            this.xfLblAssetBarCode.Text = "资产条码";
            this.xfLblAssetBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(260, 80);
            this.xfTxtBoxAssetBarCode.MaxLength = 200;
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(333, 21);
            this.xfTxtBoxAssetBarCode.TabIndex = 13;
            this.xfTxtBoxAssetBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxAssetBarCode_KeyDown);
            // 
            // xfdgvFA_AssetDeleteDtl
            // 
            this.xfdgvFA_AssetDeleteDtl.AllowUserToAddRows = false;
            this.xfdgvFA_AssetDeleteDtl.AllowUserToDeleteRows = false;
            this.xfdgvFA_AssetDeleteDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvFA_AssetDeleteDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvFA_AssetDeleteDtl.CellClickColumnName = "";
            this.xfdgvFA_AssetDeleteDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvFA_AssetDeleteDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetDeleteDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvFA_AssetDeleteDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvFA_AssetDeleteDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvFA_AssetDeleteDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvFA_AssetDeleteDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvFA_AssetDeleteDtl.EnableHeadersVisualStyles = false;
            this.xfdgvFA_AssetDeleteDtl.FormName = "";
            this.xfdgvFA_AssetDeleteDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvFA_AssetDeleteDtl.InObjectIDName = "";
            this.xfdgvFA_AssetDeleteDtl.IsEnterToTab = true;
            this.xfdgvFA_AssetDeleteDtl.IsOpenGoods = true;
            this.xfdgvFA_AssetDeleteDtl.IsShowSelectBtn = true;
            this.xfdgvFA_AssetDeleteDtl.IsUseEditCell = true;
            this.xfdgvFA_AssetDeleteDtl.Location = new System.Drawing.Point(30, 140);
            this.xfdgvFA_AssetDeleteDtl.MainObjectName = "";
            this.xfdgvFA_AssetDeleteDtl.ModelName = "";
            this.xfdgvFA_AssetDeleteDtl.ModoleDGName = "";
            this.xfdgvFA_AssetDeleteDtl.Name = "xfdgvFA_AssetDeleteDtl";
            this.xfdgvFA_AssetDeleteDtl.ObjectDataSet = null;
            this.xfdgvFA_AssetDeleteDtl.OwnerForm = null;
            this.xfdgvFA_AssetDeleteDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetDeleteDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvFA_AssetDeleteDtl.RowTemplate.Height = 23;
            this.xfdgvFA_AssetDeleteDtl.Size = new System.Drawing.Size(735, 348);
            this.xfdgvFA_AssetDeleteDtl.StatisticsTypeName = "";
            this.xfdgvFA_AssetDeleteDtl.SubInIDName = "";
            this.xfdgvFA_AssetDeleteDtl.SubObjectName = "";
            this.xfdgvFA_AssetDeleteDtl.TabIndex = 14;
            this.xfdgvFA_AssetDeleteDtl.UCBillDefItems = null;
            this.xfdgvFA_AssetDeleteDtl.UCBillQtyMoney = null;
            this.xfdgvFA_AssetDeleteDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnOK.Location = new System.Drawing.Point(244, 513);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOK.TabIndex = 15;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnCancel.Location = new System.Drawing.Point(476, 513);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 15;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // dsFA_AssetDelete
            // 
            this.dsFA_AssetDelete.DataSetName = "dsFA_AssetDelete";
            this.dsFA_AssetDelete.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetDeleteDtl});
            // 
            // dtFA_AssetDeleteDtl
            // 
            this.dtFA_AssetDeleteDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.AssetBarCode15,
            this.AssetTypeName0,
            this.AssetInfoName0,
            this.AssetInfoID,
            this.Spec0,
            this.Model0,
            this.Quantity0,
            this.OriginalCost0,
            this.BuyDate0,
            this.CompanyName0,
            this.DeptName0,
            this.UserName0,
            this.StoragePlaceName0,
            this.Remark16,
            this.Dr17});
            this.dtFA_AssetDeleteDtl.TableName = "FA_AssetDeleteDtl";
            // 
            // AssetBarCode15
            // 
            this.AssetBarCode15.ColumnName = "AssetBarCode";
            this.AssetBarCode15.MaxLength = 100;
            // 
            // AssetTypeName0
            // 
            this.AssetTypeName0.ColumnName = "AssetTypeName";
            // 
            // AssetInfoName0
            // 
            this.AssetInfoName0.ColumnName = "AssetInfoName";
            // 
            // AssetInfoID
            // 
            this.AssetInfoID.ColumnName = "AssetInfoID";
            // 
            // Spec0
            // 
            this.Spec0.ColumnName = "Spec";
            // 
            // Model0
            // 
            this.Model0.ColumnName = "Model";
            // 
            // Quantity0
            // 
            this.Quantity0.ColumnName = "Quantity";
            this.Quantity0.DataType = typeof(decimal);
            // 
            // OriginalCost0
            // 
            this.OriginalCost0.ColumnName = "OriginalCost";
            this.OriginalCost0.DataType = typeof(decimal);
            // 
            // BuyDate0
            // 
            this.BuyDate0.ColumnName = "BuyDate";
            this.BuyDate0.DataType = typeof(System.DateTime);
            // 
            // CompanyName0
            // 
            this.CompanyName0.ColumnName = "CompanyName";
            // 
            // DeptName0
            // 
            this.DeptName0.ColumnName = "DeptName";
            // 
            // UserName0
            // 
            this.UserName0.ColumnName = "UserName";
            // 
            // StoragePlaceName0
            // 
            this.StoragePlaceName0.ColumnName = "StoragePlaceName";
            // 
            // Remark16
            // 
            this.Remark16.ColumnName = "Remark";
            this.Remark16.MaxLength = 100;
            // 
            // Dr17
            // 
            this.Dr17.ColumnName = "Dr";
            this.Dr17.DataType = typeof(short);
            // 
            // bsFA_AssetDeleteDtl
            // 
            this.bsFA_AssetDeleteDtl.DataMember = "FA_AssetDeleteDtl";
            this.bsFA_AssetDeleteDtl.DataSource = this.dsFA_AssetDelete;
            // 
            // xfRBImportAssetBarCode
            // 
            this.xfRBImportAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBImportAssetBarCode.AutoSize = true;
            this.xfRBImportAssetBarCode.Location = new System.Drawing.Point(416, 23);
            this.xfRBImportAssetBarCode.Name = "xfRBImportAssetBarCode";
            this.xfRBImportAssetBarCode.Size = new System.Drawing.Size(95, 16);
            this.xfRBImportAssetBarCode.TabIndex = 23;
            this.xfRBImportAssetBarCode.TabStop = true;
            this.xfRBImportAssetBarCode.Text = "导入资产条码";
            this.xfRBImportAssetBarCode.UseVisualStyleBackColor = true;
            this.xfRBImportAssetBarCode.CheckedChanged += new System.EventHandler(this.xfRBImportAssetBarCode_CheckedChanged);
            // 
            // xfRBScanAssetBarCode
            // 
            this.xfRBScanAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBScanAssetBarCode.AutoSize = true;
            this.xfRBScanAssetBarCode.Location = new System.Drawing.Point(247, 23);
            this.xfRBScanAssetBarCode.Name = "xfRBScanAssetBarCode";
            this.xfRBScanAssetBarCode.Size = new System.Drawing.Size(95, 16);
            this.xfRBScanAssetBarCode.TabIndex = 25;
            this.xfRBScanAssetBarCode.TabStop = true;
            this.xfRBScanAssetBarCode.Text = "扫描资产条码";
            this.xfRBScanAssetBarCode.UseVisualStyleBackColor = true;
            this.xfRBScanAssetBarCode.CheckedChanged += new System.EventHandler(this.xfRBScanAssetBarCode_CheckedChanged);
            // 
            // xfRBAssetDeleteID
            // 
            this.xfRBAssetDeleteID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBAssetDeleteID.AutoSize = true;
            this.xfRBAssetDeleteID.Checked = true;
            this.xfRBAssetDeleteID.Location = new System.Drawing.Point(79, 23);
            this.xfRBAssetDeleteID.Name = "xfRBAssetDeleteID";
            this.xfRBAssetDeleteID.Size = new System.Drawing.Size(83, 16);
            this.xfRBAssetDeleteID.TabIndex = 24;
            this.xfRBAssetDeleteID.TabStop = true;
            this.xfRBAssetDeleteID.Text = "资产删除单";
            this.xfRBAssetDeleteID.UseVisualStyleBackColor = true;
            this.xfRBAssetDeleteID.CheckedChanged += new System.EventHandler(this.xfRBAssetDeleteID_CheckedChanged);
            // 
            // ucImportAssetBarCode
            // 
            this.ucImportAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ucImportAssetBarCode.AutoSize = true;
            this.ucImportAssetBarCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucImportAssetBarCode.CodeType = "商品条码";
            this.ucImportAssetBarCode.Controls.Add(this.xfCheBoxImportFirstRow);
            this.ucImportAssetBarCode.Controls.Add(this.xfLable3);
            this.ucImportAssetBarCode.Controls.Add(this.xfTxtBoxFilePath);
            this.ucImportAssetBarCode.Controls.Add(this.xfLblFilePath);
            this.ucImportAssetBarCode.Controls.Add(this.xfCheBoxText);
            this.ucImportAssetBarCode.Controls.Add(this.xfBtnFilePath);
            this.ucImportAssetBarCode.Controls.Add(this.xfCheBoxExcel);
            this.ucImportAssetBarCode.Controls.Add(this.xfCheckBox1);
            this.ucImportAssetBarCode.Controls.Add(this.xfLable4);
            this.ucImportAssetBarCode.Controls.Add(this.xfTextBox1);
            this.ucImportAssetBarCode.Controls.Add(this.xfLable5);
            this.ucImportAssetBarCode.Controls.Add(this.xfCheckBox2);
            this.ucImportAssetBarCode.Controls.Add(this.xfButton1);
            this.ucImportAssetBarCode.Controls.Add(this.xfCheckBox3);
            this.ucImportAssetBarCode.DsSource = null;
            this.ucImportAssetBarCode.IsSpilter = false;
            this.ucImportAssetBarCode.Location = new System.Drawing.Point(191, 49);
            this.ucImportAssetBarCode.Name = "ucImportAssetBarCode";
            this.ucImportAssetBarCode.Size = new System.Drawing.Size(472, 85);
            this.ucImportAssetBarCode.StorageBillID = null;
            this.ucImportAssetBarCode.TabIndex = 22;
            // 
            // xfCheBoxImportFirstRow
            // 
            this.xfCheBoxImportFirstRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfCheBoxImportFirstRow.AutoSize = true;
            this.xfCheBoxImportFirstRow.Checked = true;
            this.xfCheBoxImportFirstRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxImportFirstRow.Location = new System.Drawing.Point(302, 64);
            this.xfCheBoxImportFirstRow.Name = "xfCheBoxImportFirstRow";
            this.xfCheBoxImportFirstRow.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxImportFirstRow.TabIndex = 16;
            this.xfCheBoxImportFirstRow.Tag = "";
            this.xfCheBoxImportFirstRow.Text = "导入标题(第一行数据)";
            this.xfCheBoxImportFirstRow.UseVisualStyleBackColor = true;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(16, 10);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(59, 12);
            this.xfLable3.TabIndex = 7;
            this.xfLable3.Text = "文件类型:";
            // 
            // xfTxtBoxFilePath
            // 
            this.xfTxtBoxFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxFilePath.Location = new System.Drawing.Point(81, 31);
            this.xfTxtBoxFilePath.MaxLength = 60;
            this.xfTxtBoxFilePath.Name = "xfTxtBoxFilePath";
            this.xfTxtBoxFilePath.ReadOnly = true;
            this.xfTxtBoxFilePath.Size = new System.Drawing.Size(307, 21);
            this.xfTxtBoxFilePath.TabIndex = 11;
            // 
            // xfLblFilePath
            // 
            this.xfLblFilePath.AutoSize = true;
            this.xfLblFilePath.Location = new System.Drawing.Point(16, 37);
            this.xfLblFilePath.Name = "xfLblFilePath";
            this.xfLblFilePath.Size = new System.Drawing.Size(59, 12);
            this.xfLblFilePath.TabIndex = 10;
            this.xfLblFilePath.Text = "文件路径:";
            // 
            // xfCheBoxText
            // 
            this.xfCheBoxText.AutoSize = true;
            this.xfCheBoxText.Checked = true;
            this.xfCheBoxText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxText.Location = new System.Drawing.Point(80, 7);
            this.xfCheBoxText.Name = "xfCheBoxText";
            this.xfCheBoxText.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxText.TabIndex = 8;
            this.xfCheBoxText.Tag = "txt文件|*.txt";
            this.xfCheBoxText.Text = "Text";
            this.xfCheBoxText.UseVisualStyleBackColor = true;
            // 
            // xfBtnFilePath
            // 
            this.xfBtnFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnFilePath.Location = new System.Drawing.Point(391, 30);
            this.xfBtnFilePath.Name = "xfBtnFilePath";
            this.xfBtnFilePath.Size = new System.Drawing.Size(55, 23);
            this.xfBtnFilePath.TabIndex = 12;
            this.xfBtnFilePath.Text = "选择...";
            this.xfBtnFilePath.UseVisualStyleBackColor = true;
            // 
            // xfCheBoxExcel
            // 
            this.xfCheBoxExcel.AutoSize = true;
            this.xfCheBoxExcel.Location = new System.Drawing.Point(178, 7);
            this.xfCheBoxExcel.Name = "xfCheBoxExcel";
            this.xfCheBoxExcel.Size = new System.Drawing.Size(54, 16);
            this.xfCheBoxExcel.TabIndex = 9;
            this.xfCheBoxExcel.Tag = "Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx";
            this.xfCheBoxExcel.Text = "Excel";
            this.xfCheBoxExcel.UseVisualStyleBackColor = true;
            // 
            // xfCheckBox1
            // 
            this.xfCheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfCheckBox1.AutoSize = true;
            this.xfCheckBox1.Checked = true;
            this.xfCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheckBox1.Location = new System.Drawing.Point(302, 64);
            this.xfCheckBox1.Name = "xfCheckBox1";
            this.xfCheckBox1.Size = new System.Drawing.Size(144, 16);
            this.xfCheckBox1.TabIndex = 16;
            this.xfCheckBox1.Tag = "";
            this.xfCheckBox1.Text = "导入标题(第一行数据)";
            this.xfCheckBox1.UseVisualStyleBackColor = true;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(16, 10);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(59, 12);
            this.xfLable4.TabIndex = 7;
            this.xfLable4.Text = "文件类型:";
            // 
            // xfTextBox1
            // 
            this.xfTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTextBox1.Location = new System.Drawing.Point(81, 31);
            this.xfTextBox1.MaxLength = 60;
            this.xfTextBox1.Name = "xfTextBox1";
            this.xfTextBox1.ReadOnly = true;
            this.xfTextBox1.Size = new System.Drawing.Size(307, 21);
            this.xfTextBox1.TabIndex = 11;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(16, 37);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(59, 12);
            this.xfLable5.TabIndex = 10;
            this.xfLable5.Text = "文件路径:";
            // 
            // xfCheckBox2
            // 
            this.xfCheckBox2.AutoSize = true;
            this.xfCheckBox2.Checked = true;
            this.xfCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheckBox2.Location = new System.Drawing.Point(80, 7);
            this.xfCheckBox2.Name = "xfCheckBox2";
            this.xfCheckBox2.Size = new System.Drawing.Size(48, 16);
            this.xfCheckBox2.TabIndex = 8;
            this.xfCheckBox2.Tag = "txt文件|*.txt";
            this.xfCheckBox2.Text = "Text";
            this.xfCheckBox2.UseVisualStyleBackColor = true;
            // 
            // xfButton1
            // 
            this.xfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfButton1.Location = new System.Drawing.Point(391, 30);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(55, 23);
            this.xfButton1.TabIndex = 12;
            this.xfButton1.Text = "选择...";
            this.xfButton1.UseVisualStyleBackColor = true;
            // 
            // xfCheckBox3
            // 
            this.xfCheckBox3.AutoSize = true;
            this.xfCheckBox3.Location = new System.Drawing.Point(178, 7);
            this.xfCheckBox3.Name = "xfCheckBox3";
            this.xfCheckBox3.Size = new System.Drawing.Size(54, 16);
            this.xfCheckBox3.TabIndex = 9;
            this.xfCheckBox3.Tag = "Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx";
            this.xfCheckBox3.Text = "Excel";
            this.xfCheckBox3.UseVisualStyleBackColor = true;
            // 
            // xfRBDownAssetBarCode
            // 
            this.xfRBDownAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBDownAssetBarCode.AutoSize = true;
            this.xfRBDownAssetBarCode.Location = new System.Drawing.Point(585, 23);
            this.xfRBDownAssetBarCode.Name = "xfRBDownAssetBarCode";
            this.xfRBDownAssetBarCode.Size = new System.Drawing.Size(131, 16);
            this.xfRBDownAssetBarCode.TabIndex = 26;
            this.xfRBDownAssetBarCode.TabStop = true;
            this.xfRBDownAssetBarCode.Text = "采集器下载资产条码";
            this.xfRBDownAssetBarCode.UseVisualStyleBackColor = true;
            this.xfRBDownAssetBarCode.CheckedChanged += new System.EventHandler(this.xfRBDownAssetBarCode_CheckedChanged);
            // 
            // xfBtnDownAssetBarCode
            // 
            this.xfBtnDownAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnDownAssetBarCode.Location = new System.Drawing.Point(339, 76);
            this.xfBtnDownAssetBarCode.Name = "xfBtnDownAssetBarCode";
            this.xfBtnDownAssetBarCode.Size = new System.Drawing.Size(117, 24);
            this.xfBtnDownAssetBarCode.TabIndex = 27;
            this.xfBtnDownAssetBarCode.Text = "下载资产条码";
            this.xfBtnDownAssetBarCode.UseVisualStyleBackColor = true;
            this.xfBtnDownAssetBarCode.Click += new System.EventHandler(this.xfBtnDownAssetBarCode_Click);
            // 
            // xfBtnSelectAssetBarCode
            // 
            this.xfBtnSelectAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnSelectAssetBarCode.Location = new System.Drawing.Point(603, 79);
            this.xfBtnSelectAssetBarCode.Name = "xfBtnSelectAssetBarCode";
            this.xfBtnSelectAssetBarCode.Size = new System.Drawing.Size(56, 23);
            this.xfBtnSelectAssetBarCode.TabIndex = 28;
            this.xfBtnSelectAssetBarCode.Text = "查询";
            this.xfBtnSelectAssetBarCode.UseVisualStyleBackColor = true;
            this.xfBtnSelectAssetBarCode.Click += new System.EventHandler(this.xfBtnSelectAssetBarCode_Click);
            // 
            // FA_AssetDeleteCancelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfBtnSelectAssetBarCode);
            this.Controls.Add(this.xfBtnDownAssetBarCode);
            this.Controls.Add(this.xfRBDownAssetBarCode);
            this.Controls.Add(this.xfRBImportAssetBarCode);
            this.Controls.Add(this.xfRBScanAssetBarCode);
            this.Controls.Add(this.xfRBAssetDeleteID);
            this.Controls.Add(this.ucImportAssetBarCode);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnOK);
            this.Controls.Add(this.xfdgvFA_AssetDeleteDtl);
            this.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.Controls.Add(this.xfLblAssetBarCode);
            this.Controls.Add(this.xfLblAssetDeleteID);
            this.Controls.Add(this.xfTxtBtnInAssetDeleteID);
            this.Name = "FA_AssetDeleteCancelList";
            this.TabText = "资产取消删除";
            this.Text = "资产取消删除";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetDeleteDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDeleteDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDeleteDtl)).EndInit();
            this.ucImportAssetBarCode.ResumeLayout(false);
            this.ucImportAssetBarCode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetDeleteID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetDeleteID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvFA_AssetDeleteDtl;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        public System.Data.DataSet dsFA_AssetDelete;
        private System.Data.DataTable dtFA_AssetDeleteDtl;
        private System.Data.DataColumn AssetBarCode15;
        private System.Data.DataColumn AssetTypeName0;
        private System.Data.DataColumn AssetInfoName0;
        private System.Data.DataColumn AssetInfoID;
        private System.Data.DataColumn Spec0;
        private System.Data.DataColumn Model0;
        private System.Data.DataColumn Quantity0;
        private System.Data.DataColumn OriginalCost0;
        private System.Data.DataColumn BuyDate0;
        private System.Data.DataColumn CompanyName0;
        private System.Data.DataColumn DeptName0;
        private System.Data.DataColumn UserName0;
        private System.Data.DataColumn StoragePlaceName0;
        private System.Data.DataColumn Remark16;
        private System.Data.DataColumn Dr17;
        private System.Windows.Forms.BindingSource bsFA_AssetDeleteDtl;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBImportAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBScanAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBAssetDeleteID;
        private MELVIMEX.UI.Win.Common.UCImportBarCode ucImportAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxImportFirstRow;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFilePath;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFilePath;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxText;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFilePath;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxExcel;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBox2;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBox3;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBDownAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDownAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectAssetBarCode;
    }
}
