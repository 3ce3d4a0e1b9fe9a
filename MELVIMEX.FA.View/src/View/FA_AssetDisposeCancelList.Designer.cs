using MELVIMEX.UI.Win.Common;
namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetDisposeCancelList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetDisposeID;
        private UI.Win.Controls.XFLable xfLblAssetDisposeID;
        private UI.Win.Controls.XFLable xfLblAssetBarCode;
        private UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;
        private XFDataGridView xfdgvFA_AssetDisposeDtl;
        private UI.Win.Controls.XFButton xfBtnOK;
        private UI.Win.Controls.XFButton xfBtnCancel;
        public System.Data.DataSet dsFA_AssetDispose;
        private System.Data.DataTable dtFA_AssetDisposeDtl;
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
        private System.Windows.Forms.BindingSource bsFA_AssetDisposeDtl;
        private UI.Win.Controls.XFRadioButton xfRBImportAssetBarCode;
        private UI.Win.Controls.XFRadioButton xfRBScanAssetBarCode;
        private UI.Win.Controls.XFRadioButton xfRBAssetDisposeID;
        private UCImportBarCode ucImportAssetBarCode;
        private UI.Win.Controls.XFCheckBox xfCheBoxImportFirstRow;
        private UI.Win.Controls.XFLable xfLable3;
        private UI.Win.Controls.XFTextBox xfTxtBoxFilePath;
        private UI.Win.Controls.XFLable xfLblFilePath;
        private UI.Win.Controls.XFCheckBox xfCheBoxText;
        private UI.Win.Controls.XFButton xfBtnFilePath;
        private UI.Win.Controls.XFCheckBox xfCheBoxExcel;
        private UI.Win.Controls.XFRadioButton xfRBDownAssetBarCode;
        private UI.Win.Controls.XFButton xfBtnDownAssetBarCode;
        private UI.Win.Controls.XFButton xfBtnSelectAssetBarCode;
        private System.Data.DataTable dtAssetBarCode = new System.Data.DataTable();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetDisposeCancelList));
            this.xfTxtBtnInAssetDisposeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblAssetDisposeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgvFA_AssetDisposeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsFA_AssetDispose = new System.Data.DataSet();
            this.dtFA_AssetDisposeDtl = new System.Data.DataTable();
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
            this.bsFA_AssetDisposeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfRBImportAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRBScanAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRBAssetDisposeID = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.ucImportAssetBarCode = new MELVIMEX.UI.Win.Common.UCImportBarCode();
            this.xfCheBoxImportFirstRow = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFilePath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFilePath = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxText = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnFilePath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheBoxExcel = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfRBDownAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfBtnDownAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelectAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetDisposeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDispose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDisposeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDisposeDtl)).BeginInit();
            this.ucImportAssetBarCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfTxtBtnInAssetDisposeID
            // 
            this.xfTxtBtnInAssetDisposeID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBtnInAssetDisposeID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetDisposeID.BtnShow = true;
            this.xfTxtBtnInAssetDisposeID.FunctionName = "FA_AssetDisposeView";
            this.xfTxtBtnInAssetDisposeID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetDisposeID.InObjectIDName = "InAssetDisposeID";
            this.xfTxtBtnInAssetDisposeID.IsMaxShow = true;
            this.xfTxtBtnInAssetDisposeID.Key = 0;
            this.xfTxtBtnInAssetDisposeID.Location = new System.Drawing.Point(266, 80);
            this.xfTxtBtnInAssetDisposeID.Name = "xfTxtBtnInAssetDisposeID";
            this.xfTxtBtnInAssetDisposeID.ObjectIDName = "AssetDisposeID";
            this.xfTxtBtnInAssetDisposeID.objectIDValue = null;
            this.xfTxtBtnInAssetDisposeID.ObjectName = "AssetDisposeID";
            this.xfTxtBtnInAssetDisposeID.objectNameValue = null;
            this.xfTxtBtnInAssetDisposeID.Size = new System.Drawing.Size(333, 21);
            this.xfTxtBtnInAssetDisposeID.TabIndex = 0;
            this.xfTxtBtnInAssetDisposeID.TableNameOrViewName = "FA_AssetDispose";
            this.xfTxtBtnInAssetDisposeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetDisposeID_ButtonClick);
            // 
            // xfLblAssetDisposeID
            // 
            this.xfLblAssetDisposeID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblAssetDisposeID.Location = new System.Drawing.Point(168, 78);
            this.xfLblAssetDisposeID.Name = "xfLblAssetDisposeID";
            this.xfLblAssetDisposeID.Size = new System.Drawing.Size(92, 21);
            this.xfLblAssetDisposeID.TabIndex = 12;
            this.xfLblAssetDisposeID.Text = "资产处置单号";
            this.xfLblAssetDisposeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(163, 80);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(92, 21);
            this.xfLblAssetBarCode.TabIndex = 12;
            this.xfLblAssetBarCode.Text = "资产条码";
            this.xfLblAssetBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(266, 80);
            this.xfTxtBoxAssetBarCode.MaxLength = 200;
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(333, 21);
            this.xfTxtBoxAssetBarCode.TabIndex = 13;
            this.xfTxtBoxAssetBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxAssetBarCode_KeyDown);
            // 
            // xfdgvFA_AssetDisposeDtl
            // 
            this.xfdgvFA_AssetDisposeDtl.AllowUserToAddRows = false;
            this.xfdgvFA_AssetDisposeDtl.AllowUserToDeleteRows = false;
            this.xfdgvFA_AssetDisposeDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvFA_AssetDisposeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvFA_AssetDisposeDtl.CellClickColumnName = "";
            this.xfdgvFA_AssetDisposeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvFA_AssetDisposeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetDisposeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvFA_AssetDisposeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvFA_AssetDisposeDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvFA_AssetDisposeDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvFA_AssetDisposeDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvFA_AssetDisposeDtl.EnableHeadersVisualStyles = false;
            this.xfdgvFA_AssetDisposeDtl.FormName = "";
            this.xfdgvFA_AssetDisposeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvFA_AssetDisposeDtl.InObjectIDName = "";
            this.xfdgvFA_AssetDisposeDtl.IsEnterToTab = true;
            this.xfdgvFA_AssetDisposeDtl.IsOpenGoods = true;
            this.xfdgvFA_AssetDisposeDtl.IsShowSelectBtn = true;
            this.xfdgvFA_AssetDisposeDtl.IsUseEditCell = true;
            this.xfdgvFA_AssetDisposeDtl.Location = new System.Drawing.Point(30, 140);
            this.xfdgvFA_AssetDisposeDtl.MainObjectName = "";
            this.xfdgvFA_AssetDisposeDtl.ModelName = "";
            this.xfdgvFA_AssetDisposeDtl.ModoleDGName = "";
            this.xfdgvFA_AssetDisposeDtl.Name = "xfdgvFA_AssetDisposeDtl";
            this.xfdgvFA_AssetDisposeDtl.ObjectDataSet = null;
            this.xfdgvFA_AssetDisposeDtl.OwnerForm = null;
            this.xfdgvFA_AssetDisposeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetDisposeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvFA_AssetDisposeDtl.RowTemplate.Height = 23;
            this.xfdgvFA_AssetDisposeDtl.Size = new System.Drawing.Size(735, 349);
            this.xfdgvFA_AssetDisposeDtl.StatisticsTypeName = "";
            this.xfdgvFA_AssetDisposeDtl.SubInIDName = "";
            this.xfdgvFA_AssetDisposeDtl.SubObjectName = "";
            this.xfdgvFA_AssetDisposeDtl.TabIndex = 14;
            this.xfdgvFA_AssetDisposeDtl.UCBillDefItems = null;
            this.xfdgvFA_AssetDisposeDtl.UCBillQtyMoney = null;
            this.xfdgvFA_AssetDisposeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnOK.Location = new System.Drawing.Point(240, 513);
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
            this.xfBtnCancel.Location = new System.Drawing.Point(480, 513);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 15;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // dsFA_AssetDispose
            // 
            this.dsFA_AssetDispose.DataSetName = "dsFA_AssetDispose";
            this.dsFA_AssetDispose.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetDisposeDtl});
            // 
            // dtFA_AssetDisposeDtl
            // 
            this.dtFA_AssetDisposeDtl.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dtFA_AssetDisposeDtl.TableName = "FA_AssetDisposeDtl";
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
            // bsFA_AssetDisposeDtl
            // 
            this.bsFA_AssetDisposeDtl.DataMember = "FA_AssetDisposeDtl";
            this.bsFA_AssetDisposeDtl.DataSource = this.dsFA_AssetDispose;
            // 
            // xfRBImportAssetBarCode
            // 
            this.xfRBImportAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBImportAssetBarCode.AutoSize = true;
            this.xfRBImportAssetBarCode.Location = new System.Drawing.Point(416, 23);
            this.xfRBImportAssetBarCode.Name = "xfRBImportAssetBarCode";
            this.xfRBImportAssetBarCode.Size = new System.Drawing.Size(95, 16);
            this.xfRBImportAssetBarCode.TabIndex = 19;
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
            this.xfRBScanAssetBarCode.TabIndex = 21;
            this.xfRBScanAssetBarCode.TabStop = true;
            this.xfRBScanAssetBarCode.Text = "扫描资产条码";
            this.xfRBScanAssetBarCode.UseVisualStyleBackColor = true;
            this.xfRBScanAssetBarCode.CheckedChanged += new System.EventHandler(this.xfRBScanAssetBarCode_CheckedChanged);
            // 
            // xfRBAssetDisposeID
            // 
            this.xfRBAssetDisposeID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBAssetDisposeID.AutoSize = true;
            this.xfRBAssetDisposeID.Checked = true;
            this.xfRBAssetDisposeID.Location = new System.Drawing.Point(79, 23);
            this.xfRBAssetDisposeID.Name = "xfRBAssetDisposeID";
            this.xfRBAssetDisposeID.Size = new System.Drawing.Size(83, 16);
            this.xfRBAssetDisposeID.TabIndex = 20;
            this.xfRBAssetDisposeID.TabStop = true;
            this.xfRBAssetDisposeID.Text = "资产处置单";
            this.xfRBAssetDisposeID.UseVisualStyleBackColor = true;
            this.xfRBAssetDisposeID.CheckedChanged += new System.EventHandler(this.xfRBAssetDisposeID_CheckedChanged);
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
            this.ucImportAssetBarCode.DsSource = null;
            this.ucImportAssetBarCode.IsSpilter = false;
            this.ucImportAssetBarCode.Location = new System.Drawing.Point(191, 49);
            this.ucImportAssetBarCode.Name = "ucImportAssetBarCode";
            this.ucImportAssetBarCode.Size = new System.Drawing.Size(472, 85);
            this.ucImportAssetBarCode.StorageBillID = null;
            this.ucImportAssetBarCode.TabIndex = 18;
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
            // xfRBDownAssetBarCode
            // 
            this.xfRBDownAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBDownAssetBarCode.AutoSize = true;
            this.xfRBDownAssetBarCode.Location = new System.Drawing.Point(585, 23);
            this.xfRBDownAssetBarCode.Name = "xfRBDownAssetBarCode";
            this.xfRBDownAssetBarCode.Size = new System.Drawing.Size(131, 16);
            this.xfRBDownAssetBarCode.TabIndex = 22;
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
            this.xfBtnDownAssetBarCode.TabIndex = 23;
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
            this.xfBtnSelectAssetBarCode.TabIndex = 29;
            this.xfBtnSelectAssetBarCode.Text = "查询";
            this.xfBtnSelectAssetBarCode.UseVisualStyleBackColor = true;
            this.xfBtnSelectAssetBarCode.Click += new System.EventHandler(this.xfBtnSelectAssetBarCode_Click);
            // 
            // FA_AssetDisposeCancelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfBtnSelectAssetBarCode);
            this.Controls.Add(this.xfBtnDownAssetBarCode);
            this.Controls.Add(this.xfRBDownAssetBarCode);
            this.Controls.Add(this.xfRBImportAssetBarCode);
            this.Controls.Add(this.xfRBScanAssetBarCode);
            this.Controls.Add(this.xfRBAssetDisposeID);
            this.Controls.Add(this.ucImportAssetBarCode);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnOK);
            this.Controls.Add(this.xfdgvFA_AssetDisposeDtl);
            this.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.Controls.Add(this.xfLblAssetBarCode);
            this.Controls.Add(this.xfLblAssetDisposeID);
            this.Controls.Add(this.xfTxtBtnInAssetDisposeID);
            this.Name = "FA_AssetDisposeCancelList";
            this.TabText = "资产取消处置";
            this.Text = "资产取消处置";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetDisposeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDispose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDisposeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDisposeDtl)).EndInit();
            this.ucImportAssetBarCode.ResumeLayout(false);
            this.ucImportAssetBarCode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
