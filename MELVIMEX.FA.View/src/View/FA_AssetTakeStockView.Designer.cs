namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetTakeStockView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        public System.Data.DataSet dsFA_AssetTakeStock;
        private System.Data.DataTable dtFA_AssetTakeStock;
        private System.Data.DataColumn InAssetTakeStockID0;
        private System.Data.DataColumn AssetTakeStockID1;
        private System.Data.DataColumn TakeStockDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn Dr11;
        private System.Data.DataTable dtFA_AssetTakeStockDtl;
        private System.Data.DataColumn SysNo12;
        private System.Data.DataColumn InAssetTakeStockID13;
        private System.Data.DataColumn AssetBarCode14;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn Dr16;
        private System.Windows.Forms.BindingSource bsFA_AssetTakeStock;
        private System.Windows.Forms.BindingSource bsFA_AssetTakeStockDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTakeStockID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTakeStockDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgFA_AssetTakeStockDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn AssetTypeName0;
        private System.Data.DataColumn AssetInfoName0;
        private System.Data.DataColumn Spec0;
        private System.Data.DataColumn Model0;
        private System.Data.DataColumn Quantity0;
        private System.Data.DataColumn OriginalCost0;
        private System.Data.DataColumn BuyDate0;
        private System.Data.DataColumn CompanyName0;
        private System.Data.DataColumn DeptName0;
        private System.Data.DataColumn UserName0;
        private System.Data.DataColumn StoragePlaceName0;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTakeStockName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetTakeStockName;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxTakeStockType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTakeStockTypeID;
        private System.Data.DataColumn AssetTakeStockName1;
        private System.Data.DataColumn TakeStockType;
        private System.Data.DataColumn EndBuyDate;
        private System.Data.DataColumn EndTakeStockDate;
        private System.Data.DataColumn DoType;
        private System.Data.DataColumn IsSubCompany;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChecBoxIsSubCompany;
        private System.Data.DataColumn AssetInfoID;
        private MELVIMEX.UI.Win.Common.UCAssetBarCode ucAssetBarCode1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip toolStrip1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip xfToolStrip1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetTakeStockView));
            this.dsFA_AssetTakeStock = new System.Data.DataSet();
            this.dtFA_AssetTakeStock = new System.Data.DataTable();
            this.InAssetTakeStockID0 = new System.Data.DataColumn();
            this.AssetTakeStockID1 = new System.Data.DataColumn();
            this.TakeStockDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.Dr11 = new System.Data.DataColumn();
            this.AssetTakeStockName1 = new System.Data.DataColumn();
            this.TakeStockType = new System.Data.DataColumn();
            this.EndBuyDate = new System.Data.DataColumn();
            this.EndTakeStockDate = new System.Data.DataColumn();
            this.IsSubCompany = new System.Data.DataColumn();
            this.dtFA_AssetTakeStockDtl = new System.Data.DataTable();
            this.SysNo12 = new System.Data.DataColumn();
            this.InAssetTakeStockID13 = new System.Data.DataColumn();
            this.AssetBarCode14 = new System.Data.DataColumn();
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
            this.DoType = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.Dr16 = new System.Data.DataColumn();
            this.bsFA_AssetTakeStock = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetTakeStockDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetTakeStockID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicTakeStockDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfChecBoxIsSubCompany = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfComBoxTakeStockType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetTakeStockName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInTakeStockTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssetTakeStockName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgFA_AssetTakeStockDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            this.xfToolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetTakeStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTakeStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTakeStockDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTakeStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTakeStockDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetTakeStockDtl)).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetTakeStockDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetTakeStockDtl, 0);
            // 
            // dsFA_AssetTakeStock
            // 
            this.dsFA_AssetTakeStock.DataSetName = "dsFA_AssetTakeStock";
            this.dsFA_AssetTakeStock.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetTakeStock,
            this.dtFA_AssetTakeStockDtl});
            // 
            // dtFA_AssetTakeStock
            // 
            this.dtFA_AssetTakeStock.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetTakeStockID0,
            this.AssetTakeStockID1,
            this.TakeStockDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState9,
            this.Remark10,
            this.Dr11,
            this.AssetTakeStockName1,
            this.TakeStockType,
            this.EndBuyDate,
            this.EndTakeStockDate,
            this.IsSubCompany});
            this.dtFA_AssetTakeStock.TableName = "FA_AssetTakeStock";
            // 
            // InAssetTakeStockID0
            // 
            this.InAssetTakeStockID0.ColumnName = "InAssetTakeStockID";
            this.InAssetTakeStockID0.DataType = typeof(int);
            // 
            // AssetTakeStockID1
            // 
            this.AssetTakeStockID1.ColumnName = "AssetTakeStockID";
            this.AssetTakeStockID1.MaxLength = 30;
            // 
            // TakeStockDate2
            // 
            this.TakeStockDate2.ColumnName = "TakeStockDate";
            this.TakeStockDate2.DataType = typeof(System.DateTime);
            // 
            // InComID3
            // 
            this.InComID3.ColumnName = "InComID";
            this.InComID3.DataType = typeof(int);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            this.Remark10.MaxLength = 200;
            // 
            // Dr11
            // 
            this.Dr11.ColumnName = "Dr";
            this.Dr11.DataType = typeof(short);
            // 
            // AssetTakeStockName1
            // 
            this.AssetTakeStockName1.ColumnName = "AssetTakeStockName";
            // 
            // TakeStockType
            // 
            this.TakeStockType.ColumnName = "TakeStockType";
            // 
            // EndBuyDate
            // 
            this.EndBuyDate.ColumnName = "EndBuyDate";
            this.EndBuyDate.DataType = typeof(System.DateTime);
            // 
            // EndTakeStockDate
            // 
            this.EndTakeStockDate.ColumnName = "EndTakeStockDate";
            this.EndTakeStockDate.DataType = typeof(System.DateTime);
            // 
            // IsSubCompany
            // 
            this.IsSubCompany.ColumnName = "IsSubCompany";
            this.IsSubCompany.DataType = typeof(bool);
            // 
            // dtFA_AssetTakeStockDtl
            // 
            this.dtFA_AssetTakeStockDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo12,
            this.InAssetTakeStockID13,
            this.AssetBarCode14,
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
            this.DoType,
            this.Remark15,
            this.Dr16});
            this.dtFA_AssetTakeStockDtl.TableName = "FA_AssetTakeStockDtl";
            // 
            // SysNo12
            // 
            this.SysNo12.ColumnName = "SysNo";
            this.SysNo12.DataType = typeof(int);
            // 
            // InAssetTakeStockID13
            // 
            this.InAssetTakeStockID13.ColumnName = "InAssetTakeStockID";
            this.InAssetTakeStockID13.DataType = typeof(int);
            // 
            // AssetBarCode14
            // 
            this.AssetBarCode14.ColumnName = "AssetBarCode";
            this.AssetBarCode14.MaxLength = 100;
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
            // DoType
            // 
            this.DoType.ColumnName = "DoType";
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            // 
            // Dr16
            // 
            this.Dr16.ColumnName = "Dr";
            this.Dr16.DataType = typeof(short);
            // 
            // bsFA_AssetTakeStock
            // 
            this.bsFA_AssetTakeStock.DataMember = "FA_AssetTakeStock";
            this.bsFA_AssetTakeStock.DataSource = this.dsFA_AssetTakeStock;
            // 
            // bsFA_AssetTakeStockDtl
            // 
            this.bsFA_AssetTakeStockDtl.DataMember = "FA_AssetTakeStockDtl";
            this.bsFA_AssetTakeStockDtl.DataSource = this.dsFA_AssetTakeStock;
            // 
            // xfTxtBoxAssetTakeStockID
            // 
            this.xfTxtBoxAssetTakeStockID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetTakeStockID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetTakeStock, "InAssetTakeStockID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetTakeStockID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTakeStock, "AssetTakeStockID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetTakeStockID.Location = new System.Drawing.Point(414, 8);
            this.xfTxtBoxAssetTakeStockID.MaxLength = 30;
            this.xfTxtBoxAssetTakeStockID.Name = "xfTxtBoxAssetTakeStockID";
            this.xfTxtBoxAssetTakeStockID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetTakeStockID.TabIndex = 0;
            // 
            // xfDatTimPicTakeStockDate
            // 
            this.xfDatTimPicTakeStockDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTakeStockDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetTakeStock, "TakeStockDate", true));
            this.xfDatTimPicTakeStockDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTakeStock, "TakeStockDate", true));
            this.xfDatTimPicTakeStockDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTakeStockDate.Location = new System.Drawing.Point(632, 8);
            this.xfDatTimPicTakeStockDate.Name = "xfDatTimPicTakeStockDate";
            this.xfDatTimPicTakeStockDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicTakeStockDate.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(25, 93);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTakeStock, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(105, 93);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(408, 21);
            this.xfTxtBoxRemark.TabIndex = 9;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfChecBoxIsSubCompany);
            this.xfPanelTop.Controls.Add(this.xfComBoxTakeStockType);
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetTakeStockName);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetTakeStockID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicTakeStockDate);
            this.xfPanelTop.Controls.Add(this.xfLblInTakeStockTypeID);
            this.xfPanelTop.Controls.Add(this.xfLblAssetTakeStockName);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 124);
            this.xfPanelTop.TabIndex = 14;
            // 
            // xfChecBoxIsSubCompany
            // 
            this.xfChecBoxIsSubCompany.AutoSize = true;
            this.xfChecBoxIsSubCompany.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsFA_AssetTakeStock, "IsSubCompany", true));
            this.xfChecBoxIsSubCompany.Location = new System.Drawing.Point(576, 64);
            this.xfChecBoxIsSubCompany.Name = "xfChecBoxIsSubCompany";
            this.xfChecBoxIsSubCompany.Size = new System.Drawing.Size(84, 16);
            this.xfChecBoxIsSubCompany.TabIndex = 24;
            this.xfChecBoxIsSubCompany.Text = "含下属单位";
            this.xfChecBoxIsSubCompany.UseVisualStyleBackColor = true;
            this.xfChecBoxIsSubCompany.CheckedChanged += new System.EventHandler(this.xfChecBoxIsSubCompany_CheckedChanged);
            // 
            // xfComBoxTakeStockType
            // 
            this.xfComBoxTakeStockType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTakeStock, "TakeStockType", true));
            this.xfComBoxTakeStockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxTakeStockType.FormattingEnabled = true;
            this.xfComBoxTakeStockType.Items.AddRange(new object[] {
            "主资产",
            "主资产+附资产"});
            this.xfComBoxTakeStockType.Location = new System.Drawing.Point(359, 61);
            this.xfComBoxTakeStockType.Name = "xfComBoxTakeStockType";
            this.xfComBoxTakeStockType.Size = new System.Drawing.Size(154, 20);
            this.xfComBoxTakeStockType.TabIndex = 23;
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(574, 9);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 22;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(381, 8);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(31, 21);
            this.xfLblTransferID.TabIndex = 21;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(31, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "资产盘点单";
            // 
            // xfTxtBoxAssetTakeStockName
            // 
            this.xfTxtBoxAssetTakeStockName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTakeStock, "AssetTakeStockName", true));
            this.xfTxtBoxAssetTakeStockName.Location = new System.Drawing.Point(105, 63);
            this.xfTxtBoxAssetTakeStockName.MaxLength = 30;
            this.xfTxtBoxAssetTakeStockName.Name = "xfTxtBoxAssetTakeStockName";
            this.xfTxtBoxAssetTakeStockName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetTakeStockName.TabIndex = 0;
            // 
            // xfLblInTakeStockTypeID
            // 
            this.xfLblInTakeStockTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInTakeStockTypeID.Location = new System.Drawing.Point(283, 61);
            this.xfLblInTakeStockTypeID.Name = "xfLblInTakeStockTypeID";
            this.xfLblInTakeStockTypeID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInTakeStockTypeID.TabIndex = 8;
            this.xfLblInTakeStockTypeID.Text = "盘点类型";
            this.xfLblInTakeStockTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssetTakeStockName
            // 
            this.xfLblAssetTakeStockName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetTakeStockName.Location = new System.Drawing.Point(25, 62);
            this.xfLblAssetTakeStockName.Name = "xfLblAssetTakeStockName";
            this.xfLblAssetTakeStockName.Size = new System.Drawing.Size(74, 21);
            this.xfLblAssetTakeStockName.TabIndex = 8;
            this.xfLblAssetTakeStockName.Text = "任务名称";
            this.xfLblAssetTakeStockName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgFA_AssetTakeStockDtl
            // 
            this.xfdgFA_AssetTakeStockDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetTakeStockDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetTakeStockDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetTakeStockDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetTakeStockDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetTakeStockDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgFA_AssetTakeStockDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetTakeStockDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetTakeStockDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgFA_AssetTakeStockDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetTakeStockDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetTakeStockDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetTakeStockDtl.FormName = "";
            this.xfdgFA_AssetTakeStockDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetTakeStockDtl.InObjectIDName = "";
            this.xfdgFA_AssetTakeStockDtl.IsEnterToTab = true;
            this.xfdgFA_AssetTakeStockDtl.IsOpenGoods = true;
            this.xfdgFA_AssetTakeStockDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetTakeStockDtl.IsUseEditCell = true;
            this.xfdgFA_AssetTakeStockDtl.Location = new System.Drawing.Point(0, 149);
            this.xfdgFA_AssetTakeStockDtl.MainObjectName = "";
            this.xfdgFA_AssetTakeStockDtl.ModelName = "";
            this.xfdgFA_AssetTakeStockDtl.ModoleDGName = "";
            this.xfdgFA_AssetTakeStockDtl.Name = "xfdgFA_AssetTakeStockDtl";
            this.xfdgFA_AssetTakeStockDtl.ObjectDataSet = null;
            this.xfdgFA_AssetTakeStockDtl.OwnerForm = null;
            this.xfdgFA_AssetTakeStockDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetTakeStockDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetTakeStockDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetTakeStockDtl.Size = new System.Drawing.Size(792, 367);
            this.xfdgFA_AssetTakeStockDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetTakeStockDtl.SubInIDName = "";
            this.xfdgFA_AssetTakeStockDtl.SubObjectName = "";
            this.xfdgFA_AssetTakeStockDtl.TabIndex = 19;
            this.xfdgFA_AssetTakeStockDtl.UCBillDefItems = null;
            this.xfdgFA_AssetTakeStockDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetTakeStockDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgFA_AssetTakeStockDtl.CellButtonClick += new System.EventHandler(this.xfdgFA_AssetTakeStockDtl_CellButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "盘点公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetTakeStock, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetTakeStock, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetTakeStock, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetTakeStock, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetTakeStock, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "盘点部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 24, 14, 29, 15, 691);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 20;
            this.ucBillDeptUserDate1.UserText = "盘点人";
            // 
            // ucAssetBarCode1
            // 
            this.ucAssetBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucAssetBarCode1.BillIDValue = null;
            this.ucAssetBarCode1.BindingSource = null;
            this.ucAssetBarCode1.Controls.Add(this.toolStrip1);
            this.ucAssetBarCode1.Controls.Add(this.xfToolStrip1);
            this.ucAssetBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAssetBarCode1.DsBillSource = null;
            this.ucAssetBarCode1.InObjectIDName = null;
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 124);
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
            this.ucAssetBarCode1.ScannerAssetBillType = MELVIMEX.Scanner.EnumScannerAssetBillType.AA_AssetInfo;
            this.ucAssetBarCode1.Size = new System.Drawing.Size(792, 25);
            this.ucAssetBarCode1.SQLFilter = "select * from v_FA_AssetInfo";
            this.ucAssetBarCode1.SubObjectName = null;
            this.ucAssetBarCode1.TabIndex = 23;
            this.ucAssetBarCode1.XfDgv = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // xfToolStrip1
            // 
            this.xfToolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.xfToolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStrip1.BackgroundImage")));
            this.xfToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.xfToolStrip1.Name = "xfToolStrip1";
            this.xfToolStrip1.Size = new System.Drawing.Size(792, 25);
            this.xfToolStrip1.TabIndex = 4;
            this.xfToolStrip1.Text = "xfToolStrip1";
            // 
            // FA_AssetTakeStockView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetTakeStockView";
            this.TabText = "资产盘点";
            this.Text = "资产盘点编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetTakeStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTakeStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTakeStockDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTakeStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTakeStockDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetTakeStockDtl)).EndInit();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem tsBtn_Up = new System.Windows.Forms.ToolStripMenuItem();
        private System.Windows.Forms.ToolStripMenuItem tsitemSetDownPDA = new System.Windows.Forms.ToolStripMenuItem();
        private System.Windows.Forms.ToolStripMenuItem tsitemCancelDownPDA = new System.Windows.Forms.ToolStripMenuItem();
        private System.Windows.Forms.ToolStripMenuItem tsBtn_ExportGoods = new System.Windows.Forms.ToolStripMenuItem();
        private System.Windows.Forms.ToolStripMenuItem tsBtn_SelectAllGoods = new System.Windows.Forms.ToolStripMenuItem();
    }
}
