namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetQuitCancelList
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetQuitCancelList));
            this.xfTxtBtnInAssetQuitID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInAssetQuitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgvFA_AssetQuitDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsFA_AssetQuit = new System.Data.DataSet();
            this.dtFA_AssetQuitDtl = new System.Data.DataTable();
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
            this.bsFA_AssetQuitDtl = new System.Windows.Forms.BindingSource(this.components);
            this.ucImportAssetBarCode = new MELVIMEX.UI.Win.Common.UCImportBarCode();
            this.xfRBAssetQuitID = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRBScanAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRBImportAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRBDownAssetBarCode = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfBtnDownAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelectAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetQuitDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetQuitDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetQuitDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfTxtBtnInAssetQuitID
            // 
            this.xfTxtBtnInAssetQuitID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBtnInAssetQuitID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetQuitID.BtnShow = true;
            this.xfTxtBtnInAssetQuitID.FunctionName = "FA_AssetQuitView";
            this.xfTxtBtnInAssetQuitID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetQuitID.InObjectIDName = "InAssetQuitID";
            this.xfTxtBtnInAssetQuitID.IsMaxShow = true;
            this.xfTxtBtnInAssetQuitID.Key = 0;
            this.xfTxtBtnInAssetQuitID.Location = new System.Drawing.Point(260, 79);
            this.xfTxtBtnInAssetQuitID.Name = "xfTxtBtnInAssetQuitID";
            this.xfTxtBtnInAssetQuitID.ObjectIDName = "AssetQuitID";
            this.xfTxtBtnInAssetQuitID.objectIDValue = null;
            this.xfTxtBtnInAssetQuitID.ObjectName = "AssetQuitID";
            this.xfTxtBtnInAssetQuitID.objectNameValue = null;
            this.xfTxtBtnInAssetQuitID.Size = new System.Drawing.Size(333, 21);
            this.xfTxtBtnInAssetQuitID.TabIndex = 0;
            this.xfTxtBtnInAssetQuitID.TableNameOrViewName = "FA_AssetQuit";
            this.xfTxtBtnInAssetQuitID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetQuitID_ButtonClick);
            // 
            // xfLblInAssetQuitID
            // 
            this.xfLblInAssetQuitID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblInAssetQuitID.Location = new System.Drawing.Point(160, 79);
            this.xfLblInAssetQuitID.Name = "xfLblInAssetQuitID";
            this.xfLblInAssetQuitID.Size = new System.Drawing.Size(95, 21);
            this.xfLblInAssetQuitID.TabIndex = 12;
            this.xfLblInAssetQuitID.Text = "资产退出单号";
            this.xfLblInAssetQuitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(148, 79);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(107, 21);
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
            // xfdgvFA_AssetQuitDtl
            // 
            this.xfdgvFA_AssetQuitDtl.AllowUserToAddRows = false;
            this.xfdgvFA_AssetQuitDtl.AllowUserToDeleteRows = false;
            this.xfdgvFA_AssetQuitDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvFA_AssetQuitDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvFA_AssetQuitDtl.CellClickColumnName = "";
            this.xfdgvFA_AssetQuitDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvFA_AssetQuitDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetQuitDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvFA_AssetQuitDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvFA_AssetQuitDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvFA_AssetQuitDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvFA_AssetQuitDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvFA_AssetQuitDtl.EnableHeadersVisualStyles = false;
            this.xfdgvFA_AssetQuitDtl.FormName = "";
            this.xfdgvFA_AssetQuitDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvFA_AssetQuitDtl.InObjectIDName = "";
            this.xfdgvFA_AssetQuitDtl.IsEnterToTab = true;
            this.xfdgvFA_AssetQuitDtl.IsOpenGoods = true;
            this.xfdgvFA_AssetQuitDtl.IsShowSelectBtn = true;
            this.xfdgvFA_AssetQuitDtl.IsUseEditCell = true;
            this.xfdgvFA_AssetQuitDtl.Location = new System.Drawing.Point(30, 140);
            this.xfdgvFA_AssetQuitDtl.MainObjectName = "";
            this.xfdgvFA_AssetQuitDtl.ModelName = "";
            this.xfdgvFA_AssetQuitDtl.ModoleDGName = "";
            this.xfdgvFA_AssetQuitDtl.Name = "xfdgvFA_AssetQuitDtl";
            this.xfdgvFA_AssetQuitDtl.ObjectDataSet = null;
            this.xfdgvFA_AssetQuitDtl.OwnerForm = null;
            this.xfdgvFA_AssetQuitDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetQuitDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvFA_AssetQuitDtl.RowTemplate.Height = 23;
            this.xfdgvFA_AssetQuitDtl.Size = new System.Drawing.Size(735, 346);
            this.xfdgvFA_AssetQuitDtl.StatisticsTypeName = "";
            this.xfdgvFA_AssetQuitDtl.SubInIDName = "";
            this.xfdgvFA_AssetQuitDtl.SubObjectName = "";
            this.xfdgvFA_AssetQuitDtl.TabIndex = 14;
            this.xfdgvFA_AssetQuitDtl.UCBillDefItems = null;
            this.xfdgvFA_AssetQuitDtl.UCBillQtyMoney = null;
            this.xfdgvFA_AssetQuitDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvFA_AssetQuitDtl.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.xfdgvFA_AssetQuitDtl_RowsAdded);
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnOK.Enabled = false;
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
            // dsFA_AssetQuit
            // 
            this.dsFA_AssetQuit.DataSetName = "dsFA_AssetQuit";
            this.dsFA_AssetQuit.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetQuitDtl});
            // 
            // dtFA_AssetQuitDtl
            // 
            this.dtFA_AssetQuitDtl.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dtFA_AssetQuitDtl.TableName = "FA_AssetQuitDtl";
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
            // bsFA_AssetQuitDtl
            // 
            this.bsFA_AssetQuitDtl.DataMember = "FA_AssetQuitDtl";
            this.bsFA_AssetQuitDtl.DataSource = this.dsFA_AssetQuit;
            // 
            // ucImportAssetBarCode
            // 
            this.ucImportAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ucImportAssetBarCode.AutoSize = true;
            this.ucImportAssetBarCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucImportAssetBarCode.CodeType = "商品条码";
            this.ucImportAssetBarCode.DsSource = null;
            this.ucImportAssetBarCode.IsSpilter = false;
            this.ucImportAssetBarCode.Location = new System.Drawing.Point(191, 49);
            this.ucImportAssetBarCode.Name = "ucImportAssetBarCode";
            this.ucImportAssetBarCode.Size = new System.Drawing.Size(472, 85);
            this.ucImportAssetBarCode.StorageBillID = null;
            this.ucImportAssetBarCode.TabIndex = 16;
            // 
            // xfRBAssetQuitID
            // 
            this.xfRBAssetQuitID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBAssetQuitID.AutoSize = true;
            this.xfRBAssetQuitID.Checked = true;
            this.xfRBAssetQuitID.Location = new System.Drawing.Point(79, 23);
            this.xfRBAssetQuitID.Name = "xfRBAssetQuitID";
            this.xfRBAssetQuitID.Size = new System.Drawing.Size(83, 16);
            this.xfRBAssetQuitID.TabIndex = 17;
            this.xfRBAssetQuitID.TabStop = true;
            this.xfRBAssetQuitID.Text = "资产退出单";
            this.xfRBAssetQuitID.UseVisualStyleBackColor = true;
            this.xfRBAssetQuitID.CheckedChanged += new System.EventHandler(this.xfRBAssetQuitID_CheckedChanged);
            // 
            // xfRBScanAssetBarCode
            // 
            this.xfRBScanAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBScanAssetBarCode.AutoSize = true;
            this.xfRBScanAssetBarCode.Location = new System.Drawing.Point(247, 23);
            this.xfRBScanAssetBarCode.Name = "xfRBScanAssetBarCode";
            this.xfRBScanAssetBarCode.Size = new System.Drawing.Size(95, 16);
            this.xfRBScanAssetBarCode.TabIndex = 17;
            this.xfRBScanAssetBarCode.TabStop = true;
            this.xfRBScanAssetBarCode.Text = "扫描资产条码";
            this.xfRBScanAssetBarCode.UseVisualStyleBackColor = true;
            this.xfRBScanAssetBarCode.CheckedChanged += new System.EventHandler(this.xfRBScanAssetBarCode_CheckedChanged);
            // 
            // xfRBImportAssetBarCode
            // 
            this.xfRBImportAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBImportAssetBarCode.AutoSize = true;
            this.xfRBImportAssetBarCode.Location = new System.Drawing.Point(416, 23);
            this.xfRBImportAssetBarCode.Name = "xfRBImportAssetBarCode";
            this.xfRBImportAssetBarCode.Size = new System.Drawing.Size(95, 16);
            this.xfRBImportAssetBarCode.TabIndex = 17;
            this.xfRBImportAssetBarCode.TabStop = true;
            this.xfRBImportAssetBarCode.Text = "导入资产条码";
            this.xfRBImportAssetBarCode.UseVisualStyleBackColor = true;
            this.xfRBImportAssetBarCode.CheckedChanged += new System.EventHandler(this.xfRBImportAssetBarCode_CheckedChanged);
            // 
            // xfRBDownAssetBarCode
            // 
            this.xfRBDownAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfRBDownAssetBarCode.AutoSize = true;
            this.xfRBDownAssetBarCode.Location = new System.Drawing.Point(585, 23);
            this.xfRBDownAssetBarCode.Name = "xfRBDownAssetBarCode";
            this.xfRBDownAssetBarCode.Size = new System.Drawing.Size(131, 16);
            this.xfRBDownAssetBarCode.TabIndex = 18;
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
            this.xfBtnDownAssetBarCode.TabIndex = 19;
            this.xfBtnDownAssetBarCode.Text = "下载资产条码";
            this.xfBtnDownAssetBarCode.UseVisualStyleBackColor = true;
            this.xfBtnDownAssetBarCode.Click += new System.EventHandler(this.xfBtnDownAssetBarCode_Click);
            // 
            // xfBtnSelectAssetBarCode
            // 
            this.xfBtnSelectAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnSelectAssetBarCode.Location = new System.Drawing.Point(603, 79);
            this.xfBtnSelectAssetBarCode.Name = "xfBtnSelectAssetBarCode";
            this.xfBtnSelectAssetBarCode.Size = new System.Drawing.Size(52, 23);
            this.xfBtnSelectAssetBarCode.TabIndex = 20;
            this.xfBtnSelectAssetBarCode.Text = "查询";
            this.xfBtnSelectAssetBarCode.UseVisualStyleBackColor = true;
            this.xfBtnSelectAssetBarCode.Click += new System.EventHandler(this.xfBtnSelectAssetBarCode_Click);
            // 
            // FA_AssetQuitCancelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfBtnSelectAssetBarCode);
            this.Controls.Add(this.xfRBDownAssetBarCode);
            this.Controls.Add(this.xfdgvFA_AssetQuitDtl);
            this.Controls.Add(this.xfRBImportAssetBarCode);
            this.Controls.Add(this.xfRBScanAssetBarCode);
            this.Controls.Add(this.xfRBAssetQuitID);
            this.Controls.Add(this.ucImportAssetBarCode);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnOK);
            this.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.Controls.Add(this.xfLblAssetBarCode);
            this.Controls.Add(this.xfLblInAssetQuitID);
            this.Controls.Add(this.xfTxtBtnInAssetQuitID);
            this.Controls.Add(this.xfBtnDownAssetBarCode);
            this.Name = "FA_AssetQuitCancelList";
            this.TabText = "资产取消退出";
            this.Text = "资产取消退出";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetQuitDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetQuitDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetQuitDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetQuitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInAssetQuitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvFA_AssetQuitDtl;
        
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        public System.Data.DataSet dsFA_AssetQuit;
        private System.Data.DataTable dtFA_AssetQuitDtl;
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
        private System.Data.DataTable dtAssetBarCode=new System.Data.DataTable();
        private System.Windows.Forms.BindingSource bsFA_AssetQuitDtl;
        private MELVIMEX.UI.Win.Common.UCImportBarCode ucImportAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBAssetQuitID;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBScanAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBImportAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRBDownAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDownAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectAssetBarCode;
    }
}
