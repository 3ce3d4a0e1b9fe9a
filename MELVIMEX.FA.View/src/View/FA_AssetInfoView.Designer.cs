#pragma warning disable 1591

namespace MELVIMEX.FA.View.View
{
	public partial class FA_AssetInfoView : MELVIMEX.UI.Win.Common.EditBaseForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetInfoView));
			this.dsFA_AssetInfo = new System.Data.DataSet();
			this.dtFA_AssetInfo = new System.Data.DataTable();
			this.InAssetInfoID = new System.Data.DataColumn();
			this.AssetInfoID = new System.Data.DataColumn();
			this.AssetInfoName = new System.Data.DataColumn();
			this.DoBillUser4 = new System.Data.DataColumn();
			this.DoBillDate5 = new System.Data.DataColumn();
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
			this.Remark6 = new System.Data.DataColumn();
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
			this.TakeStockLoss = new System.Data.DataColumn();
			this.InGoodsID = new System.Data.DataColumn();
			this.StorageInBill_SysNo = new System.Data.DataColumn();
			this.Dr = new System.Data.DataColumn();
			this.QuitState = new System.Data.DataColumn();
			this.DisposeState = new System.Data.DataColumn();
			this.BorrowState = new System.Data.DataColumn();
			this.UseReturnState = new System.Data.DataColumn();
			this.DepreciationStartDate = new System.Data.DataColumn();
			this.DepreciationEndDate = new System.Data.DataColumn();
			this.dtFA_AssetInfoPic = new System.Data.DataTable();
			this.SysNo = new System.Data.DataColumn();
			this.InAssetInfoID3 = new System.Data.DataColumn();
			this.ImageByte = new System.Data.DataColumn();
			this.bsFA_AssetInfo = new System.Windows.Forms.BindingSource(this.components);
			this.xfLblAssetExitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxAssetInfoID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblAssetExitName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
			this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
			this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xftxtBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfDTPicBuyDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfCmbBoxTreInAssetSourceID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
			this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfCmbBoxTreInAssetStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
			this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
			this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
			this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxFactoryNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmi_CopyAssetBarCode = new System.Windows.Forms.ToolStripMenuItem();
			this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBtnInStoragePlaceID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
			this.xfTxtBoxStoragePlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxRecordNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxWarranty = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfChkBoxIsTakeStock = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
			this.xfChkBoxIsDepreciation = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
			this.xfComBoxInDepreciationTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
			this.xfLable19 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable20 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable21 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable22 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable23 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblRegisterDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxUserDef1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfTxtBoxUserDef2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblUserDef1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxUserDef3 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblUserDef3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxUserDef4 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfTxtBoxUserDef5 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfTxtBoxUserDef6 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblUserDef4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxUserDef7 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfTxtBoxUserDef8 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblUserDef7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblUserDef15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfDtTimPicUserDef13 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfDtTimPicUserDef14 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfDtTimPicUserDef15 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfDtTimPicUserDef16 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfLable40 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfComBoxTreInUnitID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
			this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.xfTextButtonGoods1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
			this.xfDtTimPicRegisterDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfDecTxtBoxQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfDecTxtBoxUseYear = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfDecTxtBoxOriginalCost = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfTextButtonSupplier = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
			this.xfTxtBtnKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
			this.xfTxtBtnInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
			this.xfLable18 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
			this.xfBtnSet = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
			this.xfDecTxtBoxUserDef12 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfDecTxtBoxUserDef11 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfDecTxtBoxUserDef10 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfDecTxtBoxUserDef9 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.ucPictureBox1 = new MELVIMEX.UI.Win.Common.UCPictureBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
			this.xfDecTxtBoxResidualsRate = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfLable42 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLable25 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfDecTxtBoxMonthCarryDepreciation = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfDatTimPicDepreciationEndDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfDatTimPicDepreciationStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfDecTxtBoxNetWorth = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfDecTxtBoxAccumulatedDepreciation = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
			this.xfdgvFA_AssetInfoDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
			this.bsFA_AssetInfoDtl = new System.Windows.Forms.BindingSource(this.components);
			this.bsFA_AssetInfoPic = new System.Windows.Forms.BindingSource(this.components);
			this.xfToolStripFA_AssetInfoDtl = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
			this.tsbAdd = new System.Windows.Forms.ToolStripButton();
			this.tsbModify = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
			this.pnlBaseInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfoPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfo)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.xfTabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.xfPanel1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.xfPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetInfoDtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoDtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoPic)).BeginInit();
			this.xfToolStripFA_AssetInfoDtl.SuspendLayout();
			this.xfGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBaseInfo
			// 
			this.pnlBaseInfo.Controls.Add(this.xfGroupBox1);
			this.pnlBaseInfo.Controls.Add(this.xfLable16);
			this.pnlBaseInfo.Controls.Add(this.xfTabControl1);
			this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
			this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
			this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
			this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
			this.pnlBaseInfo.Size = new System.Drawing.Size(872, 543);
			// 
			// dsFA_AssetInfo
			// 
			this.dsFA_AssetInfo.DataSetName = "dsFA_AssetInfo";
			this.dsFA_AssetInfo.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetInfo,
            this.dtFA_AssetInfoPic});
			// 
			// dtFA_AssetInfo
			// 
			this.dtFA_AssetInfo.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetInfoID,
            this.AssetInfoID,
            this.AssetInfoName,
            this.DoBillUser4,
            this.DoBillDate5,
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
            this.Remark6,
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
            this.TakeStockLoss,
            this.InGoodsID,
            this.StorageInBill_SysNo,
            this.Dr,
            this.QuitState,
            this.DisposeState,
            this.BorrowState,
            this.UseReturnState,
            this.DepreciationStartDate,
            this.DepreciationEndDate});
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
			this.UseYear.DataType = typeof(int);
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
			// Remark6
			// 
			this.Remark6.ColumnName = "Remark";
			this.Remark6.DefaultValue = "";
			// 
			// UserDef1
			// 
			this.UserDef1.ColumnName = "UserDef1";
			// 
			// UserDef2
			// 
			this.UserDef2.ColumnName = "UserDef2";
			// 
			// UserDef3
			// 
			this.UserDef3.ColumnName = "UserDef3";
			// 
			// UserDef4
			// 
			this.UserDef4.ColumnName = "UserDef4";
			// 
			// UserDef5
			// 
			this.UserDef5.ColumnName = "UserDef5";
			// 
			// UserDef6
			// 
			this.UserDef6.ColumnName = "UserDef6";
			// 
			// UserDef7
			// 
			this.UserDef7.ColumnName = "UserDef7";
			// 
			// UserDef8
			// 
			this.UserDef8.ColumnName = "UserDef8";
			// 
			// UserDef9
			// 
			this.UserDef9.ColumnName = "UserDef9";
			this.UserDef9.DataType = typeof(decimal);
			// 
			// UserDef10
			// 
			this.UserDef10.ColumnName = "UserDef10";
			this.UserDef10.DataType = typeof(decimal);
			// 
			// UserDef11
			// 
			this.UserDef11.ColumnName = "UserDef11";
			this.UserDef11.DataType = typeof(decimal);
			// 
			// UserDef12
			// 
			this.UserDef12.ColumnName = "UserDef12";
			this.UserDef12.DataType = typeof(decimal);
			// 
			// UserDef13
			// 
			this.UserDef13.ColumnName = "UserDef13";
			this.UserDef13.DataType = typeof(System.DateTime);
			// 
			// UserDef14
			// 
			this.UserDef14.ColumnName = "UserDef14";
			this.UserDef14.DataType = typeof(System.DateTime);
			// 
			// UserDef15
			// 
			this.UserDef15.ColumnName = "UserDef15";
			this.UserDef15.DataType = typeof(System.DateTime);
			// 
			// UserDef16
			// 
			this.UserDef16.ColumnName = "UserDef16";
			this.UserDef16.DataType = typeof(System.DateTime);
			// 
			// ParentAssetInfoID0
			// 
			this.ParentAssetInfoID0.ColumnName = "ParentAssetInfoID";
			this.ParentAssetInfoID0.DataType = typeof(int);
			// 
			// TakeStockLoss
			// 
			this.TakeStockLoss.ColumnName = "TakeStockLoss";
			this.TakeStockLoss.DataType = typeof(bool);
			// 
			// InGoodsID
			// 
			this.InGoodsID.ColumnName = "InGoodsID";
			this.InGoodsID.DataType = typeof(int);
			// 
			// StorageInBill_SysNo
			// 
			this.StorageInBill_SysNo.ColumnName = "StorageInBill_SysNo";
			this.StorageInBill_SysNo.DataType = typeof(int);
			// 
			// Dr
			// 
			this.Dr.ColumnName = "Dr";
			this.Dr.DataType = typeof(bool);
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
			// DepreciationStartDate
			// 
			this.DepreciationStartDate.ColumnName = "DepreciationStartDate";
			this.DepreciationStartDate.DataType = typeof(System.DateTime);
			// 
			// DepreciationEndDate
			// 
			this.DepreciationEndDate.ColumnName = "DepreciationEndDate";
			this.DepreciationEndDate.DataType = typeof(System.DateTime);
			// 
			// dtFA_AssetInfoPic
			// 
			this.dtFA_AssetInfoPic.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InAssetInfoID3,
            this.ImageByte});
			this.dtFA_AssetInfoPic.TableName = "FA_AssetInfoPic";
			// 
			// SysNo
			// 
			this.SysNo.ColumnName = "SysNo";
			this.SysNo.DataType = typeof(int);
			// 
			// InAssetInfoID3
			// 
			this.InAssetInfoID3.ColumnName = "InAssetInfoID";
			this.InAssetInfoID3.DataType = typeof(int);
			// 
			// ImageByte
			// 
			this.ImageByte.ColumnName = "ImageByte";
			this.ImageByte.DataType = typeof(byte[]);
			// 
			// bsFA_AssetInfo
			// 
			this.bsFA_AssetInfo.DataMember = "FA_AssetInfo";
			this.bsFA_AssetInfo.DataSource = this.dsFA_AssetInfo;
			// 
			// xfLblAssetExitID
			// 
			this.xfLblAssetExitID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblAssetExitID.ForeColor = System.Drawing.Color.Blue;
			this.xfLblAssetExitID.Location = new System.Drawing.Point(287, 38);
			this.xfLblAssetExitID.Name = "xfLblAssetExitID";
			this.xfLblAssetExitID.Size = new System.Drawing.Size(60, 24);
			this.xfLblAssetExitID.TabIndex = 1;
			this.xfLblAssetExitID.Text = "资产编号";
			this.xfLblAssetExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxAssetInfoID
			// 
			this.xfTxtBoxAssetInfoID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxAssetInfoID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetInfo, "InAssetInfoID", true));
			this.xfTxtBoxAssetInfoID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "AssetInfoID", true));
			this.xfTxtBoxAssetInfoID.Location = new System.Drawing.Point(352, 38);
			this.xfTxtBoxAssetInfoID.MaxLength = 100;
			this.xfTxtBoxAssetInfoID.Name = "xfTxtBoxAssetInfoID";
			this.xfTxtBoxAssetInfoID.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxAssetInfoID.TabIndex = 1;
			// 
			// xfLblAssetExitName
			// 
			this.xfLblAssetExitName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblAssetExitName.ForeColor = System.Drawing.Color.Blue;
			this.xfLblAssetExitName.Location = new System.Drawing.Point(553, 38);
			this.xfLblAssetExitName.Name = "xfLblAssetExitName";
			this.xfLblAssetExitName.Size = new System.Drawing.Size(58, 24);
			this.xfLblAssetExitName.TabIndex = 2;
			this.xfLblAssetExitName.Text = "资产名称";
			this.xfLblAssetExitName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxAssetInfoName
			// 
			this.xfTxtBoxAssetInfoName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxAssetInfoName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "AssetInfoName", true));
			this.xfTxtBoxAssetInfoName.Location = new System.Drawing.Point(614, 38);
			this.xfTxtBoxAssetInfoName.MaxLength = 100;
			this.xfTxtBoxAssetInfoName.Name = "xfTxtBoxAssetInfoName";
			this.xfTxtBoxAssetInfoName.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBoxAssetInfoName.TabIndex = 2;
			// 
			// xfLblRemark
			// 
			this.xfLblRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblRemark.Location = new System.Drawing.Point(10, 178);
			this.xfLblRemark.Name = "xfLblRemark";
			this.xfLblRemark.Size = new System.Drawing.Size(67, 24);
			this.xfLblRemark.TabIndex = 6;
			this.xfLblRemark.Text = "备注";
			this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfMulTxtBoxRemark
			// 
			this.xfMulTxtBoxRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(80, 178);
			this.xfMulTxtBoxRemark.MaxLength = 200;
			this.xfMulTxtBoxRemark.Multiline = true;
			this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
			this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(437, 22);
			this.xfMulTxtBoxRemark.TabIndex = 15;
			// 
			// xfDateTimePicDoBillDate
			// 
			this.xfDateTimePicDoBillDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "DoBillDate", true));
			this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "DoBillDate", true));
			this.xfDateTimePicDoBillDate.Enabled = false;
			this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(394, 515);
			this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
			this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(165, 21);
			this.xfDateTimePicDoBillDate.TabIndex = 31;
			this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
			// 
			// xfLblDoBillDate
			// 
			this.xfLblDoBillDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.xfLblDoBillDate.Location = new System.Drawing.Point(316, 514);
			this.xfLblDoBillDate.Name = "xfLblDoBillDate";
			this.xfLblDoBillDate.Size = new System.Drawing.Size(73, 24);
			this.xfLblDoBillDate.TabIndex = 39;
			this.xfLblDoBillDate.Text = "制单日期";
			this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBtnDoBillUser
			// 
			this.xfTxtBtnDoBillUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.xfTxtBtnDoBillUser.BtnShow = true;
			this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBtnDoBillUser.Enabled = false;
			this.xfTxtBtnDoBillUser.FunctionName = null;
			this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
			this.xfTxtBtnDoBillUser.IsMaxShow = true;
			this.xfTxtBtnDoBillUser.Key = 0;
			this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(122, 514);
			this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
			this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
			this.xfTxtBtnDoBillUser.objectIDValue = null;
			this.xfTxtBtnDoBillUser.ObjectName = "UserName";
			this.xfTxtBtnDoBillUser.objectNameValue = null;
			this.xfTxtBtnDoBillUser.ReadOnly = true;
			this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(167, 21);
			this.xfTxtBtnDoBillUser.TabIndex = 30;
			this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
			// 
			// xfLblDoBillUser
			// 
			this.xfLblDoBillUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.xfLblDoBillUser.Location = new System.Drawing.Point(51, 512);
			this.xfLblDoBillUser.Name = "xfLblDoBillUser";
			this.xfLblDoBillUser.Size = new System.Drawing.Size(67, 24);
			this.xfLblDoBillUser.TabIndex = 38;
			this.xfLblDoBillUser.Text = "制单人";
			this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable1
			// 
			this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable1.ForeColor = System.Drawing.Color.Blue;
			this.xfLable1.Location = new System.Drawing.Point(10, 67);
			this.xfLable1.Name = "xfLable1";
			this.xfLable1.Size = new System.Drawing.Size(67, 24);
			this.xfLable1.TabIndex = 40;
			this.xfLable1.Text = "资产类别";
			this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxSpec
			// 
			this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Spec", true));
			this.xfTxtBoxSpec.Location = new System.Drawing.Point(80, 151);
			this.xfTxtBoxSpec.MaxLength = 100;
			this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
			this.xfTxtBoxSpec.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxSpec.TabIndex = 12;
			// 
			// xfLable2
			// 
			this.xfLable2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable2.ForeColor = System.Drawing.Color.Black;
			this.xfLable2.Location = new System.Drawing.Point(10, 150);
			this.xfLable2.Name = "xfLable2";
			this.xfLable2.Size = new System.Drawing.Size(67, 24);
			this.xfLable2.TabIndex = 2;
			this.xfLable2.Text = "资产规格";
			this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xftxtBoxModel
			// 
			this.xftxtBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xftxtBoxModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Model", true));
			this.xftxtBoxModel.Location = new System.Drawing.Point(352, 151);
			this.xftxtBoxModel.MaxLength = 100;
			this.xftxtBoxModel.Name = "xftxtBoxModel";
			this.xftxtBoxModel.Size = new System.Drawing.Size(165, 21);
			this.xftxtBoxModel.TabIndex = 13;
			// 
			// xfLable3
			// 
			this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable3.ForeColor = System.Drawing.Color.Black;
			this.xfLable3.Location = new System.Drawing.Point(287, 151);
			this.xfLable3.Name = "xfLable3";
			this.xfLable3.Size = new System.Drawing.Size(60, 24);
			this.xfLable3.TabIndex = 2;
			this.xfLable3.Text = "资产型号";
			this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable4
			// 
			this.xfLable4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable4.ForeColor = System.Drawing.Color.Black;
			this.xfLable4.Location = new System.Drawing.Point(553, 151);
			this.xfLable4.Name = "xfLable4";
			this.xfLable4.Size = new System.Drawing.Size(58, 24);
			this.xfLable4.TabIndex = 2;
			this.xfLable4.Text = "购置日期";
			this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfDTPicBuyDate
			// 
			this.xfDTPicBuyDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDTPicBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "BuyDate", true));
			this.xfDTPicBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "BuyDate", true));
			this.xfDTPicBuyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDTPicBuyDate.Location = new System.Drawing.Point(614, 151);
			this.xfDTPicBuyDate.Name = "xfDTPicBuyDate";
			this.xfDTPicBuyDate.Size = new System.Drawing.Size(166, 21);
			this.xfDTPicBuyDate.TabIndex = 14;
			// 
			// xfLable5
			// 
			this.xfLable5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable5.ForeColor = System.Drawing.Color.Blue;
			this.xfLable5.Location = new System.Drawing.Point(287, 122);
			this.xfLable5.Name = "xfLable5";
			this.xfLable5.Size = new System.Drawing.Size(60, 24);
			this.xfLable5.TabIndex = 2;
			this.xfLable5.Text = "使用年限";
			this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable6
			// 
			this.xfLable6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable6.ForeColor = System.Drawing.Color.Blue;
			this.xfLable6.Location = new System.Drawing.Point(10, 122);
			this.xfLable6.Name = "xfLable6";
			this.xfLable6.Size = new System.Drawing.Size(67, 24);
			this.xfLable6.TabIndex = 40;
			this.xfLable6.Text = "资产来源";
			this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfCmbBoxTreInAssetSourceID
			// 
			this.xfCmbBoxTreInAssetSourceID.AcceptsReturn = false;
			this.xfCmbBoxTreInAssetSourceID.AllowUserAdd = true;
			this.xfCmbBoxTreInAssetSourceID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfCmbBoxTreInAssetSourceID.BackColor = System.Drawing.Color.White;
			this.xfCmbBoxTreInAssetSourceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfCmbBoxTreInAssetSourceID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InAssetSourceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfCmbBoxTreInAssetSourceID.Filter = "";
			this.xfCmbBoxTreInAssetSourceID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xfCmbBoxTreInAssetSourceID.ForeColor = System.Drawing.Color.Blue;
			this.xfCmbBoxTreInAssetSourceID.HotColor = System.Drawing.Color.Blue;
			this.xfCmbBoxTreInAssetSourceID.Imagelist = null;
			this.xfCmbBoxTreInAssetSourceID.InObjectIDName = "InAssetSourceID";
			this.xfCmbBoxTreInAssetSourceID.Key = 0;
			this.xfCmbBoxTreInAssetSourceID.Location = new System.Drawing.Point(80, 122);
			this.xfCmbBoxTreInAssetSourceID.Name = "xfCmbBoxTreInAssetSourceID";
			this.xfCmbBoxTreInAssetSourceID.ObjectIDName = "AssetSourceID";
			this.xfCmbBoxTreInAssetSourceID.ObjectName = "AssetSourceName";
			this.xfCmbBoxTreInAssetSourceID.ParentInObjectIDName = "ParentAssetSourceID";
			this.xfCmbBoxTreInAssetSourceID.RootCaption = "资产来源";
			this.xfCmbBoxTreInAssetSourceID.Size = new System.Drawing.Size(165, 22);
			this.xfCmbBoxTreInAssetSourceID.TabIndex = 9;
			this.xfCmbBoxTreInAssetSourceID.TableNameOrViewName = "FA_AssetSource";
			this.xfCmbBoxTreInAssetSourceID.WidthAdd = 0;
			// 
			// xfLable7
			// 
			this.xfLable7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable7.ForeColor = System.Drawing.Color.Blue;
			this.xfLable7.Location = new System.Drawing.Point(289, 252);
			this.xfLable7.Name = "xfLable7";
			this.xfLable7.Size = new System.Drawing.Size(58, 24);
			this.xfLable7.TabIndex = 40;
			this.xfLable7.Text = "资产状态";
			this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfCmbBoxTreInAssetStateID
			// 
			this.xfCmbBoxTreInAssetStateID.AcceptsReturn = false;
			this.xfCmbBoxTreInAssetStateID.AllowUserAdd = true;
			this.xfCmbBoxTreInAssetStateID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfCmbBoxTreInAssetStateID.BackColor = System.Drawing.Color.White;
			this.xfCmbBoxTreInAssetStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfCmbBoxTreInAssetStateID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InAssetStateID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfCmbBoxTreInAssetStateID.Filter = "";
			this.xfCmbBoxTreInAssetStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xfCmbBoxTreInAssetStateID.ForeColor = System.Drawing.Color.Blue;
			this.xfCmbBoxTreInAssetStateID.HotColor = System.Drawing.Color.Blue;
			this.xfCmbBoxTreInAssetStateID.Imagelist = null;
			this.xfCmbBoxTreInAssetStateID.InObjectIDName = "InAssetStateID";
			this.xfCmbBoxTreInAssetStateID.Key = 0;
			this.xfCmbBoxTreInAssetStateID.Location = new System.Drawing.Point(352, 251);
			this.xfCmbBoxTreInAssetStateID.Name = "xfCmbBoxTreInAssetStateID";
			this.xfCmbBoxTreInAssetStateID.ObjectIDName = "AssetStateID";
			this.xfCmbBoxTreInAssetStateID.ObjectName = "AssetStateName";
			this.xfCmbBoxTreInAssetStateID.ParentInObjectIDName = "ParentAssetStateID";
			this.xfCmbBoxTreInAssetStateID.RootCaption = "资产状态";
			this.xfCmbBoxTreInAssetStateID.Size = new System.Drawing.Size(165, 22);
			this.xfCmbBoxTreInAssetStateID.TabIndex = 20;
			this.xfCmbBoxTreInAssetStateID.TableNameOrViewName = "FA_AssetState";
			this.xfCmbBoxTreInAssetStateID.WidthAdd = 0;
			// 
			// xfLable8
			// 
			this.xfLable8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable8.ForeColor = System.Drawing.Color.Blue;
			this.xfLable8.Location = new System.Drawing.Point(553, 67);
			this.xfLable8.Name = "xfLable8";
			this.xfLable8.Size = new System.Drawing.Size(58, 24);
			this.xfLable8.TabIndex = 2;
			this.xfLable8.Text = "资产数量";
			this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable9
			// 
			this.xfLable9.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable9.ForeColor = System.Drawing.Color.Blue;
			this.xfLable9.Location = new System.Drawing.Point(287, 67);
			this.xfLable9.Name = "xfLable9";
			this.xfLable9.Size = new System.Drawing.Size(60, 24);
			this.xfLable9.TabIndex = 2;
			this.xfLable9.Text = "资产原值";
			this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBtnInCompanyID
			// 
			this.xfTxtBtnInCompanyID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.xfTxtBtnInCompanyID.BtnShow = true;
			this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
			this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
			this.xfTxtBtnInCompanyID.IsMaxShow = true;
			this.xfTxtBtnInCompanyID.Key = 0;
			this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(80, 94);
			this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
			this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
			this.xfTxtBtnInCompanyID.objectIDValue = null;
			this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
			this.xfTxtBtnInCompanyID.objectNameValue = null;
			this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBtnInCompanyID.TabIndex = 6;
			this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
			this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
			// 
			// xfLable10
			// 
			this.xfLable10.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable10.ForeColor = System.Drawing.Color.Blue;
			this.xfLable10.Location = new System.Drawing.Point(10, 94);
			this.xfLable10.Name = "xfLable10";
			this.xfLable10.Size = new System.Drawing.Size(67, 24);
			this.xfLable10.TabIndex = 45;
			this.xfLable10.Text = "保管公司";
			this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblSaleUser
			// 
			this.xfLblSaleUser.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblSaleUser.ForeColor = System.Drawing.Color.Blue;
			this.xfLblSaleUser.Location = new System.Drawing.Point(553, 94);
			this.xfLblSaleUser.Name = "xfLblSaleUser";
			this.xfLblSaleUser.Size = new System.Drawing.Size(58, 24);
			this.xfLblSaleUser.TabIndex = 44;
			this.xfLblSaleUser.Text = "保 管 人";
			this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfComBoxTreInDeptID
			// 
			this.xfComBoxTreInDeptID.AcceptsReturn = false;
			this.xfComBoxTreInDeptID.AllowUserAdd = true;
			this.xfComBoxTreInDeptID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
			this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfComBoxTreInDeptID.Filter = "";
			this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
			this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
			this.xfComBoxTreInDeptID.Imagelist = null;
			this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
			this.xfComBoxTreInDeptID.Key = 0;
			this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(352, 94);
			this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
			this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
			this.xfComBoxTreInDeptID.ObjectName = "DeptName";
			this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
			this.xfComBoxTreInDeptID.RootCaption = "部门信息";
			this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
			this.xfComBoxTreInDeptID.TabIndex = 7;
			this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
			this.xfComBoxTreInDeptID.WidthAdd = 0;
			// 
			// xfLblInDeptID
			// 
			this.xfLblInDeptID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblInDeptID.ForeColor = System.Drawing.Color.Blue;
			this.xfLblInDeptID.Location = new System.Drawing.Point(287, 94);
			this.xfLblInDeptID.Name = "xfLblInDeptID";
			this.xfLblInDeptID.Size = new System.Drawing.Size(60, 24);
			this.xfLblInDeptID.TabIndex = 47;
			this.xfLblInDeptID.Text = "保管部门";
			this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblInSupplierID
			// 
			this.xfLblInSupplierID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
			this.xfLblInSupplierID.Location = new System.Drawing.Point(10, 225);
			this.xfLblInSupplierID.Name = "xfLblInSupplierID";
			this.xfLblInSupplierID.Size = new System.Drawing.Size(67, 24);
			this.xfLblInSupplierID.TabIndex = 49;
			this.xfLblInSupplierID.Text = "供应商";
			this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxFactoryNumber
			// 
			this.xfTxtBoxFactoryNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxFactoryNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "FactoryNumber", true));
			this.xfTxtBoxFactoryNumber.Location = new System.Drawing.Point(352, 224);
			this.xfTxtBoxFactoryNumber.MaxLength = 100;
			this.xfTxtBoxFactoryNumber.Name = "xfTxtBoxFactoryNumber";
			this.xfTxtBoxFactoryNumber.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxFactoryNumber.TabIndex = 17;
			// 
			// xfLable11
			// 
			this.xfLable11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable11.ForeColor = System.Drawing.Color.Black;
			this.xfLable11.Location = new System.Drawing.Point(289, 225);
			this.xfLable11.Name = "xfLable11";
			this.xfLable11.Size = new System.Drawing.Size(58, 24);
			this.xfLable11.TabIndex = 2;
			this.xfLable11.Text = "出厂编号";
			this.xfLable11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxAssetBarCode
			// 
			this.xfTxtBoxAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxAssetBarCode.ContextMenuStrip = this.contextMenuStrip1;
			this.xfTxtBoxAssetBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "AssetBarCode", true));
			this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(80, 38);
			this.xfTxtBoxAssetBarCode.MaxLength = 10;
			this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
			this.xfTxtBoxAssetBarCode.ReadOnly = true;
			this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxAssetBarCode.TabIndex = 0;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_CopyAssetBarCode});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(143, 26);
			// 
			// tsmi_CopyAssetBarCode
			// 
			this.tsmi_CopyAssetBarCode.Name = "tsmi_CopyAssetBarCode";
			this.tsmi_CopyAssetBarCode.Size = new System.Drawing.Size(142, 22);
			this.tsmi_CopyAssetBarCode.Text = "复制资产条码";
			this.tsmi_CopyAssetBarCode.Click += new System.EventHandler(this.tsmi_CopyAssetBarCode_Click);
			// 
			// xfLable12
			// 
			this.xfLable12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable12.ContextMenuStrip = this.contextMenuStrip1;
			this.xfLable12.ForeColor = System.Drawing.Color.Black;
			this.xfLable12.Location = new System.Drawing.Point(10, 38);
			this.xfLable12.Name = "xfLable12";
			this.xfLable12.Size = new System.Drawing.Size(67, 24);
			this.xfLable12.TabIndex = 2;
			this.xfLable12.Text = "资产条码";
			this.xfLable12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.xfLable12.DoubleClick += new System.EventHandler(this.xfLable12_DoubleClick);
			// 
			// xfTxtBtnInStoragePlaceID
			// 
			this.xfTxtBtnInStoragePlaceID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBtnInStoragePlaceID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTxtBtnInStoragePlaceID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.xfTxtBtnInStoragePlaceID.BtnShow = true;
			this.xfTxtBtnInStoragePlaceID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InStoragePlaceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBtnInStoragePlaceID.FunctionName = "FA_StoragePlaceView";
			this.xfTxtBtnInStoragePlaceID.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnInStoragePlaceID.InObjectIDName = "InStoragePlaceID";
			this.xfTxtBtnInStoragePlaceID.IsMaxShow = true;
			this.xfTxtBtnInStoragePlaceID.Key = 0;
			this.xfTxtBtnInStoragePlaceID.Location = new System.Drawing.Point(614, 224);
			this.xfTxtBtnInStoragePlaceID.Name = "xfTxtBtnInStoragePlaceID";
			this.xfTxtBtnInStoragePlaceID.ObjectIDName = "StoragePlaceID";
			this.xfTxtBtnInStoragePlaceID.objectIDValue = null;
			this.xfTxtBtnInStoragePlaceID.ObjectName = "StoragePlaceName";
			this.xfTxtBtnInStoragePlaceID.objectNameValue = null;
			this.xfTxtBtnInStoragePlaceID.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBtnInStoragePlaceID.TabIndex = 18;
			this.xfTxtBtnInStoragePlaceID.TableNameOrViewName = "FA_StoragePlace";
			this.xfTxtBtnInStoragePlaceID.ButtonClick += new System.EventHandler(this.xfTxtBtnInStoragePlaceID_ButtonClick);
			// 
			// xfTxtBoxStoragePlace
			// 
			this.xfTxtBoxStoragePlace.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxStoragePlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "StoragePlace", true));
			this.xfTxtBoxStoragePlace.Location = new System.Drawing.Point(80, 252);
			this.xfTxtBoxStoragePlace.MaxLength = 100;
			this.xfTxtBoxStoragePlace.Name = "xfTxtBoxStoragePlace";
			this.xfTxtBoxStoragePlace.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBoxStoragePlace.TabIndex = 19;
			// 
			// xfLable14
			// 
			this.xfLable14.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable14.ForeColor = System.Drawing.Color.Black;
			this.xfLable14.Location = new System.Drawing.Point(10, 251);
			this.xfLable14.Name = "xfLable14";
			this.xfLable14.Size = new System.Drawing.Size(67, 24);
			this.xfLable14.TabIndex = 2;
			this.xfLable14.Text = "所在位置";
			this.xfLable14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxRecordNumber
			// 
			this.xfTxtBoxRecordNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxRecordNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "RecordNumber", true));
			this.xfTxtBoxRecordNumber.Location = new System.Drawing.Point(614, 252);
			this.xfTxtBoxRecordNumber.MaxLength = 50;
			this.xfTxtBoxRecordNumber.Name = "xfTxtBoxRecordNumber";
			this.xfTxtBoxRecordNumber.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBoxRecordNumber.TabIndex = 21;
			// 
			// xfLable15
			// 
			this.xfLable15.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable15.ForeColor = System.Drawing.Color.Black;
			this.xfLable15.Location = new System.Drawing.Point(553, 253);
			this.xfLable15.Name = "xfLable15";
			this.xfLable15.Size = new System.Drawing.Size(58, 24);
			this.xfLable15.TabIndex = 2;
			this.xfLable15.Text = "入帐编号";
			this.xfLable15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxWarranty
			// 
			this.xfTxtBoxWarranty.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxWarranty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Warranty", true));
			this.xfTxtBoxWarranty.Location = new System.Drawing.Point(80, 279);
			this.xfTxtBoxWarranty.MaxLength = 10;
			this.xfTxtBoxWarranty.Name = "xfTxtBoxWarranty";
			this.xfTxtBoxWarranty.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBoxWarranty.TabIndex = 22;
			// 
			// xfLable17
			// 
			this.xfLable17.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable17.ForeColor = System.Drawing.Color.Black;
			this.xfLable17.Location = new System.Drawing.Point(10, 278);
			this.xfLable17.Name = "xfLable17";
			this.xfLable17.Size = new System.Drawing.Size(67, 24);
			this.xfLable17.TabIndex = 2;
			this.xfLable17.Text = "保修期(月)";
			this.xfLable17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfChkBoxIsTakeStock
			// 
			this.xfChkBoxIsTakeStock.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfChkBoxIsTakeStock.AutoSize = true;
			this.xfChkBoxIsTakeStock.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsFA_AssetInfo, "IsTakeStock", true));
			this.xfChkBoxIsTakeStock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFA_AssetInfo, "IsTakeStock", true));
			this.xfChkBoxIsTakeStock.Location = new System.Drawing.Point(614, 287);
			this.xfChkBoxIsTakeStock.Name = "xfChkBoxIsTakeStock";
			this.xfChkBoxIsTakeStock.Size = new System.Drawing.Size(48, 16);
			this.xfChkBoxIsTakeStock.TabIndex = 24;
			this.xfChkBoxIsTakeStock.Text = "盘点";
			this.xfChkBoxIsTakeStock.UseVisualStyleBackColor = true;
			// 
			// xfChkBoxIsDepreciation
			// 
			this.xfChkBoxIsDepreciation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfChkBoxIsDepreciation.AutoSize = true;
			this.xfChkBoxIsDepreciation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFA_AssetInfo, "IsDepreciation", true));
			this.xfChkBoxIsDepreciation.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsFA_AssetInfo, "IsDepreciation", true));
			this.xfChkBoxIsDepreciation.Location = new System.Drawing.Point(88, 23);
			this.xfChkBoxIsDepreciation.Name = "xfChkBoxIsDepreciation";
			this.xfChkBoxIsDepreciation.Size = new System.Drawing.Size(48, 16);
			this.xfChkBoxIsDepreciation.TabIndex = 41;
			this.xfChkBoxIsDepreciation.Text = "折旧";
			this.xfChkBoxIsDepreciation.UseVisualStyleBackColor = true;
			// 
			// xfComBoxInDepreciationTypeID
			// 
			this.xfComBoxInDepreciationTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfComBoxInDepreciationTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsFA_AssetInfo, "InDepreciationTypeID", true));
			this.xfComBoxInDepreciationTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.xfComBoxInDepreciationTypeID.Location = new System.Drawing.Point(357, 22);
			this.xfComBoxInDepreciationTypeID.Name = "xfComBoxInDepreciationTypeID";
			this.xfComBoxInDepreciationTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.xfComBoxInDepreciationTypeID.Size = new System.Drawing.Size(165, 20);
			this.xfComBoxInDepreciationTypeID.TabIndex = 42;
			// 
			// xfLable19
			// 
			this.xfLable19.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable19.ForeColor = System.Drawing.Color.Black;
			this.xfLable19.Location = new System.Drawing.Point(279, 22);
			this.xfLable19.Name = "xfLable19";
			this.xfLable19.Size = new System.Drawing.Size(73, 24);
			this.xfLable19.TabIndex = 82;
			this.xfLable19.Text = "折旧方式";
			this.xfLable19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable20
			// 
			this.xfLable20.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable20.ForeColor = System.Drawing.Color.Black;
			this.xfLable20.Location = new System.Drawing.Point(539, 23);
			this.xfLable20.Name = "xfLable20";
			this.xfLable20.Size = new System.Drawing.Size(74, 21);
			this.xfLable20.TabIndex = 2;
			this.xfLable20.Text = "残值率%";
			this.xfLable20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable21
			// 
			this.xfLable21.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable21.ForeColor = System.Drawing.Color.Black;
			this.xfLable21.Location = new System.Drawing.Point(279, 59);
			this.xfLable21.Name = "xfLable21";
			this.xfLable21.Size = new System.Drawing.Size(73, 24);
			this.xfLable21.TabIndex = 2;
			this.xfLable21.Text = "月提折旧";
			this.xfLable21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable22
			// 
			this.xfLable22.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable22.ForeColor = System.Drawing.Color.Black;
			this.xfLable22.Location = new System.Drawing.Point(537, 60);
			this.xfLable22.Name = "xfLable22";
			this.xfLable22.Size = new System.Drawing.Size(76, 21);
			this.xfLable22.TabIndex = 2;
			this.xfLable22.Text = "累计折旧";
			this.xfLable22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable23
			// 
			this.xfLable23.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable23.ForeColor = System.Drawing.Color.Black;
			this.xfLable23.Location = new System.Drawing.Point(17, 57);
			this.xfLable23.Name = "xfLable23";
			this.xfLable23.Size = new System.Drawing.Size(67, 24);
			this.xfLable23.TabIndex = 2;
			this.xfLable23.Text = "资产净值";
			this.xfLable23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblRegisterDate
			// 
			this.xfLblRegisterDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblRegisterDate.ForeColor = System.Drawing.Color.Black;
			this.xfLblRegisterDate.Location = new System.Drawing.Point(289, 279);
			this.xfLblRegisterDate.Name = "xfLblRegisterDate";
			this.xfLblRegisterDate.Size = new System.Drawing.Size(58, 24);
			this.xfLblRegisterDate.TabIndex = 2;
			this.xfLblRegisterDate.Text = "登记日期";
			this.xfLblRegisterDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxUserDef1
			// 
			this.xfTxtBoxUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef1", true));
			this.xfTxtBoxUserDef1.Location = new System.Drawing.Point(241, 47);
			this.xfTxtBoxUserDef1.MaxLength = 100;
			this.xfTxtBoxUserDef1.Name = "xfTxtBoxUserDef1";
			this.xfTxtBoxUserDef1.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef1.TabIndex = 25;
			// 
			// xfTxtBoxUserDef2
			// 
			this.xfTxtBoxUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef2", true));
			this.xfTxtBoxUserDef2.Location = new System.Drawing.Point(513, 47);
			this.xfTxtBoxUserDef2.MaxLength = 100;
			this.xfTxtBoxUserDef2.Name = "xfTxtBoxUserDef2";
			this.xfTxtBoxUserDef2.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef2.TabIndex = 25;
			// 
			// xfLblUserDef1
			// 
			this.xfLblUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef1.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef1.Location = new System.Drawing.Point(163, 47);
			this.xfLblUserDef1.Name = "xfLblUserDef1";
			this.xfLblUserDef1.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef1.TabIndex = 2;
			this.xfLblUserDef1.Text = "字符自定义1";
			this.xfLblUserDef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef2
			// 
			this.xfLblUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef2.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef2.Location = new System.Drawing.Point(435, 47);
			this.xfLblUserDef2.Name = "xfLblUserDef2";
			this.xfLblUserDef2.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef2.TabIndex = 2;
			this.xfLblUserDef2.Text = "字符自定义2";
			this.xfLblUserDef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxUserDef3
			// 
			this.xfTxtBoxUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef3", true));
			this.xfTxtBoxUserDef3.Location = new System.Drawing.Point(779, 47);
			this.xfTxtBoxUserDef3.MaxLength = 100;
			this.xfTxtBoxUserDef3.Name = "xfTxtBoxUserDef3";
			this.xfTxtBoxUserDef3.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef3.TabIndex = 27;
			// 
			// xfLblUserDef3
			// 
			this.xfLblUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef3.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef3.Location = new System.Drawing.Point(701, 49);
			this.xfLblUserDef3.Name = "xfLblUserDef3";
			this.xfLblUserDef3.Size = new System.Drawing.Size(73, 19);
			this.xfLblUserDef3.TabIndex = 2;
			this.xfLblUserDef3.Text = "字符自定义3";
			this.xfLblUserDef3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxUserDef4
			// 
			this.xfTxtBoxUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef4", true));
			this.xfTxtBoxUserDef4.Location = new System.Drawing.Point(241, 78);
			this.xfTxtBoxUserDef4.MaxLength = 100;
			this.xfTxtBoxUserDef4.Name = "xfTxtBoxUserDef4";
			this.xfTxtBoxUserDef4.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef4.TabIndex = 28;
			// 
			// xfTxtBoxUserDef5
			// 
			this.xfTxtBoxUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef5", true));
			this.xfTxtBoxUserDef5.Location = new System.Drawing.Point(513, 78);
			this.xfTxtBoxUserDef5.MaxLength = 100;
			this.xfTxtBoxUserDef5.Name = "xfTxtBoxUserDef5";
			this.xfTxtBoxUserDef5.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef5.TabIndex = 29;
			// 
			// xfTxtBoxUserDef6
			// 
			this.xfTxtBoxUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef6", true));
			this.xfTxtBoxUserDef6.Location = new System.Drawing.Point(779, 80);
			this.xfTxtBoxUserDef6.MaxLength = 100;
			this.xfTxtBoxUserDef6.Name = "xfTxtBoxUserDef6";
			this.xfTxtBoxUserDef6.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef6.TabIndex = 30;
			// 
			// xfLblUserDef4
			// 
			this.xfLblUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef4.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef4.Location = new System.Drawing.Point(163, 79);
			this.xfLblUserDef4.Name = "xfLblUserDef4";
			this.xfLblUserDef4.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef4.TabIndex = 2;
			this.xfLblUserDef4.Text = "字符自定义4";
			this.xfLblUserDef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef5
			// 
			this.xfLblUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef5.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef5.Location = new System.Drawing.Point(435, 80);
			this.xfLblUserDef5.Name = "xfLblUserDef5";
			this.xfLblUserDef5.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef5.TabIndex = 2;
			this.xfLblUserDef5.Text = "字符自定义5";
			this.xfLblUserDef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef6
			// 
			this.xfLblUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef6.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef6.Location = new System.Drawing.Point(701, 82);
			this.xfLblUserDef6.Name = "xfLblUserDef6";
			this.xfLblUserDef6.Size = new System.Drawing.Size(73, 19);
			this.xfLblUserDef6.TabIndex = 2;
			this.xfLblUserDef6.Text = "字符自定义6";
			this.xfLblUserDef6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxUserDef7
			// 
			this.xfTxtBoxUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef7", true));
			this.xfTxtBoxUserDef7.Location = new System.Drawing.Point(241, 110);
			this.xfTxtBoxUserDef7.MaxLength = 100;
			this.xfTxtBoxUserDef7.Name = "xfTxtBoxUserDef7";
			this.xfTxtBoxUserDef7.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef7.TabIndex = 31;
			// 
			// xfTxtBoxUserDef8
			// 
			this.xfTxtBoxUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBoxUserDef8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef8", true));
			this.xfTxtBoxUserDef8.Location = new System.Drawing.Point(513, 110);
			this.xfTxtBoxUserDef8.MaxLength = 100;
			this.xfTxtBoxUserDef8.Name = "xfTxtBoxUserDef8";
			this.xfTxtBoxUserDef8.Size = new System.Drawing.Size(165, 21);
			this.xfTxtBoxUserDef8.TabIndex = 32;
			// 
			// xfLblUserDef7
			// 
			this.xfLblUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef7.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef7.Location = new System.Drawing.Point(163, 112);
			this.xfLblUserDef7.Name = "xfLblUserDef7";
			this.xfLblUserDef7.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef7.TabIndex = 2;
			this.xfLblUserDef7.Text = "字符自定义7";
			this.xfLblUserDef7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef8
			// 
			this.xfLblUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef8.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef8.Location = new System.Drawing.Point(435, 114);
			this.xfLblUserDef8.Name = "xfLblUserDef8";
			this.xfLblUserDef8.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef8.TabIndex = 2;
			this.xfLblUserDef8.Text = "字符自定义8";
			this.xfLblUserDef8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef9
			// 
			this.xfLblUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef9.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef9.Location = new System.Drawing.Point(163, 159);
			this.xfLblUserDef9.Name = "xfLblUserDef9";
			this.xfLblUserDef9.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef9.TabIndex = 2;
			this.xfLblUserDef9.Text = "数值自定义1";
			this.xfLblUserDef9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef10
			// 
			this.xfLblUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef10.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef10.Location = new System.Drawing.Point(435, 160);
			this.xfLblUserDef10.Name = "xfLblUserDef10";
			this.xfLblUserDef10.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef10.TabIndex = 2;
			this.xfLblUserDef10.Text = "数值自定义2";
			this.xfLblUserDef10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef11
			// 
			this.xfLblUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef11.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef11.Location = new System.Drawing.Point(701, 159);
			this.xfLblUserDef11.Name = "xfLblUserDef11";
			this.xfLblUserDef11.Size = new System.Drawing.Size(73, 19);
			this.xfLblUserDef11.TabIndex = 2;
			this.xfLblUserDef11.Text = "数值自定义3";
			this.xfLblUserDef11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef12
			// 
			this.xfLblUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef12.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef12.Location = new System.Drawing.Point(163, 191);
			this.xfLblUserDef12.Name = "xfLblUserDef12";
			this.xfLblUserDef12.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef12.TabIndex = 2;
			this.xfLblUserDef12.Text = "数值自定义4";
			this.xfLblUserDef12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef13
			// 
			this.xfLblUserDef13.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef13.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef13.Location = new System.Drawing.Point(163, 238);
			this.xfLblUserDef13.Name = "xfLblUserDef13";
			this.xfLblUserDef13.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef13.TabIndex = 2;
			this.xfLblUserDef13.Text = "日期自定义1";
			this.xfLblUserDef13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef16
			// 
			this.xfLblUserDef16.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef16.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef16.Location = new System.Drawing.Point(163, 268);
			this.xfLblUserDef16.Name = "xfLblUserDef16";
			this.xfLblUserDef16.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef16.TabIndex = 2;
			this.xfLblUserDef16.Text = "日期自定义4";
			this.xfLblUserDef16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef14
			// 
			this.xfLblUserDef14.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef14.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef14.Location = new System.Drawing.Point(435, 235);
			this.xfLblUserDef14.Name = "xfLblUserDef14";
			this.xfLblUserDef14.Size = new System.Drawing.Size(78, 19);
			this.xfLblUserDef14.TabIndex = 2;
			this.xfLblUserDef14.Text = "日期自定义2";
			this.xfLblUserDef14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblUserDef15
			// 
			this.xfLblUserDef15.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLblUserDef15.ForeColor = System.Drawing.Color.Black;
			this.xfLblUserDef15.Location = new System.Drawing.Point(701, 237);
			this.xfLblUserDef15.Name = "xfLblUserDef15";
			this.xfLblUserDef15.Size = new System.Drawing.Size(73, 19);
			this.xfLblUserDef15.TabIndex = 2;
			this.xfLblUserDef15.Text = "日期自定义3";
			this.xfLblUserDef15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfDtTimPicUserDef13
			// 
			this.xfDtTimPicUserDef13.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDtTimPicUserDef13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef13", true));
			this.xfDtTimPicUserDef13.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDtTimPicUserDef13.Location = new System.Drawing.Point(241, 235);
			this.xfDtTimPicUserDef13.Name = "xfDtTimPicUserDef13";
			this.xfDtTimPicUserDef13.Size = new System.Drawing.Size(165, 21);
			this.xfDtTimPicUserDef13.TabIndex = 37;
			// 
			// xfDtTimPicUserDef14
			// 
			this.xfDtTimPicUserDef14.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDtTimPicUserDef14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef14", true));
			this.xfDtTimPicUserDef14.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDtTimPicUserDef14.Location = new System.Drawing.Point(517, 235);
			this.xfDtTimPicUserDef14.Name = "xfDtTimPicUserDef14";
			this.xfDtTimPicUserDef14.Size = new System.Drawing.Size(165, 21);
			this.xfDtTimPicUserDef14.TabIndex = 38;
			// 
			// xfDtTimPicUserDef15
			// 
			this.xfDtTimPicUserDef15.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDtTimPicUserDef15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef15", true));
			this.xfDtTimPicUserDef15.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDtTimPicUserDef15.Location = new System.Drawing.Point(779, 236);
			this.xfDtTimPicUserDef15.Name = "xfDtTimPicUserDef15";
			this.xfDtTimPicUserDef15.Size = new System.Drawing.Size(165, 21);
			this.xfDtTimPicUserDef15.TabIndex = 39;
			// 
			// xfDtTimPicUserDef16
			// 
			this.xfDtTimPicUserDef16.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDtTimPicUserDef16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef16", true));
			this.xfDtTimPicUserDef16.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDtTimPicUserDef16.Location = new System.Drawing.Point(241, 267);
			this.xfDtTimPicUserDef16.Name = "xfDtTimPicUserDef16";
			this.xfDtTimPicUserDef16.Size = new System.Drawing.Size(165, 21);
			this.xfDtTimPicUserDef16.TabIndex = 40;
			// 
			// xfLable40
			// 
			this.xfLable40.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable40.ForeColor = System.Drawing.Color.Black;
			this.xfLable40.Location = new System.Drawing.Point(553, 226);
			this.xfLable40.Name = "xfLable40";
			this.xfLable40.Size = new System.Drawing.Size(58, 24);
			this.xfLable40.TabIndex = 2;
			this.xfLable40.Text = "存放地点";
			this.xfLable40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfComBoxTreInUnitID
			// 
			this.xfComBoxTreInUnitID.AcceptsReturn = false;
			this.xfComBoxTreInUnitID.AllowUserAdd = true;
			this.xfComBoxTreInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfComBoxTreInUnitID.BackColor = System.Drawing.Color.White;
			this.xfComBoxTreInUnitID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfComBoxTreInUnitID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InUnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfComBoxTreInUnitID.Filter = "";
			this.xfComBoxTreInUnitID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xfComBoxTreInUnitID.ForeColor = System.Drawing.Color.Blue;
			this.xfComBoxTreInUnitID.HotColor = System.Drawing.Color.Blue;
			this.xfComBoxTreInUnitID.Imagelist = null;
			this.xfComBoxTreInUnitID.InObjectIDName = "InUnitID";
			this.xfComBoxTreInUnitID.Key = 0;
			this.xfComBoxTreInUnitID.Location = new System.Drawing.Point(614, 122);
			this.xfComBoxTreInUnitID.Name = "xfComBoxTreInUnitID";
			this.xfComBoxTreInUnitID.ObjectIDName = "UnitID";
			this.xfComBoxTreInUnitID.ObjectName = "UnitName";
			this.xfComBoxTreInUnitID.ParentInObjectIDName = "ParentUnitID";
			this.xfComBoxTreInUnitID.RootCaption = "单位";
			this.xfComBoxTreInUnitID.Size = new System.Drawing.Size(166, 22);
			this.xfComBoxTreInUnitID.TabIndex = 11;
			this.xfComBoxTreInUnitID.TableNameOrViewName = "Base_Unit";
			this.xfComBoxTreInUnitID.WidthAdd = 0;
			// 
			// xfLable13
			// 
			this.xfLable13.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable13.Location = new System.Drawing.Point(553, 122);
			this.xfLable13.Name = "xfLable13";
			this.xfLable13.Size = new System.Drawing.Size(58, 24);
			this.xfLable13.TabIndex = 49;
			this.xfLable13.Text = "计量单位";
			this.xfLable13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTabControl1
			// 
			this.xfTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xfTabControl1.Controls.Add(this.tabPage1);
			this.xfTabControl1.Controls.Add(this.tabPage2);
			this.xfTabControl1.Controls.Add(this.tabPage3);
			this.xfTabControl1.Controls.Add(this.tabPage4);
			this.xfTabControl1.Location = new System.Drawing.Point(37, 20);
			this.xfTabControl1.Name = "xfTabControl1";
			this.xfTabControl1.SelectedIndex = 0;
			this.xfTabControl1.Size = new System.Drawing.Size(799, 366);
			this.xfTabControl1.TabIndex = 86;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			this.tabPage1.Controls.Add(this.xfTextButtonGoods1);
			this.tabPage1.Controls.Add(this.xfDtTimPicRegisterDate);
			this.tabPage1.Controls.Add(this.xfDecTxtBoxQuantity);
			this.tabPage1.Controls.Add(this.xfDecTxtBoxUseYear);
			this.tabPage1.Controls.Add(this.xfDecTxtBoxOriginalCost);
			this.tabPage1.Controls.Add(this.xfTextButtonSupplier);
			this.tabPage1.Controls.Add(this.xfTxtBtnKeeper);
			this.tabPage1.Controls.Add(this.xfTxtBoxWarranty);
			this.tabPage1.Controls.Add(this.xfComBoxTreInUnitID);
			this.tabPage1.Controls.Add(this.xfLable13);
			this.tabPage1.Controls.Add(this.xfTxtBoxAssetBarCode);
			this.tabPage1.Controls.Add(this.xfLblAssetExitID);
			this.tabPage1.Controls.Add(this.xfMulTxtBoxRemark);
			this.tabPage1.Controls.Add(this.xfLable12);
			this.tabPage1.Controls.Add(this.xfLblRemark);
			this.tabPage1.Controls.Add(this.xfTxtBoxAssetInfoID);
			this.tabPage1.Controls.Add(this.xfChkBoxIsTakeStock);
			this.tabPage1.Controls.Add(this.xfComBoxTreInDeptID);
			this.tabPage1.Controls.Add(this.xfLable5);
			this.tabPage1.Controls.Add(this.xfTxtBoxAssetInfoName);
			this.tabPage1.Controls.Add(this.xfLable1);
			this.tabPage1.Controls.Add(this.xfTxtBoxFactoryNumber);
			this.tabPage1.Controls.Add(this.xfLblInDeptID);
			this.tabPage1.Controls.Add(this.xfTxtBoxStoragePlace);
			this.tabPage1.Controls.Add(this.xfLable9);
			this.tabPage1.Controls.Add(this.xfLblInSupplierID);
			this.tabPage1.Controls.Add(this.xfTxtBoxRecordNumber);
			this.tabPage1.Controls.Add(this.xfTxtBoxSpec);
			this.tabPage1.Controls.Add(this.xfLable17);
			this.tabPage1.Controls.Add(this.xfLable8);
			this.tabPage1.Controls.Add(this.xfTxtBtnInStoragePlaceID);
			this.tabPage1.Controls.Add(this.xfTxtBtnInAssetTypeID);
			this.tabPage1.Controls.Add(this.xfTxtBtnInCompanyID);
			this.tabPage1.Controls.Add(this.xfLable6);
			this.tabPage1.Controls.Add(this.xftxtBoxModel);
			this.tabPage1.Controls.Add(this.xfLable3);
			this.tabPage1.Controls.Add(this.xfLable10);
			this.tabPage1.Controls.Add(this.xfLable11);
			this.tabPage1.Controls.Add(this.xfCmbBoxTreInAssetSourceID);
			this.tabPage1.Controls.Add(this.xfLable40);
			this.tabPage1.Controls.Add(this.xfLblAssetExitName);
			this.tabPage1.Controls.Add(this.xfLable14);
			this.tabPage1.Controls.Add(this.xfLable18);
			this.tabPage1.Controls.Add(this.xfLable4);
			this.tabPage1.Controls.Add(this.xfLable15);
			this.tabPage1.Controls.Add(this.xfDTPicBuyDate);
			this.tabPage1.Controls.Add(this.xfLblRegisterDate);
			this.tabPage1.Controls.Add(this.xfCmbBoxTreInAssetStateID);
			this.tabPage1.Controls.Add(this.xfLable2);
			this.tabPage1.Controls.Add(this.xfLable7);
			this.tabPage1.Controls.Add(this.xfLblSaleUser);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(791, 341);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "主资产信息";
			// 
			// xfTextButtonGoods1
			// 
			this.xfTextButtonGoods1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTextButtonGoods1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTextButtonGoods1.BtnShow = false;
			this.xfTextButtonGoods1.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTextButtonGoods1.Enabled = false;
			this.xfTextButtonGoods1.FunctionName = "Base_GoodsView";
			this.xfTextButtonGoods1.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTextButtonGoods1.InObjectIDName = "InGoodsID";
			this.xfTextButtonGoods1.IsMaxShow = true;
			this.xfTextButtonGoods1.Key = 0;
			this.xfTextButtonGoods1.Location = new System.Drawing.Point(614, 181);
			this.xfTextButtonGoods1.Name = "xfTextButtonGoods1";
			this.xfTextButtonGoods1.ObjectIDName = "GoodsID";
			this.xfTextButtonGoods1.objectIDValue = null;
			this.xfTextButtonGoods1.ObjectName = "GoodsName";
			this.xfTextButtonGoods1.objectNameValue = null;
			this.xfTextButtonGoods1.ReadOnly = true;
			this.xfTextButtonGoods1.Size = new System.Drawing.Size(166, 21);
			this.xfTextButtonGoods1.TabIndex = 16;
			this.xfTextButtonGoods1.TableNameOrViewName = "Base_Goods";
			// 
			// xfDtTimPicRegisterDate
			// 
			this.xfDtTimPicRegisterDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDtTimPicRegisterDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "RegisterDate", true));
			this.xfDtTimPicRegisterDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "RegisterDate", true));
			this.xfDtTimPicRegisterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDtTimPicRegisterDate.Location = new System.Drawing.Point(352, 281);
			this.xfDtTimPicRegisterDate.Name = "xfDtTimPicRegisterDate";
			this.xfDtTimPicRegisterDate.Size = new System.Drawing.Size(165, 21);
			this.xfDtTimPicRegisterDate.TabIndex = 23;
			// 
			// xfDecTxtBoxQuantity
			// 
			this.xfDecTxtBoxQuantity.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Quantity", true));
			this.xfDecTxtBoxQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxQuantity.IsInput = true;
			this.xfDecTxtBoxQuantity.Location = new System.Drawing.Point(614, 67);
			this.xfDecTxtBoxQuantity.Name = "xfDecTxtBoxQuantity";
			this.xfDecTxtBoxQuantity.Size = new System.Drawing.Size(166, 21);
			this.xfDecTxtBoxQuantity.TabIndex = 5;
			this.xfDecTxtBoxQuantity.Text = "0.00";
			// 
			// xfDecTxtBoxUseYear
			// 
			this.xfDecTxtBoxUseYear.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxUseYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UseYear", true));
			this.xfDecTxtBoxUseYear.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxUseYear.IsInput = true;
			this.xfDecTxtBoxUseYear.Location = new System.Drawing.Point(352, 122);
			this.xfDecTxtBoxUseYear.Name = "xfDecTxtBoxUseYear";
			this.xfDecTxtBoxUseYear.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxUseYear.TabIndex = 10;
			this.xfDecTxtBoxUseYear.Text = "0.00";
			// 
			// xfDecTxtBoxOriginalCost
			// 
			this.xfDecTxtBoxOriginalCost.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxOriginalCost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "OriginalCost", true));
			this.xfDecTxtBoxOriginalCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxOriginalCost.IsInput = true;
			this.xfDecTxtBoxOriginalCost.Location = new System.Drawing.Point(352, 67);
			this.xfDecTxtBoxOriginalCost.Name = "xfDecTxtBoxOriginalCost";
			this.xfDecTxtBoxOriginalCost.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxOriginalCost.TabIndex = 4;
			this.xfDecTxtBoxOriginalCost.Text = "0.00";
			// 
			// xfTextButtonSupplier
			// 
			this.xfTextButtonSupplier.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTextButtonSupplier.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTextButtonSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.xfTextButtonSupplier.BtnShow = true;
			this.xfTextButtonSupplier.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTextButtonSupplier.FunctionName = "Base_SupplierView";
			this.xfTextButtonSupplier.HotColor = System.Drawing.Color.Blue;
			this.xfTextButtonSupplier.InObjectIDName = "InSupplierID";
			this.xfTextButtonSupplier.IsMaxShow = true;
			this.xfTextButtonSupplier.Key = 0;
			this.xfTextButtonSupplier.Location = new System.Drawing.Point(80, 225);
			this.xfTextButtonSupplier.Name = "xfTextButtonSupplier";
			this.xfTextButtonSupplier.ObjectIDName = "SupplierID";
			this.xfTextButtonSupplier.objectIDValue = null;
			this.xfTextButtonSupplier.ObjectName = "SupplierName";
			this.xfTextButtonSupplier.objectNameValue = null;
			this.xfTextButtonSupplier.Size = new System.Drawing.Size(166, 21);
			this.xfTextButtonSupplier.TabIndex = 16;
			this.xfTextButtonSupplier.TableNameOrViewName = "Base_Supplier";
			// 
			// xfTxtBtnKeeper
			// 
			this.xfTxtBtnKeeper.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBtnKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTxtBtnKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.xfTxtBtnKeeper.BtnShow = true;
			this.xfTxtBtnKeeper.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "Keeper", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBtnKeeper.FilterSql = "";
			this.xfTxtBtnKeeper.FunctionName = "Base_UserView";
			this.xfTxtBtnKeeper.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnKeeper.InObjectIDName = "InUserID";
			this.xfTxtBtnKeeper.IsMaxShow = true;
			this.xfTxtBtnKeeper.Key = 0;
			this.xfTxtBtnKeeper.Location = new System.Drawing.Point(614, 94);
			this.xfTxtBtnKeeper.Name = "xfTxtBtnKeeper";
			this.xfTxtBtnKeeper.ObjectIDName = "UserID";
			this.xfTxtBtnKeeper.objectIDValue = null;
			this.xfTxtBtnKeeper.ObjectName = "UserName";
			this.xfTxtBtnKeeper.objectNameValue = null;
			this.xfTxtBtnKeeper.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBtnKeeper.TabIndex = 8;
			this.xfTxtBtnKeeper.TableNameOrViewName = "Base_User";
			this.xfTxtBtnKeeper.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnKeeper_ButtonClickBefore);
			this.xfTxtBtnKeeper.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnKeeper_SelectComplete);
			// 
			// xfTxtBtnInAssetTypeID
			// 
			this.xfTxtBtnInAssetTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfTxtBtnInAssetTypeID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTxtBtnInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.xfTxtBtnInAssetTypeID.BtnShow = true;
			this.xfTxtBtnInAssetTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InAssetTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBtnInAssetTypeID.FunctionName = "FA_AssetTypeView";
			this.xfTxtBtnInAssetTypeID.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnInAssetTypeID.InObjectIDName = "InAssetTypeID";
			this.xfTxtBtnInAssetTypeID.IsMaxShow = true;
			this.xfTxtBtnInAssetTypeID.Key = 0;
			this.xfTxtBtnInAssetTypeID.Location = new System.Drawing.Point(80, 67);
			this.xfTxtBtnInAssetTypeID.Name = "xfTxtBtnInAssetTypeID";
			this.xfTxtBtnInAssetTypeID.ObjectIDName = "AssetTypeID";
			this.xfTxtBtnInAssetTypeID.objectIDValue = null;
			this.xfTxtBtnInAssetTypeID.ObjectName = "AssetTypeName";
			this.xfTxtBtnInAssetTypeID.objectNameValue = null;
			this.xfTxtBtnInAssetTypeID.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBtnInAssetTypeID.TabIndex = 3;
			this.xfTxtBtnInAssetTypeID.TableNameOrViewName = "FA_AssetType";
			this.xfTxtBtnInAssetTypeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetTypeID_ButtonClick);
			// 
			// xfLable18
			// 
			this.xfLable18.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable18.ForeColor = System.Drawing.Color.Black;
			this.xfLable18.Location = new System.Drawing.Point(553, 178);
			this.xfLable18.Name = "xfLable18";
			this.xfLable18.Size = new System.Drawing.Size(58, 24);
			this.xfLable18.TabIndex = 2;
			this.xfLable18.Text = "货品名称";
			this.xfLable18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			this.tabPage2.Controls.Add(this.xfPanel1);
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1113, 341);
			this.tabPage2.TabIndex = 2;
			this.tabPage2.Text = "主资产自定义";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// xfPanel1
			// 
			this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			this.xfPanel1.Controls.Add(this.xfBtnSet);
			this.xfPanel1.Controls.Add(this.xfDecTxtBoxUserDef12);
			this.xfPanel1.Controls.Add(this.xfLblUserDef2);
			this.xfPanel1.Controls.Add(this.xfDecTxtBoxUserDef11);
			this.xfPanel1.Controls.Add(this.xfLblUserDef1);
			this.xfPanel1.Controls.Add(this.xfDecTxtBoxUserDef10);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef6);
			this.xfPanel1.Controls.Add(this.xfDecTxtBoxUserDef9);
			this.xfPanel1.Controls.Add(this.xfLblUserDef4);
			this.xfPanel1.Controls.Add(this.xfLblUserDef13);
			this.xfPanel1.Controls.Add(this.xfLblUserDef12);
			this.xfPanel1.Controls.Add(this.xfDtTimPicUserDef15);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef3);
			this.xfPanel1.Controls.Add(this.xfLblUserDef16);
			this.xfPanel1.Controls.Add(this.xfLblUserDef7);
			this.xfPanel1.Controls.Add(this.xfDtTimPicUserDef16);
			this.xfPanel1.Controls.Add(this.xfLblUserDef9);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef1);
			this.xfPanel1.Controls.Add(this.xfLblUserDef11);
			this.xfPanel1.Controls.Add(this.xfDtTimPicUserDef14);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef8);
			this.xfPanel1.Controls.Add(this.xfDtTimPicUserDef13);
			this.xfPanel1.Controls.Add(this.xfLblUserDef5);
			this.xfPanel1.Controls.Add(this.xfLblUserDef14);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef5);
			this.xfPanel1.Controls.Add(this.xfLblUserDef15);
			this.xfPanel1.Controls.Add(this.xfLblUserDef8);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef4);
			this.xfPanel1.Controls.Add(this.xfLblUserDef3);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef2);
			this.xfPanel1.Controls.Add(this.xfLblUserDef6);
			this.xfPanel1.Controls.Add(this.xfLblUserDef10);
			this.xfPanel1.Controls.Add(this.xfTxtBoxUserDef7);
			this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xfPanel1.Location = new System.Drawing.Point(3, 3);
			this.xfPanel1.Name = "xfPanel1";
			this.xfPanel1.Size = new System.Drawing.Size(1107, 335);
			this.xfPanel1.TabIndex = 49;
			// 
			// xfBtnSet
			// 
			this.xfBtnSet.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfBtnSet.Location = new System.Drawing.Point(165, 3);
			this.xfBtnSet.Name = "xfBtnSet";
			this.xfBtnSet.Size = new System.Drawing.Size(49, 29);
			this.xfBtnSet.TabIndex = 49;
			this.xfBtnSet.Text = "设置";
			this.xfBtnSet.UseVisualStyleBackColor = true;
			this.xfBtnSet.Click += new System.EventHandler(this.xfBtnSet_Click);
			// 
			// xfDecTxtBoxUserDef12
			// 
			this.xfDecTxtBoxUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxUserDef12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef12", true));
			this.xfDecTxtBoxUserDef12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxUserDef12.IsInput = true;
			this.xfDecTxtBoxUserDef12.Location = new System.Drawing.Point(241, 191);
			this.xfDecTxtBoxUserDef12.Name = "xfDecTxtBoxUserDef12";
			this.xfDecTxtBoxUserDef12.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxUserDef12.TabIndex = 36;
			this.xfDecTxtBoxUserDef12.Text = "0.00";
			// 
			// xfDecTxtBoxUserDef11
			// 
			this.xfDecTxtBoxUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxUserDef11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef11", true));
			this.xfDecTxtBoxUserDef11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxUserDef11.IsInput = true;
			this.xfDecTxtBoxUserDef11.Location = new System.Drawing.Point(778, 157);
			this.xfDecTxtBoxUserDef11.Name = "xfDecTxtBoxUserDef11";
			this.xfDecTxtBoxUserDef11.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxUserDef11.TabIndex = 35;
			this.xfDecTxtBoxUserDef11.Text = "0.00";
			// 
			// xfDecTxtBoxUserDef10
			// 
			this.xfDecTxtBoxUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxUserDef10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef10", true));
			this.xfDecTxtBoxUserDef10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxUserDef10.IsInput = true;
			this.xfDecTxtBoxUserDef10.Location = new System.Drawing.Point(513, 157);
			this.xfDecTxtBoxUserDef10.Name = "xfDecTxtBoxUserDef10";
			this.xfDecTxtBoxUserDef10.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxUserDef10.TabIndex = 34;
			this.xfDecTxtBoxUserDef10.Text = "0.00";
			// 
			// xfDecTxtBoxUserDef9
			// 
			this.xfDecTxtBoxUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxUserDef9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef9", true));
			this.xfDecTxtBoxUserDef9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxUserDef9.IsInput = true;
			this.xfDecTxtBoxUserDef9.Location = new System.Drawing.Point(241, 158);
			this.xfDecTxtBoxUserDef9.Name = "xfDecTxtBoxUserDef9";
			this.xfDecTxtBoxUserDef9.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxUserDef9.TabIndex = 33;
			this.xfDecTxtBoxUserDef9.Text = "0.00";
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			this.tabPage3.Controls.Add(this.ucPictureBox1);
			this.tabPage3.Location = new System.Drawing.Point(4, 21);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(1113, 341);
			this.tabPage3.TabIndex = 1;
			this.tabPage3.Text = "主资产图片";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// ucPictureBox1
			// 
			this.ucPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.ucPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ucPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucPictureBox1.DtBillPic = null;
			this.ucPictureBox1.InObjectID = 0;
			this.ucPictureBox1.Location = new System.Drawing.Point(3, 3);
			this.ucPictureBox1.MainObjectName = null;
			this.ucPictureBox1.Name = "ucPictureBox1";
			this.ucPictureBox1.Size = new System.Drawing.Size(1107, 335);
			this.ucPictureBox1.TabIndex = 49;
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			this.tabPage4.Controls.Add(this.xfPanel2);
			this.tabPage4.Location = new System.Drawing.Point(4, 21);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(791, 341);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "资产折旧信息";
			// 
			// xfPanel2
			// 
			this.xfPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
			this.xfPanel2.Controls.Add(this.xfDecTxtBoxResidualsRate);
			this.xfPanel2.Controls.Add(this.xfLable42);
			this.xfPanel2.Controls.Add(this.xfLable23);
			this.xfPanel2.Controls.Add(this.xfLable25);
			this.xfPanel2.Controls.Add(this.xfDecTxtBoxMonthCarryDepreciation);
			this.xfPanel2.Controls.Add(this.xfDatTimPicDepreciationEndDate);
			this.xfPanel2.Controls.Add(this.xfLable21);
			this.xfPanel2.Controls.Add(this.xfDatTimPicDepreciationStartDate);
			this.xfPanel2.Controls.Add(this.xfLable22);
			this.xfPanel2.Controls.Add(this.xfChkBoxIsDepreciation);
			this.xfPanel2.Controls.Add(this.xfLable20);
			this.xfPanel2.Controls.Add(this.xfLable19);
			this.xfPanel2.Controls.Add(this.xfDecTxtBoxNetWorth);
			this.xfPanel2.Controls.Add(this.xfDecTxtBoxAccumulatedDepreciation);
			this.xfPanel2.Controls.Add(this.xfComBoxInDepreciationTypeID);
			this.xfPanel2.Location = new System.Drawing.Point(3, 98);
			this.xfPanel2.Name = "xfPanel2";
			this.xfPanel2.Size = new System.Drawing.Size(785, 144);
			this.xfPanel2.TabIndex = 85;
			// 
			// xfDecTxtBoxResidualsRate
			// 
			this.xfDecTxtBoxResidualsRate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxResidualsRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "ResidualsRate", true));
			this.xfDecTxtBoxResidualsRate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxResidualsRate.IsInput = true;
			this.xfDecTxtBoxResidualsRate.Location = new System.Drawing.Point(615, 23);
			this.xfDecTxtBoxResidualsRate.Name = "xfDecTxtBoxResidualsRate";
			this.xfDecTxtBoxResidualsRate.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxResidualsRate.TabIndex = 43;
			this.xfDecTxtBoxResidualsRate.Text = "0.00";
			// 
			// xfLable42
			// 
			this.xfLable42.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable42.ForeColor = System.Drawing.Color.Black;
			this.xfLable42.Location = new System.Drawing.Point(264, 98);
			this.xfLable42.Name = "xfLable42";
			this.xfLable42.Size = new System.Drawing.Size(90, 24);
			this.xfLable42.TabIndex = 83;
			this.xfLable42.Text = "折旧到期日期";
			this.xfLable42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLable25
			// 
			this.xfLable25.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfLable25.ForeColor = System.Drawing.Color.Black;
			this.xfLable25.Location = new System.Drawing.Point(3, 95);
			this.xfLable25.Name = "xfLable25";
			this.xfLable25.Size = new System.Drawing.Size(81, 24);
			this.xfLable25.TabIndex = 83;
			this.xfLable25.Text = "折旧起算日期";
			this.xfLable25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfDecTxtBoxMonthCarryDepreciation
			// 
			this.xfDecTxtBoxMonthCarryDepreciation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxMonthCarryDepreciation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "MonthCarryDepreciation", true));
			this.xfDecTxtBoxMonthCarryDepreciation.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxMonthCarryDepreciation.IsInput = true;
			this.xfDecTxtBoxMonthCarryDepreciation.Location = new System.Drawing.Point(357, 59);
			this.xfDecTxtBoxMonthCarryDepreciation.Name = "xfDecTxtBoxMonthCarryDepreciation";
			this.xfDecTxtBoxMonthCarryDepreciation.ReadOnly = true;
			this.xfDecTxtBoxMonthCarryDepreciation.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxMonthCarryDepreciation.TabIndex = 45;
			this.xfDecTxtBoxMonthCarryDepreciation.Text = "0.00";
			// 
			// xfDatTimPicDepreciationEndDate
			// 
			this.xfDatTimPicDepreciationEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDatTimPicDepreciationEndDate.CustomFormat = "yyyy-MM";
			this.xfDatTimPicDepreciationEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "DepreciationEndDate", true));
			this.xfDatTimPicDepreciationEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "DepreciationEndDate", true));
			this.xfDatTimPicDepreciationEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDatTimPicDepreciationEndDate.Location = new System.Drawing.Point(357, 98);
			this.xfDatTimPicDepreciationEndDate.Name = "xfDatTimPicDepreciationEndDate";
			this.xfDatTimPicDepreciationEndDate.Size = new System.Drawing.Size(166, 21);
			this.xfDatTimPicDepreciationEndDate.TabIndex = 48;
			// 
			// xfDatTimPicDepreciationStartDate
			// 
			this.xfDatTimPicDepreciationStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDatTimPicDepreciationStartDate.CustomFormat = "yyyy-MM";
			this.xfDatTimPicDepreciationStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "DepreciationStartDate", true));
			this.xfDatTimPicDepreciationStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "DepreciationStartDate", true));
			this.xfDatTimPicDepreciationStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDatTimPicDepreciationStartDate.Location = new System.Drawing.Point(88, 98);
			this.xfDatTimPicDepreciationStartDate.Name = "xfDatTimPicDepreciationStartDate";
			this.xfDatTimPicDepreciationStartDate.Size = new System.Drawing.Size(166, 21);
			this.xfDatTimPicDepreciationStartDate.TabIndex = 47;
			this.xfDatTimPicDepreciationStartDate.ValueChanged += new System.EventHandler(this.xfDatTimPicDepreciationStartDate_ValueChanged);
			// 
			// xfDecTxtBoxNetWorth
			// 
			this.xfDecTxtBoxNetWorth.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxNetWorth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "NetWorth", true));
			this.xfDecTxtBoxNetWorth.Enabled = false;
			this.xfDecTxtBoxNetWorth.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxNetWorth.IsInput = true;
			this.xfDecTxtBoxNetWorth.Location = new System.Drawing.Point(90, 61);
			this.xfDecTxtBoxNetWorth.Name = "xfDecTxtBoxNetWorth";
			this.xfDecTxtBoxNetWorth.ReadOnly = true;
			this.xfDecTxtBoxNetWorth.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxNetWorth.TabIndex = 44;
			this.xfDecTxtBoxNetWorth.Text = "0.00";
			// 
			// xfDecTxtBoxAccumulatedDepreciation
			// 
			this.xfDecTxtBoxAccumulatedDepreciation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.xfDecTxtBoxAccumulatedDepreciation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "AccumulatedDepreciation", true));
			this.xfDecTxtBoxAccumulatedDepreciation.ForeColor = System.Drawing.SystemColors.WindowText;
			this.xfDecTxtBoxAccumulatedDepreciation.IsInput = true;
			this.xfDecTxtBoxAccumulatedDepreciation.Location = new System.Drawing.Point(615, 59);
			this.xfDecTxtBoxAccumulatedDepreciation.Name = "xfDecTxtBoxAccumulatedDepreciation";
			this.xfDecTxtBoxAccumulatedDepreciation.ReadOnly = true;
			this.xfDecTxtBoxAccumulatedDepreciation.Size = new System.Drawing.Size(165, 21);
			this.xfDecTxtBoxAccumulatedDepreciation.TabIndex = 46;
			this.xfDecTxtBoxAccumulatedDepreciation.Text = "0.00";
			// 
			// xfdgvFA_AssetInfoDtl
			// 
			this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
			this.xfdgvFA_AssetInfoDtl.AllowUserToDeleteRows = false;
			this.xfdgvFA_AssetInfoDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			this.xfdgvFA_AssetInfoDtl.CellClickColumnName = "";
			this.xfdgvFA_AssetInfoDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.xfdgvFA_AssetInfoDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.xfdgvFA_AssetInfoDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.xfdgvFA_AssetInfoDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.xfdgvFA_AssetInfoDtl.DataFilter = "";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.xfdgvFA_AssetInfoDtl.DefaultCellStyle = dataGridViewCellStyle9;
			this.xfdgvFA_AssetInfoDtl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xfdgvFA_AssetInfoDtl.EditShowDropDownGoodsForm = false;
			this.xfdgvFA_AssetInfoDtl.EnableHeadersVisualStyles = false;
			this.xfdgvFA_AssetInfoDtl.FormName = "";
			this.xfdgvFA_AssetInfoDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
			this.xfdgvFA_AssetInfoDtl.InObjectIDName = "";
			this.xfdgvFA_AssetInfoDtl.IsEnterToTab = false;
			this.xfdgvFA_AssetInfoDtl.IsOpenGoods = false;
			this.xfdgvFA_AssetInfoDtl.IsShowSelectBtn = false;
			this.xfdgvFA_AssetInfoDtl.IsUseEditCell = false;
			this.xfdgvFA_AssetInfoDtl.Location = new System.Drawing.Point(3, 42);
			this.xfdgvFA_AssetInfoDtl.MainObjectName = "";
			this.xfdgvFA_AssetInfoDtl.ModelName = "";
			this.xfdgvFA_AssetInfoDtl.ModoleDGName = "";
			this.xfdgvFA_AssetInfoDtl.Name = "xfdgvFA_AssetInfoDtl";
			this.xfdgvFA_AssetInfoDtl.ObjectDataSet = null;
			this.xfdgvFA_AssetInfoDtl.OwnerForm = null;
			this.xfdgvFA_AssetInfoDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.xfdgvFA_AssetInfoDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.xfdgvFA_AssetInfoDtl.RowTemplate.Height = 23;
			this.xfdgvFA_AssetInfoDtl.Size = new System.Drawing.Size(793, 74);
			this.xfdgvFA_AssetInfoDtl.StatisticsTypeName = "";
			this.xfdgvFA_AssetInfoDtl.SubInIDName = "";
			this.xfdgvFA_AssetInfoDtl.SubObjectName = "";
			this.xfdgvFA_AssetInfoDtl.TabIndex = 83;
			this.xfdgvFA_AssetInfoDtl.UCBillDefItems = null;
			this.xfdgvFA_AssetInfoDtl.UCBillQtyMoney = null;
			this.xfdgvFA_AssetInfoDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
			// 
			// bsFA_AssetInfoDtl
			// 
			this.bsFA_AssetInfoDtl.DataMember = "FA_AssetInfo";
			this.bsFA_AssetInfoDtl.DataSource = this.dsFA_AssetInfo;
			// 
			// bsFA_AssetInfoPic
			// 
			this.bsFA_AssetInfoPic.DataMember = "FA_AssetInfoPic";
			this.bsFA_AssetInfoPic.DataSource = this.dsFA_AssetInfo;
			// 
			// xfToolStripFA_AssetInfoDtl
			// 
			this.xfToolStripFA_AssetInfoDtl.BackColor = System.Drawing.Color.White;
			this.xfToolStripFA_AssetInfoDtl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStripFA_AssetInfoDtl.BackgroundImage")));
			this.xfToolStripFA_AssetInfoDtl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbModify,
            this.tsbDelete});
			this.xfToolStripFA_AssetInfoDtl.Location = new System.Drawing.Point(3, 17);
			this.xfToolStripFA_AssetInfoDtl.Name = "xfToolStripFA_AssetInfoDtl";
			this.xfToolStripFA_AssetInfoDtl.Size = new System.Drawing.Size(793, 25);
			this.xfToolStripFA_AssetInfoDtl.TabIndex = 32;
			this.xfToolStripFA_AssetInfoDtl.Text = "xfToolStrip1";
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
			// tsbModify
			// 
			this.tsbModify.Image = ((System.Drawing.Image)(resources.GetObject("tsbModify.Image")));
			this.tsbModify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbModify.Name = "tsbModify";
			this.tsbModify.Size = new System.Drawing.Size(49, 22);
			this.tsbModify.Tag = "MODIFY";
			this.tsbModify.Text = "修改";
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
			// xfLable16
			// 
			this.xfLable16.AutoSize = true;
			this.xfLable16.ForeColor = System.Drawing.SystemColors.Highlight;
			this.xfLable16.Location = new System.Drawing.Point(138, 447);
			this.xfLable16.Name = "xfLable16";
			this.xfLable16.Size = new System.Drawing.Size(0, 12);
			this.xfLable16.TabIndex = 88;
			// 
			// xfGroupBox1
			// 
			this.xfGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xfGroupBox1.Controls.Add(this.xfdgvFA_AssetInfoDtl);
			this.xfGroupBox1.Controls.Add(this.xfToolStripFA_AssetInfoDtl);
			this.xfGroupBox1.Location = new System.Drawing.Point(37, 390);
			this.xfGroupBox1.Name = "xfGroupBox1";
			this.xfGroupBox1.Size = new System.Drawing.Size(799, 119);
			this.xfGroupBox1.TabIndex = 89;
			this.xfGroupBox1.TabStop = false;
			this.xfGroupBox1.Text = "附资产";
			// 
			// FA_AssetInfoView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(872, 568);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FA_AssetInfoView";
			this.TabText = "资产信息编辑";
			this.Text = "资产信息编辑";
			this.Controls.SetChildIndex(this.pnlBaseInfo, 0);
			this.pnlBaseInfo.ResumeLayout(false);
			this.pnlBaseInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfoPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfo)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.xfTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.xfPanel1.ResumeLayout(false);
			this.xfPanel1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.xfPanel2.ResumeLayout(false);
			this.xfPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetInfoDtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoDtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoPic)).EndInit();
			this.xfToolStripFA_AssetInfoDtl.ResumeLayout(false);
			this.xfToolStripFA_AssetInfoDtl.PerformLayout();
			this.xfGroupBox1.ResumeLayout(false);
			this.xfGroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
