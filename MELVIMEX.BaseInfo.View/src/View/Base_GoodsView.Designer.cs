namespace MELVIMEX.BaseInfo.View.View
{
    using MELVIMEX.UI.Win.Controls;
    using WeifenLuo.WinFormsUI.Docking;

    /// <summary>
    /// 类名：Base_GoodsView
    /// 描述：货品设置基础资料
    /// </summary>
    public partial class Base_GoodsView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsBase_Goods = new System.Data.DataSet();
            this.dtBase_Goods = new System.Data.DataTable();
            this.InGoodsID0 = new System.Data.DataColumn();
            this.GoodsID1 = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.GoodsName2 = new System.Data.DataColumn();
            this.ShortName3 = new System.Data.DataColumn();
            this.InGoodsTypeID4 = new System.Data.DataColumn();
            this.Spec5 = new System.Data.DataColumn();
            this.PassDays6 = new System.Data.DataColumn();
            this.InUnitID7 = new System.Data.DataColumn();
            this.MemoryCode8 = new System.Data.DataColumn();
            this.PurchasePrice10 = new System.Data.DataColumn();
            this.SalePrice11 = new System.Data.DataColumn();
            this.FirstSalePrice14 = new System.Data.DataColumn();
            this.SecondSalePrice15 = new System.Data.DataColumn();
            this.ThirdSalePrice16 = new System.Data.DataColumn();
            this.StockMostCount20 = new System.Data.DataColumn();
            this.StockLeastCount21 = new System.Data.DataColumn();
            this.DoBillUser22 = new System.Data.DataColumn();
            this.DoBillDate23 = new System.Data.DataColumn();
            this.Remark24 = new System.Data.DataColumn();
            this.InDefRuleID25 = new System.Data.DataColumn();
            this.InProcessLineID = new System.Data.DataColumn();
            this.InWorkOperationID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.SerialNumber27 = new System.Data.DataColumn();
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
            this.PackIndex = new System.Data.DataColumn();
            this.ExchangeRate = new System.Data.DataColumn();
            this.CostPrice = new System.Data.DataColumn();
            this.CostMethod = new System.Data.DataColumn();
            this.IsAssDisembly = new System.Data.DataColumn();
            this.AssDisemblyType = new System.Data.DataColumn();
            this.InWareHouseID = new System.Data.DataColumn();
            this.IsDownToPDA = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InGoodsCustomAID = new System.Data.DataColumn();
            this.InGoodsCustomBID = new System.Data.DataColumn();
            this.length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.height = new System.Data.DataColumn();
            this.weight = new System.Data.DataColumn();
            this.UnitQty = new System.Data.DataColumn();
            this.IsStorageFIFO = new System.Data.DataColumn();
            this.LowerSalePrice = new System.Data.DataColumn();
            this.IsOpen = new System.Data.DataColumn();
            this.dtBase_GoodsSupplier = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.SupplierName = new System.Data.DataColumn();
            this.InSupplierID3 = new System.Data.DataColumn();
            this.dtBase_GoodsUnit = new System.Data.DataTable();
            this.UnitName = new System.Data.DataColumn();
            this.InUnitID402 = new System.Data.DataColumn();
            this.ExchangeRate403 = new System.Data.DataColumn();
            this.InDefRuleID410 = new System.Data.DataColumn();
            this.DefRuleName = new System.Data.DataColumn();
            this.SysNo400 = new System.Data.DataColumn();
            this.InGoodsID401 = new System.Data.DataColumn();
            this.PackIndex12 = new System.Data.DataColumn();
            this.BarCode2 = new System.Data.DataColumn();
            this.SerialNumber411 = new System.Data.DataColumn();
            this.PurchasePrice404 = new System.Data.DataColumn();
            this.SalePrice405 = new System.Data.DataColumn();
            this.FirstSalePrice406 = new System.Data.DataColumn();
            this.SecondSalePrice407 = new System.Data.DataColumn();
            this.ThirdSalePrice408 = new System.Data.DataColumn();
            this.CostPrice1 = new System.Data.DataColumn();
            this.LowerSalePrice2 = new System.Data.DataColumn();
            this.dtBase_Unit = new System.Data.DataTable();
            this.InUnitID500 = new System.Data.DataColumn();
            this.UnitName501 = new System.Data.DataColumn();
            this.dtCode_DefRule = new System.Data.DataTable();
            this.InDefRuleID600 = new System.Data.DataColumn();
            this.DefRuleName601 = new System.Data.DataColumn();
            this.dtBase_GoodsPic = new System.Data.DataTable();
            this.SysNo1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.ImageByte = new System.Data.DataColumn();
            this.IsDefaultPic = new System.Data.DataColumn();
            this.dtBase_GoodsWareHouse = new System.Data.DataTable();
            this.SysNo2 = new System.Data.DataColumn();
            this.InGoodsID3 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.CompanyName = new System.Data.DataColumn();
            this.WareHouseID = new System.Data.DataColumn();
            this.InWareHouseID1 = new System.Data.DataColumn();
            this.WareHouseName = new System.Data.DataColumn();
            this.MaxQuantity = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.IsDefualt = new System.Data.DataColumn();
            this.dtBase_GoodsProcessOutProduct = new System.Data.DataTable();
            this.SysNo3 = new System.Data.DataColumn();
            this.InGoodsID4 = new System.Data.DataColumn();
            this.InWorkOperationID2 = new System.Data.DataColumn();
            this.OutInGoodsID = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.Dr4 = new System.Data.DataColumn();
            this.WorkOperationName = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.Quantity3 = new System.Data.DataColumn();
            this.dtBase_GoodsProcessNeedMaterials = new System.Data.DataTable();
            this.SysNo5 = new System.Data.DataColumn();
            this.InGoodsID5 = new System.Data.DataColumn();
            this.InWorkOperationID5 = new System.Data.DataColumn();
            this.NeedInGoodsID = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.LossRatio = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.Dr5 = new System.Data.DataColumn();
            this.WorkOperationName2 = new System.Data.DataColumn();
            this.GoodsName3 = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.bsBase_Goods = new System.Windows.Forms.BindingSource(this.components);
            this.xfCheckBoxAssDisembly = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfComboBoxAssDisemblyType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfConMenStrGoodsUnit = new MELVIMEX.UI.Win.Controls.XFContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bsBase_GoodsUnit = new System.Windows.Forms.BindingSource(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowBarCodePassDays = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStockLeastCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblStockMostCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMemoryCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMemoryCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage_单位价格 = new System.Windows.Forms.TabPage();
            this.xfChkBoxIsOpen = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();

            this.panelSerialNumber = new System.Windows.Forms.Panel();
            this.xfLblSerialNumber = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSerialNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);

            this.panelPurchasePrice = new System.Windows.Forms.Panel();
            this.xfLblPurchasePrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchasePrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();

            this.panelSalePrice = new System.Windows.Forms.Panel();
            this.xfLblSalePrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSalePrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();

            this.panelFirstSalePrice = new System.Windows.Forms.Panel();
            this.xfLblFirstSalePrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFirstSalePrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();

            this.panelSecondSalePrice = new System.Windows.Forms.Panel();
            this.xfLblSecondSalePrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSecondSalePrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();

            this.panelThirdSalePrice = new System.Windows.Forms.Panel();
            this.xfLblThirdSalePrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxThirdSalePrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();

            this.panelCostPrice = new System.Windows.Forms.Panel();
            this.xflblCostPrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCostPrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();

            this.panelLowerSalePrice = new System.Windows.Forms.Panel();
            this.xfTxtBoxLowerSalePrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblLowerSalePrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);

            this.xfTxtBoxRate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgBase_GoodsUnit = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfNumUpDowPackLevel = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfComBoxTreInUnitID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDefRuleID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInDefRuleID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxIsStorageFIFO = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfChBoxIsDownToPDA = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUnitQty = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmboBoxCostMethod = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxUnitQty = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage_辅助资料 = new System.Windows.Forms.TabPage();
            this.xfTxtBtnInProcessLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfBtnSet = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xflblInProcessLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.XFDecTxtBoxUserDef12 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xflblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsCustomBID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.XFDecTxtBoxUserDef11 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.XFDecTxtBoxUserDef10 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.XFDecTxtBoxUserDef9 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef8 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsCustomAID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblUserDef9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxHeight = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblInGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef7 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowStockLeastCount = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLblUserDef6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef6 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumcUpDowStockMostCount = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfTxtBoxUserDef5 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDecTxtBoxWeight = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef4 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDecTxtBoxWidth = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxLength = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxUserDef3 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.tabPage_图片管理 = new System.Windows.Forms.TabPage();
            this.ucPictureBox1 = new MELVIMEX.UI.Win.Common.UCPictureBox();
            this.xfBtnPrintBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.bsBase_GoodsSupplier = new System.Windows.Forms.BindingSource(this.components);
            this.bsGoodsWareHouse = new System.Windows.Forms.BindingSource(this.components);
            this.bsBase_GoodsProcessOutProduct = new System.Windows.Forms.BindingSource(this.components);
            this.bsBase_GoodsProcessNeedMaterials = new System.Windows.Forms.BindingSource(this.components);
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();

            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsWareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessOutProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessNeedMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Goods)).BeginInit();
            this.xfConMenStrGoodsUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBarCodePassDays)).BeginInit();
            this.xfTabControl1.SuspendLayout();
            this.tabPage_单位价格.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();

            this.panelSerialNumber.SuspendLayout();
            this.panelPurchasePrice.SuspendLayout();
            this.panelSalePrice.SuspendLayout();
            this.panelFirstSalePrice.SuspendLayout();
            this.panelSecondSalePrice.SuspendLayout();
            this.panelThirdSalePrice.SuspendLayout();
            this.panelCostPrice.SuspendLayout();
            this.panelLowerSalePrice.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_GoodsUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowPackLevel)).BeginInit();
            this.tabPage_辅助资料.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowStockLeastCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumcUpDowStockMostCount)).BeginInit();
            this.tabPage_图片管理.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsWareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessOutProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessNeedMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTabControl1);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfBtnPrintBarCode);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            // 
            // dsBase_Goods
            // 
            this.dsBase_Goods.DataSetName = "dsBase_Goods";
            this.dsBase_Goods.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Goods,
            this.dtBase_GoodsSupplier,
            this.dtBase_GoodsUnit,
            this.dtBase_Unit,
            this.dtCode_DefRule,
            this.dtBase_GoodsPic,
            this.dtBase_GoodsWareHouse,
            this.dtBase_GoodsProcessOutProduct,
            this.dtBase_GoodsProcessNeedMaterials});
            // 
            // dtBase_Goods
            // 
            this.dtBase_Goods.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID0,
            this.GoodsID1,
            this.BarCode,
            this.GoodsName2,
            this.ShortName3,
            this.InGoodsTypeID4,
            this.Spec5,
            this.PassDays6,
            this.InUnitID7,
            this.MemoryCode8,
            this.PurchasePrice10,
            this.SalePrice11,
            this.FirstSalePrice14,
            this.SecondSalePrice15,
            this.ThirdSalePrice16,
            this.StockMostCount20,
            this.StockLeastCount21,
            this.DoBillUser22,
            this.DoBillDate23,
            this.Remark24,
            this.InDefRuleID25,
            this.InProcessLineID,
            this.InWorkOperationID,
            this.dataColumn1,
            this.SerialNumber27,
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
            this.PackIndex,
            this.ExchangeRate,
            this.CostPrice,
            this.CostMethod,
            this.IsAssDisembly,
            this.AssDisemblyType,
            this.InWareHouseID,
            this.IsDownToPDA,
            this.Model,
            this.InGoodsCustomAID,
            this.InGoodsCustomBID,
            this.length,
            this.Width,
            this.height,
            this.weight,
            this.UnitQty,
            this.IsStorageFIFO,
            this.LowerSalePrice,
            this.IsOpen,
            this.UploadStatus,
            this.OldID});
            this.dtBase_Goods.TableName = "Base_Goods";
            // 
            // InGoodsID0
            // 
            this.InGoodsID0.ColumnName = "InGoodsID";
            this.InGoodsID0.DataType = typeof(int);
            // 
            // GoodsID1
            // 
            this.GoodsID1.ColumnName = "GoodsID";
            this.GoodsID1.DefaultValue = "";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // GoodsName2
            // 
            this.GoodsName2.ColumnName = "GoodsName";
            this.GoodsName2.DefaultValue = "";
            // 
            // ShortName3
            // 
            this.ShortName3.ColumnName = "ShortName";
            this.ShortName3.DefaultValue = "";
            // 
            // InGoodsTypeID4
            // 
            this.InGoodsTypeID4.ColumnName = "InGoodsTypeID";
            this.InGoodsTypeID4.DataType = typeof(int);
            this.InGoodsTypeID4.DefaultValue = 0;
            // 
            // Spec5
            // 
            this.Spec5.ColumnName = "Spec";
            this.Spec5.DefaultValue = "";
            // 
            // PassDays6
            // 
            this.PassDays6.ColumnName = "PassDays";
            this.PassDays6.DataType = typeof(int);
            this.PassDays6.DefaultValue = 0;
            // 
            // InUnitID7
            // 
            this.InUnitID7.ColumnName = "InUnitID";
            this.InUnitID7.DataType = typeof(int);
            this.InUnitID7.DefaultValue = 0;
            // 
            // MemoryCode8
            // 
            this.MemoryCode8.ColumnName = "MemoryCode";
            this.MemoryCode8.DefaultValue = "";
            // 
            // PurchasePrice10
            // 
            this.PurchasePrice10.ColumnName = "PurchasePrice";
            this.PurchasePrice10.DataType = typeof(float);
            // 
            // SalePrice11
            // 
            this.SalePrice11.ColumnName = "SalePrice";
            this.SalePrice11.DataType = typeof(float);
            // 
            // FirstSalePrice14
            // 
            this.FirstSalePrice14.ColumnName = "FirstSalePrice";
            this.FirstSalePrice14.DataType = typeof(float);
            // 
            // SecondSalePrice15
            // 
            this.SecondSalePrice15.ColumnName = "SecondSalePrice";
            this.SecondSalePrice15.DataType = typeof(float);
            // 
            // ThirdSalePrice16
            // 
            this.ThirdSalePrice16.ColumnName = "ThirdSalePrice";
            this.ThirdSalePrice16.DataType = typeof(float);
            // 
            // StockMostCount20
            // 
            this.StockMostCount20.ColumnName = "StockMostCount";
            this.StockMostCount20.DataType = typeof(float);
            // 
            // StockLeastCount21
            // 
            this.StockLeastCount21.ColumnName = "StockLeastCount";
            this.StockLeastCount21.DataType = typeof(float);
            // 
            // DoBillUser22
            // 
            this.DoBillUser22.ColumnName = "DoBillUser";
            this.DoBillUser22.DataType = typeof(int);
            // 
            // DoBillDate23
            // 
            this.DoBillDate23.ColumnName = "DoBillDate";
            this.DoBillDate23.DataType = typeof(System.DateTime);
            // 
            // Remark24
            // 
            this.Remark24.ColumnName = "Remark";
            this.Remark24.DefaultValue = "";
            // 
            // InDefRuleID25
            // 
            this.InDefRuleID25.ColumnName = "InDefRuleID";
            this.InDefRuleID25.DataType = typeof(int);
            this.InDefRuleID25.DefaultValue = 0;
            // 
            // InProcessLineID
            // 
            this.InProcessLineID.ColumnName = "InProcessLineID";
            this.InProcessLineID.DataType = typeof(int);
            // 
            // InWorkOperationID
            // 
            this.InWorkOperationID.ColumnName = "InWorkOperationID";
            this.InWorkOperationID.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "GoodsImage";
            // 
            // SerialNumber27
            // 
            this.SerialNumber27.ColumnName = "SerialNumber";
            this.SerialNumber27.DataType = typeof(int);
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
            // PackIndex
            // 
            this.PackIndex.ColumnName = "PackIndex";
            this.PackIndex.DataType = typeof(int);
            // 
            // ExchangeRate
            // 
            this.ExchangeRate.ColumnName = "ExchangeRate";
            this.ExchangeRate.DataType = typeof(int);
            // 
            // CostPrice
            // 
            this.CostPrice.Caption = "CostPrice";
            this.CostPrice.ColumnName = "CostPrice";
            this.CostPrice.DataType = typeof(float);
            // 
            // CostMethod
            // 
            this.CostMethod.ColumnName = "CostMethod";
            // 
            // IsAssDisembly
            // 
            this.IsAssDisembly.ColumnName = "IsAssDisembly";
            this.IsAssDisembly.DataType = typeof(byte);
            // 
            // AssDisemblyType
            // 
            this.AssDisemblyType.ColumnName = "AssDisemblyType";
            this.AssDisemblyType.DataType = typeof(int);
            // 
            // InWareHouseID
            // 
            this.InWareHouseID.ColumnName = "InWareHouseID";
            this.InWareHouseID.DataType = typeof(int);
            // 
            // IsDownToPDA
            // 
            this.IsDownToPDA.ColumnName = "IsDownToPDA";
            this.IsDownToPDA.DataType = typeof(bool);
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InGoodsCustomAID
            // 
            this.InGoodsCustomAID.ColumnName = "InGoodsCustomAID";
            this.InGoodsCustomAID.DataType = typeof(int);
            // 
            // InGoodsCustomBID
            // 
            this.InGoodsCustomBID.ColumnName = "InGoodsCustomBID";
            this.InGoodsCustomBID.DataType = typeof(int);
            // 
            // length
            // 
            this.length.ColumnName = "length";
            this.length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // height
            // 
            this.height.ColumnName = "Height";
            this.height.DataType = typeof(decimal);
            // 
            // weight
            // 
            this.weight.ColumnName = "weight";
            this.weight.DataType = typeof(decimal);
            // 
            // UnitQty
            // 
            this.UnitQty.ColumnName = "UnitQty";
            this.UnitQty.DataType = typeof(decimal);
            // 
            // IsStorageFIFO
            // 
            this.IsStorageFIFO.ColumnName = "IsStorageFIFO";
            this.IsStorageFIFO.DataType = typeof(bool);
            this.IsStorageFIFO.DefaultValue = false;
            // 
            // LowerSalePrice
            // 
            this.LowerSalePrice.ColumnName = "LowerSalePrice";
            this.LowerSalePrice.DataType = typeof(decimal);
            // 
            // IsOpen
            // 
            this.IsOpen.ColumnName = "IsOpen";
            this.IsOpen.DataType = typeof(bool);
            // 
            // dtBase_GoodsSupplier
            // 
            this.dtBase_GoodsSupplier.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InGoodsID,
            this.SupplierName,
            this.InSupplierID3});
            this.dtBase_GoodsSupplier.TableName = "Base_GoodsSupplier";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // SupplierName
            // 
            this.SupplierName.ColumnName = "SupplierName";
            // 
            // InSupplierID3
            // 
            this.InSupplierID3.ColumnName = "InSupplierID";
            this.InSupplierID3.DataType = typeof(int);
            // 
            // dtBase_GoodsUnit
            // 
            this.dtBase_GoodsUnit.Columns.AddRange(new System.Data.DataColumn[] {
            this.UnitName,
            this.InUnitID402,
            this.ExchangeRate403,
            this.InDefRuleID410,
            this.DefRuleName,
            this.SysNo400,
            this.InGoodsID401,
            this.PackIndex12,
            this.BarCode2,
            this.SerialNumber411,
            this.PurchasePrice404,
            this.SalePrice405,
            this.FirstSalePrice406,
            this.SecondSalePrice407,
            this.ThirdSalePrice408,
            this.CostPrice1,
            this.LowerSalePrice2});
            this.dtBase_GoodsUnit.TableName = "Base_GoodsUnit";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InUnitID402
            // 
            this.InUnitID402.ColumnName = "InUnitID";
            this.InUnitID402.DataType = typeof(int);
            // 
            // ExchangeRate403
            // 
            this.ExchangeRate403.ColumnName = "ExchangeRate";
            this.ExchangeRate403.DataType = typeof(decimal);
            // 
            // InDefRuleID410
            // 
            this.InDefRuleID410.ColumnName = "InDefRuleID";
            this.InDefRuleID410.DataType = typeof(int);
            // 
            // DefRuleName
            // 
            this.DefRuleName.ColumnName = "DefRuleName";
            // 
            // SysNo400
            // 
            this.SysNo400.ColumnName = "SysNo";
            this.SysNo400.DataType = typeof(int);
            // 
            // InGoodsID401
            // 
            this.InGoodsID401.ColumnName = "InGoodsID";
            this.InGoodsID401.DataType = typeof(int);
            // 
            // PackIndex12
            // 
            this.PackIndex12.Caption = "PackIndex";
            this.PackIndex12.ColumnName = "PackIndex";
            this.PackIndex12.DataType = typeof(int);
            // 
            // BarCode2
            // 
            this.BarCode2.ColumnName = "BarCode";
            // 
            // SerialNumber411
            // 
            this.SerialNumber411.ColumnName = "SerialNumber";
            this.SerialNumber411.DataType = typeof(int);
            // 
            // PurchasePrice404
            // 
            this.PurchasePrice404.ColumnName = "PurchasePrice";
            this.PurchasePrice404.DataType = typeof(decimal);
            // 
            // SalePrice405
            // 
            this.SalePrice405.ColumnName = "SalePrice";
            this.SalePrice405.DataType = typeof(decimal);
            // 
            // FirstSalePrice406
            // 
            this.FirstSalePrice406.ColumnName = "FirstSalePrice";
            this.FirstSalePrice406.DataType = typeof(decimal);
            // 
            // SecondSalePrice407
            // 
            this.SecondSalePrice407.ColumnName = "SecondSalePrice";
            this.SecondSalePrice407.DataType = typeof(decimal);
            // 
            // ThirdSalePrice408
            // 
            this.ThirdSalePrice408.ColumnName = "ThirdSalePrice";
            this.ThirdSalePrice408.DataType = typeof(decimal);
            // 
            // CostPrice1
            // 
            this.CostPrice1.ColumnName = "CostPrice";
            this.CostPrice1.DataType = typeof(decimal);
            // 
            // LowerSalePrice2
            // 
            this.LowerSalePrice2.ColumnName = "LowerSalePrice";
            this.LowerSalePrice2.DataType = typeof(decimal);
            // 
            // dtBase_Unit
            // 
            this.dtBase_Unit.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUnitID500,
            this.UnitName501});
            this.dtBase_Unit.TableName = "Base_Unit";
            // 
            // InUnitID500
            // 
            this.InUnitID500.ColumnName = "InUnitID";
            this.InUnitID500.DataType = typeof(int);
            // 
            // UnitName501
            // 
            this.UnitName501.ColumnName = "UnitName";
            // 
            // dtCode_DefRule
            // 
            this.dtCode_DefRule.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDefRuleID600,
            this.DefRuleName601});
            this.dtCode_DefRule.TableName = "Code_DefRule";
            // 
            // InDefRuleID600
            // 
            this.InDefRuleID600.ColumnName = "InDefRuleID";
            this.InDefRuleID600.DataType = typeof(int);
            // 
            // DefRuleName601
            // 
            this.DefRuleName601.ColumnName = "DefRuleName";
            // 
            // dtBase_GoodsPic
            // 
            this.dtBase_GoodsPic.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo1,
            this.InGoodsID2,
            this.ImageByte,
            this.IsDefaultPic});
            this.dtBase_GoodsPic.TableName = "Base_GoodsPic";
            // 
            // SysNo1
            // 
            this.SysNo1.ColumnName = "SysNo";
            this.SysNo1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // ImageByte
            // 
            this.ImageByte.ColumnName = "ImageByte";
            this.ImageByte.DataType = typeof(byte[]);
            // 
            // IsDefaultPic
            // 
            this.IsDefaultPic.ColumnName = "IsDefaultPic";
            this.IsDefaultPic.DataType = typeof(bool);
            this.IsDefaultPic.DefaultValue = true;
            // 
            // dtBase_GoodsWareHouse
            // 
            this.dtBase_GoodsWareHouse.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo2,
            this.InGoodsID3,
            this.InCompanyID,
            this.CompanyName,
            this.WareHouseID,
            this.InWareHouseID1,
            this.WareHouseName,
            this.MaxQuantity,
            this.Dr,
            this.IsDefualt});
            this.dtBase_GoodsWareHouse.TableName = "Base_GoodsWareHouse";
            // 
            // SysNo2
            // 
            this.SysNo2.ColumnName = "SysNo";
            this.SysNo2.DataType = typeof(int);
            // 
            // InGoodsID3
            // 
            this.InGoodsID3.ColumnName = "InGoodsID";
            this.InGoodsID3.DataType = typeof(int);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // CompanyName
            // 
            this.CompanyName.ColumnName = "CompanyName";
            // 
            // WareHouseID
            // 
            this.WareHouseID.ColumnName = "WareHouseID";
            // 
            // InWareHouseID1
            // 
            this.InWareHouseID1.ColumnName = "InWareHouseID";
            this.InWareHouseID1.DataType = typeof(int);
            // 
            // WareHouseName
            // 
            this.WareHouseName.ColumnName = "WareHouseName";
            // 
            // MaxQuantity
            // 
            this.MaxQuantity.ColumnName = "MaxQuantity";
            this.MaxQuantity.DataType = typeof(decimal);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(int);
            // 
            // IsDefualt
            // 
            this.IsDefualt.ColumnName = "IsDefualt";
            this.IsDefualt.DataType = typeof(bool);
            // 
            // dtBase_GoodsProcessOutProduct
            // 
            this.dtBase_GoodsProcessOutProduct.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo3,
            this.InGoodsID4,
            this.InWorkOperationID2,
            this.OutInGoodsID,
            this.Remark4,
            this.Dr4,
            this.WorkOperationName,
            this.GoodsName,
            this.Quantity3});
            this.dtBase_GoodsProcessOutProduct.TableName = "Base_GoodsProcessOutProduct";
            // 
            // SysNo3
            // 
            this.SysNo3.ColumnName = "SysNo";
            this.SysNo3.DataType = typeof(int);
            // 
            // InGoodsID4
            // 
            this.InGoodsID4.ColumnName = "InGoodsID";
            this.InGoodsID4.DataType = typeof(int);
            // 
            // InWorkOperationID2
            // 
            this.InWorkOperationID2.ColumnName = "InWorkOperationID";
            this.InWorkOperationID2.DataType = typeof(int);
            // 
            // OutInGoodsID
            // 
            this.OutInGoodsID.ColumnName = "OutInGoodsID";
            this.OutInGoodsID.DataType = typeof(int);
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            // 
            // Dr4
            // 
            this.Dr4.ColumnName = "Dr";
            this.Dr4.DataType = typeof(short);
            // 
            // WorkOperationName
            // 
            this.WorkOperationName.ColumnName = "WorkOperationName";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // Quantity3
            // 
            this.Quantity3.ColumnName = "Quantity";
            this.Quantity3.DataType = typeof(decimal);
            // 
            // dtBase_GoodsProcessNeedMaterials
            // 
            this.dtBase_GoodsProcessNeedMaterials.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo5,
            this.InGoodsID5,
            this.InWorkOperationID5,
            this.NeedInGoodsID,
            this.Quantity,
            this.LossRatio,
            this.Remark5,
            this.Dr5,
            this.WorkOperationName2,
            this.GoodsName3,
            this.ParentSysNo});
            this.dtBase_GoodsProcessNeedMaterials.TableName = "Base_GoodsProcessNeedMaterials";
            // 
            // SysNo5
            // 
            this.SysNo5.ColumnName = "SysNo";
            this.SysNo5.DataType = typeof(int);
            // 
            // InGoodsID5
            // 
            this.InGoodsID5.ColumnName = "InGoodsID";
            this.InGoodsID5.DataType = typeof(int);
            // 
            // InWorkOperationID5
            // 
            this.InWorkOperationID5.ColumnName = "InWorkOperationID";
            this.InWorkOperationID5.DataType = typeof(int);
            // 
            // NeedInGoodsID
            // 
            this.NeedInGoodsID.ColumnName = "NeedInGoodsID";
            this.NeedInGoodsID.DataType = typeof(int);
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // LossRatio
            // 
            this.LossRatio.ColumnName = "LossRatio";
            this.LossRatio.DataType = typeof(decimal);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            // 
            // Dr5
            // 
            this.Dr5.ColumnName = "Dr";
            this.Dr5.DataType = typeof(short);
            // 
            // WorkOperationName2
            // 
            this.WorkOperationName2.Caption = "WorkOperationName";
            this.WorkOperationName2.ColumnName = "WorkOperationName";
            // 
            // GoodsName3
            // 
            this.GoodsName3.Caption = "GoodsName";
            this.GoodsName3.ColumnName = "GoodsName";
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            this.ParentSysNo.DataType = typeof(int);
            // 
            // bsBase_Goods
            // 
            this.bsBase_Goods.DataMember = "Base_Goods";
            this.bsBase_Goods.DataSource = this.dsBase_Goods;
            // 
            // xfCheckBoxAssDisembly
            // 
            this.xfCheckBoxAssDisembly.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxAssDisembly.AutoSize = true;
            this.xfCheckBoxAssDisembly.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsBase_Goods, "IsAssDisembly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCheckBoxAssDisembly.Location = new System.Drawing.Point(497, 401);
            this.xfCheckBoxAssDisembly.Name = "xfCheckBoxAssDisembly";
            this.xfCheckBoxAssDisembly.Size = new System.Drawing.Size(72, 16);
            this.xfCheckBoxAssDisembly.TabIndex = 76;
            this.xfCheckBoxAssDisembly.Text = "组装拆卸";
            this.xfCheckBoxAssDisembly.UseVisualStyleBackColor = true;
            this.xfCheckBoxAssDisembly.CheckedChanged += new System.EventHandler(this.xfCheckBoxAssDisembly_CheckedChanged);
            // 
            // xfComboBoxAssDisemblyType
            // 
            this.xfComboBoxAssDisemblyType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComboBoxAssDisemblyType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase_Goods, "AssDisemblyType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComboBoxAssDisemblyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAssDisemblyType.Enabled = false;
            this.xfComboBoxAssDisemblyType.FormattingEnabled = true;
            this.xfComboBoxAssDisemblyType.Location = new System.Drawing.Point(624, 397);
            this.xfComboBoxAssDisemblyType.Name = "xfComboBoxAssDisemblyType";
            this.xfComboBoxAssDisemblyType.Size = new System.Drawing.Size(108, 20);
            this.xfComboBoxAssDisemblyType.TabIndex = 75;
            // 
            // xfLable11
            // 
            this.xfLable11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable11.BackColor = System.Drawing.Color.Transparent;
            this.xfLable11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable11.Location = new System.Drawing.Point(567, 398);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(55, 21);
            this.xfLable11.TabIndex = 74;
            this.xfLable11.Text = "条码类型";
            this.xfLable11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfConMenStrGoodsUnit
            // 
            this.xfConMenStrGoodsUnit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiDelete});
            this.xfConMenStrGoodsUnit.Name = "xfConMenStrGoodsUnit";
            this.xfConMenStrGoodsUnit.Size = new System.Drawing.Size(95, 48);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(94, 22);
            this.tsmiAdd.Text = "增加";
            this.tsmiAdd.Click += new System.EventHandler(this.tsmiAdd_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(94, 22);
            this.tsmiDelete.Text = "删除";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // bsBase_GoodsUnit
            // 
            this.bsBase_GoodsUnit.DataMember = "Base_GoodsUnit";
            this.bsBase_GoodsUnit.DataSource = this.dsBase_Goods;
            // 
            // xfLable17
            // 
            this.xfLable17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable17.BackColor = System.Drawing.Color.Transparent;
            this.xfLable17.Location = new System.Drawing.Point(1439, 55);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(20, 20);
            this.xfLable17.TabIndex = 71;
            this.xfLable17.Text = "天";
            this.xfLable17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfNumUpDowBarCodePassDays
            // 
            this.xfNumUpDowBarCodePassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfNumUpDowBarCodePassDays.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Goods, "PassDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumUpDowBarCodePassDays.Location = new System.Drawing.Point(600, 42);
            this.xfNumUpDowBarCodePassDays.Maximum = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.xfNumUpDowBarCodePassDays.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.xfNumUpDowBarCodePassDays.Name = "xfNumUpDowBarCodePassDays";
            this.xfNumUpDowBarCodePassDays.Size = new System.Drawing.Size(154, 21);
            this.xfNumUpDowBarCodePassDays.TabIndex = 17;
            this.xfNumUpDowBarCodePassDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xfNumUpDowBarCodePassDays.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblGoodsID.Location = new System.Drawing.Point(15, 26);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 21);
            this.xfLblGoodsID.TabIndex = 25;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStockLeastCount
            // 
            this.xfLblStockLeastCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblStockLeastCount.BackColor = System.Drawing.Color.Transparent;
            this.xfLblStockLeastCount.Location = new System.Drawing.Point(17, 42);
            this.xfLblStockLeastCount.Name = "xfLblStockLeastCount";
            this.xfLblStockLeastCount.Size = new System.Drawing.Size(58, 21);
            this.xfLblStockLeastCount.TabIndex = 45;
            this.xfLblStockLeastCount.Text = "库存下限";
            this.xfLblStockLeastCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Goods, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "GoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(70, 24);
            this.xfTxtBoxGoodsID.MaxLength = 30;
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxGoodsID.TabIndex = 0;
            // 
            // xfLblStockMostCount
            // 
            this.xfLblStockMostCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblStockMostCount.BackColor = System.Drawing.Color.Transparent;
            this.xfLblStockMostCount.Location = new System.Drawing.Point(283, 43);
            this.xfLblStockMostCount.Name = "xfLblStockMostCount";
            this.xfLblStockMostCount.Size = new System.Drawing.Size(54, 21);
            this.xfLblStockMostCount.TabIndex = 43;
            this.xfLblStockMostCount.Text = "库存上限";
            this.xfLblStockMostCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsName.BackColor = System.Drawing.Color.Transparent;
            this.xfLblGoodsName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblGoodsName.Location = new System.Drawing.Point(274, 26);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 21);
            this.xfLblGoodsName.TabIndex = 27;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "GoodsName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(329, 24);
            this.xfTxtBoxGoodsName.MaxLength = 60;
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(415, 21);
            this.xfTxtBoxGoodsName.TabIndex = 1;
            this.xfTxtBoxGoodsName.TextChanged += new System.EventHandler(this.xfTxtBoxGoodsName_TextChanged);
            // 
            // xfLblShortName
            // 
            this.xfLblShortName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblShortName.BackColor = System.Drawing.Color.Transparent;
            this.xfLblShortName.Location = new System.Drawing.Point(274, 57);
            this.xfLblShortName.Name = "xfLblShortName";
            this.xfLblShortName.Size = new System.Drawing.Size(53, 21);
            this.xfLblShortName.TabIndex = 30;
            this.xfLblShortName.Text = "货品简称";
            this.xfLblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMemoryCode
            // 
            this.xfTxtBoxMemoryCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxMemoryCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "MemoryCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMemoryCode.Location = new System.Drawing.Point(592, 83);
            this.xfTxtBoxMemoryCode.MaxLength = 60;
            this.xfTxtBoxMemoryCode.Name = "xfTxtBoxMemoryCode";
            this.xfTxtBoxMemoryCode.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxMemoryCode.TabIndex = 6;
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "ShortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(329, 54);
            this.xfTxtBoxShortName.MaxLength = 60;
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(415, 21);
            this.xfTxtBoxShortName.TabIndex = 3;
            // 
            // xfLblMemoryCode
            // 
            this.xfLblMemoryCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblMemoryCode.BackColor = System.Drawing.Color.Transparent;
            this.xfLblMemoryCode.Location = new System.Drawing.Point(536, 85);
            this.xfLblMemoryCode.Name = "xfLblMemoryCode";
            this.xfLblMemoryCode.Size = new System.Drawing.Size(53, 21);
            this.xfLblMemoryCode.TabIndex = 40;
            this.xfLblMemoryCode.Text = "助 记 码";
            this.xfLblMemoryCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(15, 57);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 31;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InGoodsTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(70, 54);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(153, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 2;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSpec.BackColor = System.Drawing.Color.Transparent;
            this.xfLblSpec.Location = new System.Drawing.Point(274, 85);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(53, 21);
            this.xfLblSpec.TabIndex = 33;
            this.xfLblSpec.Text = "规    格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "Spec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(329, 85);
            this.xfTxtBoxSpec.MaxLength = 60;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxSpec.TabIndex = 5;
            // 
            // xfLblPassDays
            // 
            this.xfLblPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblPassDays.BackColor = System.Drawing.Color.Transparent;
            this.xfLblPassDays.Location = new System.Drawing.Point(544, 42);
            this.xfLblPassDays.Name = "xfLblPassDays";
            this.xfLblPassDays.Size = new System.Drawing.Size(53, 21);
            this.xfLblPassDays.TabIndex = 36;
            this.xfLblPassDays.Text = "有 效 期";
            this.xfLblPassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfLblDoBillUser.Location = new System.Drawing.Point(167, 499);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 21);
            this.xfLblDoBillUser.TabIndex = 21;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Goods, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(473, 499);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 16;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfLblDoBillDate.Location = new System.Drawing.Point(413, 499);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoBillDate.TabIndex = 22;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl1.Controls.Add(this.tabPage_单位价格);
            this.xfTabControl1.Controls.Add(this.tabPage_辅助资料);
            this.xfTabControl1.Controls.Add(this.tabPage_图片管理);
            this.xfTabControl1.Location = new System.Drawing.Point(14, 22);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(768, 458);
            this.xfTabControl1.TabIndex = 28;
            // 
            // tabPage_单位价格
            // 
            this.tabPage_单位价格.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage_单位价格.Controls.Add(this.xfChkBoxIsOpen);
            this.tabPage_单位价格.Controls.Add(this.xfPanel3);
            this.tabPage_单位价格.Controls.Add(this.xfCheckBoxAssDisembly);
            this.tabPage_单位价格.Controls.Add(this.xfComboBoxAssDisemblyType);
            this.tabPage_单位价格.Controls.Add(this.xfLable11);
            this.tabPage_单位价格.Controls.Add(this.xfCheBoxIsStorageFIFO);
            this.tabPage_单位价格.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.tabPage_单位价格.Controls.Add(this.xfChBoxIsDownToPDA);
            this.tabPage_单位价格.Controls.Add(this.xfTxtBoxGoodsName);
            this.tabPage_单位价格.Controls.Add(this.xfTxtBoxSpec);
            this.tabPage_单位价格.Controls.Add(this.xfTxtBoxModel);
            this.tabPage_单位价格.Controls.Add(this.xfLblUnitQty);
            this.tabPage_单位价格.Controls.Add(this.xfLblGoodsName);
            this.tabPage_单位价格.Controls.Add(this.xfLblGoodsID);
            this.tabPage_单位价格.Controls.Add(this.xfLblInWareHouseID);
            this.tabPage_单位价格.Controls.Add(this.xfLblSpec);
            this.tabPage_单位价格.Controls.Add(this.xfCmboBoxCostMethod);
            this.tabPage_单位价格.Controls.Add(this.xfLable12);
            this.tabPage_单位价格.Controls.Add(this.xfDecTxtBoxUnitQty);
            this.tabPage_单位价格.Controls.Add(this.xfLable9);
            this.tabPage_单位价格.Controls.Add(this.xfTxtBoxGoodsID);
            this.tabPage_单位价格.Controls.Add(this.xfLblShortName);
            this.tabPage_单位价格.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.tabPage_单位价格.Controls.Add(this.xfLblMemoryCode);
            this.tabPage_单位价格.Controls.Add(this.xfLblInGoodsTypeID);
            this.tabPage_单位价格.Controls.Add(this.xfTxtBoxMemoryCode);
            this.tabPage_单位价格.Controls.Add(this.xfTxtBoxShortName);
            this.tabPage_单位价格.Location = new System.Drawing.Point(4, 21);
            this.tabPage_单位价格.Name = "tabPage_单位价格";
            this.tabPage_单位价格.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_单位价格.Size = new System.Drawing.Size(760, 433);
            this.tabPage_单位价格.TabIndex = 1;
            this.tabPage_单位价格.Tag = "PURCHASESALE";
            this.tabPage_单位价格.Text = "基本信息";
            // 
            // xfChkBoxIsOpen
            // 
            this.xfChkBoxIsOpen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChkBoxIsOpen.AutoSize = true;
            this.xfChkBoxIsOpen.Checked = true;
            this.xfChkBoxIsOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxIsOpen.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsBase_Goods, "IsOpen", true));
            this.xfChkBoxIsOpen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_Goods, "IsOpen", true));
            this.xfChkBoxIsOpen.Location = new System.Drawing.Point(35, 401);
            this.xfChkBoxIsOpen.Name = "xfChkBoxIsOpen";
            this.xfChkBoxIsOpen.Size = new System.Drawing.Size(48, 16);
            this.xfChkBoxIsOpen.TabIndex = 96;
            this.xfChkBoxIsOpen.Text = "启用";
            this.xfChkBoxIsOpen.UseVisualStyleBackColor = true;
            // 
            // xfPanel3
            // 
            this.xfPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.xfPanel3.AutoScroll = true;
            // stretched by its anchors (Mono sizes an AutoSize panel to its content, leaving the centred unit box and grid off its left edge)
            this.xfPanel3.AutoSize = false;
            this.xfPanel3.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel3.Controls.Add(this.linkLabel1);
            this.xfPanel3.Controls.Add(this.flowLayoutPanel1);
            this.xfPanel3.Controls.Add(this.xfTxtBoxRate);
            this.xfPanel3.Controls.Add(this.xfdgBase_GoodsUnit);
            this.xfPanel3.Controls.Add(this.xfNumUpDowPackLevel);
            this.xfPanel3.Controls.Add(this.xfComBoxTreInUnitID);
            this.xfPanel3.Controls.Add(this.xfLable6);
            this.xfPanel3.Controls.Add(this.xfLblInDefRuleID);
            this.xfPanel3.Controls.Add(this.xfLblInUnitID);
            this.xfPanel3.Controls.Add(this.xfLable4);
            this.xfPanel3.Controls.Add(this.xftxtBarCode);
            this.xfPanel3.Controls.Add(this.xfTxtBtnInDefRuleID);
            this.xfPanel3.Controls.Add(this.xfLable5);
            this.xfPanel3.Controls.Add(this.xfLable3);
            this.xfPanel3.ForeColor = System.Drawing.Color.Black;
            this.xfPanel3.Location = new System.Drawing.Point(3, 162);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(754, 209);
            this.xfPanel3.TabIndex = 78;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.linkLabel1.Location = new System.Drawing.Point(248, 21);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 97;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "商品条码";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.flowLayoutPanel1.Controls.Add(panelSerialNumber);
			this.flowLayoutPanel1.Controls.Add(panelPurchasePrice);
			this.flowLayoutPanel1.Controls.Add(panelSalePrice);
			this.flowLayoutPanel1.Controls.Add(panelFirstSalePrice);
			this.flowLayoutPanel1.Controls.Add(panelSecondSalePrice);
			this.flowLayoutPanel1.Controls.Add(panelThirdSalePrice);
			this.flowLayoutPanel1.Controls.Add(panelCostPrice);
			this.flowLayoutPanel1.Controls.Add(panelLowerSalePrice);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(316, 4);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(551, 61);
			this.flowLayoutPanel1.TabIndex = 79;
            // 
            //流水号
            // 
            panelSerialNumber.Controls.Add(this.xfLblSerialNumber);
            panelSerialNumber.Controls.Add(this.xfTxtBoxSerialNumber);
            panelSerialNumber.Location = new System.Drawing.Point(3, 3);
			panelSerialNumber.Name = "panelSerialNumber";
			panelSerialNumber.Size = new System.Drawing.Size(83, 61);
			panelSerialNumber.TabIndex = 87;
            // 
            // xfLblSerialNumber
            // 
            this.xfLblSerialNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfLblSerialNumber.Location = new System.Drawing.Point(0, 0);
            this.xfLblSerialNumber.Name = "xfLblSerialNumber";
            this.xfLblSerialNumber.Size = new System.Drawing.Size(83, 25);
            this.xfLblSerialNumber.TabIndex = 30;
            this.xfLblSerialNumber.Text = "流水号";
            this.xfLblSerialNumber.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // xfTxtBoxSerialNumber
            // 
            this.xfTxtBoxSerialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase_Goods, "SerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.xfTxtBoxSerialNumber.Location = new System.Drawing.Point(1, 36);
            this.xfTxtBoxSerialNumber.MaxLength = 60;
            this.xfTxtBoxSerialNumber.Name = "xfTxtBoxSerialNumber";
            this.xfTxtBoxSerialNumber.Size = new System.Drawing.Size(81, 21);
            this.xfTxtBoxSerialNumber.TabIndex = 31;
            this.xfTxtBoxSerialNumber.Text = "0";
            // 
            //采购价
            // 
            panelPurchasePrice.Controls.Add(this.xfLblPurchasePrice);
            panelPurchasePrice.Controls.Add(this.xfTxtBoxPurchasePrice);
            panelPurchasePrice.Location = new System.Drawing.Point(92, 3);
			panelPurchasePrice.Name = "panelPurchasePrice";
			panelPurchasePrice.Size = new System.Drawing.Size(60, 61);
			panelPurchasePrice.TabIndex = 80;
            // 
            // xfLblPurchasePrice
            // 
            this.xfLblPurchasePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfLblPurchasePrice.Location = new System.Drawing.Point(0, 0);
            this.xfLblPurchasePrice.Name = "xfLblPurchasePrice";
            this.xfLblPurchasePrice.Size = new System.Drawing.Size(60, 25);
            this.xfLblPurchasePrice.TabIndex = 9;
            this.xfLblPurchasePrice.Text = "采购价";
            this.xfLblPurchasePrice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // xfTxtBoxPurchasePrice
            // 
            this.xfTxtBoxPurchasePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "PurchasePrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchasePrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxPurchasePrice.IsInput = true;
            this.xfTxtBoxPurchasePrice.Location = new System.Drawing.Point(3, 36);
            this.xfTxtBoxPurchasePrice.Name = "xfTxtBoxPurchasePrice";
            this.xfTxtBoxPurchasePrice.Size = new System.Drawing.Size(54, 21);
            this.xfTxtBoxPurchasePrice.TabIndex = 24;
            this.xfTxtBoxPurchasePrice.Text = "0.00";
            // 
            //销售价
            // 
            panelSalePrice.Controls.Add(this.xfLblSalePrice);
            panelSalePrice.Controls.Add(this.xfTxtBoxSalePrice);
            panelSalePrice.Location = new System.Drawing.Point(158, 3);
			panelSalePrice.Name = "panelSalePrice";
			panelSalePrice.Size = new System.Drawing.Size(60, 61);
			panelSalePrice.TabIndex = 81;
            // 
            // xfLblSalePrice
            // 
            this.xfLblSalePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfLblSalePrice.Location = new System.Drawing.Point(0, 0);
            this.xfLblSalePrice.Name = "xfLblSalePrice";
            this.xfLblSalePrice.Size = new System.Drawing.Size(60, 25);
            this.xfLblSalePrice.TabIndex = 10;
            this.xfLblSalePrice.Text = "销售价";
            this.xfLblSalePrice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // xfTxtBoxSalePrice
            // 
            this.xfTxtBoxSalePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "SalePrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSalePrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxSalePrice.IsInput = true;
            this.xfTxtBoxSalePrice.Location = new System.Drawing.Point(0, 36);
            this.xfTxtBoxSalePrice.Name = "xfTxtBoxSalePrice";
            this.xfTxtBoxSalePrice.Size = new System.Drawing.Size(58, 21);
            this.xfTxtBoxSalePrice.TabIndex = 25;
            this.xfTxtBoxSalePrice.Text = "0.00";
            // 
            //价格1
            // 
            panelFirstSalePrice.Controls.Add(this.xfLblFirstSalePrice);
            panelFirstSalePrice.Controls.Add(this.xfTxtBoxFirstSalePrice);
            panelFirstSalePrice.Location = new System.Drawing.Point(224, 3);
			panelFirstSalePrice.Name = "panelFirstSalePrice";
			panelFirstSalePrice.Size = new System.Drawing.Size(60, 61);
			panelFirstSalePrice.TabIndex = 82;
            // 
            // xfLblFirstSalePrice
            // 
            this.xfLblFirstSalePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfLblFirstSalePrice.Location = new System.Drawing.Point(0, 0);
            this.xfLblFirstSalePrice.Name = "xfLblFirstSalePrice";
            this.xfLblFirstSalePrice.Size = new System.Drawing.Size(60, 25);
            this.xfLblFirstSalePrice.TabIndex = 13;
            this.xfLblFirstSalePrice.Text = "价格1";
            this.xfLblFirstSalePrice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // xfTxtBoxFirstSalePrice
            // 
            this.xfTxtBoxFirstSalePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "FirstSalePrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFirstSalePrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxFirstSalePrice.IsInput = true;
            this.xfTxtBoxFirstSalePrice.Location = new System.Drawing.Point(2, 36);
            this.xfTxtBoxFirstSalePrice.Name = "xfTxtBoxFirstSalePrice";
            this.xfTxtBoxFirstSalePrice.Size = new System.Drawing.Size(58, 21);
            this.xfTxtBoxFirstSalePrice.TabIndex = 26;
            this.xfTxtBoxFirstSalePrice.Text = "0.00";
            // 
            //价格2
            // 
            panelSecondSalePrice.Controls.Add(this.xfLblSecondSalePrice);
            panelSecondSalePrice.Controls.Add(this.xfTxtBoxSecondSalePrice);
            panelSecondSalePrice.Location = new System.Drawing.Point(290, 3);
			panelSecondSalePrice.Name = "panelSecondSalePrice";
			panelSecondSalePrice.Size = new System.Drawing.Size(60, 61);
			panelSecondSalePrice.TabIndex = 83;
            // 
            // xfLblSecondSalePrice
            // 
            this.xfLblSecondSalePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfLblSecondSalePrice.Location = new System.Drawing.Point(0, 0);
            this.xfLblSecondSalePrice.Name = "xfLblSecondSalePrice";
            this.xfLblSecondSalePrice.Size = new System.Drawing.Size(60, 25);
            this.xfLblSecondSalePrice.TabIndex = 14;
            this.xfLblSecondSalePrice.Text = "价格2";
            this.xfLblSecondSalePrice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // xfTxtBoxSecondSalePrice
            // 
            this.xfTxtBoxSecondSalePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "SecondSalePrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSecondSalePrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxSecondSalePrice.IsInput = true;
            this.xfTxtBoxSecondSalePrice.Location = new System.Drawing.Point(2, 36);
            this.xfTxtBoxSecondSalePrice.Name = "xfTxtBoxSecondSalePrice";
            this.xfTxtBoxSecondSalePrice.Size = new System.Drawing.Size(58, 21);
            this.xfTxtBoxSecondSalePrice.TabIndex = 27;
            this.xfTxtBoxSecondSalePrice.Text = "0.00";
            // 
            //价格3
            // 
            panelThirdSalePrice.Controls.Add(this.xfLblThirdSalePrice);
            panelThirdSalePrice.Controls.Add(this.xfTxtBoxThirdSalePrice);
            panelThirdSalePrice.Location = new System.Drawing.Point(356, 3);
			panelThirdSalePrice.Name = "panelThirdSalePrice";
			panelThirdSalePrice.Size = new System.Drawing.Size(60, 61);
			panelThirdSalePrice.TabIndex = 84;
            // 
            // xfLblThirdSalePrice
            // 
            this.xfLblThirdSalePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfLblThirdSalePrice.Location = new System.Drawing.Point(0, 0);
            this.xfLblThirdSalePrice.Name = "xfLblThirdSalePrice";
            this.xfLblThirdSalePrice.Size = new System.Drawing.Size(60, 25);
            this.xfLblThirdSalePrice.TabIndex = 15;
            this.xfLblThirdSalePrice.Text = "价格3";
            this.xfLblThirdSalePrice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // xfTxtBoxThirdSalePrice
            // 
            this.xfTxtBoxThirdSalePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "ThirdSalePrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxThirdSalePrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxThirdSalePrice.IsInput = true;
            this.xfTxtBoxThirdSalePrice.Location = new System.Drawing.Point(1, 36);
            this.xfTxtBoxThirdSalePrice.Name = "xfTxtBoxThirdSalePrice";
            this.xfTxtBoxThirdSalePrice.Size = new System.Drawing.Size(58, 21);
            this.xfTxtBoxThirdSalePrice.TabIndex = 28;
            this.xfTxtBoxThirdSalePrice.Text = "0.00";
            // 
            //成本指导价
            // 
            this.panelCostPrice.Controls.Add(this.xflblCostPrice);
            this.panelCostPrice.Controls.Add(this.xfTxtBoxCostPrice);
            this.panelCostPrice.Location = new System.Drawing.Point(422, 3);
			panelCostPrice.Name = "panelCostPrice";
			panelCostPrice.Size = new System.Drawing.Size(60, 61);
			panelCostPrice.TabIndex = 85;
            // 
            // xflblCostPrice
            // 
            this.xflblCostPrice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xflblCostPrice.Location = new System.Drawing.Point(7, 7);
            this.xflblCostPrice.Name = "xflblCostPrice";
            this.xflblCostPrice.Size = new System.Drawing.Size(46, 25);
            this.xflblCostPrice.TabIndex = 15;
            this.xflblCostPrice.Text = "成本指导价";
            this.xflblCostPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfTxtBoxCostPrice
            // 
            this.xfTxtBoxCostPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "CostPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCostPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxCostPrice.IsInput = true;
            this.xfTxtBoxCostPrice.Location = new System.Drawing.Point(2, 36);
            this.xfTxtBoxCostPrice.Name = "xfTxtBoxCostPrice";
            this.xfTxtBoxCostPrice.Size = new System.Drawing.Size(58, 21);
            this.xfTxtBoxCostPrice.TabIndex = 29;
            this.xfTxtBoxCostPrice.Text = "0.00";
            // 
            // 销售限价
            // 
            panelLowerSalePrice.Controls.Add(this.xfTxtBoxLowerSalePrice);
            panelLowerSalePrice.Controls.Add(this.xfLblLowerSalePrice);
            panelLowerSalePrice.Location = new System.Drawing.Point(488, 3);
			panelLowerSalePrice.Name = "panelLowerSalePrice";
			panelLowerSalePrice.Size = new System.Drawing.Size(60, 61);
			panelLowerSalePrice.TabIndex = 86;
            // 
            // xfTxtBoxLowerSalePrice
            // 
            this.xfTxtBoxLowerSalePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "LowerSalePrice", true));
            this.xfTxtBoxLowerSalePrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxLowerSalePrice.IsInput = true;
            this.xfTxtBoxLowerSalePrice.Location = new System.Drawing.Point(0, 36);
            this.xfTxtBoxLowerSalePrice.Name = "xfTxtBoxLowerSalePrice";
            this.xfTxtBoxLowerSalePrice.Size = new System.Drawing.Size(58, 21);
            this.xfTxtBoxLowerSalePrice.TabIndex = 29;
            this.xfTxtBoxLowerSalePrice.Text = "0.00";
            // 
            // xfLblLowerSalePrice
            // 
            this.xfLblLowerSalePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfLblLowerSalePrice.Location = new System.Drawing.Point(0, 0);
            this.xfLblLowerSalePrice.Name = "xfLblLowerSalePrice";
            this.xfLblLowerSalePrice.Size = new System.Drawing.Size(60, 25);
            this.xfLblLowerSalePrice.TabIndex = 15;
            this.xfLblLowerSalePrice.Text = "销售限价";
            this.xfLblLowerSalePrice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // xfTxtBoxRate
            // 
            this.xfTxtBoxRate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "ExchangeRate", true));
            this.xfTxtBoxRate.Enabled = false;
            this.xfTxtBoxRate.ForeColor = System.Drawing.Color.Red;
            this.xfTxtBoxRate.Location = new System.Drawing.Point(-23, 42);
            this.xfTxtBoxRate.MaxLength = 60;
            this.xfTxtBoxRate.Name = "xfTxtBoxRate";
            this.xfTxtBoxRate.Size = new System.Drawing.Size(50, 21);
            this.xfTxtBoxRate.TabIndex = 21;
            this.xfTxtBoxRate.Text = "1";
            this.xfTxtBoxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // xfdgBase_GoodsUnit
            // 
            this.xfdgBase_GoodsUnit.AllowUserToAddRows = false;
            this.xfdgBase_GoodsUnit.AllowUserToDeleteRows = false;
            this.xfdgBase_GoodsUnit.AllowUserToOrderColumns = true;
            this.xfdgBase_GoodsUnit.AllowUserToResizeColumns = false;
            this.xfdgBase_GoodsUnit.AllowUserToResizeRows = false;
            this.xfdgBase_GoodsUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfdgBase_GoodsUnit.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgBase_GoodsUnit.CellClickColumnName = "DefRuleName,UnitName";
            this.xfdgBase_GoodsUnit.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgBase_GoodsUnit.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_GoodsUnit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.xfdgBase_GoodsUnit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgBase_GoodsUnit.ColumnHeadersVisible = false;
            this.xfdgBase_GoodsUnit.ContextMenuStrip = this.xfConMenStrGoodsUnit;
            this.xfdgBase_GoodsUnit.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgBase_GoodsUnit.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgBase_GoodsUnit.EditShowDropDownGoodsForm = false;
            this.xfdgBase_GoodsUnit.EnableHeadersVisualStyles = false;
            this.xfdgBase_GoodsUnit.FormName = "Base_GoodsView";
            this.xfdgBase_GoodsUnit.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgBase_GoodsUnit.InObjectIDName = "";
            this.xfdgBase_GoodsUnit.IsEnterToTab = true;
            this.xfdgBase_GoodsUnit.IsOpenGoods = true;
            this.xfdgBase_GoodsUnit.IsShowSelectBtn = true;
            this.xfdgBase_GoodsUnit.IsUseEditCell = true;
            this.xfdgBase_GoodsUnit.Location = new System.Drawing.Point(-98, 66);
            this.xfdgBase_GoodsUnit.MainObjectName = "";
            this.xfdgBase_GoodsUnit.ModelName = "";
            this.xfdgBase_GoodsUnit.ModoleDGName = "";
            this.xfdgBase_GoodsUnit.MultiSelect = false;
            this.xfdgBase_GoodsUnit.Name = "xfdgBase_GoodsUnit";
            this.xfdgBase_GoodsUnit.ObjectDataSet = null;
            this.xfdgBase_GoodsUnit.OwnerForm = null;
            this.xfdgBase_GoodsUnit.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_GoodsUnit.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgBase_GoodsUnit.RowHeadersWidth = 23;
            this.xfdgBase_GoodsUnit.RowTemplate.Height = 23;
            this.xfdgBase_GoodsUnit.Size = new System.Drawing.Size(966, 140);
            this.xfdgBase_GoodsUnit.StatisticsTypeName = "";
            this.xfdgBase_GoodsUnit.SubInIDName = "";
            this.xfdgBase_GoodsUnit.SubObjectName = "";
            this.xfdgBase_GoodsUnit.TabIndex = 21;
            this.xfdgBase_GoodsUnit.UCBillDefItems = null;
            this.xfdgBase_GoodsUnit.UCBillQtyMoney = null;
            this.xfdgBase_GoodsUnit.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgBase_GoodsUnit.CellButtonClick += new System.EventHandler(this.xfdgBase_GoodsUnit_CellButtonClick);
            // 
            // xfNumUpDowPackLevel
            // 
            this.xfNumUpDowPackLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfNumUpDowPackLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Goods, "PackIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumUpDowPackLevel.Location = new System.Drawing.Point(185, 43);
            this.xfNumUpDowPackLevel.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.xfNumUpDowPackLevel.Name = "xfNumUpDowPackLevel";
            this.xfNumUpDowPackLevel.Size = new System.Drawing.Size(44, 21);
            this.xfNumUpDowPackLevel.TabIndex = 23;
            this.xfNumUpDowPackLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xfNumUpDowPackLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // xfComBoxTreInUnitID
            // 
            this.xfComBoxTreInUnitID.AcceptsReturn = false;
            this.xfComBoxTreInUnitID.AllowUserAdd = true;
            this.xfComBoxTreInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInUnitID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInUnitID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInUnitID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InUnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInUnitID.Filter = "";
            this.xfComBoxTreInUnitID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInUnitID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInUnitID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInUnitID.Imagelist = null;
            this.xfComBoxTreInUnitID.InObjectIDName = "InUnitID";
            this.xfComBoxTreInUnitID.Key = 0;
            this.xfComBoxTreInUnitID.Location = new System.Drawing.Point(-72, 41);
            this.xfComBoxTreInUnitID.Name = "xfComBoxTreInUnitID";
            this.xfComBoxTreInUnitID.ObjectIDName = "UnitID";
            this.xfComBoxTreInUnitID.ObjectName = "UnitName";
            this.xfComBoxTreInUnitID.ParentInObjectIDName = "ParentUnitID";
            this.xfComBoxTreInUnitID.RootCaption = "单位";
            this.xfComBoxTreInUnitID.Size = new System.Drawing.Size(46, 22);
            this.xfComBoxTreInUnitID.TabIndex = 20;
            this.xfComBoxTreInUnitID.TableNameOrViewName = "Base_Unit";
            this.xfComBoxTreInUnitID.WidthAdd = 0;
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable6.BackColor = System.Drawing.Color.Transparent;
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(167, 18);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(74, 21);
            this.xfLable6.TabIndex = 74;
            this.xfLable6.Text = "第几级包装";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfLblInDefRuleID
            // 
            this.xfLblInDefRuleID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInDefRuleID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInDefRuleID.Location = new System.Drawing.Point(49, 19);
            this.xfLblInDefRuleID.Name = "xfLblInDefRuleID";
            this.xfLblInDefRuleID.Size = new System.Drawing.Size(84, 18);
            this.xfLblInDefRuleID.TabIndex = 49;
            this.xfLblInDefRuleID.Text = "唯一条码规则";
            this.xfLblInDefRuleID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfLblInUnitID
            // 
            this.xfLblInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInUnitID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInUnitID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInUnitID.Location = new System.Drawing.Point(-75, 18);
            this.xfLblInUnitID.Name = "xfLblInUnitID";
            this.xfLblInUnitID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUnitID.TabIndex = 37;
            this.xfLblInUnitID.Text = "计量单位";
            this.xfLblInUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable4.BackColor = System.Drawing.Color.Transparent;
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(-27, 18);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(65, 21);
            this.xfLable4.TabIndex = 37;
            this.xfLable4.Text = "转换比例";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xftxtBarCode
            // 
            this.xftxtBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xftxtBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase_Goods, "BarCode", true));
            this.xftxtBarCode.Location = new System.Drawing.Point(232, 43);
            this.xftxtBarCode.MaxLength = 30;
            this.xftxtBarCode.Name = "xftxtBarCode";
            this.xftxtBarCode.Size = new System.Drawing.Size(84, 21);
            this.xftxtBarCode.TabIndex = 9;
            this.xftxtBarCode.DoubleClick += new System.EventHandler(this.xftxtBarCode_DoubleClick);
            // 
            // xfTxtBtnInDefRuleID
            // 
            this.xfTxtBtnInDefRuleID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInDefRuleID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInDefRuleID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInDefRuleID.BtnShow = true;
            this.xfTxtBtnInDefRuleID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InDefRuleID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInDefRuleID.FunctionName = "Code_DefRuleView";
            this.xfTxtBtnInDefRuleID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInDefRuleID.InObjectIDName = "InDefRuleID";
            this.xfTxtBtnInDefRuleID.IsMaxShow = true;
            this.xfTxtBtnInDefRuleID.Key = 0;
            this.xfTxtBtnInDefRuleID.Location = new System.Drawing.Point(29, 43);
            this.xfTxtBtnInDefRuleID.Name = "xfTxtBtnInDefRuleID";
            this.xfTxtBtnInDefRuleID.ObjectIDName = "DefRuleID";
            this.xfTxtBtnInDefRuleID.objectIDValue = null;
            this.xfTxtBtnInDefRuleID.ObjectName = "DefRuleName";
            this.xfTxtBtnInDefRuleID.objectNameValue = null;
            this.xfTxtBtnInDefRuleID.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBtnInDefRuleID.TabIndex = 22;
            this.xfTxtBtnInDefRuleID.TableNameOrViewName = "Code_DefRule";
            this.xfTxtBtnInDefRuleID.ButtonClick += new System.EventHandler(this.xfTxtBtnInDefRuleID_ButtonClick);
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable5.Location = new System.Drawing.Point(-112, 63);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(16, 63);
            this.xfLable5.TabIndex = 10;
            this.xfLable5.Text = "多级单位";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(-107, 40);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(36, 24);
            this.xfLable3.TabIndex = 10;
            this.xfLable3.Text = "基本单位";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCheBoxIsStorageFIFO
            // 
            this.xfCheBoxIsStorageFIFO.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheBoxIsStorageFIFO.AutoSize = true;
            this.xfCheBoxIsStorageFIFO.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsBase_Goods, "IsStorageFIFO", true));
            this.xfCheBoxIsStorageFIFO.Location = new System.Drawing.Point(153, 401);
            this.xfCheBoxIsStorageFIFO.Name = "xfCheBoxIsStorageFIFO";
            this.xfCheBoxIsStorageFIFO.Size = new System.Drawing.Size(96, 16);
            this.xfCheBoxIsStorageFIFO.TabIndex = 94;
            this.xfCheBoxIsStorageFIFO.Text = "仓库先进先出";
            this.xfCheBoxIsStorageFIFO.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InWareHouseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(329, 114);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 95;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfChBoxIsDownToPDA
            // 
            this.xfChBoxIsDownToPDA.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChBoxIsDownToPDA.AutoSize = true;
            this.xfChBoxIsDownToPDA.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_Goods, "IsDownToPDA", true));
            this.xfChBoxIsDownToPDA.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsBase_Goods, "IsDownToPDA", true));
            this.xfChBoxIsDownToPDA.Location = new System.Drawing.Point(319, 401);
            this.xfChBoxIsDownToPDA.Name = "xfChBoxIsDownToPDA";
            this.xfChBoxIsDownToPDA.Size = new System.Drawing.Size(108, 16);
            this.xfChBoxIsDownToPDA.TabIndex = 83;
            this.xfChBoxIsDownToPDA.Text = "可下载至采集器";
            this.xfChBoxIsDownToPDA.UseVisualStyleBackColor = true;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "Model", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(70, 85);
            this.xfTxtBoxModel.MaxLength = 60;
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxModel.TabIndex = 4;
            // 
            // xfLblUnitQty
            // 
            this.xfLblUnitQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUnitQty.BackColor = System.Drawing.Color.Transparent;
            this.xfLblUnitQty.ForeColor = System.Drawing.Color.Blue;
            this.xfLblUnitQty.Location = new System.Drawing.Point(514, 116);
            this.xfLblUnitQty.Name = "xfLblUnitQty";
            this.xfLblUnitQty.Size = new System.Drawing.Size(76, 21);
            this.xfLblUnitQty.TabIndex = 93;
            this.xfLblUnitQty.Text = "单位数量";
            this.xfLblUnitQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInWareHouseID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(270, 115);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInWareHouseID.TabIndex = 75;
            this.xfLblInWareHouseID.Text = "总部仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmboBoxCostMethod
            // 
            this.xfCmboBoxCostMethod.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCmboBoxCostMethod.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase_Goods, "CostMethod", true));
            this.xfCmboBoxCostMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmboBoxCostMethod.FormattingEnabled = true;
            this.xfCmboBoxCostMethod.Items.AddRange(new object[] {
            "先进先出法",
            "移动平均法",
            "分批认定法"});
            this.xfCmboBoxCostMethod.Location = new System.Drawing.Point(70, 115);
            this.xfCmboBoxCostMethod.Name = "xfCmboBoxCostMethod";
            this.xfCmboBoxCostMethod.Size = new System.Drawing.Size(153, 20);
            this.xfCmboBoxCostMethod.TabIndex = 7;
            this.xfCmboBoxCostMethod.SelectedIndexChanged += new System.EventHandler(this.xfCmboBoxCostMethod_SelectedIndexChanged);
            // 
            // xfLable12
            // 
            this.xfLable12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable12.BackColor = System.Drawing.Color.Transparent;
            this.xfLable12.Location = new System.Drawing.Point(15, 85);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(53, 21);
            this.xfLable12.TabIndex = 33;
            this.xfLable12.Text = "型    号";
            this.xfLable12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxUnitQty
            // 
            this.xfDecTxtBoxUnitQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecTxtBoxUnitQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase_Goods, "UnitQty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDecTxtBoxUnitQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxUnitQty.IsInput = true;
            this.xfDecTxtBoxUnitQty.Location = new System.Drawing.Point(592, 114);
            this.xfDecTxtBoxUnitQty.Name = "xfDecTxtBoxUnitQty";
            this.xfDecTxtBoxUnitQty.Size = new System.Drawing.Size(153, 21);
            this.xfDecTxtBoxUnitQty.TabIndex = 16;
            this.xfDecTxtBoxUnitQty.Text = "1.00";
            // 
            // xfLable9
            // 
            this.xfLable9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable9.BackColor = System.Drawing.Color.Transparent;
            this.xfLable9.ForeColor = System.Drawing.Color.Blue;
            this.xfLable9.Location = new System.Drawing.Point(15, 114);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(53, 21);
            this.xfLable9.TabIndex = 33;
            this.xfLable9.Text = "计价方法";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage_辅助资料
            // 
            this.tabPage_辅助资料.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBtnInProcessLineID);
            this.tabPage_辅助资料.Controls.Add(this.xfBtnSet);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.tabPage_辅助资料.Controls.Add(this.xflblInProcessLineID);
            this.tabPage_辅助资料.Controls.Add(this.XFDecTxtBoxUserDef12);
            this.tabPage_辅助资料.Controls.Add(this.xflblInWorkOperationID);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBtnInGoodsCustomBID);
            this.tabPage_辅助资料.Controls.Add(this.XFDecTxtBoxUserDef11);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef8);
            this.tabPage_辅助资料.Controls.Add(this.XFDecTxtBoxUserDef10);
            this.tabPage_辅助资料.Controls.Add(this.xfLable1);
            this.tabPage_辅助资料.Controls.Add(this.xfLblInGoodsCustomAID);
            this.tabPage_辅助资料.Controls.Add(this.XFDecTxtBoxUserDef9);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef11);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef12);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef8);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef10);
            this.tabPage_辅助资料.Controls.Add(this.xfComBoxTreInGoodsCustomAID);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef9);
            this.tabPage_辅助资料.Controls.Add(this.xfDecTxtBoxHeight);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef7);
            this.tabPage_辅助资料.Controls.Add(this.xfMulTxtBoxRemark);
            this.tabPage_辅助资料.Controls.Add(this.xfLblInGoodsCustomBID);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef7);
            this.tabPage_辅助资料.Controls.Add(this.xfLblRemark);
            this.tabPage_辅助资料.Controls.Add(this.xfNumUpDowStockLeastCount);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef6);
            this.tabPage_辅助资料.Controls.Add(this.xfLblStockMostCount);
            this.tabPage_辅助资料.Controls.Add(this.xfLable16);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef6);
            this.tabPage_辅助资料.Controls.Add(this.xfLblStockLeastCount);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef5);
            this.tabPage_辅助资料.Controls.Add(this.xfNumcUpDowStockMostCount);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef5);
            this.tabPage_辅助资料.Controls.Add(this.xfDecTxtBoxWeight);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef4);
            this.tabPage_辅助资料.Controls.Add(this.xfLable15);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef4);
            this.tabPage_辅助资料.Controls.Add(this.xfDecTxtBoxWidth);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef3);
            this.tabPage_辅助资料.Controls.Add(this.xfDecTxtBoxLength);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef3);
            this.tabPage_辅助资料.Controls.Add(this.xfLable14);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef2);
            this.tabPage_辅助资料.Controls.Add(this.xfLable13);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef2);
            this.tabPage_辅助资料.Controls.Add(this.xfNumUpDowBarCodePassDays);
            this.tabPage_辅助资料.Controls.Add(this.xfLblUserDef1);
            this.tabPage_辅助资料.Controls.Add(this.xfLblPassDays);
            this.tabPage_辅助资料.Controls.Add(this.xfTxtBoxUserDef1);
            this.tabPage_辅助资料.Controls.Add(this.xfLable17);
            this.tabPage_辅助资料.Location = new System.Drawing.Point(4, 21);
            this.tabPage_辅助资料.Name = "tabPage_辅助资料";
            this.tabPage_辅助资料.Size = new System.Drawing.Size(1160, 433);
            this.tabPage_辅助资料.TabIndex = 9;
            this.tabPage_辅助资料.Tag = "Remark";
            this.tabPage_辅助资料.Text = "辅助资料";
            // 
            // xfTxtBtnInProcessLineID
            // 
            this.xfTxtBtnInProcessLineID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInProcessLineID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInProcessLineID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInProcessLineID.BtnShow = true;
            this.xfTxtBtnInProcessLineID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InProcessLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInProcessLineID.FunctionName = "SC_ProcessLineView";
            this.xfTxtBtnInProcessLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProcessLineID.InObjectIDName = "InProcessLineID";
            this.xfTxtBtnInProcessLineID.IsMaxShow = true;
            this.xfTxtBtnInProcessLineID.Key = 0;
            this.xfTxtBtnInProcessLineID.Location = new System.Drawing.Point(338, 101);
            this.xfTxtBtnInProcessLineID.Name = "xfTxtBtnInProcessLineID";
            this.xfTxtBtnInProcessLineID.ObjectIDName = "ProcessLineID";
            this.xfTxtBtnInProcessLineID.objectIDValue = null;
            this.xfTxtBtnInProcessLineID.ObjectName = "ProcessLineName";
            this.xfTxtBtnInProcessLineID.objectNameValue = null;
            this.xfTxtBtnInProcessLineID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBtnInProcessLineID.TabIndex = 18;
            this.xfTxtBtnInProcessLineID.TableNameOrViewName = "SC_ProcessLine";
            this.xfTxtBtnInProcessLineID.Visible = false;
            this.xfTxtBtnInProcessLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProcessLineID_ButtonClick);
            // 
            // xfBtnSet
            // 
            this.xfBtnSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSet.Location = new System.Drawing.Point(397, 198);
            this.xfBtnSet.Name = "xfBtnSet";
            this.xfBtnSet.Size = new System.Drawing.Size(49, 29);
            this.xfBtnSet.TabIndex = 29;
            this.xfBtnSet.Text = "设置";
            this.xfBtnSet.UseVisualStyleBackColor = true;
            this.xfBtnSet.Click += new System.EventHandler(this.xfBtnSet_Click);
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInWorkOperationID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInWorkOperationID.BtnShow = true;
            this.xfTxtBtnInWorkOperationID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InWorkOperationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(599, 101);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 19;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.Visible = false;
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkOperationID_ButtonClick);
            // 
            // xflblInProcessLineID
            // 
            this.xflblInProcessLineID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xflblInProcessLineID.Location = new System.Drawing.Point(283, 101);
            this.xflblInProcessLineID.Name = "xflblInProcessLineID";
            this.xflblInProcessLineID.Size = new System.Drawing.Size(53, 21);
            this.xflblInProcessLineID.TabIndex = 47;
            this.xflblInProcessLineID.Text = "工艺路线";
            this.xflblInProcessLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xflblInProcessLineID.Visible = false;
            // 
            // XFDecTxtBoxUserDef12
            // 
            this.XFDecTxtBoxUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef12", true));
            this.XFDecTxtBoxUserDef12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef12.IsInput = true;
            this.XFDecTxtBoxUserDef12.Location = new System.Drawing.Point(84, 408);
            this.XFDecTxtBoxUserDef12.Name = "XFDecTxtBoxUserDef12";
            this.XFDecTxtBoxUserDef12.Size = new System.Drawing.Size(151, 21);
            this.XFDecTxtBoxUserDef12.TabIndex = 29;
            this.XFDecTxtBoxUserDef12.Text = "0.00";
            // 
            // xflblInWorkOperationID
            // 
            this.xflblInWorkOperationID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xflblInWorkOperationID.Location = new System.Drawing.Point(545, 100);
            this.xflblInWorkOperationID.Name = "xflblInWorkOperationID";
            this.xflblInWorkOperationID.Size = new System.Drawing.Size(53, 21);
            this.xflblInWorkOperationID.TabIndex = 48;
            this.xflblInWorkOperationID.Text = "加工工序";
            this.xflblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xflblInWorkOperationID.Visible = false;
            // 
            // xfTxtBtnInGoodsCustomBID
            // 
            this.xfTxtBtnInGoodsCustomBID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInGoodsCustomBID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsCustomBID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsCustomBID.BtnShow = true;
            this.xfTxtBtnInGoodsCustomBID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InGoodsCustomBID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsCustomBID.FunctionName = "Base_GoodsCustomBView";
            this.xfTxtBtnInGoodsCustomBID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsCustomBID.InObjectIDName = "InGoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.IsMaxShow = true;
            this.xfTxtBtnInGoodsCustomBID.Key = 0;
            this.xfTxtBtnInGoodsCustomBID.Location = new System.Drawing.Point(338, 233);
            this.xfTxtBtnInGoodsCustomBID.Name = "xfTxtBtnInGoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.ObjectIDName = "GoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.objectIDValue = null;
            this.xfTxtBtnInGoodsCustomBID.ObjectName = "GoodsCustomBName";
            this.xfTxtBtnInGoodsCustomBID.objectNameValue = null;
            this.xfTxtBtnInGoodsCustomBID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBtnInGoodsCustomBID.TabIndex = 84;
            this.xfTxtBtnInGoodsCustomBID.TableNameOrViewName = "Base_GoodsCustomB";
            this.xfTxtBtnInGoodsCustomBID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsCustomBID_ButtonClick);
            // 
            // XFDecTxtBoxUserDef11
            // 
            this.XFDecTxtBoxUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef11", true));
            this.XFDecTxtBoxUserDef11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef11.IsInput = true;
            this.XFDecTxtBoxUserDef11.Location = new System.Drawing.Point(601, 381);
            this.XFDecTxtBoxUserDef11.Name = "XFDecTxtBoxUserDef11";
            this.XFDecTxtBoxUserDef11.Size = new System.Drawing.Size(153, 21);
            this.XFDecTxtBoxUserDef11.TabIndex = 28;
            this.XFDecTxtBoxUserDef11.Text = "0.00";
            // 
            // xfLblUserDef8
            // 
            this.xfLblUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef8.Location = new System.Drawing.Point(250, 331);
            this.xfLblUserDef8.Name = "xfLblUserDef8";
            this.xfLblUserDef8.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef8.TabIndex = 27;
            this.xfLblUserDef8.Text = "字符自定义8";
            this.xfLblUserDef8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // XFDecTxtBoxUserDef10
            // 
            this.XFDecTxtBoxUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef10", true));
            this.XFDecTxtBoxUserDef10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef10.IsInput = true;
            this.XFDecTxtBoxUserDef10.Location = new System.Drawing.Point(339, 380);
            this.XFDecTxtBoxUserDef10.Name = "XFDecTxtBoxUserDef10";
            this.XFDecTxtBoxUserDef10.Size = new System.Drawing.Size(155, 21);
            this.XFDecTxtBoxUserDef10.TabIndex = 27;
            this.XFDecTxtBoxUserDef10.Text = "0.00";
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.xfLable1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfLable1.Location = new System.Drawing.Point(12, 208);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(745, 19);
            this.xfLable1.TabIndex = 75;
            this.xfLable1.Text = "------------------------------------------------自定义字段----------------------------------------------------------";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfLblInGoodsCustomAID
            // 
            this.xfLblInGoodsCustomAID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsCustomAID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfLblInGoodsCustomAID.Location = new System.Drawing.Point(8, 232);
            this.xfLblInGoodsCustomAID.Name = "xfLblInGoodsCustomAID";
            this.xfLblInGoodsCustomAID.Size = new System.Drawing.Size(73, 21);
            this.xfLblInGoodsCustomAID.TabIndex = 75;
            this.xfLblInGoodsCustomAID.Text = "扩展自定义A";
            this.xfLblInGoodsCustomAID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // XFDecTxtBoxUserDef9
            // 
            this.XFDecTxtBoxUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef9", true));
            this.XFDecTxtBoxUserDef9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef9.IsInput = true;
            this.XFDecTxtBoxUserDef9.Location = new System.Drawing.Point(84, 381);
            this.XFDecTxtBoxUserDef9.Name = "XFDecTxtBoxUserDef9";
            this.XFDecTxtBoxUserDef9.Size = new System.Drawing.Size(151, 21);
            this.XFDecTxtBoxUserDef9.TabIndex = 26;
            this.XFDecTxtBoxUserDef9.Text = "0.00";
            // 
            // xfLblUserDef11
            // 
            this.xfLblUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef11.Location = new System.Drawing.Point(500, 380);
            this.xfLblUserDef11.Name = "xfLblUserDef11";
            this.xfLblUserDef11.Size = new System.Drawing.Size(99, 21);
            this.xfLblUserDef11.TabIndex = 25;
            this.xfLblUserDef11.Text = "数值自定义3";
            this.xfLblUserDef11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef12
            // 
            this.xfLblUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef12.Location = new System.Drawing.Point(7, 407);
            this.xfLblUserDef12.Name = "xfLblUserDef12";
            this.xfLblUserDef12.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef12.TabIndex = 24;
            this.xfLblUserDef12.Text = "数值自定义4";
            this.xfLblUserDef12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef8
            // 
            this.xfTxtBoxUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef8", true));
            this.xfTxtBoxUserDef8.Location = new System.Drawing.Point(338, 331);
            this.xfTxtBoxUserDef8.MaxLength = 30;
            this.xfTxtBoxUserDef8.Name = "xfTxtBoxUserDef8";
            this.xfTxtBoxUserDef8.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBoxUserDef8.TabIndex = 26;
            // 
            // xfLblUserDef10
            // 
            this.xfLblUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef10.Location = new System.Drawing.Point(251, 380);
            this.xfLblUserDef10.Name = "xfLblUserDef10";
            this.xfLblUserDef10.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef10.TabIndex = 23;
            this.xfLblUserDef10.Text = "数值自定义2";
            this.xfLblUserDef10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsCustomAID
            // 
            this.xfComBoxTreInGoodsCustomAID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsCustomAID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsCustomAID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInGoodsCustomAID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsCustomAID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "InGoodsCustomAID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInGoodsCustomAID.Filter = "";
            this.xfComBoxTreInGoodsCustomAID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsCustomAID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInGoodsCustomAID.Imagelist = null;
            this.xfComBoxTreInGoodsCustomAID.InObjectIDName = "InGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.Key = 0;
            this.xfComBoxTreInGoodsCustomAID.Location = new System.Drawing.Point(81, 232);
            this.xfComBoxTreInGoodsCustomAID.Name = "xfComBoxTreInGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.ObjectIDName = "GoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.ObjectName = "GoodsCustomAName";
            this.xfComBoxTreInGoodsCustomAID.ParentInObjectIDName = "ParentGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.RootCaption = "自定义A";
            this.xfComBoxTreInGoodsCustomAID.Size = new System.Drawing.Size(154, 22);
            this.xfComBoxTreInGoodsCustomAID.TabIndex = 74;
            this.xfComBoxTreInGoodsCustomAID.TableNameOrViewName = "Base_GoodsCustomA";
            this.xfComBoxTreInGoodsCustomAID.WidthAdd = 0;
            // 
            // xfLblUserDef9
            // 
            this.xfLblUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef9.Location = new System.Drawing.Point(7, 380);
            this.xfLblUserDef9.Name = "xfLblUserDef9";
            this.xfLblUserDef9.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef9.TabIndex = 9;
            this.xfLblUserDef9.Text = "数值自定义1";
            this.xfLblUserDef9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxHeight
            // 
            this.xfDecTxtBoxHeight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecTxtBoxHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase_Goods, "Height", true));
            this.xfDecTxtBoxHeight.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxHeight.IsInput = true;
            this.xfDecTxtBoxHeight.Location = new System.Drawing.Point(600, 71);
            this.xfDecTxtBoxHeight.Name = "xfDecTxtBoxHeight";
            this.xfDecTxtBoxHeight.Size = new System.Drawing.Size(154, 21);
            this.xfDecTxtBoxHeight.TabIndex = 14;
            this.xfDecTxtBoxHeight.Text = "0.00";
            // 
            // xfLblUserDef7
            // 
            this.xfLblUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef7.Location = new System.Drawing.Point(6, 331);
            this.xfLblUserDef7.Name = "xfLblUserDef7";
            this.xfLblUserDef7.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef7.TabIndex = 25;
            this.xfLblUserDef7.Text = "字符自定义7";
            this.xfLblUserDef7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(79, 135);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(675, 45);
            this.xfMulTxtBoxRemark.TabIndex = 52;
            // 
            // xfLblInGoodsCustomBID
            // 
            this.xfLblInGoodsCustomBID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsCustomBID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfLblInGoodsCustomBID.Location = new System.Drawing.Point(262, 234);
            this.xfLblInGoodsCustomBID.Name = "xfLblInGoodsCustomBID";
            this.xfLblInGoodsCustomBID.Size = new System.Drawing.Size(75, 21);
            this.xfLblInGoodsCustomBID.TabIndex = 75;
            this.xfLblInGoodsCustomBID.Text = "扩展自定义B";
            this.xfLblInGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef7
            // 
            this.xfTxtBoxUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef7", true));
            this.xfTxtBoxUserDef7.Location = new System.Drawing.Point(83, 331);
            this.xfTxtBoxUserDef7.MaxLength = 30;
            this.xfTxtBoxUserDef7.Name = "xfTxtBoxUserDef7";
            this.xfTxtBoxUserDef7.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxUserDef7.TabIndex = 24;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblRemark.Location = new System.Drawing.Point(16, 132);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(58, 21);
            this.xfLblRemark.TabIndex = 53;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfNumUpDowStockLeastCount
            // 
            this.xfNumUpDowStockLeastCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfNumUpDowStockLeastCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Goods, "StockLeastCount", true));
            this.xfNumUpDowStockLeastCount.Location = new System.Drawing.Point(79, 41);
            this.xfNumUpDowStockLeastCount.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.xfNumUpDowStockLeastCount.Name = "xfNumUpDowStockLeastCount";
            this.xfNumUpDowStockLeastCount.Size = new System.Drawing.Size(153, 21);
            this.xfNumUpDowStockLeastCount.TabIndex = 10;
            // 
            // xfLblUserDef6
            // 
            this.xfLblUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef6.Location = new System.Drawing.Point(499, 302);
            this.xfLblUserDef6.Name = "xfLblUserDef6";
            this.xfLblUserDef6.Size = new System.Drawing.Size(99, 21);
            this.xfLblUserDef6.TabIndex = 23;
            this.xfLblUserDef6.Text = "字符自定义6";
            this.xfLblUserDef6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable16
            // 
            this.xfLable16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable16.BackColor = System.Drawing.Color.Transparent;
            this.xfLable16.Location = new System.Drawing.Point(17, 102);
            this.xfLable16.Name = "xfLable16";
            this.xfLable16.Size = new System.Drawing.Size(58, 21);
            this.xfLable16.TabIndex = 91;
            this.xfLable16.Text = "重    量";
            this.xfLable16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef6
            // 
            this.xfTxtBoxUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef6", true));
            this.xfTxtBoxUserDef6.Location = new System.Drawing.Point(601, 305);
            this.xfTxtBoxUserDef6.MaxLength = 30;
            this.xfTxtBoxUserDef6.Name = "xfTxtBoxUserDef6";
            this.xfTxtBoxUserDef6.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxUserDef6.TabIndex = 22;
            // 
            // xfLblUserDef5
            // 
            this.xfLblUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef5.Location = new System.Drawing.Point(250, 304);
            this.xfLblUserDef5.Name = "xfLblUserDef5";
            this.xfLblUserDef5.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef5.TabIndex = 21;
            this.xfLblUserDef5.Text = "字符自定义5";
            this.xfLblUserDef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfNumcUpDowStockMostCount
            // 
            this.xfNumcUpDowStockMostCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfNumcUpDowStockMostCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Goods, "StockMostCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumcUpDowStockMostCount.Location = new System.Drawing.Point(339, 42);
            this.xfNumcUpDowStockMostCount.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.xfNumcUpDowStockMostCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumcUpDowStockMostCount.Name = "xfNumcUpDowStockMostCount";
            this.xfNumcUpDowStockMostCount.Size = new System.Drawing.Size(153, 21);
            this.xfNumcUpDowStockMostCount.TabIndex = 11;
            this.xfNumcUpDowStockMostCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // xfTxtBoxUserDef5
            // 
            this.xfTxtBoxUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef5", true));
            this.xfTxtBoxUserDef5.Location = new System.Drawing.Point(338, 304);
            this.xfTxtBoxUserDef5.MaxLength = 30;
            this.xfTxtBoxUserDef5.Name = "xfTxtBoxUserDef5";
            this.xfTxtBoxUserDef5.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBoxUserDef5.TabIndex = 20;
            // 
            // xfDecTxtBoxWeight
            // 
            this.xfDecTxtBoxWeight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecTxtBoxWeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "weight", true));
            this.xfDecTxtBoxWeight.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxWeight.IsInput = true;
            this.xfDecTxtBoxWeight.Location = new System.Drawing.Point(79, 101);
            this.xfDecTxtBoxWeight.Name = "xfDecTxtBoxWeight";
            this.xfDecTxtBoxWeight.Size = new System.Drawing.Size(153, 21);
            this.xfDecTxtBoxWeight.TabIndex = 15;
            this.xfDecTxtBoxWeight.Text = "0.00";
            // 
            // xfLblUserDef4
            // 
            this.xfLblUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef4.Location = new System.Drawing.Point(6, 304);
            this.xfLblUserDef4.Name = "xfLblUserDef4";
            this.xfLblUserDef4.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef4.TabIndex = 19;
            this.xfLblUserDef4.Text = "字符自定义4";
            this.xfLblUserDef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable15
            // 
            this.xfLable15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable15.BackColor = System.Drawing.Color.Transparent;
            this.xfLable15.Location = new System.Drawing.Point(544, 71);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(53, 21);
            this.xfLable15.TabIndex = 89;
            this.xfLable15.Text = "高    度";
            this.xfLable15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef4
            // 
            this.xfTxtBoxUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef4", true));
            this.xfTxtBoxUserDef4.Location = new System.Drawing.Point(83, 304);
            this.xfTxtBoxUserDef4.MaxLength = 30;
            this.xfTxtBoxUserDef4.Name = "xfTxtBoxUserDef4";
            this.xfTxtBoxUserDef4.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxUserDef4.TabIndex = 18;
            // 
            // xfDecTxtBoxWidth
            // 
            this.xfDecTxtBoxWidth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecTxtBoxWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "Width", true));
            this.xfDecTxtBoxWidth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxWidth.IsInput = true;
            this.xfDecTxtBoxWidth.Location = new System.Drawing.Point(339, 72);
            this.xfDecTxtBoxWidth.Name = "xfDecTxtBoxWidth";
            this.xfDecTxtBoxWidth.Size = new System.Drawing.Size(153, 21);
            this.xfDecTxtBoxWidth.TabIndex = 13;
            this.xfDecTxtBoxWidth.Text = "0.00";
            // 
            // xfLblUserDef3
            // 
            this.xfLblUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef3.Location = new System.Drawing.Point(499, 275);
            this.xfLblUserDef3.Name = "xfLblUserDef3";
            this.xfLblUserDef3.Size = new System.Drawing.Size(99, 21);
            this.xfLblUserDef3.TabIndex = 17;
            this.xfLblUserDef3.Text = "字符自定义3";
            this.xfLblUserDef3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxLength
            // 
            this.xfDecTxtBoxLength.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecTxtBoxLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "length", true));
            this.xfDecTxtBoxLength.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxLength.IsInput = true;
            this.xfDecTxtBoxLength.Location = new System.Drawing.Point(79, 71);
            this.xfDecTxtBoxLength.Name = "xfDecTxtBoxLength";
            this.xfDecTxtBoxLength.Size = new System.Drawing.Size(153, 21);
            this.xfDecTxtBoxLength.TabIndex = 12;
            this.xfDecTxtBoxLength.Text = "0.00";
            // 
            // xfTxtBoxUserDef3
            // 
            this.xfTxtBoxUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef3", true));
            this.xfTxtBoxUserDef3.Location = new System.Drawing.Point(601, 277);
            this.xfTxtBoxUserDef3.MaxLength = 30;
            this.xfTxtBoxUserDef3.Name = "xfTxtBoxUserDef3";
            this.xfTxtBoxUserDef3.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxUserDef3.TabIndex = 16;
            // 
            // xfLable14
            // 
            this.xfLable14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable14.BackColor = System.Drawing.Color.Transparent;
            this.xfLable14.Location = new System.Drawing.Point(283, 72);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(54, 21);
            this.xfLable14.TabIndex = 87;
            this.xfLable14.Text = "宽   度";
            this.xfLable14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef2
            // 
            this.xfLblUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef2.Location = new System.Drawing.Point(250, 277);
            this.xfLblUserDef2.Name = "xfLblUserDef2";
            this.xfLblUserDef2.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef2.TabIndex = 15;
            this.xfLblUserDef2.Text = "字符自定义2";
            this.xfLblUserDef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable13
            // 
            this.xfLable13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable13.BackColor = System.Drawing.Color.Transparent;
            this.xfLable13.Location = new System.Drawing.Point(17, 72);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(58, 21);
            this.xfLable13.TabIndex = 85;
            this.xfLable13.Text = "长    度";
            this.xfLable13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef2
            // 
            this.xfTxtBoxUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef2", true));
            this.xfTxtBoxUserDef2.Location = new System.Drawing.Point(337, 276);
            this.xfTxtBoxUserDef2.MaxLength = 30;
            this.xfTxtBoxUserDef2.Name = "xfTxtBoxUserDef2";
            this.xfTxtBoxUserDef2.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBoxUserDef2.TabIndex = 14;
            // 
            // xfLblUserDef1
            // 
            this.xfLblUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef1.Location = new System.Drawing.Point(6, 277);
            this.xfLblUserDef1.Name = "xfLblUserDef1";
            this.xfLblUserDef1.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef1.TabIndex = 13;
            this.xfLblUserDef1.Text = "字符自定义1";
            this.xfLblUserDef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef1
            // 
            this.xfTxtBoxUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Goods, "UserDef1", true));
            this.xfTxtBoxUserDef1.Location = new System.Drawing.Point(83, 277);
            this.xfTxtBoxUserDef1.MaxLength = 30;
            this.xfTxtBoxUserDef1.Name = "xfTxtBoxUserDef1";
            this.xfTxtBoxUserDef1.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxUserDef1.TabIndex = 11;
            // 
            // tabPage_图片管理
            // 
            this.tabPage_图片管理.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage_图片管理.Controls.Add(this.ucPictureBox1);
            this.tabPage_图片管理.Location = new System.Drawing.Point(4, 21);
            this.tabPage_图片管理.Name = "tabPage_图片管理";
            this.tabPage_图片管理.Size = new System.Drawing.Size(1160, 433);
            this.tabPage_图片管理.TabIndex = 6;
            this.tabPage_图片管理.Text = "图片管理";
            this.tabPage_图片管理.UseVisualStyleBackColor = true;
            // 
            // ucPictureBox1
            // 
            this.ucPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ucPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPictureBox1.DtBillPic = null;
            this.ucPictureBox1.InObjectID = 0;
            this.ucPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.ucPictureBox1.MainObjectName = null;
            this.ucPictureBox1.Name = "ucPictureBox1";
            this.ucPictureBox1.Size = new System.Drawing.Size(1160, 433);
            this.ucPictureBox1.TabIndex = 0;
            // 
            // xfBtnPrintBarCode
            // 
            this.xfBtnPrintBarCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnPrintBarCode.ForeColor = System.Drawing.Color.Black;
            this.xfBtnPrintBarCode.Location = new System.Drawing.Point(14, 496);
            this.xfBtnPrintBarCode.Name = "xfBtnPrintBarCode";
            this.xfBtnPrintBarCode.Size = new System.Drawing.Size(99, 23);
            this.xfBtnPrintBarCode.TabIndex = 73;
            this.xfBtnPrintBarCode.Text = "打印商品条码";
            this.xfBtnPrintBarCode.UseVisualStyleBackColor = true;
            this.xfBtnPrintBarCode.Click += new System.EventHandler(this.xfBtnPrintBarCode_Click);
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Goods, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(214, 499);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 15;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // bsBase_GoodsSupplier
            // 
            this.bsBase_GoodsSupplier.DataMember = "Base_GoodsSupplier";
            this.bsBase_GoodsSupplier.DataSource = this.dsBase_Goods;
            // 
            // bsGoodsWareHouse
            // 
            this.bsGoodsWareHouse.DataMember = "Base_GoodsWareHouse";
            this.bsGoodsWareHouse.DataSource = this.dsBase_Goods;
            // 
            // bsBase_GoodsProcessOutProduct
            // 
            this.bsBase_GoodsProcessOutProduct.DataMember = "Base_GoodsProcessOutProduct";
            this.bsBase_GoodsProcessOutProduct.DataSource = this.dsBase_Goods;
            // 
            // bsBase_GoodsProcessNeedMaterials
            // 
            this.bsBase_GoodsProcessNeedMaterials.DataMember = "Base_GoodsProcessNeedMaterials";
            this.bsBase_GoodsProcessNeedMaterials.DataSource = this.dsBase_Goods;
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // Base_GoodsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "Base_GoodsView";
            this.TabText = "货品信息";
            this.Text = "货品信息编辑";
            this.Controls.SetChildIndex(this.pnlBaseInfo, 0);
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsWareHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessOutProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessNeedMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Goods)).EndInit();
            this.xfConMenStrGoodsUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBarCodePassDays)).EndInit();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage_单位价格.ResumeLayout(false);
            this.tabPage_单位价格.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.xfPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);

            this.panelSerialNumber.ResumeLayout(false);
            this.panelSerialNumber.PerformLayout();
            this.panelPurchasePrice.ResumeLayout(false);
            this.panelPurchasePrice.PerformLayout();
            this.panelSalePrice.ResumeLayout(false);
            this.panelSalePrice.PerformLayout();
            this.panelFirstSalePrice.ResumeLayout(false);
            this.panelFirstSalePrice.PerformLayout();
            this.panelSecondSalePrice.ResumeLayout(false);
            this.panelSecondSalePrice.PerformLayout();
            this.panelThirdSalePrice.ResumeLayout(false);
            this.panelThirdSalePrice.PerformLayout();
            this.panelCostPrice.ResumeLayout(false);
            this.panelCostPrice.PerformLayout();
            this.panelLowerSalePrice.ResumeLayout(false);
            this.panelLowerSalePrice.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_GoodsUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowPackLevel)).EndInit();
            this.tabPage_辅助资料.ResumeLayout(false);
            this.tabPage_辅助资料.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowStockLeastCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumcUpDowStockMostCount)).EndInit();
            this.tabPage_图片管理.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsWareHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessOutProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessNeedMaterials)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
