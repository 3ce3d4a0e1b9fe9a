namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetMainSubConvertView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetMainSubConvertView));
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnConvert = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgvFA_AssetInfoDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsFA_AssetInfo = new System.Windows.Forms.BindingSource(this.components);
            this.dsFA_AssetInfo = new System.Data.DataSet();
            this.dtFA_AssetInfo = new System.Data.DataTable();
            this.InAssetInfoID = new System.Data.DataColumn();
            this.AssetInfoID = new System.Data.DataColumn();
            this.AssetInfoName = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.InAssetTypeID = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.BuyDate = new System.Data.DataColumn();
            this.UseYear = new System.Data.DataColumn();
            this.InAssetSourceID = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.OriginalCost = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.Keeper = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.FactoryNumber = new System.Data.DataColumn();
            this.AssetBarCode = new System.Data.DataColumn();
            this.InStoragePlaceID = new System.Data.DataColumn();
            this.StoragePlace = new System.Data.DataColumn();
            this.InAssetStateID = new System.Data.DataColumn();
            this.Warranty = new System.Data.DataColumn();
            this.IsTakeStock = new System.Data.DataColumn();
            this.IsDepreciation = new System.Data.DataColumn();
            this.InDepreciationTypeID = new System.Data.DataColumn();
            this.ResidualsRate = new System.Data.DataColumn();
            this.DepreciationState = new System.Data.DataColumn();
            this.MonthCarryDepreciation = new System.Data.DataColumn();
            this.AccumulatedDepreciation = new System.Data.DataColumn();
            this.NetWorth = new System.Data.DataColumn();
            this.RegisterDate = new System.Data.DataColumn();
            this.RecordNumber = new System.Data.DataColumn();
            this.UserDef1 = new System.Data.DataColumn();
            this.UserDef2 = new System.Data.DataColumn();
            this.UserDef3 = new System.Data.DataColumn();
            this.UserDef4 = new System.Data.DataColumn();
            this.UserDef5 = new System.Data.DataColumn();
            this.UserDef6 = new System.Data.DataColumn();
            this.UserDef7 = new System.Data.DataColumn();
            this.UserDef8 = new System.Data.DataColumn();
            this.UserDef9 = new System.Data.DataColumn();
            this.UserDef10 = new System.Data.DataColumn();
            this.UserDef11 = new System.Data.DataColumn();
            this.UserDef12 = new System.Data.DataColumn();
            this.UserDef13 = new System.Data.DataColumn();
            this.UserDef14 = new System.Data.DataColumn();
            this.UserDef15 = new System.Data.DataColumn();
            this.UserDef16 = new System.Data.DataColumn();
            this.ParentAssetInfoID0 = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.TakeStockLoss = new System.Data.DataColumn();
            this.StorageInBill_SysNo = new System.Data.DataColumn();
            this.QuitState = new System.Data.DataColumn();
            this.DisposeState = new System.Data.DataColumn();
            this.BorrowState = new System.Data.DataColumn();
            this.UseReturnState = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.bsFA_AssetInfoDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfToolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xfRadioButtonSub = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfRadioButtonMain = new MELVIMEX.UI.Win.Controls.XFRadioButton(this.components);
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInAssetTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetInfoID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetInfoDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoDtl)).BeginInit();
            this.xfToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.xfPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(474, 11);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 0;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnConvert
            // 
            this.xfBtnConvert.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnConvert.Location = new System.Drawing.Point(246, 12);
            this.xfBtnConvert.Name = "xfBtnConvert";
            this.xfBtnConvert.Size = new System.Drawing.Size(75, 23);
            this.xfBtnConvert.TabIndex = 0;
            this.xfBtnConvert.Text = "转换";
            this.xfBtnConvert.UseVisualStyleBackColor = true;
            this.xfBtnConvert.Click += new System.EventHandler(this.xfBtnConvert_Click);
            // 
            // xfdgvFA_AssetInfoDtl
            // 
            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
            this.xfdgvFA_AssetInfoDtl.AllowUserToDeleteRows = false;
            this.xfdgvFA_AssetInfoDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvFA_AssetInfoDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvFA_AssetInfoDtl.CellClickColumnName = "";
            this.xfdgvFA_AssetInfoDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvFA_AssetInfoDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetInfoDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvFA_AssetInfoDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvFA_AssetInfoDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvFA_AssetInfoDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvFA_AssetInfoDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvFA_AssetInfoDtl.EnableHeadersVisualStyles = false;
            this.xfdgvFA_AssetInfoDtl.FormName = "";
            this.xfdgvFA_AssetInfoDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvFA_AssetInfoDtl.InObjectIDName = "";
            this.xfdgvFA_AssetInfoDtl.IsEnterToTab = true;
            this.xfdgvFA_AssetInfoDtl.IsOpenGoods = true;
            this.xfdgvFA_AssetInfoDtl.IsShowSelectBtn = true;
            this.xfdgvFA_AssetInfoDtl.IsUseEditCell = true;
            this.xfdgvFA_AssetInfoDtl.Location = new System.Drawing.Point(9, 28);
            this.xfdgvFA_AssetInfoDtl.MainObjectName = "";
            this.xfdgvFA_AssetInfoDtl.ModelName = "";
            this.xfdgvFA_AssetInfoDtl.ModoleDGName = "";
            this.xfdgvFA_AssetInfoDtl.Name = "xfdgvFA_AssetInfoDtl";
            this.xfdgvFA_AssetInfoDtl.ObjectDataSet = null;
            this.xfdgvFA_AssetInfoDtl.OwnerForm = null;
            this.xfdgvFA_AssetInfoDtl.ReadOnly = true;
            this.xfdgvFA_AssetInfoDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetInfoDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvFA_AssetInfoDtl.RowTemplate.Height = 23;
            this.xfdgvFA_AssetInfoDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvFA_AssetInfoDtl.Size = new System.Drawing.Size(776, 394);
            this.xfdgvFA_AssetInfoDtl.StatisticsTypeName = "";
            this.xfdgvFA_AssetInfoDtl.SubInIDName = "";
            this.xfdgvFA_AssetInfoDtl.SubObjectName = "";
            this.xfdgvFA_AssetInfoDtl.TabIndex = 90;
            this.xfdgvFA_AssetInfoDtl.UCBillDefItems = null;
            this.xfdgvFA_AssetInfoDtl.UCBillQtyMoney = null;
            this.xfdgvFA_AssetInfoDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // bsFA_AssetInfo
            // 
            this.bsFA_AssetInfo.DataMember = "FA_AssetInfo";
            this.bsFA_AssetInfo.DataSource = this.dsFA_AssetInfo;
            // 
            // dsFA_AssetInfo
            // 
            this.dsFA_AssetInfo.DataSetName = "dsFA_AssetInfo";
            this.dsFA_AssetInfo.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetInfo});
            // 
            // dtFA_AssetInfo
            // 
            this.dtFA_AssetInfo.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetInfoID,
            this.AssetInfoID,
            this.AssetInfoName,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6,
            this.InAssetTypeID,
            this.Spec,
            this.Model,
            this.BuyDate,
            this.UseYear,
            this.InAssetSourceID,
            this.Quantity,
            this.InUnitID,
            this.OriginalCost,
            this.InCompanyID,
            this.InDeptID,
            this.Keeper,
            this.InSupplierID,
            this.FactoryNumber,
            this.AssetBarCode,
            this.InStoragePlaceID,
            this.StoragePlace,
            this.InAssetStateID,
            this.Warranty,
            this.IsTakeStock,
            this.IsDepreciation,
            this.InDepreciationTypeID,
            this.ResidualsRate,
            this.DepreciationState,
            this.MonthCarryDepreciation,
            this.AccumulatedDepreciation,
            this.NetWorth,
            this.RegisterDate,
            this.RecordNumber,
            this.UserDef1,
            this.UserDef2,
            this.UserDef3,
            this.UserDef4,
            this.UserDef5,
            this.UserDef6,
            this.UserDef7,
            this.UserDef8,
            this.UserDef9,
            this.UserDef10,
            this.UserDef11,
            this.UserDef12,
            this.UserDef13,
            this.UserDef14,
            this.UserDef15,
            this.UserDef16,
            this.ParentAssetInfoID0,
            this.Dr,
            this.TakeStockLoss,
            this.StorageInBill_SysNo,
            this.QuitState,
            this.DisposeState,
            this.BorrowState,
            this.UseReturnState,
            this.InGoodsID});
            this.dtFA_AssetInfo.TableName = "FA_AssetInfo";
            // 
            // InAssetInfoID
            // 
            this.InAssetInfoID.ColumnName = "InAssetInfoID";
            this.InAssetInfoID.DataType = typeof(int);
            // 
            // AssetInfoID
            // 
            this.AssetInfoID.ColumnName = "AssetInfoID";
            this.AssetInfoID.DefaultValue = "";
            // 
            // AssetInfoName
            // 
            this.AssetInfoName.ColumnName = "AssetInfoName";
            this.AssetInfoName.DefaultValue = "";
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // Remark6
            // 
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // InAssetTypeID
            // 
            this.InAssetTypeID.ColumnName = "InAssetTypeID";
            this.InAssetTypeID.DataType = typeof(int);
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // BuyDate
            // 
            this.BuyDate.ColumnName = "BuyDate";
            this.BuyDate.DataType = typeof(System.DateTime);
            // 
            // UseYear
            // 
            this.UseYear.ColumnName = "UseYear";
            this.UseYear.DataType = typeof(decimal);
            // 
            // InAssetSourceID
            // 
            this.InAssetSourceID.ColumnName = "InAssetSourceID";
            this.InAssetSourceID.DataType = typeof(int);
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // OriginalCost
            // 
            this.OriginalCost.ColumnName = "OriginalCost";
            this.OriginalCost.DataType = typeof(decimal);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // Keeper
            // 
            this.Keeper.ColumnName = "Keeper";
            this.Keeper.DataType = typeof(int);
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // FactoryNumber
            // 
            this.FactoryNumber.ColumnName = "FactoryNumber";
            // 
            // AssetBarCode
            // 
            this.AssetBarCode.ColumnName = "AssetBarCode";
            // 
            // InStoragePlaceID
            // 
            this.InStoragePlaceID.ColumnName = "InStoragePlaceID";
            this.InStoragePlaceID.DataType = typeof(int);
            // 
            // StoragePlace
            // 
            this.StoragePlace.ColumnName = "StoragePlace";
            // 
            // InAssetStateID
            // 
            this.InAssetStateID.ColumnName = "InAssetStateID";
            this.InAssetStateID.DataType = typeof(int);
            // 
            // Warranty
            // 
            this.Warranty.ColumnName = "Warranty";
            this.Warranty.DataType = typeof(int);
            // 
            // IsTakeStock
            // 
            this.IsTakeStock.ColumnName = "IsTakeStock";
            this.IsTakeStock.DataType = typeof(bool);
            // 
            // IsDepreciation
            // 
            this.IsDepreciation.ColumnName = "IsDepreciation";
            this.IsDepreciation.DataType = typeof(bool);
            // 
            // InDepreciationTypeID
            // 
            this.InDepreciationTypeID.ColumnName = "InDepreciationTypeID";
            this.InDepreciationTypeID.DataType = typeof(int);
            // 
            // ResidualsRate
            // 
            this.ResidualsRate.ColumnName = "ResidualsRate";
            this.ResidualsRate.DataType = typeof(decimal);
            // 
            // DepreciationState
            // 
            this.DepreciationState.ColumnName = "DepreciationState";
            this.DepreciationState.DataType = typeof(int);
            // 
            // MonthCarryDepreciation
            // 
            this.MonthCarryDepreciation.ColumnName = "MonthCarryDepreciation";
            this.MonthCarryDepreciation.DataType = typeof(decimal);
            // 
            // AccumulatedDepreciation
            // 
            this.AccumulatedDepreciation.ColumnName = "AccumulatedDepreciation";
            this.AccumulatedDepreciation.DataType = typeof(decimal);
            // 
            // NetWorth
            // 
            this.NetWorth.ColumnName = "NetWorth";
            this.NetWorth.DataType = typeof(decimal);
            // 
            // RegisterDate
            // 
            this.RegisterDate.ColumnName = "RegisterDate";
            this.RegisterDate.DataType = typeof(System.DateTime);
            // 
            // RecordNumber
            // 
            this.RecordNumber.ColumnName = "RecordNumber";
            // 
            // UserDef1 - UserDef16
            // 
            this.UserDef1.ColumnName = "UserDef1";
            this.UserDef2.ColumnName = "UserDef2";
            this.UserDef3.ColumnName = "UserDef3";
            this.UserDef4.ColumnName = "UserDef4";
            this.UserDef5.ColumnName = "UserDef5";
            this.UserDef6.ColumnName = "UserDef6";
            this.UserDef7.ColumnName = "UserDef7";
            this.UserDef8.ColumnName = "UserDef8";
            this.UserDef9.ColumnName = "UserDef9";
            this.UserDef9.DataType = typeof(decimal);
            this.UserDef10.ColumnName = "UserDef10";
            this.UserDef10.DataType = typeof(decimal);
            this.UserDef11.ColumnName = "UserDef11";
            this.UserDef11.DataType = typeof(decimal);
            this.UserDef12.ColumnName = "UserDef12";
            this.UserDef12.DataType = typeof(decimal);
            this.UserDef13.ColumnName = "UserDef13";
            this.UserDef13.DataType = typeof(System.DateTime);
            this.UserDef14.ColumnName = "UserDef14";
            this.UserDef14.DataType = typeof(System.DateTime);
            this.UserDef15.ColumnName = "UserDef15";
            this.UserDef15.DataType = typeof(System.DateTime);
            this.UserDef16.ColumnName = "UserDef16";
            this.UserDef16.DataType = typeof(System.DateTime);
            // 
            // ParentAssetInfoID0
            // 
            this.ParentAssetInfoID0.ColumnName = "ParentAssetInfoID";
            this.ParentAssetInfoID0.DataType = typeof(int);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            // 
            // TakeStockLoss
            // 
            this.TakeStockLoss.ColumnName = "TakeStockLoss";
            this.TakeStockLoss.DataType = typeof(bool);
            // 
            // StorageInBill_SysNo
            // 
            this.StorageInBill_SysNo.ColumnName = "StorageInBill_SysNo";
            this.StorageInBill_SysNo.DataType = typeof(int);
            // 
            // QuitState
            // 
            this.QuitState.ColumnName = "QuitState";
            this.QuitState.DataType = typeof(int);
            // 
            // DisposeState
            // 
            this.DisposeState.ColumnName = "DisposeState";
            this.DisposeState.DataType = typeof(int);
            // 
            // BorrowState
            // 
            this.BorrowState.ColumnName = "BorrowState";
            this.BorrowState.DataType = typeof(int);
            // 
            // UseReturnState
            // 
            this.UseReturnState.ColumnName = "UseReturnState";
            this.UseReturnState.DataType = typeof(int);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // bsFA_AssetInfoDtl
            // 
            this.bsFA_AssetInfoDtl.DataMember = "FA_AssetInfo";
            this.bsFA_AssetInfoDtl.DataSource = this.dsFA_AssetInfo;
            // 
            // xfToolStrip1
            // 
            this.xfToolStrip1.BackColor = System.Drawing.Color.White;
            this.xfToolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStrip1.BackgroundImage")));
            this.xfToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbDelete});
            this.xfToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.xfToolStrip1.Name = "xfToolStrip1";
            this.xfToolStrip1.Size = new System.Drawing.Size(794, 25);
            this.xfToolStrip1.TabIndex = 92;
            this.xfToolStrip1.Text = "xfToolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdd.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbAdd.Tag = "ADD";
            this.tsbAdd.Text = "增加";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(49, 22);
            this.tsbDelete.Tag = "DELETE";
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.xfRadioButtonSub);
            this.groupBox1.Controls.Add(this.xfRadioButtonMain);
            this.groupBox1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.groupBox1.Controls.Add(this.xfLblInAssetTypeID);
            this.groupBox1.Controls.Add(this.xfTxtBoxAssetInfoID);
            this.groupBox1.Controls.Add(this.xfLblAssetInfoID);
            this.groupBox1.Location = new System.Drawing.Point(111, 429);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 87);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "转换模式";
            // 
            // xfRadioButtonSub
            // 
            this.xfRadioButtonSub.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfRadioButtonSub.AutoSize = true;
            this.xfRadioButtonSub.Location = new System.Drawing.Point(345, 17);
            this.xfRadioButtonSub.Name = "xfRadioButtonSub";
            this.xfRadioButtonSub.Size = new System.Drawing.Size(83, 16);
            this.xfRadioButtonSub.TabIndex = 43;
            this.xfRadioButtonSub.Text = "转为附资产";
            this.xfRadioButtonSub.UseVisualStyleBackColor = true;
            this.xfRadioButtonSub.CheckedChanged += new System.EventHandler(this.xfRadioButtonSub_CheckedChanged);
            // 
            // xfRadioButtonMain
            // 
            this.xfRadioButtonMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfRadioButtonMain.AutoSize = true;
            this.xfRadioButtonMain.Location = new System.Drawing.Point(162, 17);
            this.xfRadioButtonMain.Name = "xfRadioButtonMain";
            this.xfRadioButtonMain.Size = new System.Drawing.Size(83, 16);
            this.xfRadioButtonMain.TabIndex = 43;
            this.xfRadioButtonMain.Text = "转为主资产";
            this.xfRadioButtonMain.UseVisualStyleBackColor = true;
            this.xfRadioButtonMain.CheckedChanged += new System.EventHandler(this.xfRadioButtonMain_CheckedChanged);
            // 
            // xfComBoxTreInAssetTypeID
            // 
            this.xfComBoxTreInAssetTypeID.AcceptsReturn = false;
            this.xfComBoxTreInAssetTypeID.AllowUserAdd = true;
            this.xfComBoxTreInAssetTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInAssetTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInAssetTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InAssetTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInAssetTypeID.Filter = "";
            this.xfComBoxTreInAssetTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInAssetTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.Imagelist = null;
            this.xfComBoxTreInAssetTypeID.InObjectIDName = "InAssetTypeID";
            this.xfComBoxTreInAssetTypeID.Key = 0;
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(198, 48);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(266, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 41;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            // 
            // xfLblInAssetTypeID
            // 
            this.xfLblInAssetTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInAssetTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInAssetTypeID.Location = new System.Drawing.Point(109, 46);
            this.xfLblInAssetTypeID.Name = "xfLblInAssetTypeID";
            this.xfLblInAssetTypeID.Size = new System.Drawing.Size(82, 24);
            this.xfLblInAssetTypeID.TabIndex = 42;
            this.xfLblInAssetTypeID.Text = "资产类别";
            this.xfLblInAssetTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetInfoID
            // 
            this.xfTxtBoxAssetInfoID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetInfoID.Location = new System.Drawing.Point(198, 48);
            this.xfTxtBoxAssetInfoID.MaxLength = 60;
            this.xfTxtBoxAssetInfoID.Name = "xfTxtBoxAssetInfoID";
            this.xfTxtBoxAssetInfoID.Size = new System.Drawing.Size(266, 21);
            this.xfTxtBoxAssetInfoID.TabIndex = 1;
            // 
            // xfLblAssetInfoID
            // 
            this.xfLblAssetInfoID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblAssetInfoID.AutoSize = true;
            this.xfLblAssetInfoID.Location = new System.Drawing.Point(126, 51);
            this.xfLblAssetInfoID.Name = "xfLblAssetInfoID";
            this.xfLblAssetInfoID.Size = new System.Drawing.Size(65, 12);
            this.xfLblAssetInfoID.TabIndex = 0;
            this.xfLblAssetInfoID.Text = "主资产条码";
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.xfBtnClose);
            this.xfPanelBottom.Controls.Add(this.xfBtnConvert);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 522);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(794, 46);
            this.xfPanelBottom.TabIndex = 94;
            // 
            // FA_AssetMainSubConvertView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfdgvFA_AssetInfoDtl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.xfPanelBottom);
            this.Controls.Add(this.xfToolStrip1);
            this.Name = "FA_AssetMainSubConvertView";
            this.TabText = "主附资产转换";
            this.Text = "主附资产转换";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetInfoDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoDtl)).EndInit();
            this.xfToolStrip1.ResumeLayout(false);
            this.xfToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.xfPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnConvert;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvFA_AssetInfoDtl;
        private System.Windows.Forms.BindingSource bsFA_AssetInfo;
        private System.Data.DataTable dtFA_AssetInfo;
        private System.Data.DataColumn InAssetInfoID;
        private System.Data.DataColumn AssetInfoID;
        private System.Data.DataColumn AssetInfoName;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Data.DataColumn InAssetTypeID;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn BuyDate;
        private System.Data.DataColumn UseYear;
        private System.Data.DataColumn InAssetSourceID;
        private System.Data.DataColumn Quantity;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn OriginalCost;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn Keeper;
        private System.Data.DataColumn InSupplierID;
        private System.Data.DataColumn FactoryNumber;
        private System.Data.DataColumn AssetBarCode;
        private System.Data.DataColumn InStoragePlaceID;
        private System.Data.DataColumn StoragePlace;
        private System.Data.DataColumn InAssetStateID;
        private System.Data.DataColumn Warranty;
        private System.Data.DataColumn IsTakeStock;
        private System.Data.DataColumn IsDepreciation;
        private System.Data.DataColumn InDepreciationTypeID;
        private System.Data.DataColumn ResidualsRate;
        private System.Data.DataColumn DepreciationState;
        private System.Data.DataColumn MonthCarryDepreciation;
        private System.Data.DataColumn AccumulatedDepreciation;
        private System.Data.DataColumn NetWorth;
        private System.Data.DataColumn RegisterDate;
        private System.Data.DataColumn RecordNumber;
        private System.Data.DataColumn UserDef1;
        private System.Data.DataColumn UserDef2;
        private System.Data.DataColumn UserDef3;
        private System.Data.DataColumn UserDef4;
        private System.Data.DataColumn UserDef5;
        private System.Data.DataColumn UserDef6;
        private System.Data.DataColumn UserDef7;
        private System.Data.DataColumn UserDef8;
        private System.Data.DataColumn UserDef9;
        private System.Data.DataColumn UserDef10;
        private System.Data.DataColumn UserDef11;
        private System.Data.DataColumn UserDef12;
        private System.Data.DataColumn UserDef13;
        private System.Data.DataColumn UserDef14;
        private System.Data.DataColumn UserDef15;
        private System.Data.DataColumn UserDef16;
        private System.Data.DataColumn ParentAssetInfoID0;
        private System.Data.DataColumn Dr;
        private System.Windows.Forms.BindingSource bsFA_AssetInfoDtl;
        private MELVIMEX.UI.Win.Controls.XFToolStrip xfToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetInfoID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetInfoID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRadioButtonSub;
        private MELVIMEX.UI.Win.Controls.XFRadioButton xfRadioButtonMain;
        private System.Data.DataColumn TakeStockLoss;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private System.Data.DataColumn StorageInBill_SysNo;
        private System.Data.DataColumn QuitState;
        private System.Data.DataColumn DisposeState;
        private System.Data.DataColumn BorrowState;
        private System.Data.DataColumn UseReturnState;
        private System.Data.DataColumn InGoodsID;
    }
}
