using Controls = MELVIMEX.UI.Win.Controls;
using Common = MELVIMEX.UI.Win.Common;

namespace MELVIMEX.SystemSet.View.View
{
    partial class ImportBarCodeValue
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportBarCodeValue));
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
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfLblUnitQty = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxUnitQty = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfCheBoxIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xftxtBoxSelectFile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnImportBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfTabControl2 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.xfLinkLable1 = new MELVIMEX.UI.Win.Controls.XFLinkLable(this.components);
            this.ucImportBarCode1 = new MELVIMEX.UI.Win.Common.UCImportBarCode();
            this.xfBtnCreateSingleIn = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnImportOldBar = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCmbBoxInBillID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfChbOldIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfSplitContainer1 = new MELVIMEX.UI.Win.Controls.XFSplitContainer(this.components);
            this.xfdgvScanBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvInScan = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.cmbBoxOpration = new System.Windows.Forms.ComboBox();
            this.xfTxtBoxBarCodeScan = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfbtnScan = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnScanInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnScanCreateInBill = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnScanImport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfChkBoxScanIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.xfLinkLable2 = new MELVIMEX.UI.Win.Controls.XFLinkLable(this.components);
            this.xfBtnCreateStorageIn = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnBatchImport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxFileIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBatchMatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgvBatchImport = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucImportBarCode2 = new MELVIMEX.UI.Win.Common.UCImportBarCode();
            this.dsApplyBarCode = new System.Windows.Forms.TabPage();
            this.xfBtnSaveToCQQ = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgvApplyBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnExportBarCodeInfo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfdgActiveBar = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInStorageOutBillID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfBtnActiveBar = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCancelBar = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnCancelBar = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsCode = new System.Data.DataSet();
            this.dtCode_Item = new System.Data.DataTable();
            this.InItemID0 = new System.Data.DataColumn();
            this.ItemID1 = new System.Data.DataColumn();
            this.IsSysItem2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.ItemName6 = new System.Data.DataColumn();
            this.dtCode_ItemDtl = new System.Data.DataTable();
            this.SysNo7 = new System.Data.DataColumn();
            this.InItemID8 = new System.Data.DataColumn();
            this.ParamValue9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.dtCode_DefRule = new System.Data.DataTable();
            this.InDefRuleID0 = new System.Data.DataColumn();
            this.DefRuleID1 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.RatifyState6 = new System.Data.DataColumn();
            this.DefRuleName = new System.Data.DataColumn();
            this.dtCode_DefRuleDtl = new System.Data.DataTable();
            this.SysNo6 = new System.Data.DataColumn();
            this.InDefRuleID7 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.Sequences9 = new System.Data.DataColumn();
            this.ItemPara10 = new System.Data.DataColumn();
            this.ItemLenght11 = new System.Data.DataColumn();
            this.ItemFomat = new System.Data.DataColumn();
            this.Remark12 = new System.Data.DataColumn();
            this.dtBase_GoodsType = new System.Data.DataTable();
            this.InGoodsTypeID0 = new System.Data.DataColumn();
            this.GoodsTypeID1 = new System.Data.DataColumn();
            this.GoodsTypeName2 = new System.Data.DataColumn();
            this.ParentGoodsTypeID3 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.dtBase_Unit = new System.Data.DataTable();
            this.InUnitID0 = new System.Data.DataColumn();
            this.UnitID1 = new System.Data.DataColumn();
            this.UnitName2 = new System.Data.DataColumn();
            this.ParentUnitID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.dtBase_Goods = new System.Data.DataTable();
            this.InGoodsID0 = new System.Data.DataColumn();
            this.GoodsID1 = new System.Data.DataColumn();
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
            this.dtCode_ApplyBarCode = new System.Data.DataTable();
            this.InApplyBarCodeID0 = new System.Data.DataColumn();
            this.ApplyBarCodeID1 = new System.Data.DataColumn();
            this.InGoodsID3 = new System.Data.DataColumn();
            this.ApplyBatch4 = new System.Data.DataColumn();
            this.Amount5 = new System.Data.DataColumn();
            this.ApplyUser8 = new System.Data.DataColumn();
            this.ApplyDate9 = new System.Data.DataColumn();
            this.RatifyState10 = new System.Data.DataColumn();
            this.InRelCodeTypeID11 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.DoBillUser16 = new System.Data.DataColumn();
            this.DoBillDate17 = new System.Data.DataColumn();
            this.IsExecute18 = new System.Data.DataColumn();
            this.OutCompCount19 = new System.Data.DataColumn();
            this.ActiveCount20 = new System.Data.DataColumn();
            this.OffCount21 = new System.Data.DataColumn();
            this.PassDay21 = new System.Data.DataColumn();
            this.CreateCodeUser = new System.Data.DataColumn();
            this.CreateCodeDate = new System.Data.DataColumn();
            this.PackLevel = new System.Data.DataColumn();
            this.ApplyType1 = new System.Data.DataColumn();
            this.UnitQuantity = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.OPType = new System.Data.DataColumn();
            this.dtCode_DownPrint = new System.Data.DataTable();
            this.InDownPrintID0 = new System.Data.DataColumn();
            this.InApplyBarCodeID2 = new System.Data.DataColumn();
            this.DownPrintUser3 = new System.Data.DataColumn();
            this.DownPrintTime4 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark8 = new System.Data.DataColumn();
            this.DownPrintID12 = new System.Data.DataColumn();
            this.FilePath8 = new System.Data.DataColumn();
            this.OrderByID = new System.Data.DataColumn();
            this.dtCode_OperationInStorage = new System.Data.DataTable();
            this.BarCodeValueC = new System.Data.DataColumn();
            this.InApplyBarCodeID = new System.Data.DataColumn();
            this.LayerC = new System.Data.DataColumn();
            this.SerialNumberC = new System.Data.DataColumn();
            this.Seq = new System.Data.DataColumn();
            this.InGoodsID12 = new System.Data.DataColumn();
            this.Quantity00 = new System.Data.DataColumn();
            this.State = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeDtl = new System.Data.DataTable();
            this.SysNo1 = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.InDefRuleID = new System.Data.DataColumn();
            this.InItemID = new System.Data.DataColumn();
            this.Sequences = new System.Data.DataColumn();
            this.ItemPara = new System.Data.DataColumn();
            this.ItemLenght = new System.Data.DataColumn();
            this.ItemFomat1 = new System.Data.DataColumn();
            this.Remark1 = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeLevel = new System.Data.DataTable();
            this.SysNo2 = new System.Data.DataColumn();
            this.InApplyBarCodeID34 = new System.Data.DataColumn();
            this.InDefRuleID23 = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.Packlevel1 = new System.Data.DataColumn();
            this.Count = new System.Data.DataColumn();
            this.Rate = new System.Data.DataColumn();
            this.IsCreate = new System.Data.DataColumn();
            this.StartSerilNumber = new System.Data.DataColumn();
            this.EndSeq = new System.Data.DataColumn();
            this.dtOldBarCode = new System.Data.DataTable();
            this.dtOldBarCode1 = new System.Data.DataColumn();
            this.dsApply = new System.Data.DataSet();
            this.dtApplyBarCode = new System.Data.DataTable();
            this.InApplyBarCodeIDE = new System.Data.DataColumn();
            this.ApplyBarCodeIDE = new System.Data.DataColumn();
            this.ApplyBatchE = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.AmountE = new System.Data.DataColumn();
            this.ApplyType = new System.Data.DataColumn();
            this.dtProductActive = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InStorageInBillID = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsNameA = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.dtProductCancel = new System.Data.DataTable();
            this.InCancelID = new System.Data.DataColumn();
            this.CancelType = new System.Data.DataColumn();
            this.InApplyBarCodeIDC = new System.Data.DataColumn();
            this.ApplyBarCodeIDC = new System.Data.DataColumn();
            this.InGoodsIDC = new System.Data.DataColumn();
            this.GoodsNameC = new System.Data.DataColumn();
            this.OffCount = new System.Data.DataColumn();
            this.bsApply = new System.Windows.Forms.BindingSource(this.components);
            this.bsProductCancel = new System.Windows.Forms.BindingSource(this.components);
            this.bsProductActive = new System.Windows.Forms.BindingSource(this.components);
            this.dsBarCode = new System.Data.DataSet();
            this.dtPackBarCode = new System.Data.DataTable();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.PackBarCodeValue2 = new System.Data.DataColumn();
            this.dtBarCode = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.dtOldProBarImport = new System.Data.DataTable();
            this.CQQBillID0 = new System.Data.DataColumn();
            this.BarCode1 = new System.Data.DataColumn();
            this.dtInBarCode = new System.Data.DataTable();
            this.InGoodsID6 = new System.Data.DataColumn();
            this.GoodsName7 = new System.Data.DataColumn();
            this.BarCodeValue8 = new System.Data.DataColumn();
            this.dtScanGoods = new System.Data.DataTable();
            this.InGoodsID454 = new System.Data.DataColumn();
            this.GoodsID7 = new System.Data.DataColumn();
            this.GoodsName8 = new System.Data.DataColumn();
            this.Quantity346 = new System.Data.DataColumn();
            this.dsBillID = new System.Data.DataSet();
            this.dtBatchImport = new System.Data.DataTable();
            this.BillID = new System.Data.DataColumn();
            this.InGoodsID1 = new System.Data.DataColumn();
            this.GoodsName3 = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.bsBillID = new System.Windows.Forms.BindingSource(this.components);
            this.bsInBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.bsBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.bsScanGoods = new System.Windows.Forms.BindingSource(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xfTabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvScanBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvInScan)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBatchImport)).BeginInit();
            this.dsApplyBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvApplyBarCode)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgActiveBar)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCancelBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ItemDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRuleDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DownPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_OperationInStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldProBarImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtScanGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBillID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBatchImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScanGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Controls.Add(this.dsApplyBarCode);
            this.xfTabControl1.Controls.Add(this.tabPage3);
            this.xfTabControl1.Controls.Add(this.tabPage4);
            this.xfTabControl1.Location = new System.Drawing.Point(56, 38);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 1;
            this.xfTabControl1.Size = new System.Drawing.Size(683, 466);
            this.xfTabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfLblUnitQty);
            this.tabPage1.Controls.Add(this.xfDecTxtBoxUnitQty);
            this.tabPage1.Controls.Add(this.xfCheBoxIsPrint);
            this.tabPage1.Controls.Add(this.xftxtBoxSelectFile);
            this.tabPage1.Controls.Add(this.xfBtnSelect);
            this.tabPage1.Controls.Add(this.xfBtnImportBarCode);
            this.tabPage1.Controls.Add(this.xfLable1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(675, 441);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "导入中国防伪追溯网条码";
            // 
            // xfLblUnitQty
            // 
            this.xfLblUnitQty.BackColor = System.Drawing.Color.Transparent;
            this.xfLblUnitQty.ForeColor = System.Drawing.Color.Black;
            this.xfLblUnitQty.Location = new System.Drawing.Point(119, 213);
            this.xfLblUnitQty.Name = "xfLblUnitQty";
            this.xfLblUnitQty.Size = new System.Drawing.Size(115, 21);
            this.xfLblUnitQty.TabIndex = 95;
            this.xfLblUnitQty.Text = "单个条码的单位数量";
            this.xfLblUnitQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxUnitQty
            // 
            this.xfDecTxtBoxUnitQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxUnitQty.IsInput = true;
            this.xfDecTxtBoxUnitQty.Location = new System.Drawing.Point(236, 213);
            this.xfDecTxtBoxUnitQty.Name = "xfDecTxtBoxUnitQty";
            this.xfDecTxtBoxUnitQty.Size = new System.Drawing.Size(103, 21);
            this.xfDecTxtBoxUnitQty.TabIndex = 94;
            this.xfDecTxtBoxUnitQty.Text = "1.00";
            // 
            // xfCheBoxIsPrint
            // 
            this.xfCheBoxIsPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfCheBoxIsPrint.AutoSize = true;
            this.xfCheBoxIsPrint.Checked = true;
            this.xfCheBoxIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxIsPrint.ForeColor = System.Drawing.Color.Red;
            this.xfCheBoxIsPrint.Location = new System.Drawing.Point(179, 249);
            this.xfCheBoxIsPrint.Name = "xfCheBoxIsPrint";
            this.xfCheBoxIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxIsPrint.TabIndex = 8;
            this.xfCheBoxIsPrint.Text = "导入的条码已经被打印";
            this.xfCheBoxIsPrint.UseVisualStyleBackColor = true;
            // 
            // xftxtBoxSelectFile
            // 
            this.xftxtBoxSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xftxtBoxSelectFile.Location = new System.Drawing.Point(236, 181);
            this.xftxtBoxSelectFile.MaxLength = 60;
            this.xftxtBoxSelectFile.Name = "xftxtBoxSelectFile";
            this.xftxtBoxSelectFile.Size = new System.Drawing.Size(251, 21);
            this.xftxtBoxSelectFile.TabIndex = 7;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnSelect.Location = new System.Drawing.Point(493, 181);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(62, 23);
            this.xfBtnSelect.TabIndex = 5;
            this.xfBtnSelect.Text = "选择...";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfBtnImportBarCode
            // 
            this.xfBtnImportBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnImportBarCode.ForeColor = System.Drawing.Color.Black;
            this.xfBtnImportBarCode.Location = new System.Drawing.Point(470, 237);
            this.xfBtnImportBarCode.Name = "xfBtnImportBarCode";
            this.xfBtnImportBarCode.Size = new System.Drawing.Size(85, 24);
            this.xfBtnImportBarCode.TabIndex = 4;
            this.xfBtnImportBarCode.Text = "导入";
            this.xfBtnImportBarCode.UseVisualStyleBackColor = true;
            this.xfBtnImportBarCode.Click += new System.EventHandler(this.xfBtnImportBarCode_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(177, 186);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 3;
            this.xfLable1.Text = "文件路径";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfTabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(675, 441);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "导入企业旧码";
            // 
            // xfTabControl2
            // 
            this.xfTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl2.Controls.Add(this.tabPage6);
            this.xfTabControl2.Controls.Add(this.tabPage8);
            this.xfTabControl2.Controls.Add(this.tabPage5);
            this.xfTabControl2.Location = new System.Drawing.Point(48, 22);
            this.xfTabControl2.Name = "xfTabControl2";
            this.xfTabControl2.SelectedIndex = 0;
            this.xfTabControl2.Size = new System.Drawing.Size(578, 397);
            this.xfTabControl2.TabIndex = 30;
            this.xfTabControl2.SelectedIndexChanged += new System.EventHandler(this.xfTabControl2_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage6.Controls.Add(this.xfLinkLable1);
            this.tabPage6.Controls.Add(this.ucImportBarCode1);
            this.tabPage6.Controls.Add(this.xfBtnCreateSingleIn);
            this.tabPage6.Controls.Add(this.xfTxtBtnInGoodsID);
            this.tabPage6.Controls.Add(this.xfLable11);
            this.tabPage6.Controls.Add(this.xfBtnImportOldBar);
            this.tabPage6.Controls.Add(this.xfCmbBoxInBillID);
            this.tabPage6.Controls.Add(this.xfLable9);
            this.tabPage6.Controls.Add(this.xfLable4);
            this.tabPage6.Controls.Add(this.xfLable3);
            this.tabPage6.Controls.Add(this.xfTxtRemark);
            this.tabPage6.Controls.Add(this.xfLable5);
            this.tabPage6.Controls.Add(this.xfTxtBoxBatch);
            this.tabPage6.Controls.Add(this.xfChbOldIsPrint);
            this.tabPage6.ForeColor = System.Drawing.Color.Black;
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(570, 372);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "单个单号导入";
            // 
            // xfLinkLable1
            // 
            this.xfLinkLable1.AutoSize = true;
            this.xfLinkLable1.Location = new System.Drawing.Point(389, 121);
            this.xfLinkLable1.Name = "xfLinkLable1";
            this.xfLinkLable1.Size = new System.Drawing.Size(125, 12);
            this.xfLinkLable1.TabIndex = 34;
            this.xfLinkLable1.TabStop = true;
            this.xfLinkLable1.Text = "下载条码采集文件模板";
            this.xfLinkLable1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.xfLinkLable1_LinkClicked);
            // 
            // ucImportBarCode1
            // 
            this.ucImportBarCode1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucImportBarCode1.AutoSize = true;
            this.ucImportBarCode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucImportBarCode1.CodeType = "商品条码";
            this.ucImportBarCode1.DsSource = null;
            this.ucImportBarCode1.IsSpilter = false;
            this.ucImportBarCode1.Location = new System.Drawing.Point(36, 109);
            this.ucImportBarCode1.Name = "ucImportBarCode1";
            this.ucImportBarCode1.Size = new System.Drawing.Size(498, 87);
            this.ucImportBarCode1.StorageBillID = null;
            this.ucImportBarCode1.TabIndex = 35;
            this.ucImportBarCode1.UCImportBarCodeComplete += new MELVIMEX.UI.Win.Common.UCImportBarCodeCompleteEventHander(this.ucImportBarCode1_UCImportBarCodeComplete);
            // 
            // xfBtnCreateSingleIn
            // 
            this.xfBtnCreateSingleIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnCreateSingleIn.Enabled = false;
            this.xfBtnCreateSingleIn.ForeColor = System.Drawing.Color.Black;
            this.xfBtnCreateSingleIn.Location = new System.Drawing.Point(341, 283);
            this.xfBtnCreateSingleIn.Name = "xfBtnCreateSingleIn";
            this.xfBtnCreateSingleIn.Size = new System.Drawing.Size(85, 24);
            this.xfBtnCreateSingleIn.TabIndex = 33;
            this.xfBtnCreateSingleIn.Text = "生成入库单";
            this.xfBtnCreateSingleIn.UseVisualStyleBackColor = true;
            this.xfBtnCreateSingleIn.Click += new System.EventHandler(this.xfBtnCreateSingleIn_Click);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(116, 52);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(270, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 24;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLable11
            // 
            this.xfLable11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable11.AutoSize = true;
            this.xfLable11.Location = new System.Drawing.Point(69, 211);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(41, 12);
            this.xfLable11.TabIndex = 29;
            this.xfLable11.Text = "单据号";
            // 
            // xfBtnImportOldBar
            // 
            this.xfBtnImportOldBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnImportOldBar.Enabled = false;
            this.xfBtnImportOldBar.ForeColor = System.Drawing.Color.Black;
            this.xfBtnImportOldBar.Location = new System.Drawing.Point(238, 283);
            this.xfBtnImportOldBar.Name = "xfBtnImportOldBar";
            this.xfBtnImportOldBar.Size = new System.Drawing.Size(85, 24);
            this.xfBtnImportOldBar.TabIndex = 1;
            this.xfBtnImportOldBar.Text = "导入旧码";
            this.xfBtnImportOldBar.UseVisualStyleBackColor = true;
            this.xfBtnImportOldBar.Click += new System.EventHandler(this.xfBtnImportOldBar_Click);
            // 
            // xfCmbBoxInBillID
            // 
            this.xfCmbBoxInBillID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxInBillID.FormattingEnabled = true;
            this.xfCmbBoxInBillID.Items.AddRange(new object[] {
            "--请选择单号--"});
            this.xfCmbBoxInBillID.Location = new System.Drawing.Point(116, 208);
            this.xfCmbBoxInBillID.Name = "xfCmbBoxInBillID";
            this.xfCmbBoxInBillID.Size = new System.Drawing.Size(177, 20);
            this.xfCmbBoxInBillID.TabIndex = 28;
            // 
            // xfLable9
            // 
            this.xfLable9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable9.AutoSize = true;
            this.xfLable9.ForeColor = System.Drawing.Color.Red;
            this.xfLable9.Location = new System.Drawing.Point(43, 335);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(449, 12);
            this.xfLable9.TabIndex = 27;
            this.xfLable9.Text = "提示:如果没有勾中此选项，这条码还需导出打印或者直接打印，否则不能扫描入库.";
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(57, 54);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 2;
            this.xfLable4.Text = "货品名称";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(57, 86);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "导入批次";
            // 
            // xfTxtRemark
            // 
            this.xfTxtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtRemark.Location = new System.Drawing.Point(116, 236);
            this.xfTxtRemark.MaxLength = 60;
            this.xfTxtRemark.Multiline = true;
            this.xfTxtRemark.Name = "xfTxtRemark";
            this.xfTxtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtRemark.Size = new System.Drawing.Size(282, 39);
            this.xfTxtRemark.TabIndex = 26;
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(81, 236);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(29, 12);
            this.xfLable5.TabIndex = 4;
            this.xfLable5.Text = "备注";
            // 
            // xfTxtBoxBatch
            // 
            this.xfTxtBoxBatch.Location = new System.Drawing.Point(116, 82);
            this.xfTxtBoxBatch.MaxLength = 60;
            this.xfTxtBoxBatch.Name = "xfTxtBoxBatch";
            this.xfTxtBoxBatch.Size = new System.Drawing.Size(177, 21);
            this.xfTxtBoxBatch.TabIndex = 26;
            // 
            // xfChbOldIsPrint
            // 
            this.xfChbOldIsPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfChbOldIsPrint.AutoSize = true;
            this.xfChbOldIsPrint.Checked = true;
            this.xfChbOldIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChbOldIsPrint.ForeColor = System.Drawing.Color.Black;
            this.xfChbOldIsPrint.Location = new System.Drawing.Point(88, 288);
            this.xfChbOldIsPrint.Name = "xfChbOldIsPrint";
            this.xfChbOldIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfChbOldIsPrint.TabIndex = 25;
            this.xfChbOldIsPrint.Text = "导入的条码已经被打印";
            this.xfChbOldIsPrint.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage8.Controls.Add(this.xfPanel2);
            this.tabPage8.Controls.Add(this.xfPanel1);
            this.tabPage8.Controls.Add(this.xfPanel3);
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(570, 372);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "扫描批量导入旧码";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.White;
            this.xfPanel2.Controls.Add(this.xfSplitContainer1);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 71);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(570, 265);
            this.xfPanel2.TabIndex = 44;
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.xfSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfdgvScanBarCode);
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfdgvInScan);
            this.xfSplitContainer1.Size = new System.Drawing.Size(570, 265);
            this.xfSplitContainer1.SplitterDistance = 189;
            this.xfSplitContainer1.TabIndex = 0;
            // 
            // xfdgvScanBarCode
            // 
            this.xfdgvScanBarCode.AllowUserToAddRows = false;
            this.xfdgvScanBarCode.AllowUserToDeleteRows = false;
            this.xfdgvScanBarCode.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvScanBarCode.CellClickColumnName = "";
            this.xfdgvScanBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvScanBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvScanBarCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvScanBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvScanBarCode.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvScanBarCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvScanBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvScanBarCode.EditShowDropDownGoodsForm = false;
            this.xfdgvScanBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvScanBarCode.FormName = "";
            this.xfdgvScanBarCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvScanBarCode.InObjectIDName = "";
            this.xfdgvScanBarCode.IsEnterToTab = true;
            this.xfdgvScanBarCode.IsOpenGoods = true;
            this.xfdgvScanBarCode.IsShowSelectBtn = true;
            this.xfdgvScanBarCode.IsUseEditCell = true;
            this.xfdgvScanBarCode.Location = new System.Drawing.Point(0, 0);
            this.xfdgvScanBarCode.MainObjectName = "";
            this.xfdgvScanBarCode.ModelName = "";
            this.xfdgvScanBarCode.ModoleDGName = "";
            this.xfdgvScanBarCode.MultiSelect = false;
            this.xfdgvScanBarCode.Name = "xfdgvScanBarCode";
            this.xfdgvScanBarCode.ObjectDataSet = null;
            this.xfdgvScanBarCode.OwnerForm = null;
            this.xfdgvScanBarCode.ReadOnly = true;
            this.xfdgvScanBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvScanBarCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvScanBarCode.RowTemplate.Height = 23;
            this.xfdgvScanBarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvScanBarCode.Size = new System.Drawing.Size(189, 265);
            this.xfdgvScanBarCode.StatisticsTypeName = "";
            this.xfdgvScanBarCode.SubInIDName = "";
            this.xfdgvScanBarCode.SubObjectName = "";
            this.xfdgvScanBarCode.TabIndex = 36;
            this.xfdgvScanBarCode.UCBillDefItems = null;
            this.xfdgvScanBarCode.UCBillQtyMoney = null;
            this.xfdgvScanBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvInScan
            // 
            this.xfdgvInScan.AllowUserToAddRows = false;
            this.xfdgvInScan.AllowUserToDeleteRows = false;
            this.xfdgvInScan.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvInScan.CellClickColumnName = "";
            this.xfdgvInScan.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvInScan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvInScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvInScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvInScan.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvInScan.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvInScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvInScan.EditShowDropDownGoodsForm = false;
            this.xfdgvInScan.EnableHeadersVisualStyles = false;
            this.xfdgvInScan.FormName = "";
            this.xfdgvInScan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvInScan.InObjectIDName = "";
            this.xfdgvInScan.IsEnterToTab = true;
            this.xfdgvInScan.IsOpenGoods = true;
            this.xfdgvInScan.IsShowSelectBtn = true;
            this.xfdgvInScan.IsUseEditCell = true;
            this.xfdgvInScan.Location = new System.Drawing.Point(0, 0);
            this.xfdgvInScan.MainObjectName = "";
            this.xfdgvInScan.ModelName = "";
            this.xfdgvInScan.ModoleDGName = "";
            this.xfdgvInScan.MultiSelect = false;
            this.xfdgvInScan.Name = "xfdgvInScan";
            this.xfdgvInScan.ObjectDataSet = null;
            this.xfdgvInScan.OwnerForm = null;
            this.xfdgvInScan.ReadOnly = true;
            this.xfdgvInScan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvInScan.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvInScan.RowTemplate.Height = 23;
            this.xfdgvInScan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvInScan.Size = new System.Drawing.Size(377, 265);
            this.xfdgvInScan.StatisticsTypeName = "";
            this.xfdgvInScan.SubInIDName = "";
            this.xfdgvInScan.SubObjectName = "";
            this.xfdgvInScan.TabIndex = 37;
            this.xfdgvInScan.UCBillDefItems = null;
            this.xfdgvInScan.UCBillQtyMoney = null;
            this.xfdgvInScan.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.cmbBoxOpration);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBarCodeScan);
            this.xfPanel1.Controls.Add(this.xfbtnScan);
            this.xfPanel1.Controls.Add(this.xfLable17);
            this.xfPanel1.Controls.Add(this.xfTxtBtnScanInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLable13);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(570, 71);
            this.xfPanel1.TabIndex = 43;
            // 
            // cmbBoxOpration
            // 
            this.cmbBoxOpration.FormattingEnabled = true;
            this.cmbBoxOpration.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbBoxOpration.Location = new System.Drawing.Point(115, 44);
            this.cmbBoxOpration.Name = "cmbBoxOpration";
            this.cmbBoxOpration.Size = new System.Drawing.Size(38, 20);
            this.cmbBoxOpration.TabIndex = 38;
            // 
            // xfTxtBoxBarCodeScan
            // 
            this.xfTxtBoxBarCodeScan.AcceptsTab = true;
            this.xfTxtBoxBarCodeScan.Location = new System.Drawing.Point(155, 44);
            this.xfTxtBoxBarCodeScan.MaxLength = 60;
            this.xfTxtBoxBarCodeScan.Name = "xfTxtBoxBarCodeScan";
            this.xfTxtBoxBarCodeScan.Size = new System.Drawing.Size(270, 21);
            this.xfTxtBoxBarCodeScan.TabIndex = 36;
            this.xfTxtBoxBarCodeScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeScan_KeyDown);
            // 
            // xfbtnScan
            // 
            this.xfbtnScan.ForeColor = System.Drawing.Color.Black;
            this.xfbtnScan.Location = new System.Drawing.Point(431, 42);
            this.xfbtnScan.Name = "xfbtnScan";
            this.xfbtnScan.Size = new System.Drawing.Size(85, 24);
            this.xfbtnScan.TabIndex = 37;
            this.xfbtnScan.Text = "确定";
            this.xfbtnScan.UseVisualStyleBackColor = true;
            this.xfbtnScan.Click += new System.EventHandler(this.xfbtnScan_Click);
            // 
            // xfLable17
            // 
            this.xfLable17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable17.AutoSize = true;
            this.xfLable17.ForeColor = System.Drawing.Color.Black;
            this.xfLable17.Location = new System.Drawing.Point(76, 48);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(29, 12);
            this.xfLable17.TabIndex = 35;
            this.xfLable17.Text = "条码";
            // 
            // xfTxtBtnScanInGoodsID
            // 
            this.xfTxtBtnScanInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnScanInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnScanInGoodsID.BtnShow = true;
            this.xfTxtBtnScanInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnScanInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnScanInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnScanInGoodsID.IsMaxShow = true;
            this.xfTxtBtnScanInGoodsID.Key = 0;
            this.xfTxtBtnScanInGoodsID.Location = new System.Drawing.Point(115, 17);
            this.xfTxtBtnScanInGoodsID.Name = "xfTxtBtnScanInGoodsID";
            this.xfTxtBtnScanInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnScanInGoodsID.objectIDValue = null;
            this.xfTxtBtnScanInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnScanInGoodsID.objectNameValue = null;
            this.xfTxtBtnScanInGoodsID.Size = new System.Drawing.Size(310, 21);
            this.xfTxtBtnScanInGoodsID.TabIndex = 26;
            this.xfTxtBtnScanInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnScanInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnScanInGoodsID_ButtonClick);
            // 
            // xfLable13
            // 
            this.xfLable13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable13.AutoSize = true;
            this.xfLable13.ForeColor = System.Drawing.Color.Black;
            this.xfLable13.Location = new System.Drawing.Point(58, 21);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(53, 12);
            this.xfLable13.TabIndex = 25;
            this.xfLable13.Text = "货品名称";
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel3.Controls.Add(this.xfBtnScanCreateInBill);
            this.xfPanel3.Controls.Add(this.xfBtnScanImport);
            this.xfPanel3.Controls.Add(this.xfChkBoxScanIsPrint);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel3.Location = new System.Drawing.Point(0, 336);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(570, 36);
            this.xfPanel3.TabIndex = 45;
            // 
            // xfBtnScanCreateInBill
            // 
            this.xfBtnScanCreateInBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnScanCreateInBill.Enabled = false;
            this.xfBtnScanCreateInBill.ForeColor = System.Drawing.Color.Black;
            this.xfBtnScanCreateInBill.Location = new System.Drawing.Point(410, 6);
            this.xfBtnScanCreateInBill.Name = "xfBtnScanCreateInBill";
            this.xfBtnScanCreateInBill.Size = new System.Drawing.Size(85, 24);
            this.xfBtnScanCreateInBill.TabIndex = 41;
            this.xfBtnScanCreateInBill.Text = "生成入库单";
            this.xfBtnScanCreateInBill.UseVisualStyleBackColor = true;
            this.xfBtnScanCreateInBill.Click += new System.EventHandler(this.xfBtnScanCreateInBill_Click);
            // 
            // xfBtnScanImport
            // 
            this.xfBtnScanImport.Enabled = false;
            this.xfBtnScanImport.ForeColor = System.Drawing.Color.Black;
            this.xfBtnScanImport.Location = new System.Drawing.Point(159, 4);
            this.xfBtnScanImport.Name = "xfBtnScanImport";
            this.xfBtnScanImport.Size = new System.Drawing.Size(85, 24);
            this.xfBtnScanImport.TabIndex = 40;
            this.xfBtnScanImport.Text = "导入旧码";
            this.xfBtnScanImport.UseVisualStyleBackColor = true;
            this.xfBtnScanImport.Click += new System.EventHandler(this.xfBtnScanImport_Click);
            // 
            // xfChkBoxScanIsPrint
            // 
            this.xfChkBoxScanIsPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfChkBoxScanIsPrint.AutoSize = true;
            this.xfChkBoxScanIsPrint.Checked = true;
            this.xfChkBoxScanIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxScanIsPrint.ForeColor = System.Drawing.Color.Black;
            this.xfChkBoxScanIsPrint.Location = new System.Drawing.Point(9, 9);
            this.xfChkBoxScanIsPrint.Name = "xfChkBoxScanIsPrint";
            this.xfChkBoxScanIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfChkBoxScanIsPrint.TabIndex = 42;
            this.xfChkBoxScanIsPrint.Text = "导入的条码已经被打印";
            this.xfChkBoxScanIsPrint.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage5.Controls.Add(this.xfLinkLable2);
            this.tabPage5.Controls.Add(this.xfBtnCreateStorageIn);
            this.tabPage5.Controls.Add(this.xfBtnBatchImport);
            this.tabPage5.Controls.Add(this.xfLable14);
            this.tabPage5.Controls.Add(this.xfChkBoxFileIsPrint);
            this.tabPage5.Controls.Add(this.xfLable12);
            this.tabPage5.Controls.Add(this.xfTxtBoxBatchMatch);
            this.tabPage5.Controls.Add(this.xfdgvBatchImport);
            this.tabPage5.Controls.Add(this.ucImportBarCode2);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(570, 372);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "文件批量导入旧码";
            // 
            // xfLinkLable2
            // 
            this.xfLinkLable2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLinkLable2.AutoSize = true;
            this.xfLinkLable2.Location = new System.Drawing.Point(336, 48);
            this.xfLinkLable2.Name = "xfLinkLable2";
            this.xfLinkLable2.Size = new System.Drawing.Size(125, 12);
            this.xfLinkLable2.TabIndex = 35;
            this.xfLinkLable2.TabStop = true;
            this.xfLinkLable2.Text = "下载条码采集文件模板";
            this.xfLinkLable2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.xfLinkLable2_LinkClicked);
            // 
            // xfBtnCreateStorageIn
            // 
            this.xfBtnCreateStorageIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnCreateStorageIn.Enabled = false;
            this.xfBtnCreateStorageIn.ForeColor = System.Drawing.Color.Black;
            this.xfBtnCreateStorageIn.Location = new System.Drawing.Point(442, 343);
            this.xfBtnCreateStorageIn.Name = "xfBtnCreateStorageIn";
            this.xfBtnCreateStorageIn.Size = new System.Drawing.Size(85, 24);
            this.xfBtnCreateStorageIn.TabIndex = 32;
            this.xfBtnCreateStorageIn.Text = "生成入库单";
            this.xfBtnCreateStorageIn.UseVisualStyleBackColor = true;
            this.xfBtnCreateStorageIn.Click += new System.EventHandler(this.xfBtnCreateStorageIn_Click);
            // 
            // xfBtnBatchImport
            // 
            this.xfBtnBatchImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnBatchImport.Enabled = false;
            this.xfBtnBatchImport.ForeColor = System.Drawing.Color.Black;
            this.xfBtnBatchImport.Location = new System.Drawing.Point(312, 343);
            this.xfBtnBatchImport.Name = "xfBtnBatchImport";
            this.xfBtnBatchImport.Size = new System.Drawing.Size(85, 24);
            this.xfBtnBatchImport.TabIndex = 32;
            this.xfBtnBatchImport.Text = "导入旧码";
            this.xfBtnBatchImport.UseVisualStyleBackColor = true;
            this.xfBtnBatchImport.Click += new System.EventHandler(this.xfBtnBatchImport_Click);
            // 
            // xfLable14
            // 
            this.xfLable14.AutoSize = true;
            this.xfLable14.ForeColor = System.Drawing.Color.Red;
            this.xfLable14.Location = new System.Drawing.Point(57, 479);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(449, 12);
            this.xfLable14.TabIndex = 34;
            this.xfLable14.Text = "提示:如果没有勾中此选项，这条码还需导出打印或者直接打印，否则不能扫描入库.";
            // 
            // xfChkBoxFileIsPrint
            // 
            this.xfChkBoxFileIsPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfChkBoxFileIsPrint.AutoSize = true;
            this.xfChkBoxFileIsPrint.Checked = true;
            this.xfChkBoxFileIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxFileIsPrint.ForeColor = System.Drawing.Color.Black;
            this.xfChkBoxFileIsPrint.Location = new System.Drawing.Point(108, 119);
            this.xfChkBoxFileIsPrint.Name = "xfChkBoxFileIsPrint";
            this.xfChkBoxFileIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfChkBoxFileIsPrint.TabIndex = 33;
            this.xfChkBoxFileIsPrint.Text = "导入的条码已经被打印";
            this.xfChkBoxFileIsPrint.UseVisualStyleBackColor = true;
            // 
            // xfLable12
            // 
            this.xfLable12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable12.AutoSize = true;
            this.xfLable12.ForeColor = System.Drawing.Color.Black;
            this.xfLable12.Location = new System.Drawing.Point(49, 15);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(53, 12);
            this.xfLable12.TabIndex = 28;
            this.xfLable12.Text = "导入批次";
            // 
            // xfTxtBoxBatchMatch
            // 
            this.xfTxtBoxBatchMatch.Location = new System.Drawing.Point(108, 11);
            this.xfTxtBoxBatchMatch.MaxLength = 60;
            this.xfTxtBoxBatchMatch.Name = "xfTxtBoxBatchMatch";
            this.xfTxtBoxBatchMatch.Size = new System.Drawing.Size(209, 21);
            this.xfTxtBoxBatchMatch.TabIndex = 30;
            // 
            // xfdgvBatchImport
            // 
            this.xfdgvBatchImport.AllowUserToDeleteRows = false;
            this.xfdgvBatchImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvBatchImport.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvBatchImport.CellClickColumnName = "GoodsName";
            this.xfdgvBatchImport.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBatchImport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBatchImport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvBatchImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvBatchImport.DataFilter = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBatchImport.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgvBatchImport.EditShowDropDownGoodsForm = false;
            this.xfdgvBatchImport.EnableHeadersVisualStyles = false;
            this.xfdgvBatchImport.FormName = "";
            this.xfdgvBatchImport.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvBatchImport.InObjectIDName = "";
            this.xfdgvBatchImport.IsEnterToTab = true;
            this.xfdgvBatchImport.IsOpenGoods = true;
            this.xfdgvBatchImport.IsShowSelectBtn = true;
            this.xfdgvBatchImport.IsUseEditCell = true;
            this.xfdgvBatchImport.Location = new System.Drawing.Point(14, 136);
            this.xfdgvBatchImport.MainObjectName = "";
            this.xfdgvBatchImport.ModelName = "";
            this.xfdgvBatchImport.ModoleDGName = "";
            this.xfdgvBatchImport.MultiSelect = false;
            this.xfdgvBatchImport.Name = "xfdgvBatchImport";
            this.xfdgvBatchImport.ObjectDataSet = null;
            this.xfdgvBatchImport.OwnerForm = null;
            this.xfdgvBatchImport.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBatchImport.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgvBatchImport.RowTemplate.Height = 23;
            this.xfdgvBatchImport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvBatchImport.Size = new System.Drawing.Size(521, 204);
            this.xfdgvBatchImport.StatisticsTypeName = "";
            this.xfdgvBatchImport.SubInIDName = "";
            this.xfdgvBatchImport.SubObjectName = "";
            this.xfdgvBatchImport.TabIndex = 2;
            this.xfdgvBatchImport.UCBillDefItems = null;
            this.xfdgvBatchImport.UCBillQtyMoney = null;
            this.xfdgvBatchImport.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvBatchImport.CellButtonClick += new System.EventHandler(this.xfdgvBatchImport_CellButtonClick);
            // 
            // ucImportBarCode2
            // 
            this.ucImportBarCode2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucImportBarCode2.AutoSize = true;
            this.ucImportBarCode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucImportBarCode2.CodeType = "商品条码";
            this.ucImportBarCode2.DsSource = null;
            this.ucImportBarCode2.IsSpilter = false;
            this.ucImportBarCode2.Location = new System.Drawing.Point(28, 31);
            this.ucImportBarCode2.Name = "ucImportBarCode2";
            this.ucImportBarCode2.Size = new System.Drawing.Size(529, 85);
            this.ucImportBarCode2.StorageBillID = null;
            this.ucImportBarCode2.TabIndex = 36;
            this.ucImportBarCode2.UCImportBarCodeComplete += new MELVIMEX.UI.Win.Common.UCImportBarCodeCompleteEventHander(this.ucImportBarCode2_UCImportBarCodeComplete);
            // 
            // dsApplyBarCode
            // 
            this.dsApplyBarCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.dsApplyBarCode.Controls.Add(this.xfBtnSaveToCQQ);
            this.dsApplyBarCode.Controls.Add(this.xfLable10);
            this.dsApplyBarCode.Controls.Add(this.xfLable2);
            this.dsApplyBarCode.Controls.Add(this.xfdgvApplyBarCode);
            this.dsApplyBarCode.Controls.Add(this.xfBtnExportBarCodeInfo);
            this.dsApplyBarCode.Location = new System.Drawing.Point(4, 21);
            this.dsApplyBarCode.Name = "dsApplyBarCode";
            this.dsApplyBarCode.Size = new System.Drawing.Size(675, 441);
            this.dsApplyBarCode.TabIndex = 2;
            this.dsApplyBarCode.Text = "导出产品条码信息";
            // 
            // xfBtnSaveToCQQ
            // 
            this.xfBtnSaveToCQQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnSaveToCQQ.Location = new System.Drawing.Point(485, 382);
            this.xfBtnSaveToCQQ.Name = "xfBtnSaveToCQQ";
            this.xfBtnSaveToCQQ.Size = new System.Drawing.Size(113, 24);
            this.xfBtnSaveToCQQ.TabIndex = 3;
            this.xfBtnSaveToCQQ.Text = "导出保存到采集器";
            this.xfBtnSaveToCQQ.UseVisualStyleBackColor = true;
            this.xfBtnSaveToCQQ.Click += new System.EventHandler(this.xfBtnSaveToCQQ_Click);
            // 
            // xfLable10
            // 
            this.xfLable10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable10.AutoSize = true;
            this.xfLable10.ForeColor = System.Drawing.Color.Red;
            this.xfLable10.Location = new System.Drawing.Point(85, 76);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(347, 12);
            this.xfLable10.TabIndex = 2;
            this.xfLable10.Text = "2.只有条码导出打印或者直接打印后，才可以导出产品条码信息.";
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Red;
            this.xfLable2.Location = new System.Drawing.Point(25, 58);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(449, 12);
            this.xfLable2.TabIndex = 2;
            this.xfLable2.Text = "温馨提示：1.选择申请记录来导出产品条码信息(你可以在网格控件里选择申请记录)";
            // 
            // xfdgvApplyBarCode
            // 
            this.xfdgvApplyBarCode.AllowUserToDeleteRows = false;
            this.xfdgvApplyBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvApplyBarCode.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvApplyBarCode.CellClickColumnName = "ApplyBarCodeID";
            this.xfdgvApplyBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvApplyBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvApplyBarCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.xfdgvApplyBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvApplyBarCode.DataFilter = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvApplyBarCode.DefaultCellStyle = dataGridViewCellStyle11;
            this.xfdgvApplyBarCode.EditShowDropDownGoodsForm = false;
            this.xfdgvApplyBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvApplyBarCode.FormName = "";
            this.xfdgvApplyBarCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvApplyBarCode.InObjectIDName = "";
            this.xfdgvApplyBarCode.IsEnterToTab = true;
            this.xfdgvApplyBarCode.IsOpenGoods = true;
            this.xfdgvApplyBarCode.IsShowSelectBtn = true;
            this.xfdgvApplyBarCode.IsUseEditCell = true;
            this.xfdgvApplyBarCode.Location = new System.Drawing.Point(23, 94);
            this.xfdgvApplyBarCode.MainObjectName = "";
            this.xfdgvApplyBarCode.ModelName = "";
            this.xfdgvApplyBarCode.ModoleDGName = "";
            this.xfdgvApplyBarCode.MultiSelect = false;
            this.xfdgvApplyBarCode.Name = "xfdgvApplyBarCode";
            this.xfdgvApplyBarCode.ObjectDataSet = null;
            this.xfdgvApplyBarCode.OwnerForm = null;
            this.xfdgvApplyBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvApplyBarCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.xfdgvApplyBarCode.RowTemplate.Height = 23;
            this.xfdgvApplyBarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvApplyBarCode.Size = new System.Drawing.Size(628, 282);
            this.xfdgvApplyBarCode.StatisticsTypeName = "";
            this.xfdgvApplyBarCode.SubInIDName = "";
            this.xfdgvApplyBarCode.SubObjectName = "";
            this.xfdgvApplyBarCode.TabIndex = 1;
            this.xfdgvApplyBarCode.UCBillDefItems = null;
            this.xfdgvApplyBarCode.UCBillQtyMoney = null;
            this.xfdgvApplyBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvApplyBarCode.CellButtonClick += new System.EventHandler(this.xfdgvApplyBarCode_CellButtonClick);
            // 
            // xfBtnExportBarCodeInfo
            // 
            this.xfBtnExportBarCodeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnExportBarCodeInfo.Location = new System.Drawing.Point(320, 382);
            this.xfBtnExportBarCodeInfo.Name = "xfBtnExportBarCodeInfo";
            this.xfBtnExportBarCodeInfo.Size = new System.Drawing.Size(113, 24);
            this.xfBtnExportBarCodeInfo.TabIndex = 0;
            this.xfBtnExportBarCodeInfo.Text = "导出保存到文件";
            this.xfBtnExportBarCodeInfo.UseVisualStyleBackColor = true;
            this.xfBtnExportBarCodeInfo.Click += new System.EventHandler(this.xfBtnExportBarCodeInfo_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage3.Controls.Add(this.xfdgActiveBar);
            this.tabPage3.Controls.Add(this.xfLable7);
            this.tabPage3.Controls.Add(this.xfLable6);
            this.tabPage3.Controls.Add(this.xfTxtBtnInCompanyID);
            this.tabPage3.Controls.Add(this.xfTxtBtnInStorageOutBillID);
            this.tabPage3.Controls.Add(this.xfBtnActiveBar);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(675, 441);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "导出出库条码";
            // 
            // xfdgActiveBar
            // 
            this.xfdgActiveBar.AllowUserToAddRows = false;
            this.xfdgActiveBar.AllowUserToDeleteRows = false;
            this.xfdgActiveBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgActiveBar.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgActiveBar.CellClickColumnName = "inCancelID";
            this.xfdgActiveBar.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgActiveBar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgActiveBar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.xfdgActiveBar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgActiveBar.DataFilter = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgActiveBar.DefaultCellStyle = dataGridViewCellStyle14;
            this.xfdgActiveBar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.xfdgActiveBar.EditShowDropDownGoodsForm = false;
            this.xfdgActiveBar.EnableHeadersVisualStyles = false;
            this.xfdgActiveBar.FormName = "";
            this.xfdgActiveBar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgActiveBar.InObjectIDName = "";
            this.xfdgActiveBar.IsEnterToTab = true;
            this.xfdgActiveBar.IsOpenGoods = true;
            this.xfdgActiveBar.IsShowSelectBtn = true;
            this.xfdgActiveBar.IsUseEditCell = true;
            this.xfdgActiveBar.Location = new System.Drawing.Point(25, 112);
            this.xfdgActiveBar.MainObjectName = "";
            this.xfdgActiveBar.ModelName = "";
            this.xfdgActiveBar.ModoleDGName = "";
            this.xfdgActiveBar.MultiSelect = false;
            this.xfdgActiveBar.Name = "xfdgActiveBar";
            this.xfdgActiveBar.ObjectDataSet = null;
            this.xfdgActiveBar.OwnerForm = null;
            this.xfdgActiveBar.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgActiveBar.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.xfdgActiveBar.RowTemplate.Height = 23;
            this.xfdgActiveBar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgActiveBar.Size = new System.Drawing.Size(624, 273);
            this.xfdgActiveBar.StatisticsTypeName = "";
            this.xfdgActiveBar.SubInIDName = "";
            this.xfdgActiveBar.SubObjectName = "";
            this.xfdgActiveBar.TabIndex = 19;
            this.xfdgActiveBar.UCBillDefItems = null;
            this.xfdgActiveBar.UCBillQtyMoney = null;
            this.xfdgActiveBar.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(52, 82);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 18;
            this.xfLable7.Text = "入网企业";
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(52, 54);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 18;
            this.xfLable6.Text = "出库记录";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.AcceptsTab = true;
            this.xfTxtBtnInCompanyID.BackColor = System.Drawing.Color.White;
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HideSelection = false;
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(111, 78);
            this.xfTxtBtnInCompanyID.Multiline = true;
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(336, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 17;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBtnInStorageOutBillID
            // 
            this.xfTxtBtnInStorageOutBillID.AcceptsTab = true;
            this.xfTxtBtnInStorageOutBillID.BackColor = System.Drawing.Color.White;
            this.xfTxtBtnInStorageOutBillID.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStorageOutBillID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInStorageOutBillID.BtnShow = true;
            this.xfTxtBtnInStorageOutBillID.FunctionName = "CK_StorageOutBillView";
            this.xfTxtBtnInStorageOutBillID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStorageOutBillID.InObjectIDName = "InStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.IsMaxShow = true;
            this.xfTxtBtnInStorageOutBillID.Key = 0;
            this.xfTxtBtnInStorageOutBillID.Location = new System.Drawing.Point(111, 49);
            this.xfTxtBtnInStorageOutBillID.Name = "xfTxtBtnInStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.ObjectIDName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectIDValue = null;
            this.xfTxtBtnInStorageOutBillID.ObjectName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectNameValue = null;
            this.xfTxtBtnInStorageOutBillID.Size = new System.Drawing.Size(336, 21);
            this.xfTxtBtnInStorageOutBillID.TabIndex = 17;
            this.xfTxtBtnInStorageOutBillID.TableNameOrViewName = "CK_StorageOutBill";
            this.xfTxtBtnInStorageOutBillID.ButtonClick += new System.EventHandler(this.xfTxtBtnInStorageOutBillID_ButtonClick);
            // 
            // xfBtnActiveBar
            // 
            this.xfBtnActiveBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnActiveBar.Location = new System.Drawing.Point(531, 391);
            this.xfBtnActiveBar.Name = "xfBtnActiveBar";
            this.xfBtnActiveBar.Size = new System.Drawing.Size(85, 24);
            this.xfBtnActiveBar.TabIndex = 16;
            this.xfBtnActiveBar.Text = "导出出库条码";
            this.xfBtnActiveBar.UseVisualStyleBackColor = true;
            this.xfBtnActiveBar.Click += new System.EventHandler(this.xfBtnActiveBar_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage4.Controls.Add(this.xfLable8);
            this.tabPage4.Controls.Add(this.xfdgCancelBar);
            this.tabPage4.Controls.Add(this.xfBtnCancelBar);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(675, 441);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "导出注销条码";
            // 
            // xfLable8
            // 
            this.xfLable8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable8.AutoSize = true;
            this.xfLable8.ForeColor = System.Drawing.Color.Red;
            this.xfLable8.Location = new System.Drawing.Point(28, 51);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(437, 12);
            this.xfLable8.TabIndex = 17;
            this.xfLable8.Text = "温馨提示：选择注销记录来导出产品条码信息(你可以在网格控件里选择申请记录)";
            // 
            // xfdgCancelBar
            // 
            this.xfdgCancelBar.AllowUserToDeleteRows = false;
            this.xfdgCancelBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgCancelBar.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCancelBar.CellClickColumnName = "InCancelID";
            this.xfdgCancelBar.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCancelBar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCancelBar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.xfdgCancelBar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCancelBar.DataFilter = "";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCancelBar.DefaultCellStyle = dataGridViewCellStyle17;
            this.xfdgCancelBar.EditShowDropDownGoodsForm = false;
            this.xfdgCancelBar.EnableHeadersVisualStyles = false;
            this.xfdgCancelBar.FormName = "";
            this.xfdgCancelBar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCancelBar.InObjectIDName = "";
            this.xfdgCancelBar.IsEnterToTab = true;
            this.xfdgCancelBar.IsOpenGoods = true;
            this.xfdgCancelBar.IsShowSelectBtn = true;
            this.xfdgCancelBar.IsUseEditCell = true;
            this.xfdgCancelBar.Location = new System.Drawing.Point(21, 81);
            this.xfdgCancelBar.MainObjectName = "";
            this.xfdgCancelBar.ModelName = "";
            this.xfdgCancelBar.ModoleDGName = "";
            this.xfdgCancelBar.MultiSelect = false;
            this.xfdgCancelBar.Name = "xfdgCancelBar";
            this.xfdgCancelBar.ObjectDataSet = null;
            this.xfdgCancelBar.OwnerForm = null;
            this.xfdgCancelBar.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCancelBar.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.xfdgCancelBar.RowTemplate.Height = 23;
            this.xfdgCancelBar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgCancelBar.Size = new System.Drawing.Size(632, 300);
            this.xfdgCancelBar.StatisticsTypeName = "";
            this.xfdgCancelBar.SubInIDName = "";
            this.xfdgCancelBar.SubObjectName = "";
            this.xfdgCancelBar.TabIndex = 16;
            this.xfdgCancelBar.UCBillDefItems = null;
            this.xfdgCancelBar.UCBillQtyMoney = null;
            this.xfdgCancelBar.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCancelBar.CellButtonClick += new System.EventHandler(this.xfdgCancelBar_CellButtonClick);
            // 
            // xfBtnCancelBar
            // 
            this.xfBtnCancelBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnCancelBar.Location = new System.Drawing.Point(539, 388);
            this.xfBtnCancelBar.Name = "xfBtnCancelBar";
            this.xfBtnCancelBar.Size = new System.Drawing.Size(85, 24);
            this.xfBtnCancelBar.TabIndex = 1;
            this.xfBtnCancelBar.Text = "导出注销条码";
            this.xfBtnCancelBar.UseVisualStyleBackColor = true;
            this.xfBtnCancelBar.Click += new System.EventHandler(this.xfBtnCancelBar_Click);
            // 
            // dsCode
            // 
            this.dsCode.DataSetName = "dsCode";
            this.dsCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_Item,
            this.dtCode_ItemDtl,
            this.dtCode_DefRule,
            this.dtCode_DefRuleDtl,
            this.dtBase_GoodsType,
            this.dtBase_Unit,
            this.dtBase_Goods,
            this.dtCode_ApplyBarCode,
            this.dtCode_DownPrint,
            this.dtCode_OperationInStorage,
            this.dtCode_ApplyBarCodeDtl,
            this.dtCode_ApplyBarCodeLevel});
            // 
            // dtCode_Item
            // 
            this.dtCode_Item.Columns.AddRange(new System.Data.DataColumn[] {
            this.InItemID0,
            this.ItemID1,
            this.IsSysItem2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5,
            this.ItemName6});
            this.dtCode_Item.TableName = "Code_Item";
            // 
            // InItemID0
            // 
            this.InItemID0.ColumnName = "InItemID";
            this.InItemID0.DataType = typeof(int);
            // 
            // ItemID1
            // 
            this.ItemID1.ColumnName = "ItemID";
            // 
            // IsSysItem2
            // 
            this.IsSysItem2.ColumnName = "IsSysItem";
            this.IsSysItem2.DataType = typeof(bool);
            this.IsSysItem2.DefaultValue = false;
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(int);
            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            // 
            // ItemName6
            // 
            this.ItemName6.ColumnName = "ItemName";
            // 
            // dtCode_ItemDtl
            // 
            this.dtCode_ItemDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo7,
            this.InItemID8,
            this.ParamValue9,
            this.Remark10});
            this.dtCode_ItemDtl.TableName = "Code_ItemDtl";
            // 
            // SysNo7
            // 
            this.SysNo7.ColumnName = "SysNo";
            this.SysNo7.DataType = typeof(int);
            // 
            // InItemID8
            // 
            this.InItemID8.ColumnName = "InItemID";
            this.InItemID8.DataType = typeof(int);
            // 
            // ParamValue9
            // 
            this.ParamValue9.ColumnName = "ParamValue";
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            // 
            // dtCode_DefRule
            // 
            this.dtCode_DefRule.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDefRuleID0,
            this.DefRuleID1,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.RatifyState6,
            this.DefRuleName});
            this.dtCode_DefRule.TableName = "Code_DefRule";
            // 
            // InDefRuleID0
            // 
            this.InDefRuleID0.ColumnName = "InDefRuleID";
            this.InDefRuleID0.DataType = typeof(int);
            // 
            // DefRuleID1
            // 
            this.DefRuleID1.ColumnName = "DefRuleID";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "DoBillUser";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "DoBillDate";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Remark";
            // 
            // RatifyState6
            // 
            this.RatifyState6.ColumnName = "RatifyState";
            this.RatifyState6.DataType = typeof(int);
            // 
            // DefRuleName
            // 
            this.DefRuleName.ColumnName = "DefRuleName";
            // 
            // dtCode_DefRuleDtl
            // 
            this.dtCode_DefRuleDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo6,
            this.InDefRuleID7,
            this.dataColumn4,
            this.Sequences9,
            this.ItemPara10,
            this.ItemLenght11,
            this.ItemFomat,
            this.Remark12});
            this.dtCode_DefRuleDtl.TableName = "Code_DefRuleDtl";
            // 
            // SysNo6
            // 
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            // 
            // InDefRuleID7
            // 
            this.InDefRuleID7.ColumnName = "InDefRuleID";
            this.InDefRuleID7.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "InItemID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // Sequences9
            // 
            this.Sequences9.ColumnName = "Sequences";
            this.Sequences9.DataType = typeof(int);
            // 
            // ItemPara10
            // 
            this.ItemPara10.ColumnName = "ItemPara";
            // 
            // ItemLenght11
            // 
            this.ItemLenght11.ColumnName = "ItemLenght";
            this.ItemLenght11.DataType = typeof(int);
            // 
            // ItemFomat
            // 
            this.ItemFomat.ColumnName = "ItemFomat";
            // 
            // Remark12
            // 
            this.Remark12.ColumnName = "Remark";
            // 
            // dtBase_GoodsType
            // 
            this.dtBase_GoodsType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsTypeID0,
            this.GoodsTypeID1,
            this.GoodsTypeName2,
            this.ParentGoodsTypeID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4});
            this.dtBase_GoodsType.TableName = "Base_GoodsType";
            // 
            // InGoodsTypeID0
            // 
            this.InGoodsTypeID0.ColumnName = "InGoodsTypeID";
            // 
            // GoodsTypeID1
            // 
            this.GoodsTypeID1.ColumnName = "GoodsTypeID";
            this.GoodsTypeID1.DefaultValue = "";
            // 
            // GoodsTypeName2
            // 
            this.GoodsTypeName2.ColumnName = "GoodsTypeName";
            this.GoodsTypeName2.DefaultValue = "";
            // 
            // ParentGoodsTypeID3
            // 
            this.ParentGoodsTypeID3.ColumnName = "ParentGoodsTypeID";
            this.ParentGoodsTypeID3.DataType = typeof(int);
            this.ParentGoodsTypeID3.DefaultValue = 0;
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            // 
            // dtBase_Unit
            // 
            this.dtBase_Unit.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUnitID0,
            this.UnitID1,
            this.UnitName2,
            this.ParentUnitID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtBase_Unit.TableName = "Base_Unit";
            // 
            // InUnitID0
            // 
            this.InUnitID0.ColumnName = "InUnitID";
            // 
            // UnitID1
            // 
            this.UnitID1.ColumnName = "UnitID";
            this.UnitID1.DefaultValue = "";
            // 
            // UnitName2
            // 
            this.UnitName2.ColumnName = "UnitName";
            this.UnitName2.DefaultValue = "";
            // 
            // ParentUnitID3
            // 
            this.ParentUnitID3.ColumnName = "ParentUnitID";
            this.ParentUnitID3.DataType = typeof(int);
            this.ParentUnitID3.DefaultValue = 0;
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
            // dtBase_Goods
            // 
            this.dtBase_Goods.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID0,
            this.GoodsID1,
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
            this.InDefRuleID25});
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
            this.StockMostCount20.DataType = typeof(int);
            // 
            // StockLeastCount21
            // 
            this.StockLeastCount21.ColumnName = "StockLeastCount";
            this.StockLeastCount21.DataType = typeof(int);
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
            // dtCode_ApplyBarCode
            // 
            this.dtCode_ApplyBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.InApplyBarCodeID0,
            this.ApplyBarCodeID1,
            this.InGoodsID3,
            this.ApplyBatch4,
            this.Amount5,
            this.ApplyUser8,
            this.ApplyDate9,
            this.RatifyState10,
            this.InRelCodeTypeID11,
            this.Remark15,
            this.DoBillUser16,
            this.DoBillDate17,
            this.IsExecute18,
            this.OutCompCount19,
            this.ActiveCount20,
            this.OffCount21,
            this.PassDay21,
            this.CreateCodeUser,
            this.CreateCodeDate,
            this.PackLevel,
            this.ApplyType1,
            this.UnitQuantity,
            this.InComID,
            this.InDeptID,
            this.OPType});
            this.dtCode_ApplyBarCode.TableName = "Code_ApplyBarCode";
            // 
            // InApplyBarCodeID0
            // 
            this.InApplyBarCodeID0.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID0.DataType = typeof(int);
            // 
            // ApplyBarCodeID1
            // 
            this.ApplyBarCodeID1.ColumnName = "ApplyBarCodeID";
            this.ApplyBarCodeID1.MaxLength = 30;
            // 
            // InGoodsID3
            // 
            this.InGoodsID3.ColumnName = "InGoodsID";
            this.InGoodsID3.DataType = typeof(int);
            // 
            // ApplyBatch4
            // 
            this.ApplyBatch4.ColumnName = "ApplyBatch";
            this.ApplyBatch4.MaxLength = 30;
            // 
            // Amount5
            // 
            this.Amount5.ColumnName = "Amount";
            this.Amount5.DataType = typeof(int);
            // 
            // ApplyUser8
            // 
            this.ApplyUser8.ColumnName = "ApplyUser";
            this.ApplyUser8.DataType = typeof(int);
            // 
            // ApplyDate9
            // 
            this.ApplyDate9.ColumnName = "ApplyDate";
            this.ApplyDate9.DataType = typeof(System.DateTime);
            // 
            // RatifyState10
            // 
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.MaxLength = 8;
            // 
            // InRelCodeTypeID11
            // 
            this.InRelCodeTypeID11.ColumnName = "InRelCodeTypeID";
            this.InRelCodeTypeID11.DataType = typeof(int);
            this.InRelCodeTypeID11.DefaultValue = 0;
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            // 
            // DoBillUser16
            // 
            this.DoBillUser16.ColumnName = "DoBillUser";
            this.DoBillUser16.DataType = typeof(int);
            // 
            // DoBillDate17
            // 
            this.DoBillDate17.ColumnName = "DoBillDate";
            this.DoBillDate17.DataType = typeof(System.DateTime);
            // 
            // IsExecute18
            // 
            this.IsExecute18.ColumnName = "IsExecute";
            this.IsExecute18.DataType = typeof(bool);
            // 
            // OutCompCount19
            // 
            this.OutCompCount19.ColumnName = "OutCompCount";
            this.OutCompCount19.DataType = typeof(int);
            this.OutCompCount19.DefaultValue = 0;
            // 
            // ActiveCount20
            // 
            this.ActiveCount20.ColumnName = "ActiveCount";
            this.ActiveCount20.DataType = typeof(int);
            this.ActiveCount20.DefaultValue = 0;
            // 
            // OffCount21
            // 
            this.OffCount21.ColumnName = "OffCount";
            this.OffCount21.DataType = typeof(int);
            this.OffCount21.DefaultValue = 0;
            // 
            // PassDay21
            // 
            this.PassDay21.ColumnName = "PassDay";
            this.PassDay21.DataType = typeof(int);
            this.PassDay21.DefaultValue = 0;
            // 
            // CreateCodeUser
            // 
            this.CreateCodeUser.ColumnName = "CreateCodeUser";
            this.CreateCodeUser.DataType = typeof(int);
            // 
            // CreateCodeDate
            // 
            this.CreateCodeDate.ColumnName = "CreateCodeDate";
            this.CreateCodeDate.DataType = typeof(System.DateTime);
            // 
            // PackLevel
            // 
            this.PackLevel.ColumnName = "PackLevel";
            // 
            // ApplyType1
            // 
            this.ApplyType1.ColumnName = "ApplyType";
            this.ApplyType1.DataType = typeof(int);
            // 
            // UnitQuantity
            // 
            this.UnitQuantity.ColumnName = "UnitQuantity";
            this.UnitQuantity.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // OPType
            // 
            this.OPType.ColumnName = "OPType";
            this.OPType.DataType = typeof(int);
            // 
            // dtCode_DownPrint
            // 
            this.dtCode_DownPrint.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDownPrintID0,
            this.InApplyBarCodeID2,
            this.DownPrintUser3,
            this.DownPrintTime4,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark8,
            this.DownPrintID12,
            this.FilePath8,
            this.OrderByID});
            this.dtCode_DownPrint.TableName = "Code_DownPrint";
            // 
            // InDownPrintID0
            // 
            this.InDownPrintID0.ColumnName = "InDownPrintID";
            this.InDownPrintID0.DataType = typeof(int);
            // 
            // InApplyBarCodeID2
            // 
            this.InApplyBarCodeID2.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID2.DataType = typeof(int);
            // 
            // DownPrintUser3
            // 
            this.DownPrintUser3.ColumnName = "DownPrintUser";
            this.DownPrintUser3.DataType = typeof(int);
            // 
            // DownPrintTime4
            // 
            this.DownPrintTime4.ColumnName = "DownPrintTime";
            this.DownPrintTime4.DataType = typeof(System.DateTime);
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // Remark8
            // 
            this.Remark8.ColumnName = "Remark";
            // 
            // DownPrintID12
            // 
            this.DownPrintID12.ColumnName = "DownPrintID";
            // 
            // FilePath8
            // 
            this.FilePath8.ColumnName = "FilePath";
            // 
            // OrderByID
            // 
            this.OrderByID.ColumnName = "OrderByID";
            // 
            // dtCode_OperationInStorage
            // 
            this.dtCode_OperationInStorage.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValueC,
            this.InApplyBarCodeID,
            this.LayerC,
            this.SerialNumberC,
            this.Seq,
            this.InGoodsID12,
            this.Quantity00,
            this.State});
            this.dtCode_OperationInStorage.TableName = "Code_OperationInStorage";
            // 
            // BarCodeValueC
            // 
            this.BarCodeValueC.ColumnName = "BarCodeValue";
            // 
            // InApplyBarCodeID
            // 
            this.InApplyBarCodeID.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID.DataType = typeof(int);
            // 
            // LayerC
            // 
            this.LayerC.ColumnName = "Layer";
            this.LayerC.DataType = typeof(int);
            this.LayerC.DefaultValue = 1;
            // 
            // SerialNumberC
            // 
            this.SerialNumberC.ColumnName = "SerialNumber";
            this.SerialNumberC.DefaultValue = "\"\"";
            // 
            // Seq
            // 
            this.Seq.ColumnName = "Seq";
            this.Seq.DataType = typeof(int);
            // 
            // InGoodsID12
            // 
            this.InGoodsID12.ColumnName = "InGoodsID";
            // 
            // Quantity00
            // 
            this.Quantity00.ColumnName = "Quantity";
            this.Quantity00.DataType = typeof(decimal);
            // 
            // State
            // 
            this.State.ColumnName = "State";
            this.State.DataType = typeof(int);
            this.State.DefaultValue = 0;
            // 
            // dtCode_ApplyBarCodeDtl
            // 
            this.dtCode_ApplyBarCodeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo1,
            this.ParentSysNo,
            this.InDefRuleID,
            this.InItemID,
            this.Sequences,
            this.ItemPara,
            this.ItemLenght,
            this.ItemFomat1,
            this.Remark1});
            this.dtCode_ApplyBarCodeDtl.TableName = "Code_ApplyBarCodeDtl";
            // 
            // SysNo1
            // 
            this.SysNo1.ColumnName = "SysNo";
            this.SysNo1.DataType = typeof(int);
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            // 
            // InDefRuleID
            // 
            this.InDefRuleID.ColumnName = "InDefRuleID";
            // 
            // InItemID
            // 
            this.InItemID.ColumnName = "InItemID";
            // 
            // Sequences
            // 
            this.Sequences.ColumnName = "Sequences";
            // 
            // ItemPara
            // 
            this.ItemPara.ColumnName = "ItemPara";
            // 
            // ItemLenght
            // 
            this.ItemLenght.ColumnName = "ItemLenght";
            // 
            // ItemFomat1
            // 
            this.ItemFomat1.ColumnName = "ItemFomat";
            // 
            // Remark1
            // 
            this.Remark1.ColumnName = "Remark";
            // 
            // dtCode_ApplyBarCodeLevel
            // 
            this.dtCode_ApplyBarCodeLevel.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo2,
            this.InApplyBarCodeID34,
            this.InDefRuleID23,
            this.InUnitID,
            this.Packlevel1,
            this.Count,
            this.Rate,
            this.IsCreate});
            this.dtCode_ApplyBarCodeLevel.TableName = "Code_ApplyBarCodeLevel";
            // 
            // SysNo2
            // 
            this.SysNo2.ColumnName = "SysNo";
            // 
            // InApplyBarCodeID34
            // 
            this.InApplyBarCodeID34.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID34.DataType = typeof(int);
            // 
            // InDefRuleID23
            // 
            this.InDefRuleID23.ColumnName = "InDefRuleID";
            this.InDefRuleID23.DataType = typeof(int);
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // Packlevel1
            // 
            this.Packlevel1.ColumnName = "Packlevel";
            this.Packlevel1.DataType = typeof(int);
            // 
            // Count
            // 
            this.Count.ColumnName = "Count";
            this.Count.DataType = typeof(int);
            // 
            // Rate
            // 
            this.Rate.ColumnName = "Rate";
            this.Rate.DataType = typeof(int);
            // 
            // IsCreate
            // 
            this.IsCreate.ColumnName = "IsCreate";
            // 
            // dtOldBarCode
            // 
            this.dtOldBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.dtOldBarCode1});
            this.dtOldBarCode.TableName = "dtOldBarCode";
            // 
            // dtOldBarCode1
            // 
            this.dtOldBarCode1.ColumnName = "ProBarCodeValue";
            // 
            // dsApply
            // 
            this.dsApply.DataSetName = "dsApply";
            this.dsApply.Tables.AddRange(new System.Data.DataTable[] {
            this.dtApplyBarCode,
            this.dtProductActive,
            this.dtProductCancel});
            // 
            // dtApplyBarCode
            // 
            this.dtApplyBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.InApplyBarCodeIDE,
            this.ApplyBarCodeIDE,
            this.ApplyBatchE,
            this.GoodsName,
            this.AmountE,
            this.ApplyType});
            this.dtApplyBarCode.TableName = "dtApplyBarCode";
            // 
            // InApplyBarCodeIDE
            // 
            this.InApplyBarCodeIDE.ColumnName = "InApplyBarCodeID";
            // 
            // ApplyBarCodeIDE
            // 
            this.ApplyBarCodeIDE.ColumnName = "ApplyBarCodeID";
            // 
            // ApplyBatchE
            // 
            this.ApplyBatchE.ColumnName = "ApplyBatch";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // AmountE
            // 
            this.AmountE.ColumnName = "Amount";
            // 
            // ApplyType
            // 
            this.ApplyType.ColumnName = "ApplyType";
            this.ApplyType.DataType = typeof(int);
            // 
            // dtProductActive
            // 
            this.dtProductActive.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InStorageInBillID,
            this.InGoodsID,
            this.GoodsNameA,
            this.Quantity});
            this.dtProductActive.TableName = "dtProductActive";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            // 
            // InStorageInBillID
            // 
            this.InStorageInBillID.ColumnName = "InStorageInBillID";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            // 
            // GoodsNameA
            // 
            this.GoodsNameA.ColumnName = "GoodsName";
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            // 
            // dtProductCancel
            // 
            this.dtProductCancel.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCancelID,
            this.CancelType,
            this.InApplyBarCodeIDC,
            this.ApplyBarCodeIDC,
            this.InGoodsIDC,
            this.GoodsNameC,
            this.OffCount});
            this.dtProductCancel.TableName = "dtProductCancel";
            // 
            // InCancelID
            // 
            this.InCancelID.ColumnName = "InCancelID";
            // 
            // CancelType
            // 
            this.CancelType.ColumnName = "CancelType";
            // 
            // InApplyBarCodeIDC
            // 
            this.InApplyBarCodeIDC.ColumnName = "InApplyBarCodeID";
            // 
            // ApplyBarCodeIDC
            // 
            this.ApplyBarCodeIDC.ColumnName = "ApplyBarCodeID";
            // 
            // InGoodsIDC
            // 
            this.InGoodsIDC.ColumnName = "InGoodsID";
            this.InGoodsIDC.DataType = typeof(int);
            // 
            // GoodsNameC
            // 
            this.GoodsNameC.ColumnName = "GoodsName";
            // 
            // OffCount
            // 
            this.OffCount.ColumnName = "OffCount";
            // 
            // bsApply
            // 
            this.bsApply.DataMember = "dtApplyBarCode";
            this.bsApply.DataSource = this.dsApply;
            // 
            // bsProductCancel
            // 
            this.bsProductCancel.DataMember = "dtProductCancel";
            this.bsProductCancel.DataSource = this.dsApply;
            // 
            // bsProductActive
            // 
            this.bsProductActive.DataMember = "dtProductActive";
            this.bsProductActive.DataSource = this.dsApply;
            // 
            // dsBarCode
            // 
            this.dsBarCode.DataSetName = "NewDataSet";
            this.dsBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPackBarCode,
            this.dtBarCode,
            this.dtOldProBarImport,
            this.dtInBarCode,
            this.dtScanGoods});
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
            this.BarCodeValue0});
            this.dtBarCode.TableName = "BarCode";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // dtOldProBarImport
            // 
            this.dtOldProBarImport.Columns.AddRange(new System.Data.DataColumn[] {
            this.CQQBillID0,
            this.BarCode1});
            this.dtOldProBarImport.TableName = "BillBarCode";
            // 
            // CQQBillID0
            // 
            this.CQQBillID0.ColumnName = "CQQBillID";
            // 
            // BarCode1
            // 
            this.BarCode1.ColumnName = "BarCodeValue";
            // 
            // dtInBarCode
            // 
            this.dtInBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID6,
            this.GoodsName7,
            this.BarCodeValue8});
            this.dtInBarCode.TableName = "InBarCode";
            // 
            // InGoodsID6
            // 
            this.InGoodsID6.ColumnName = "InGoodsID";
            this.InGoodsID6.DataType = typeof(int);
            // 
            // GoodsName7
            // 
            this.GoodsName7.ColumnName = "GoodsName";
            // 
            // BarCodeValue8
            // 
            this.BarCodeValue8.ColumnName = "BarCodeValue";
            // 
            // dtScanGoods
            // 
            this.dtScanGoods.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID454,
            this.GoodsID7,
            this.GoodsName8,
            this.Quantity346});
            this.dtScanGoods.TableName = "ScanGoods";
            // 
            // InGoodsID454
            // 
            this.InGoodsID454.ColumnName = "InGoodsID";
            this.InGoodsID454.DataType = typeof(int);
            // 
            // GoodsID7
            // 
            this.GoodsID7.ColumnName = "GoodsID";
            // 
            // GoodsName8
            // 
            this.GoodsName8.ColumnName = "GoodsName";
            // 
            // Quantity346
            // 
            this.Quantity346.ColumnName = "Quantity";
            this.Quantity346.DataType = typeof(int);
            // 
            // dsBillID
            // 
            this.dsBillID.DataSetName = "dsBillID";
            this.dsBillID.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBatchImport});
            // 
            // dtBatchImport
            // 
            this.dtBatchImport.Columns.AddRange(new System.Data.DataColumn[] {
            this.BillID,
            this.InGoodsID1,
            this.GoodsName3,
            this.GoodsID,
            this.Quantity12});
            this.dtBatchImport.TableName = "dtBatchImport";
            // 
            // BillID
            // 
            this.BillID.ColumnName = "BillID";
            // 
            // InGoodsID1
            // 
            this.InGoodsID1.ColumnName = "InGoodsID";
            this.InGoodsID1.DataType = typeof(int);
            // 
            // GoodsName3
            // 
            this.GoodsName3.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // bsBillID
            // 
            this.bsBillID.DataMember = "dtBatchImport";
            this.bsBillID.DataSource = this.dsBillID;
            // 
            // bsInBarCode
            // 
            this.bsInBarCode.DataMember = "InBarCode";
            this.bsInBarCode.DataSource = this.dsBarCode;
            // 
            // bsBarCode
            // 
            this.bsBarCode.DataMember = "BarCode";
            this.bsBarCode.DataSource = this.dsBarCode;
            // 
            // bsScanGoods
            // 
            this.bsScanGoods.DataMember = "ScanGoods";
            this.bsScanGoods.DataSource = this.dsBarCode;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.xfBtnClose.Location = new System.Drawing.Point(360, 510);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // ImportBarCodeValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 565);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfTabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportBarCodeValue";
            this.ShowInTaskbar = false;
            this.TabText = "导入导出条码";
            this.Text = "导入导出条码";
            this.Shown += new System.EventHandler(this.ImportBarCodeValue_Shown);
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.xfTabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvScanBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvInScan)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.xfPanel3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBatchImport)).EndInit();
            this.dsApplyBarCode.ResumeLayout(false);
            this.dsApplyBarCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvApplyBarCode)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgActiveBar)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCancelBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ItemDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRuleDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DownPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_OperationInStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldProBarImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtScanGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBillID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBatchImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScanGoods)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
