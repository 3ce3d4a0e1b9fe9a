namespace MELVIMEX.TraceBack.View.View {
    partial class Trace_SupplierView {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtGoods = new System.Data.DataTable();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName01 = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.PassDays = new System.Data.DataColumn();
            this.dtGoodsStock = new System.Data.DataTable();
            this.GoodsNameS = new System.Data.DataColumn();
            this.WareHouseName = new System.Data.DataColumn();
            this.StockAmount = new System.Data.DataColumn();
            this.CompanyName = new System.Data.DataColumn();
            this.dtMatirialStock = new System.Data.DataTable();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.WareHouseNameM = new System.Data.DataColumn();
            this.StockAmountM = new System.Data.DataColumn();
            this.GoodsTypeNameM = new System.Data.DataColumn();
            this.dtCG_PurchaseOrder = new System.Data.DataTable();
            this.InPurchaseOrderID = new System.Data.DataColumn();
            this.PurchaseOrderID15 = new System.Data.DataColumn();
            this.OrderTime18 = new System.Data.DataColumn();
            this.InSupplierID16 = new System.Data.DataColumn();
            this.SupContacter17 = new System.Data.DataColumn();
            this.SupPhone18 = new System.Data.DataColumn();
            this.ContractNO19 = new System.Data.DataColumn();
            this.InDeptID22 = new System.Data.DataColumn();
            this.BuyerUser23 = new System.Data.DataColumn();
            this.PurchaseBathNo25 = new System.Data.DataColumn();
            this.dtCG_PurchaseOrderDtl = new System.Data.DataTable();
            this.GoodsName14 = new System.Data.DataColumn();
            this.GoodsID15 = new System.Data.DataColumn();
            this.Spec1 = new System.Data.DataColumn();
            this.Model1 = new System.Data.DataColumn();
            this.UnitName1 = new System.Data.DataColumn();
            this.PurchasePrice3 = new System.Data.DataColumn();
            this.Discount4 = new System.Data.DataColumn();
            this.DiscountPrice5 = new System.Data.DataColumn();
            this.Quantity6 = new System.Data.DataColumn();
            this.TaxRate7 = new System.Data.DataColumn();
            this.TaxMoney19 = new System.Data.DataColumn();
            this.TotalMoney8 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dtCK_StorageInBill = new System.Data.DataTable();
            this.InStorageInBillID = new System.Data.DataColumn();
            this.StorageInBillID1 = new System.Data.DataColumn();
            this.StorageInBillTime2 = new System.Data.DataColumn();
            this.BillTypeName = new System.Data.DataColumn();
            this.InSupplierID5 = new System.Data.DataColumn();
            this.Contacter6 = new System.Data.DataColumn();
            this.Phone7 = new System.Data.DataColumn();
            this.Mobile1 = new System.Data.DataColumn();
            this.InDeptID8 = new System.Data.DataColumn();
            this.BuyerUser9 = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.dtCK_StorageInBillDtl = new System.Data.DataTable();
            this.SysNo10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsID6 = new System.Data.DataColumn();
            this.GoodsName15 = new System.Data.DataColumn();
            this.Spec09 = new System.Data.DataColumn();
            this.Model2 = new System.Data.DataColumn();
            this.UnitName12 = new System.Data.DataColumn();
            this.Quantity22 = new System.Data.DataColumn();
            this.PurchasePrice25 = new System.Data.DataColumn();
            this.Discount26 = new System.Data.DataColumn();
            this.DiscountPrice27 = new System.Data.DataColumn();
            this.TaxRate28 = new System.Data.DataColumn();
            this.TaxMoney29 = new System.Data.DataColumn();
            this.TotalMoney30 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dtBase_Supplier = new System.Data.DataTable();
            this.InSupplierID0 = new System.Data.DataColumn();
            this.SupplierID1 = new System.Data.DataColumn();
            this.SupplierName2 = new System.Data.DataColumn();
            this.Corporate5 = new System.Data.DataColumn();
            this.Bank13 = new System.Data.DataColumn();
            this.BankNo14 = new System.Data.DataColumn();
            this.Address15 = new System.Data.DataColumn();
            this.PostCode16 = new System.Data.DataColumn();
            this.WebSite17 = new System.Data.DataColumn();
            this.TaxNo18 = new System.Data.DataColumn();
            this.RegionName = new System.Data.DataColumn();
            this.SaleUserName = new System.Data.DataColumn();
            this.dtBase_SupplierDtl = new System.Data.DataTable();
            this.Contacter27 = new System.Data.DataColumn();
            this.Job28 = new System.Data.DataColumn();
            this.Phone29 = new System.Data.DataColumn();
            this.Mobile30 = new System.Data.DataColumn();
            this.Email31 = new System.Data.DataColumn();
            this.MSN32 = new System.Data.DataColumn();
            this.Skype33 = new System.Data.DataColumn();
            this.QQ34 = new System.Data.DataColumn();
            this.Fax35 = new System.Data.DataColumn();
            this.Sex11 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dsTraceManagement = new System.Data.DataSet();
            this.dtTraceManagement = new System.Data.DataTable();
            this.InTraceID0 = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.TraceUser2 = new System.Data.DataColumn();
            this.TraceTime3 = new System.Data.DataColumn();
            this.ClientName4 = new System.Data.DataColumn();
            this.LinkPhone5 = new System.Data.DataColumn();
            this.ClientAddr6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.TraceType9 = new System.Data.DataColumn();
            this.TraceNode10 = new System.Data.DataColumn();
            this.TraceRemark11 = new System.Data.DataColumn();
            this.IsRecall12 = new System.Data.DataColumn();
            this.TraceID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.bsTraceManagement = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTraceTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTraceTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLinkPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxLinkPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientAddr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientAddr = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTraceType = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTraceRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTraceRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCmbBoxTraceType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnTrace = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTraceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTabConTraceInfo = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfLblPassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsGoods = new System.Windows.Forms.BindingSource(this.components);
            this.dsTrace_Supplier = new System.Data.DataSet();
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsType = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPassDays = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfdgvBase_SupplierDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvBase_Supplier = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfdgvPurchaseOrderDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvPurchaseOrder = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.xfdgvStorageInBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvStorageInBill = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.xfdgGoodsStock = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.xfdgvMatirialStock = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsGoodsStock = new System.Windows.Forms.BindingSource(this.components);
            this.bsMatirialStock = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageInBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageInBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsCG_PurchaseOrder = new System.Windows.Forms.BindingSource(this.components);
            this.bsCG_PurchaseOrderDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsBase_Supplier = new System.Windows.Forms.BindingSource(this.components);
            this.bsBase_SupplierDtl = new System.Windows.Forms.BindingSource(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoodsStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatirialStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_SupplierDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTraceManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTraceManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceManagement)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfTabConTraceInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrace_Supplier)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBase_SupplierDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBase_Supplier)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseOrder)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageInBill)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsStock)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvMatirialStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatirialStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_SupplierDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTabConTraceInfo);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(774, 508);
            // 
            // dtGoods
            // 
            this.dtGoods.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsID,
            this.GoodsName01,
            this.GoodsTypeName,
            this.Spec,
            this.UnitName,
            this.PassDays});
            this.dtGoods.TableName = "dtGoods";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName01
            // 
            this.GoodsName01.ColumnName = "GoodsName";
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // PassDays
            // 
            this.PassDays.ColumnName = "PassDays";
            // 
            // dtGoodsStock
            // 
            this.dtGoodsStock.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsNameS,
            this.WareHouseName,
            this.StockAmount,
            this.CompanyName});
            this.dtGoodsStock.TableName = "dtGoodsStock";
            // 
            // GoodsNameS
            // 
            this.GoodsNameS.ColumnName = "GoodsName";
            // 
            // WareHouseName
            // 
            this.WareHouseName.ColumnName = "WareHouseName";
            // 
            // StockAmount
            // 
            this.StockAmount.ColumnName = "StockAmount";
            // 
            // CompanyName
            // 
            this.CompanyName.ColumnName = "CompanyName";
            // 
            // dtMatirialStock
            // 
            this.dtMatirialStock.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID,
            this.GoodsName,
            this.WareHouseNameM,
            this.StockAmountM,
            this.GoodsTypeNameM});
            this.dtMatirialStock.TableName = "dtMatirialStock";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // WareHouseNameM
            // 
            this.WareHouseNameM.ColumnName = "WareHouseName";
            // 
            // StockAmountM
            // 
            this.StockAmountM.ColumnName = "StockAmount";
            // 
            // GoodsTypeNameM
            // 
            this.GoodsTypeNameM.ColumnName = "GoodsTypeName";
            // 
            // dtCG_PurchaseOrder
            // 
            this.dtCG_PurchaseOrder.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPurchaseOrderID,
            this.PurchaseOrderID15,
            this.OrderTime18,
            this.InSupplierID16,
            this.SupContacter17,
            this.SupPhone18,
            this.ContractNO19,
            this.InDeptID22,
            this.BuyerUser23,
            this.PurchaseBathNo25});
            this.dtCG_PurchaseOrder.TableName = "CG_PurchaseOrder";
            // 
            // InPurchaseOrderID
            // 
            this.InPurchaseOrderID.ColumnName = "InPurchaseOrderID";
            // 
            // PurchaseOrderID15
            // 
            this.PurchaseOrderID15.ColumnName = "PurchaseOrderID";
            this.PurchaseOrderID15.MaxLength = 30;
            // 
            // OrderTime18
            // 
            this.OrderTime18.ColumnName = "OrderTime";
            this.OrderTime18.DataType = typeof(System.DateTime);
            // 
            // InSupplierID16
            // 
            this.InSupplierID16.ColumnName = "SupplierName";
            // 
            // SupContacter17
            // 
            this.SupContacter17.ColumnName = "SupContacter";
            this.SupContacter17.MaxLength = 20;
            // 
            // SupPhone18
            // 
            this.SupPhone18.ColumnName = "SupPhone";
            this.SupPhone18.MaxLength = 30;
            // 
            // ContractNO19
            // 
            this.ContractNO19.ColumnName = "ContractNO";
            this.ContractNO19.MaxLength = 30;
            // 
            // InDeptID22
            // 
            this.InDeptID22.ColumnName = "DeptName";
            // 
            // BuyerUser23
            // 
            this.BuyerUser23.ColumnName = "BuyUserName";
            // 
            // PurchaseBathNo25
            // 
            this.PurchaseBathNo25.ColumnName = "PurchaseBathNo";
            this.PurchaseBathNo25.MaxLength = 30;
            // 
            // dtCG_PurchaseOrderDtl
            // 
            this.dtCG_PurchaseOrderDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsName14,
            this.GoodsID15,
            this.Spec1,
            this.Model1,
            this.UnitName1,
            this.PurchasePrice3,
            this.Discount4,
            this.DiscountPrice5,
            this.Quantity6,
            this.TaxRate7,
            this.TaxMoney19,
            this.TotalMoney8,
            this.dataColumn2});
            this.dtCG_PurchaseOrderDtl.TableName = "CG_PurchaseOrderDtl";
            // 
            // GoodsName14
            // 
            this.GoodsName14.ColumnName = "GoodsName";
            // 
            // GoodsID15
            // 
            this.GoodsID15.ColumnName = "GoodsID";
            // 
            // Spec1
            // 
            this.Spec1.ColumnName = "Spec";
            // 
            // Model1
            // 
            this.Model1.ColumnName = "Model";
            // 
            // UnitName1
            // 
            this.UnitName1.ColumnName = "UnitName";
            // 
            // PurchasePrice3
            // 
            this.PurchasePrice3.ColumnName = "Price";
            this.PurchasePrice3.DataType = typeof(float);
            // 
            // Discount4
            // 
            this.Discount4.ColumnName = "Discount";
            this.Discount4.DataType = typeof(float);
            // 
            // DiscountPrice5
            // 
            this.DiscountPrice5.ColumnName = "DiscountPrice";
            this.DiscountPrice5.DataType = typeof(float);
            // 
            // Quantity6
            // 
            this.Quantity6.ColumnName = "Quantity";
            this.Quantity6.DataType = typeof(float);
            // 
            // TaxRate7
            // 
            this.TaxRate7.ColumnName = "TaxRate";
            this.TaxRate7.DataType = typeof(float);
            // 
            // TaxMoney19
            // 
            this.TaxMoney19.ColumnName = "TaxMoney";
            this.TaxMoney19.DataType = typeof(float);
            // 
            // TotalMoney8
            // 
            this.TotalMoney8.ColumnName = "TotalMoney";
            this.TotalMoney8.DataType = typeof(float);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "InPurchaseOrderID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dtCK_StorageInBill
            // 
            this.dtCK_StorageInBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageInBillID,
            this.StorageInBillID1,
            this.StorageInBillTime2,
            this.BillTypeName,
            this.InSupplierID5,
            this.Contacter6,
            this.Phone7,
            this.Mobile1,
            this.InDeptID8,
            this.BuyerUser9,
            this.InSupplierID});
            this.dtCK_StorageInBill.TableName = "CK_StorageInBill";
            // 
            // InStorageInBillID
            // 
            this.InStorageInBillID.ColumnName = "InStorageInBillID";
            // 
            // StorageInBillID1
            // 
            this.StorageInBillID1.ColumnName = "StorageInBillID";
            this.StorageInBillID1.MaxLength = 30;
            // 
            // StorageInBillTime2
            // 
            this.StorageInBillTime2.ColumnName = "StorageBillTime";
            this.StorageInBillTime2.DataType = typeof(System.DateTime);
            // 
            // BillTypeName
            // 
            this.BillTypeName.ColumnName = "BillTypeName";
            // 
            // InSupplierID5
            // 
            this.InSupplierID5.ColumnName = "SupplierName";
            // 
            // Contacter6
            // 
            this.Contacter6.ColumnName = "Contacter";
            this.Contacter6.MaxLength = 20;
            // 
            // Phone7
            // 
            this.Phone7.ColumnName = "Phone";
            this.Phone7.MaxLength = 30;
            // 
            // Mobile1
            // 
            this.Mobile1.ColumnName = "Mobile";
            // 
            // InDeptID8
            // 
            this.InDeptID8.ColumnName = "DeptName";
            // 
            // BuyerUser9
            // 
            this.BuyerUser9.ColumnName = "BuyUserName";
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // dtCK_StorageInBillDtl
            // 
            this.dtCK_StorageInBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo10,
            this.InGoodsID11,
            this.GoodsID6,
            this.GoodsName15,
            this.Spec09,
            this.Model2,
            this.UnitName12,
            this.Quantity22,
            this.PurchasePrice25,
            this.Discount26,
            this.DiscountPrice27,
            this.TaxRate28,
            this.TaxMoney29,
            this.TotalMoney30,
            this.dataColumn3});
            this.dtCK_StorageInBillDtl.TableName = "CK_StorageInBillDtl";
            // 
            // SysNo10
            // 
            this.SysNo10.ColumnName = "SysNo";
            this.SysNo10.DataType = typeof(int);
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsID6
            // 
            this.GoodsID6.ColumnName = "GoodsID";
            this.GoodsID6.ReadOnly = true;
            // 
            // GoodsName15
            // 
            this.GoodsName15.ColumnName = "GoodsName";
            this.GoodsName15.ReadOnly = true;
            // 
            // Spec09
            // 
            this.Spec09.ColumnName = "Spec";
            // 
            // Model2
            // 
            this.Model2.ColumnName = "Model";
            // 
            // UnitName12
            // 
            this.UnitName12.ColumnName = "UnitName";
            // 
            // Quantity22
            // 
            this.Quantity22.ColumnName = "Quantity";
            this.Quantity22.DataType = typeof(decimal);
            // 
            // PurchasePrice25
            // 
            this.PurchasePrice25.ColumnName = "Price";
            this.PurchasePrice25.DataType = typeof(decimal);
            // 
            // Discount26
            // 
            this.Discount26.ColumnName = "Discount";
            this.Discount26.DataType = typeof(float);
            // 
            // DiscountPrice27
            // 
            this.DiscountPrice27.ColumnName = "DiscountPrice";
            this.DiscountPrice27.DataType = typeof(decimal);
            // 
            // TaxRate28
            // 
            this.TaxRate28.ColumnName = "TaxRate";
            this.TaxRate28.DataType = typeof(float);
            // 
            // TaxMoney29
            // 
            this.TaxMoney29.ColumnName = "TaxMoney";
            this.TaxMoney29.DataType = typeof(decimal);
            // 
            // TotalMoney30
            // 
            this.TotalMoney30.ColumnName = "TotalMoney";
            this.TotalMoney30.DataType = typeof(decimal);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "InStorageInBillID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dtBase_Supplier
            // 
            this.dtBase_Supplier.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSupplierID0,
            this.SupplierID1,
            this.SupplierName2,
            this.Corporate5,
            this.Bank13,
            this.BankNo14,
            this.Address15,
            this.PostCode16,
            this.WebSite17,
            this.TaxNo18,
            this.RegionName,
            this.SaleUserName});
            this.dtBase_Supplier.TableName = "Base_Supplier";
            // 
            // InSupplierID0
            // 
            this.InSupplierID0.ColumnName = "InSupplierID";
            this.InSupplierID0.DataType = typeof(int);
            // 
            // SupplierID1
            // 
            this.SupplierID1.ColumnName = "SupplierID";
            // 
            // SupplierName2
            // 
            this.SupplierName2.ColumnName = "SupplierName";
            // 
            // Corporate5
            // 
            this.Corporate5.ColumnName = "Corporate";
            // 
            // Bank13
            // 
            this.Bank13.ColumnName = "Bank";
            // 
            // BankNo14
            // 
            this.BankNo14.ColumnName = "BankNo";
            // 
            // Address15
            // 
            this.Address15.ColumnName = "Address";
            // 
            // PostCode16
            // 
            this.PostCode16.ColumnName = "PostCode";
            // 
            // WebSite17
            // 
            this.WebSite17.ColumnName = "WebSite";
            // 
            // TaxNo18
            // 
            this.TaxNo18.ColumnName = "TaxNo";
            // 
            // RegionName
            // 
            this.RegionName.ColumnName = "RegionName";
            // 
            // SaleUserName
            // 
            this.SaleUserName.ColumnName = "SaleUserName";
            // 
            // dtBase_SupplierDtl
            // 
            this.dtBase_SupplierDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.Contacter27,
            this.Job28,
            this.Phone29,
            this.Mobile30,
            this.Email31,
            this.MSN32,
            this.Skype33,
            this.QQ34,
            this.Fax35,
            this.Sex11,
            this.dataColumn4});
            this.dtBase_SupplierDtl.TableName = "Base_SupplierDtl";
            // 
            // Contacter27
            // 
            this.Contacter27.ColumnName = "Contacter";
            // 
            // Job28
            // 
            this.Job28.ColumnName = "Job";
            // 
            // Phone29
            // 
            this.Phone29.ColumnName = "Phone";
            // 
            // Mobile30
            // 
            this.Mobile30.ColumnName = "Mobile";
            // 
            // Email31
            // 
            this.Email31.ColumnName = "Email";
            // 
            // MSN32
            // 
            this.MSN32.ColumnName = "MSN";
            // 
            // Skype33
            // 
            this.Skype33.ColumnName = "Skype";
            // 
            // QQ34
            // 
            this.QQ34.ColumnName = "QQ";
            // 
            // Fax35
            // 
            this.Fax35.ColumnName = "Fax";
            // 
            // Sex11
            // 
            this.Sex11.ColumnName = "Sex";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "InSupplierID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dsTraceManagement
            // 
            this.dsTraceManagement.DataSetName = "dsTraceManagement";
            this.dsTraceManagement.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTraceManagement});
            // 
            // dtTraceManagement
            // 
            this.dtTraceManagement.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTraceID0,
            this.BarCodeValue1,
            this.TraceUser2,
            this.TraceTime3,
            this.ClientName4,
            this.LinkPhone5,
            this.ClientAddr6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.TraceType9,
            this.TraceNode10,
            this.TraceRemark11,
            this.IsRecall12,
            this.TraceID,
            this.InComID,
            this.InDeptID});
            this.dtTraceManagement.TableName = "TraceManagement";
            // 
            // InTraceID0
            // 
            this.InTraceID0.ColumnName = "InTraceID";
            this.InTraceID0.DataType = typeof(int);
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            this.BarCodeValue1.MaxLength = 50;
            // 
            // TraceUser2
            // 
            this.TraceUser2.ColumnName = "TraceUser";
            this.TraceUser2.DataType = typeof(int);
            // 
            // TraceTime3
            // 
            this.TraceTime3.ColumnName = "TraceTime";
            this.TraceTime3.DataType = typeof(System.DateTime);
            // 
            // ClientName4
            // 
            this.ClientName4.ColumnName = "ClientName";
            this.ClientName4.MaxLength = 30;
            // 
            // LinkPhone5
            // 
            this.LinkPhone5.ColumnName = "LinkPhone";
            this.LinkPhone5.MaxLength = 30;
            // 
            // ClientAddr6
            // 
            this.ClientAddr6.ColumnName = "ClientAddr";
            this.ClientAddr6.MaxLength = 100;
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
            // TraceType9
            // 
            this.TraceType9.ColumnName = "TraceType";
            // 
            // TraceNode10
            // 
            this.TraceNode10.ColumnName = "TraceNode";
            // 
            // TraceRemark11
            // 
            this.TraceRemark11.ColumnName = "TraceRemark";
            this.TraceRemark11.MaxLength = 1000;
            // 
            // IsRecall12
            // 
            this.IsRecall12.ColumnName = "IsRecall";
            this.IsRecall12.DataType = typeof(bool);
            // 
            // TraceID
            // 
            this.TraceID.ColumnName = "TraceID";
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // bsTraceManagement
            // 
            this.bsTraceManagement.DataMember = "TraceManagement";
            this.bsTraceManagement.DataSource = this.dsTraceManagement;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(34, 61);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(63, 21);
            this.xfLblBarCodeValue.TabIndex = 2;
            this.xfLblBarCodeValue.Text = "追溯条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(100, 60);
            this.xfTxtBoxBarCodeValue.MaxLength = 50;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(415, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfLblTraceTime
            // 
            this.xfLblTraceTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTraceTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTraceTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTraceTime.Location = new System.Drawing.Point(565, 8);
            this.xfLblTraceTime.Name = "xfLblTraceTime";
            this.xfLblTraceTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblTraceTime.TabIndex = 4;
            this.xfLblTraceTime.Text = "追溯时间";
            this.xfLblTraceTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicTraceTime
            // 
            this.xfDatTimPicTraceTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTraceTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTraceTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTraceManagement, "TraceTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTraceTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTraceTime.Location = new System.Drawing.Point(623, 8);
            this.xfDatTimPicTraceTime.Name = "xfDatTimPicTraceTime";
            this.xfDatTimPicTraceTime.Size = new System.Drawing.Size(133, 21);
            this.xfDatTimPicTraceTime.TabIndex = 2;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(289, 91);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(70, 21);
            this.xfLblClientName.TabIndex = 5;
            this.xfLblClientName.Text = "要求追溯人";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "ClientName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(361, 90);
            this.xfTxtBoxClientName.MaxLength = 30;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxClientName.TabIndex = 3;
            // 
            // xfLblLinkPhone
            // 
            this.xfLblLinkPhone.Location = new System.Drawing.Point(543, 90);
            this.xfLblLinkPhone.Name = "xfLblLinkPhone";
            this.xfLblLinkPhone.Size = new System.Drawing.Size(58, 21);
            this.xfLblLinkPhone.TabIndex = 6;
            this.xfLblLinkPhone.Text = "电话";
            this.xfLblLinkPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxLinkPhone
            // 
            this.xfTxtBoxLinkPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "LinkPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxLinkPhone.Location = new System.Drawing.Point(606, 89);
            this.xfTxtBoxLinkPhone.MaxLength = 30;
            this.xfTxtBoxLinkPhone.Name = "xfTxtBoxLinkPhone";
            this.xfTxtBoxLinkPhone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxLinkPhone.TabIndex = 4;
            // 
            // xfLblClientAddr
            // 
            this.xfLblClientAddr.Location = new System.Drawing.Point(34, 117);
            this.xfLblClientAddr.Name = "xfLblClientAddr";
            this.xfLblClientAddr.Size = new System.Drawing.Size(63, 21);
            this.xfLblClientAddr.TabIndex = 7;
            this.xfLblClientAddr.Text = "客户地址";
            this.xfLblClientAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientAddr
            // 
            this.xfTxtBoxClientAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "ClientAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientAddr.Location = new System.Drawing.Point(100, 117);
            this.xfTxtBoxClientAddr.MaxLength = 100;
            this.xfTxtBoxClientAddr.Name = "xfTxtBoxClientAddr";
            this.xfTxtBoxClientAddr.Size = new System.Drawing.Size(660, 21);
            this.xfTxtBoxClientAddr.TabIndex = 5;
            // 
            // xfLblTraceType
            // 
            this.xfLblTraceType.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTraceType.Location = new System.Drawing.Point(34, 90);
            this.xfLblTraceType.Name = "xfLblTraceType";
            this.xfLblTraceType.Size = new System.Drawing.Size(63, 21);
            this.xfLblTraceType.TabIndex = 10;
            this.xfLblTraceType.Text = "追溯类型";
            this.xfLblTraceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTraceRemark
            // 
            this.xfLblTraceRemark.Location = new System.Drawing.Point(34, 145);
            this.xfLblTraceRemark.Name = "xfLblTraceRemark";
            this.xfLblTraceRemark.Size = new System.Drawing.Size(63, 21);
            this.xfLblTraceRemark.TabIndex = 12;
            this.xfLblTraceRemark.Text = "备注";
            this.xfLblTraceRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTraceRemark
            // 
            this.xfTxtBoxTraceRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceRemark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTraceRemark.Location = new System.Drawing.Point(100, 145);
            this.xfTxtBoxTraceRemark.MaxLength = 1000;
            this.xfTxtBoxTraceRemark.Multiline = true;
            this.xfTxtBoxTraceRemark.Name = "xfTxtBoxTraceRemark";
            this.xfTxtBoxTraceRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxTraceRemark.Size = new System.Drawing.Size(660, 21);
            this.xfTxtBoxTraceRemark.TabIndex = 10;
            // 
            // xfCmbBoxTraceType
            // 
            this.xfCmbBoxTraceType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceType", true));
            this.xfCmbBoxTraceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxTraceType.FormattingEnabled = true;
            this.xfCmbBoxTraceType.Items.AddRange(new object[] {
            "内部追溯",
            "客户追溯"});
            this.xfCmbBoxTraceType.Location = new System.Drawing.Point(100, 90);
            this.xfCmbBoxTraceType.Name = "xfCmbBoxTraceType";
            this.xfCmbBoxTraceType.Size = new System.Drawing.Size(153, 20);
            this.xfCmbBoxTraceType.TabIndex = 15;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnTrace);
            this.xfPanel1.Controls.Add(this.xfLblTitle);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTraceType);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTraceID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTraceRemark);
            this.xfPanel1.Controls.Add(this.xfLblTraceRemark);
            this.xfPanel1.Controls.Add(this.xfLblTraceTime);
            this.xfPanel1.Controls.Add(this.xfDatTimPicTraceTime);
            this.xfPanel1.Controls.Add(this.xfLblClientName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfPanel1.Controls.Add(this.xfLblTraceType);
            this.xfPanel1.Controls.Add(this.xfLblLinkPhone);
            this.xfPanel1.Controls.Add(this.xfTxtBoxLinkPhone);
            this.xfPanel1.Controls.Add(this.xfLblClientAddr);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientAddr);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(774, 176);
            this.xfPanel1.TabIndex = 16;
            // 
            // xfBtnTrace
            // 
            this.xfBtnTrace.ForeColor = System.Drawing.Color.Red;
            this.xfBtnTrace.Location = new System.Drawing.Point(536, 57);
            this.xfBtnTrace.Name = "xfBtnTrace";
            this.xfBtnTrace.Size = new System.Drawing.Size(65, 24);
            this.xfBtnTrace.TabIndex = 17;
            this.xfBtnTrace.Text = "追溯";
            this.xfBtnTrace.UseVisualStyleBackColor = true;
            this.xfBtnTrace.Click += new System.EventHandler(this.xfBtnTrace_Click);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(22, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(230, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "供应商及原材料追溯单";
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(371, 8);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(34, 21);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfTxtBoxTraceID
            // 
            this.xfTxtBoxTraceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxTraceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceID", true));
            this.xfTxtBoxTraceID.Location = new System.Drawing.Point(407, 8);
            this.xfTxtBoxTraceID.MaxLength = 50;
            this.xfTxtBoxTraceID.Name = "xfTxtBoxTraceID";
            this.xfTxtBoxTraceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTraceID.TabIndex = 0;
            // 
            // xfTabConTraceInfo
            // 
            this.xfTabConTraceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabConTraceInfo.Controls.Add(this.tabPage1);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage2);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage3);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage6);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage4);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage5);
            this.xfTabConTraceInfo.Location = new System.Drawing.Point(45, 183);
            this.xfTabConTraceInfo.Name = "xfTabConTraceInfo";
            this.xfTabConTraceInfo.SelectedIndex = 0;
            this.xfTabConTraceInfo.Size = new System.Drawing.Size(685, 291);
            this.xfTabConTraceInfo.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfLblPassDays);
            this.tabPage1.Controls.Add(this.xfLblGoodsID);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsID);
            this.tabPage1.Controls.Add(this.xfLblGoodsName);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsName);
            this.tabPage1.Controls.Add(this.xfLblInGoodsTypeID);
            this.tabPage1.Controls.Add(this.xfLblInUnitID);
            this.tabPage1.Controls.Add(this.xfLblSpec);
            this.tabPage1.Controls.Add(this.xfTxtBoxUnitName);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsType);
            this.tabPage1.Controls.Add(this.xfTxtBoxPassDays);
            this.tabPage1.Controls.Add(this.xfTxtBoxSpec);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(677, 266);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "GOODS";
            this.tabPage1.Text = "货品信息";
            // 
            // xfLblPassDays
            // 
            this.xfLblPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblPassDays.Location = new System.Drawing.Point(351, 166);
            this.xfLblPassDays.Name = "xfLblPassDays";
            this.xfLblPassDays.Size = new System.Drawing.Size(74, 21);
            this.xfLblPassDays.TabIndex = 50;
            this.xfLblPassDays.Text = "有效期";
            this.xfLblPassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(109, 80);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblGoodsID.TabIndex = 39;
            this.xfLblGoodsID.Text = "货品编码";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsID", true));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(171, 80);
            this.xfTxtBoxGoodsID.MaxLength = 30;
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.ReadOnly = true;
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsID.TabIndex = 40;
            // 
            // bsGoods
            // 
            this.bsGoods.DataMember = "dtGoods";
            this.bsGoods.DataSource = this.dsTrace_Supplier;
            // 
            // dsTrace_Supplier
            // 
            this.dsTrace_Supplier.DataSetName = "dsTrace_Supplier";
            this.dsTrace_Supplier.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGoods,
            this.dtCG_PurchaseOrder,
            this.dtCG_PurchaseOrderDtl,
            this.dtCK_StorageInBill,
            this.dtCK_StorageInBillDtl,
            this.dtBase_Supplier,
            this.dtBase_SupplierDtl,
            this.dtGoodsStock,
            this.dtMatirialStock});
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsName.Location = new System.Drawing.Point(111, 106);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 21);
            this.xfLblGoodsName.TabIndex = 41;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsName", true));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(171, 108);
            this.xfTxtBoxGoodsName.MaxLength = 30;
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.ReadOnly = true;
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsName.TabIndex = 42;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(94, 135);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInGoodsTypeID.TabIndex = 43;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUnitID
            // 
            this.xfLblInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInUnitID.Location = new System.Drawing.Point(372, 135);
            this.xfLblInUnitID.Name = "xfLblInUnitID";
            this.xfLblInUnitID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUnitID.TabIndex = 47;
            this.xfLblInUnitID.Text = "计量单位";
            this.xfLblInUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSpec.Location = new System.Drawing.Point(108, 163);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(53, 21);
            this.xfLblSpec.TabIndex = 45;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "UnitName", true));
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(429, 135);
            this.xfTxtBoxUnitName.MaxLength = 30;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.ReadOnly = true;
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxUnitName.TabIndex = 46;
            // 
            // xfTxtBoxGoodsType
            // 
            this.xfTxtBoxGoodsType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsTypeName", true));
            this.xfTxtBoxGoodsType.Location = new System.Drawing.Point(171, 135);
            this.xfTxtBoxGoodsType.MaxLength = 30;
            this.xfTxtBoxGoodsType.Name = "xfTxtBoxGoodsType";
            this.xfTxtBoxGoodsType.ReadOnly = true;
            this.xfTxtBoxGoodsType.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxGoodsType.TabIndex = 46;
            // 
            // xfTxtBoxPassDays
            // 
            this.xfTxtBoxPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxPassDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "PassDays", true));
            this.xfTxtBoxPassDays.Location = new System.Drawing.Point(429, 165);
            this.xfTxtBoxPassDays.MaxLength = 30;
            this.xfTxtBoxPassDays.Name = "xfTxtBoxPassDays";
            this.xfTxtBoxPassDays.ReadOnly = true;
            this.xfTxtBoxPassDays.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPassDays.TabIndex = 46;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "Spec", true));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(171, 164);
            this.xfTxtBoxSpec.MaxLength = 30;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.ReadOnly = true;
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSpec.TabIndex = 46;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xfdgvBase_SupplierDtl);
            this.tabPage2.Controls.Add(this.xfdgvBase_Supplier);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(695, 299);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "SUPPLIER";
            this.tabPage2.Text = "供应商信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfdgvBase_SupplierDtl
            // 
            this.xfdgvBase_SupplierDtl.AllowUserToAddRows = false;
            this.xfdgvBase_SupplierDtl.AllowUserToDeleteRows = false;
            this.xfdgvBase_SupplierDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvBase_SupplierDtl.CellClickColumnName = "";
            this.xfdgvBase_SupplierDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBase_SupplierDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBase_SupplierDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvBase_SupplierDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBase_SupplierDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvBase_SupplierDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvBase_SupplierDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvBase_SupplierDtl.EnableHeadersVisualStyles = false;
            this.xfdgvBase_SupplierDtl.FormName = "";
            this.xfdgvBase_SupplierDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvBase_SupplierDtl.InObjectIDName = "";
            this.xfdgvBase_SupplierDtl.IsEnterToTab = true;
            this.xfdgvBase_SupplierDtl.IsOpenGoods = true;
            this.xfdgvBase_SupplierDtl.IsShowSelectBtn = true;
            this.xfdgvBase_SupplierDtl.IsUseEditCell = true;
            this.xfdgvBase_SupplierDtl.Location = new System.Drawing.Point(3, 161);
            this.xfdgvBase_SupplierDtl.MainObjectName = "";
            this.xfdgvBase_SupplierDtl.ModelName = "";
            this.xfdgvBase_SupplierDtl.ModoleDGName = "";
            this.xfdgvBase_SupplierDtl.Name = "xfdgvBase_SupplierDtl";
            this.xfdgvBase_SupplierDtl.ObjectDataSet = null;
            this.xfdgvBase_SupplierDtl.OwnerForm = null;
            this.xfdgvBase_SupplierDtl.ReadOnly = true;
            this.xfdgvBase_SupplierDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBase_SupplierDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvBase_SupplierDtl.RowTemplate.Height = 23;
            this.xfdgvBase_SupplierDtl.Size = new System.Drawing.Size(689, 135);
            this.xfdgvBase_SupplierDtl.StatisticsTypeName = "";
            this.xfdgvBase_SupplierDtl.SubInIDName = "";
            this.xfdgvBase_SupplierDtl.SubObjectName = "";
            this.xfdgvBase_SupplierDtl.TabIndex = 4;
            this.xfdgvBase_SupplierDtl.UCBillDefItems = null;
            this.xfdgvBase_SupplierDtl.UCBillQtyMoney = null;
            this.xfdgvBase_SupplierDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvBase_Supplier
            // 
            this.xfdgvBase_Supplier.AllowUserToAddRows = false;
            this.xfdgvBase_Supplier.AllowUserToDeleteRows = false;
            this.xfdgvBase_Supplier.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvBase_Supplier.CellClickColumnName = "";
            this.xfdgvBase_Supplier.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBase_Supplier.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBase_Supplier.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvBase_Supplier.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBase_Supplier.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvBase_Supplier.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvBase_Supplier.EditShowDropDownGoodsForm = false;
            this.xfdgvBase_Supplier.EnableHeadersVisualStyles = false;
            this.xfdgvBase_Supplier.FormName = "";
            this.xfdgvBase_Supplier.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvBase_Supplier.InObjectIDName = "";
            this.xfdgvBase_Supplier.IsEnterToTab = true;
            this.xfdgvBase_Supplier.IsOpenGoods = true;
            this.xfdgvBase_Supplier.IsShowSelectBtn = true;
            this.xfdgvBase_Supplier.IsUseEditCell = true;
            this.xfdgvBase_Supplier.Location = new System.Drawing.Point(3, 3);
            this.xfdgvBase_Supplier.MainObjectName = "";
            this.xfdgvBase_Supplier.ModelName = "";
            this.xfdgvBase_Supplier.ModoleDGName = "";
            this.xfdgvBase_Supplier.Name = "xfdgvBase_Supplier";
            this.xfdgvBase_Supplier.ObjectDataSet = null;
            this.xfdgvBase_Supplier.OwnerForm = null;
            this.xfdgvBase_Supplier.ReadOnly = true;
            this.xfdgvBase_Supplier.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBase_Supplier.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvBase_Supplier.RowTemplate.Height = 23;
            this.xfdgvBase_Supplier.Size = new System.Drawing.Size(689, 158);
            this.xfdgvBase_Supplier.StatisticsTypeName = "";
            this.xfdgvBase_Supplier.SubInIDName = "";
            this.xfdgvBase_Supplier.SubObjectName = "";
            this.xfdgvBase_Supplier.TabIndex = 3;
            this.xfdgvBase_Supplier.UCBillDefItems = null;
            this.xfdgvBase_Supplier.UCBillQtyMoney = null;
            this.xfdgvBase_Supplier.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.xfdgvPurchaseOrderDtl);
            this.tabPage3.Controls.Add(this.xfdgvPurchaseOrder);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(695, 299);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "PURCHASEORDER";
            this.tabPage3.Text = "采购订单信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // xfdgvPurchaseOrderDtl
            // 
            this.xfdgvPurchaseOrderDtl.AllowUserToAddRows = false;
            this.xfdgvPurchaseOrderDtl.AllowUserToDeleteRows = false;
            this.xfdgvPurchaseOrderDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvPurchaseOrderDtl.CellClickColumnName = "";
            this.xfdgvPurchaseOrderDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvPurchaseOrderDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseOrderDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvPurchaseOrderDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvPurchaseOrderDtl.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgvPurchaseOrderDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvPurchaseOrderDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvPurchaseOrderDtl.EnableHeadersVisualStyles = false;
            this.xfdgvPurchaseOrderDtl.FormName = "";
            this.xfdgvPurchaseOrderDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvPurchaseOrderDtl.InObjectIDName = "";
            this.xfdgvPurchaseOrderDtl.IsEnterToTab = true;
            this.xfdgvPurchaseOrderDtl.IsOpenGoods = true;
            this.xfdgvPurchaseOrderDtl.IsShowSelectBtn = true;
            this.xfdgvPurchaseOrderDtl.IsUseEditCell = true;
            this.xfdgvPurchaseOrderDtl.Location = new System.Drawing.Point(0, 157);
            this.xfdgvPurchaseOrderDtl.MainObjectName = "";
            this.xfdgvPurchaseOrderDtl.ModelName = "";
            this.xfdgvPurchaseOrderDtl.ModoleDGName = "";
            this.xfdgvPurchaseOrderDtl.Name = "xfdgvPurchaseOrderDtl";
            this.xfdgvPurchaseOrderDtl.ObjectDataSet = null;
            this.xfdgvPurchaseOrderDtl.OwnerForm = null;
            this.xfdgvPurchaseOrderDtl.ReadOnly = true;
            this.xfdgvPurchaseOrderDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseOrderDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgvPurchaseOrderDtl.RowTemplate.Height = 23;
            this.xfdgvPurchaseOrderDtl.Size = new System.Drawing.Size(695, 142);
            this.xfdgvPurchaseOrderDtl.StatisticsTypeName = "";
            this.xfdgvPurchaseOrderDtl.SubInIDName = "";
            this.xfdgvPurchaseOrderDtl.SubObjectName = "";
            this.xfdgvPurchaseOrderDtl.TabIndex = 0;
            this.xfdgvPurchaseOrderDtl.UCBillDefItems = null;
            this.xfdgvPurchaseOrderDtl.UCBillQtyMoney = null;
            this.xfdgvPurchaseOrderDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvPurchaseOrder
            // 
            this.xfdgvPurchaseOrder.AllowUserToAddRows = false;
            this.xfdgvPurchaseOrder.AllowUserToDeleteRows = false;
            this.xfdgvPurchaseOrder.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvPurchaseOrder.CellClickColumnName = "";
            this.xfdgvPurchaseOrder.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvPurchaseOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.xfdgvPurchaseOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvPurchaseOrder.DefaultCellStyle = dataGridViewCellStyle11;
            this.xfdgvPurchaseOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvPurchaseOrder.EditShowDropDownGoodsForm = false;
            this.xfdgvPurchaseOrder.EnableHeadersVisualStyles = false;
            this.xfdgvPurchaseOrder.FormName = "";
            this.xfdgvPurchaseOrder.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvPurchaseOrder.InObjectIDName = "";
            this.xfdgvPurchaseOrder.IsEnterToTab = true;
            this.xfdgvPurchaseOrder.IsOpenGoods = true;
            this.xfdgvPurchaseOrder.IsShowSelectBtn = true;
            this.xfdgvPurchaseOrder.IsUseEditCell = true;
            this.xfdgvPurchaseOrder.Location = new System.Drawing.Point(0, 0);
            this.xfdgvPurchaseOrder.MainObjectName = "";
            this.xfdgvPurchaseOrder.ModelName = "";
            this.xfdgvPurchaseOrder.ModoleDGName = "";
            this.xfdgvPurchaseOrder.Name = "xfdgvPurchaseOrder";
            this.xfdgvPurchaseOrder.ObjectDataSet = null;
            this.xfdgvPurchaseOrder.OwnerForm = null;
            this.xfdgvPurchaseOrder.ReadOnly = true;
            this.xfdgvPurchaseOrder.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseOrder.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.xfdgvPurchaseOrder.RowTemplate.Height = 23;
            this.xfdgvPurchaseOrder.Size = new System.Drawing.Size(695, 157);
            this.xfdgvPurchaseOrder.StatisticsTypeName = "";
            this.xfdgvPurchaseOrder.SubInIDName = "";
            this.xfdgvPurchaseOrder.SubObjectName = "";
            this.xfdgvPurchaseOrder.TabIndex = 0;
            this.xfdgvPurchaseOrder.UCBillDefItems = null;
            this.xfdgvPurchaseOrder.UCBillQtyMoney = null;
            this.xfdgvPurchaseOrder.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.xfdgvStorageInBillDtl);
            this.tabPage6.Controls.Add(this.xfdgvStorageInBill);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(695, 299);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Tag = "StorageInBill";
            this.tabPage6.Text = "采购收货入库单信息";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // xfdgvStorageInBillDtl
            // 
            this.xfdgvStorageInBillDtl.AllowUserToAddRows = false;
            this.xfdgvStorageInBillDtl.AllowUserToDeleteRows = false;
            this.xfdgvStorageInBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvStorageInBillDtl.CellClickColumnName = "";
            this.xfdgvStorageInBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvStorageInBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageInBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.xfdgvStorageInBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvStorageInBillDtl.DefaultCellStyle = dataGridViewCellStyle14;
            this.xfdgvStorageInBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvStorageInBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvStorageInBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgvStorageInBillDtl.FormName = "";
            this.xfdgvStorageInBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvStorageInBillDtl.InObjectIDName = "";
            this.xfdgvStorageInBillDtl.IsEnterToTab = true;
            this.xfdgvStorageInBillDtl.IsOpenGoods = true;
            this.xfdgvStorageInBillDtl.IsShowSelectBtn = true;
            this.xfdgvStorageInBillDtl.IsUseEditCell = true;
            this.xfdgvStorageInBillDtl.Location = new System.Drawing.Point(0, 158);
            this.xfdgvStorageInBillDtl.MainObjectName = "";
            this.xfdgvStorageInBillDtl.ModelName = "";
            this.xfdgvStorageInBillDtl.ModoleDGName = "";
            this.xfdgvStorageInBillDtl.Name = "xfdgvStorageInBillDtl";
            this.xfdgvStorageInBillDtl.ObjectDataSet = null;
            this.xfdgvStorageInBillDtl.OwnerForm = null;
            this.xfdgvStorageInBillDtl.ReadOnly = true;
            this.xfdgvStorageInBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageInBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.xfdgvStorageInBillDtl.RowTemplate.Height = 23;
            this.xfdgvStorageInBillDtl.Size = new System.Drawing.Size(695, 141);
            this.xfdgvStorageInBillDtl.StatisticsTypeName = "";
            this.xfdgvStorageInBillDtl.SubInIDName = "";
            this.xfdgvStorageInBillDtl.SubObjectName = "";
            this.xfdgvStorageInBillDtl.TabIndex = 2;
            this.xfdgvStorageInBillDtl.UCBillDefItems = null;
            this.xfdgvStorageInBillDtl.UCBillQtyMoney = null;
            this.xfdgvStorageInBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvStorageInBill
            // 
            this.xfdgvStorageInBill.AllowUserToAddRows = false;
            this.xfdgvStorageInBill.AllowUserToDeleteRows = false;
            this.xfdgvStorageInBill.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvStorageInBill.CellClickColumnName = "";
            this.xfdgvStorageInBill.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvStorageInBill.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageInBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.xfdgvStorageInBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvStorageInBill.DefaultCellStyle = dataGridViewCellStyle17;
            this.xfdgvStorageInBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvStorageInBill.EditShowDropDownGoodsForm = false;
            this.xfdgvStorageInBill.EnableHeadersVisualStyles = false;
            this.xfdgvStorageInBill.FormName = "";
            this.xfdgvStorageInBill.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvStorageInBill.InObjectIDName = "";
            this.xfdgvStorageInBill.IsEnterToTab = true;
            this.xfdgvStorageInBill.IsOpenGoods = true;
            this.xfdgvStorageInBill.IsShowSelectBtn = true;
            this.xfdgvStorageInBill.IsUseEditCell = true;
            this.xfdgvStorageInBill.Location = new System.Drawing.Point(0, 0);
            this.xfdgvStorageInBill.MainObjectName = "";
            this.xfdgvStorageInBill.ModelName = "";
            this.xfdgvStorageInBill.ModoleDGName = "";
            this.xfdgvStorageInBill.Name = "xfdgvStorageInBill";
            this.xfdgvStorageInBill.ObjectDataSet = null;
            this.xfdgvStorageInBill.OwnerForm = null;
            this.xfdgvStorageInBill.ReadOnly = true;
            this.xfdgvStorageInBill.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageInBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.xfdgvStorageInBill.RowTemplate.Height = 23;
            this.xfdgvStorageInBill.Size = new System.Drawing.Size(695, 158);
            this.xfdgvStorageInBill.StatisticsTypeName = "";
            this.xfdgvStorageInBill.SubInIDName = "";
            this.xfdgvStorageInBill.SubObjectName = "";
            this.xfdgvStorageInBill.TabIndex = 1;
            this.xfdgvStorageInBill.UCBillDefItems = null;
            this.xfdgvStorageInBill.UCBillQtyMoney = null;
            this.xfdgvStorageInBill.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.xfdgGoodsStock);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(695, 299);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "GOODSTOCK";
            this.tabPage4.Text = "货品库存信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // xfdgGoodsStock
            // 
            this.xfdgGoodsStock.AllowUserToAddRows = false;
            this.xfdgGoodsStock.AllowUserToDeleteRows = false;
            this.xfdgGoodsStock.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgGoodsStock.CellClickColumnName = "";
            this.xfdgGoodsStock.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgGoodsStock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.xfdgGoodsStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgGoodsStock.DefaultCellStyle = dataGridViewCellStyle20;
            this.xfdgGoodsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgGoodsStock.EditShowDropDownGoodsForm = false;
            this.xfdgGoodsStock.EnableHeadersVisualStyles = false;
            this.xfdgGoodsStock.FormName = "";
            this.xfdgGoodsStock.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgGoodsStock.InObjectIDName = "";
            this.xfdgGoodsStock.IsEnterToTab = true;
            this.xfdgGoodsStock.IsOpenGoods = true;
            this.xfdgGoodsStock.IsShowSelectBtn = true;
            this.xfdgGoodsStock.IsUseEditCell = true;
            this.xfdgGoodsStock.Location = new System.Drawing.Point(0, 0);
            this.xfdgGoodsStock.MainObjectName = "";
            this.xfdgGoodsStock.ModelName = "";
            this.xfdgGoodsStock.ModoleDGName = "";
            this.xfdgGoodsStock.Name = "xfdgGoodsStock";
            this.xfdgGoodsStock.ObjectDataSet = null;
            this.xfdgGoodsStock.OwnerForm = null;
            this.xfdgGoodsStock.ReadOnly = true;
            this.xfdgGoodsStock.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.xfdgGoodsStock.RowTemplate.Height = 23;
            this.xfdgGoodsStock.Size = new System.Drawing.Size(695, 299);
            this.xfdgGoodsStock.StatisticsTypeName = "";
            this.xfdgGoodsStock.SubInIDName = "";
            this.xfdgGoodsStock.SubObjectName = "";
            this.xfdgGoodsStock.TabIndex = 3;
            this.xfdgGoodsStock.UCBillDefItems = null;
            this.xfdgGoodsStock.UCBillQtyMoney = null;
            this.xfdgGoodsStock.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.xfdgvMatirialStock);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(695, 299);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "BOMSTOCK";
            this.tabPage5.Text = "原材料库存信息";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // xfdgvMatirialStock
            // 
            this.xfdgvMatirialStock.AllowUserToAddRows = false;
            this.xfdgvMatirialStock.AllowUserToDeleteRows = false;
            this.xfdgvMatirialStock.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvMatirialStock.CellClickColumnName = "";
            this.xfdgvMatirialStock.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvMatirialStock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvMatirialStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.xfdgvMatirialStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvMatirialStock.DefaultCellStyle = dataGridViewCellStyle23;
            this.xfdgvMatirialStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvMatirialStock.EditShowDropDownGoodsForm = false;
            this.xfdgvMatirialStock.EnableHeadersVisualStyles = false;
            this.xfdgvMatirialStock.FormName = "";
            this.xfdgvMatirialStock.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvMatirialStock.InObjectIDName = "";
            this.xfdgvMatirialStock.IsEnterToTab = true;
            this.xfdgvMatirialStock.IsOpenGoods = true;
            this.xfdgvMatirialStock.IsShowSelectBtn = true;
            this.xfdgvMatirialStock.IsUseEditCell = true;
            this.xfdgvMatirialStock.Location = new System.Drawing.Point(0, 0);
            this.xfdgvMatirialStock.MainObjectName = "";
            this.xfdgvMatirialStock.ModelName = "";
            this.xfdgvMatirialStock.ModoleDGName = "";
            this.xfdgvMatirialStock.Name = "xfdgvMatirialStock";
            this.xfdgvMatirialStock.ObjectDataSet = null;
            this.xfdgvMatirialStock.OwnerForm = null;
            this.xfdgvMatirialStock.ReadOnly = true;
            this.xfdgvMatirialStock.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvMatirialStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.xfdgvMatirialStock.RowTemplate.Height = 23;
            this.xfdgvMatirialStock.Size = new System.Drawing.Size(695, 299);
            this.xfdgvMatirialStock.StatisticsTypeName = "";
            this.xfdgvMatirialStock.SubInIDName = "";
            this.xfdgvMatirialStock.SubObjectName = "";
            this.xfdgvMatirialStock.TabIndex = 4;
            this.xfdgvMatirialStock.UCBillDefItems = null;
            this.xfdgvMatirialStock.UCBillQtyMoney = null;
            this.xfdgvMatirialStock.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // bsGoodsStock
            // 
            this.bsGoodsStock.DataMember = "dtGoodsStock";
            this.bsGoodsStock.DataSource = this.dsTrace_Supplier;
            // 
            // bsMatirialStock
            // 
            this.bsMatirialStock.DataMember = "dtMatirialStock";
            this.bsMatirialStock.DataSource = this.dsTrace_Supplier;
            // 
            // bsCK_StorageInBillDtl
            // 
            this.bsCK_StorageInBillDtl.DataMember = "CK_StorageInBillDtl";
            this.bsCK_StorageInBillDtl.DataSource = this.dsTrace_Supplier;
            // 
            // bsCK_StorageInBill
            // 
            this.bsCK_StorageInBill.DataMember = "CK_StorageInBill";
            this.bsCK_StorageInBill.DataSource = this.dsTrace_Supplier;
            // 
            // bsCG_PurchaseOrder
            // 
            this.bsCG_PurchaseOrder.DataMember = "CG_PurchaseOrder";
            this.bsCG_PurchaseOrder.DataSource = this.dsTrace_Supplier;
            // 
            // bsCG_PurchaseOrderDtl
            // 
            this.bsCG_PurchaseOrderDtl.DataMember = "CG_PurchaseOrderDtl";
            this.bsCG_PurchaseOrderDtl.DataSource = this.dsTrace_Supplier;
            // 
            // bsBase_Supplier
            // 
            this.bsBase_Supplier.DataMember = "Base_Supplier";
            this.bsBase_Supplier.DataSource = this.dsTrace_Supplier;
            // 
            // bsBase_SupplierDtl
            // 
            this.bsBase_SupplierDtl.DataMember = "Base_SupplierDtl";
            this.bsBase_SupplierDtl.DataSource = this.dsTrace_Supplier;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsTraceManagement, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsTraceManagement, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsTraceManagement, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsTraceManagement, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsTraceManagement, "TraceUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 476);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(774, 32);
            this.ucBillDeptUserDate1.TabIndex = 46;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // Trace_SupplierView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 533);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trace_SupplierView";
            this.TabText = "供应商及原材料追溯管理";
            this.Text = "供应商及原材料追溯编辑";
            this.Load += new System.EventHandler(this.TraceManagementView_Load);
            this.Activated += new System.EventHandler(this.Trace_SupplierView_Activated);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoodsStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatirialStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_SupplierDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTraceManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTraceManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceManagement)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfTabConTraceInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrace_Supplier)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBase_SupplierDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBase_Supplier)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseOrder)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageInBill)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsStock)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvMatirialStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatirialStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_SupplierDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsTraceManagement;
        private System.Data.DataTable dtTraceManagement;
        private System.Data.DataColumn InTraceID0;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn TraceUser2;
        private System.Data.DataColumn TraceTime3;
        private System.Data.DataColumn ClientName4;
        private System.Data.DataColumn LinkPhone5;
        private System.Data.DataColumn ClientAddr6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn TraceType9;
        private System.Data.DataColumn TraceNode10;
        private System.Data.DataColumn TraceRemark11;
        private System.Data.DataColumn IsRecall12;
        private System.Windows.Forms.BindingSource bsTraceManagement;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTraceTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblLinkPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxLinkPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientAddr;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientAddr;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTraceRemark;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxTraceType;
        private System.Data.DataColumn TraceID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTraceID;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabConTraceInfo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnTrace;
        private System.Windows.Forms.TabPage tabPage5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPassDays;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName01;
        private System.Data.DataColumn GoodsTypeName;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn PassDays;
        private System.Windows.Forms.BindingSource bsGoods;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsType;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPassDays;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgGoodsStock;
        private System.Data.DataColumn GoodsNameS;
        private System.Data.DataColumn WareHouseName;
        private System.Data.DataColumn StockAmount;
        private System.Windows.Forms.BindingSource bsGoodsStock;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvMatirialStock;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn WareHouseNameM;
        private System.Data.DataColumn StockAmountM;
        private System.Windows.Forms.BindingSource bsMatirialStock;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvPurchaseOrderDtl;
        private System.Windows.Forms.TabPage tabPage6;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvPurchaseOrder;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvStorageInBillDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvStorageInBill;
        private System.Windows.Forms.BindingSource bsCK_StorageInBillDtl;
        private System.Data.DataColumn StorageInBillID1;
        private System.Data.DataColumn StorageInBillTime2;
        private System.Data.DataColumn InSupplierID5;
        private System.Data.DataColumn Contacter6;
        private System.Data.DataColumn Phone7;
        private System.Data.DataColumn InDeptID8;
        private System.Data.DataColumn BuyerUser9;
        private System.Data.DataColumn GoodsName15;
        private System.Data.DataColumn GoodsID6;
        private System.Data.DataColumn Quantity22;
        private System.Data.DataColumn PurchasePrice25;
        private System.Data.DataColumn Discount26;
        private System.Data.DataColumn DiscountPrice27;
        private System.Data.DataColumn TaxRate28;
        private System.Data.DataColumn TaxMoney29;
        private System.Data.DataColumn TotalMoney30;
        private System.Windows.Forms.BindingSource bsCK_StorageInBill;
        public System.Data.DataSet dsTrace_Supplier;
        private System.Data.DataColumn PurchaseOrderID15;
        private System.Data.DataColumn InSupplierID16;
        private System.Data.DataColumn SupContacter17;
        private System.Data.DataColumn SupPhone18;
        private System.Data.DataColumn ContractNO19;
        private System.Data.DataColumn InDeptID22;
        private System.Data.DataColumn BuyerUser23;
        private System.Data.DataColumn PurchaseBathNo25;
        private System.Data.DataColumn OrderTime18;
        private System.Data.DataColumn GoodsName14;
        private System.Data.DataColumn GoodsID15;
        private System.Data.DataColumn PurchasePrice3;
        private System.Data.DataColumn Discount4;
        private System.Data.DataColumn DiscountPrice5;
        private System.Data.DataColumn Quantity6;
        private System.Data.DataColumn TaxRate7;
        private System.Data.DataColumn TaxMoney19;
        private System.Data.DataColumn TotalMoney8;
        private System.Windows.Forms.BindingSource bsCG_PurchaseOrder;
        private System.Windows.Forms.BindingSource bsCG_PurchaseOrderDtl;
        private System.Data.DataColumn InSupplierID0;
        private System.Data.DataColumn SupplierID1;
        private System.Data.DataColumn SupplierName2;
        private System.Data.DataColumn Corporate5;
        private System.Data.DataColumn Bank13;
        private System.Data.DataColumn BankNo14;
        private System.Data.DataColumn Address15;
        private System.Data.DataColumn PostCode16;
        private System.Data.DataColumn WebSite17;
        private System.Data.DataColumn TaxNo18;
        private System.Data.DataColumn RegionName;
        private System.Data.DataColumn SaleUserName;
        private System.Data.DataColumn Contacter27;
        private System.Data.DataColumn Job28;
        private System.Data.DataColumn Phone29;
        private System.Data.DataColumn Mobile30;
        private System.Data.DataColumn Email31;
        private System.Data.DataColumn MSN32;
        private System.Data.DataColumn Skype33;
        private System.Data.DataColumn QQ34;
        private System.Data.DataColumn Fax35;
        private System.Data.DataColumn Sex11;
        private System.Windows.Forms.BindingSource bsBase_Supplier;
        private System.Windows.Forms.BindingSource bsBase_SupplierDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvBase_SupplierDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvBase_Supplier;
        private System.Data.DataColumn GoodsTypeNameM;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn InStorageInBillID;
        private System.Data.DataColumn InPurchaseOrderID;
        private System.Data.DataColumn BillTypeName;
        private System.Data.DataColumn Spec09;
        private System.Data.DataColumn SysNo10;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn UnitName12;
        private System.Data.DataColumn CompanyName;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InSupplierID;
        private System.Data.DataTable dtGoods;
        private System.Data.DataTable dtCG_PurchaseOrder;
        private System.Data.DataTable dtCG_PurchaseOrderDtl;
        private System.Data.DataTable dtCK_StorageInBill;
        private System.Data.DataTable dtCK_StorageInBillDtl;
        private System.Data.DataTable dtBase_Supplier;
        private System.Data.DataTable dtBase_SupplierDtl;
        private System.Data.DataTable dtGoodsStock;
        private System.Data.DataTable dtMatirialStock;
        private System.Data.DataColumn Mobile1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn Spec1;
        private System.Data.DataColumn Model1;
        private System.Data.DataColumn UnitName1;
        private System.Data.DataColumn Model2;
    }
}
