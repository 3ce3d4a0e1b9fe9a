namespace MELVIMEX.CK.View.View
{
    partial class CK_AssDisemblyView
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_AssDisembly = new System.Data.DataSet();
            this.dtCK_AssDisembly = new System.Data.DataTable();
            this.InAssDisemblyID0 = new System.Data.DataColumn();
            this.AssDisemblyID1 = new System.Data.DataColumn();
            this.AssDisemblyDate2 = new System.Data.DataColumn();
            this.InBillTypeID = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.InWareHouseID3 = new System.Data.DataColumn();
            this.PurchaseBatch1 = new System.Data.DataColumn();
            this.Quantity1 = new System.Data.DataColumn();
            this.Price1 = new System.Data.DataColumn();
            this.TotalMoney1 = new System.Data.DataColumn();
            this.InDeptID5 = new System.Data.DataColumn();
            this.AssDisemblyUser6 = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.virtualQuantity1 = new System.Data.DataColumn();
            this.Versions1 = new System.Data.DataColumn();
            this.OnlyAssemblyBarCode = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalVirtualQuantity = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtCK_AssDisemblyDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InAssDisemblyID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID9 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.InWareHouseID1 = new System.Data.DataColumn();
            this.WareHouseName1 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Rate1 = new System.Data.DataColumn();
            this.virtualQuantity11 = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Price = new System.Data.DataColumn();
            this.TotalMoney16 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.CurQty = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.TotalLength = new System.Data.DataColumn();
            this.TotalArea = new System.Data.DataColumn();
            this.TotalVolume = new System.Data.DataColumn();
            this.TotalWeight = new System.Data.DataColumn();
            this.SUserDefString = new System.Data.DataColumn();
            this.SUserDefString1 = new System.Data.DataColumn();
            this.SUserDefString2 = new System.Data.DataColumn();
            this.SUserDefDateTime = new System.Data.DataColumn();
            this.SUserDefNumeric = new System.Data.DataColumn();
            this.SUserDefNumeric1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.dtCK_AssDisemblyBarCode = new System.Data.DataTable();
            this.SysNo13 = new System.Data.DataColumn();
            this.ParentSysNo14 = new System.Data.DataColumn();
            this.InGoodsID15 = new System.Data.DataColumn();
            this.BarCodeValue16 = new System.Data.DataColumn();
            this.dtCK_AssDisemblyBar = new System.Data.DataTable();
            this.InAssDisemblyID12 = new System.Data.DataColumn();
            this.BarCodeValue12 = new System.Data.DataColumn();
            this.bsCK_AssDisembly = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_AssDisemblyDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_AssDisemblyBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssDisemblyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicReceiveDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCK_AssDisemblyDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfComboBoxAdd = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnAssemblyBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnViewMainBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComboBoxEncry = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfcombCodeType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfTxtBoxFilePath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCheBoxImportFirstRow = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnImportBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.comBoxTableName = new System.Windows.Forms.ComboBox();
            this.xfLblFilePath = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.xfCheBoxExcel = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnFilePath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheBoxText = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfCheckBoxOnlyAssemblyBarCode = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfComBoxBOMVersions = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxNumTotalMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxNumPrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfDecimalTextBoxVirtualQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxUnit = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblUnit = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsCK_AssDisemblyBar = new System.Windows.Forms.BindingSource(this.components);
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_AssDisembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_AssDisemblyDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBar)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(181, 5);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(232, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_AssDisemblyDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_AssDisemblyDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCK_AssDisembly
            // 
            this.dsCK_AssDisembly.DataSetName = "dsCK_AssDisembly";
            this.dsCK_AssDisembly.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_AssDisembly,
            this.dtCK_AssDisemblyDtl,
            this.dtCK_AssDisemblyBarCode,
            this.dtCK_AssDisemblyBar});
            // 
            // dtCK_AssDisembly
            // 
            this.dtCK_AssDisembly.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssDisemblyID0,
            this.AssDisemblyID1,
            this.AssDisemblyDate2,
            this.InBillTypeID,
            this.InGoodsID,
            this.InUnitID,
            this.InWareHouseID3,
            this.PurchaseBatch1,
            this.Quantity1,
            this.Price1,
            this.TotalMoney1,
            this.InDeptID5,
            this.AssDisemblyUser6,
            this.RatifyState,
            this.DoBillUser7,
            this.DoBillDate8,
            this.Remark4,
            this.virtualQuantity1,
            this.Versions1,
            this.OnlyAssemblyBarCode,
            this.TotalQuantity,
            this.TotalMainMoney,
            this.TotalVirtualQuantity,
            this.InComID});
            this.dtCK_AssDisembly.TableName = "CK_AssDisembly";
            // 
            // InAssDisemblyID0
            // 
            this.InAssDisemblyID0.ColumnName = "InAssDisemblyID";
            this.InAssDisemblyID0.DataType = typeof(int);
            // 
            // AssDisemblyID1
            // 
            this.AssDisemblyID1.ColumnName = "AssDisemblyID";
            this.AssDisemblyID1.MaxLength = 30;
            // 
            // AssDisemblyDate2
            // 
            this.AssDisemblyDate2.ColumnName = "AssDisemblyDate";
            this.AssDisemblyDate2.DataType = typeof(System.DateTime);
            // 
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            this.InBillTypeID.DataType = typeof(int);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // InWareHouseID3
            // 
            this.InWareHouseID3.ColumnName = "InWareHouseID";
            this.InWareHouseID3.DataType = typeof(int);
            // 
            // PurchaseBatch1
            // 
            this.PurchaseBatch1.ColumnName = "PurchaseBatch";
            // 
            // Quantity1
            // 
            this.Quantity1.ColumnName = "Quantity";
            this.Quantity1.DataType = typeof(decimal);
            // 
            // Price1
            // 
            this.Price1.ColumnName = "Price";
            this.Price1.DataType = typeof(decimal);
            // 
            // TotalMoney1
            // 
            this.TotalMoney1.ColumnName = "TotalMoney";
            this.TotalMoney1.DataType = typeof(decimal);
            // 
            // InDeptID5
            // 
            this.InDeptID5.ColumnName = "InDeptID";
            this.InDeptID5.DataType = typeof(int);
            // 
            // AssDisemblyUser6
            // 
            this.AssDisemblyUser6.Caption = "AssDisemblyUser";
            this.AssDisemblyUser6.ColumnName = "AssDisemblyUser";
            this.AssDisemblyUser6.DataType = typeof(int);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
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
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.MaxLength = 100;
            // 
            // virtualQuantity1
            // 
            this.virtualQuantity1.ColumnName = "virtualQuantity";
            this.virtualQuantity1.DataType = typeof(decimal);
            // 
            // Versions1
            // 
            this.Versions1.ColumnName = "Versions";
            // 
            // OnlyAssemblyBarCode
            // 
            this.OnlyAssemblyBarCode.ColumnName = "OnlyAssemblyBarCode";
            this.OnlyAssemblyBarCode.DataType = typeof(byte);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // TotalVirtualQuantity
            // 
            this.TotalVirtualQuantity.ColumnName = "TotalVirtualQuantity";
            this.TotalVirtualQuantity.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtCK_AssDisemblyDtl
            // 
            this.dtCK_AssDisemblyDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InAssDisemblyID10,
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID9,
            this.UnitName,
            this.InWareHouseID1,
            this.WareHouseName1,
            this.PurchaseBatch,
            this.Rate1,
            this.virtualQuantity11,
            this.Quantity12,
            this.BarCodeCount,
            this.Price,
            this.TotalMoney16,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.dataColumn1,
            this.CurQty,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.BaseQuantity,
            this.TotalLength,
            this.TotalArea,
            this.TotalVolume,
            this.TotalWeight,
            this.SUserDefString,
            this.SUserDefString1,
            this.SUserDefString2,
            this.SUserDefDateTime,
            this.SUserDefNumeric,
            this.SUserDefNumeric1,
            this.dataColumn2,
            this.BaseUnitName});
            this.dtCK_AssDisemblyDtl.TableName = "CK_AssDisemblyDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InAssDisemblyID10
            // 
            this.InAssDisemblyID10.ColumnName = "InAssDisemblyID";
            this.InAssDisemblyID10.DataType = typeof(int);
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.Caption = "Model";
            this.Model.ColumnName = "Model";
            // 
            // InUnitID9
            // 
            this.InUnitID9.ColumnName = "InUnitID";
            this.InUnitID9.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InWareHouseID1
            // 
            this.InWareHouseID1.ColumnName = "InWareHouseID";
            this.InWareHouseID1.DataType = typeof(int);
            // 
            // WareHouseName1
            // 
            this.WareHouseName1.ColumnName = "WareHouseName";
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Rate1
            // 
            this.Rate1.ColumnName = "Rate";
            this.Rate1.DataType = typeof(decimal);
            // 
            // virtualQuantity11
            // 
            this.virtualQuantity11.ColumnName = "virtualQuantity";
            this.virtualQuantity11.DataType = typeof(decimal);
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // BarCodeCount
            // 
            this.BarCodeCount.ColumnName = "BarCodeCount";
            this.BarCodeCount.DataType = typeof(int);
            // 
            // Price
            // 
            this.Price.ColumnName = "Price";
            this.Price.DataType = typeof(decimal);
            // 
            // TotalMoney16
            // 
            this.TotalMoney16.ColumnName = "TotalMoney";
            this.TotalMoney16.DataType = typeof(decimal);
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(float);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(float);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(float);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(float);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Remark";
            // 
            // CurQty
            // 
            this.CurQty.ColumnName = "CurQty";
            this.CurQty.DataType = typeof(decimal);
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // Length
            // 
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // TotalLength
            // 
            this.TotalLength.ColumnName = "TotalLength";
            this.TotalLength.DataType = typeof(decimal);
            // 
            // TotalArea
            // 
            this.TotalArea.ColumnName = "TotalArea";
            this.TotalArea.DataType = typeof(decimal);
            // 
            // TotalVolume
            // 
            this.TotalVolume.ColumnName = "TotalVolume";
            this.TotalVolume.DataType = typeof(decimal);
            // 
            // TotalWeight
            // 
            this.TotalWeight.ColumnName = "TotalWeight";
            this.TotalWeight.DataType = typeof(decimal);
            // 
            // SUserDefString
            // 
            this.SUserDefString.ColumnName = "SUserDefString";
            // 
            // SUserDefString1
            // 
            this.SUserDefString1.ColumnName = "SUserDefString1";
            // 
            // SUserDefString2
            // 
            this.SUserDefString2.ColumnName = "SUserDefString2";
            // 
            // SUserDefDateTime
            // 
            this.SUserDefDateTime.ColumnName = "SUserDefDateTime";
            this.SUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // SUserDefNumeric
            // 
            this.SUserDefNumeric.ColumnName = "SUserDefNumeric";
            this.SUserDefNumeric.DataType = typeof(decimal);
            // 
            // SUserDefNumeric1
            // 
            this.SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            this.SUserDefNumeric1.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Dr";
            this.dataColumn2.DataType = typeof(bool);
            this.dataColumn2.DefaultValue = false;
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // dtCK_AssDisemblyBarCode
            // 
            this.dtCK_AssDisemblyBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo13,
            this.ParentSysNo14,
            this.InGoodsID15,
            this.BarCodeValue16});
            this.dtCK_AssDisemblyBarCode.TableName = "CK_AssDisemblyBarCode";
            // 
            // SysNo13
            // 
            this.SysNo13.ColumnName = "SysNo";
            this.SysNo13.DataType = typeof(int);
            // 
            // ParentSysNo14
            // 
            this.ParentSysNo14.ColumnName = "ParentSysNo";
            this.ParentSysNo14.DataType = typeof(int);
            // 
            // InGoodsID15
            // 
            this.InGoodsID15.ColumnName = "InGoodsID";
            this.InGoodsID15.DataType = typeof(int);
            // 
            // BarCodeValue16
            // 
            this.BarCodeValue16.ColumnName = "BarCodeValue";
            this.BarCodeValue16.MaxLength = 50;
            // 
            // dtCK_AssDisemblyBar
            // 
            this.dtCK_AssDisemblyBar.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssDisemblyID12,
            this.BarCodeValue12});
            this.dtCK_AssDisemblyBar.TableName = "CK_AssDisemblyBar";
            // 
            // InAssDisemblyID12
            // 
            this.InAssDisemblyID12.ColumnName = "InAssDisemblyID";
            this.InAssDisemblyID12.DataType = typeof(int);
            // 
            // BarCodeValue12
            // 
            this.BarCodeValue12.ColumnName = "BarCodeValue";
            // 
            // bsCK_AssDisembly
            // 
            this.bsCK_AssDisembly.DataMember = "CK_AssDisembly";
            this.bsCK_AssDisembly.DataSource = this.dsCK_AssDisembly;
            // 
            // bsCK_AssDisemblyDtl
            // 
            this.bsCK_AssDisemblyDtl.DataMember = "CK_AssDisemblyDtl";
            this.bsCK_AssDisemblyDtl.DataSource = this.dsCK_AssDisembly;
            // 
            // bsCK_AssDisemblyBarCode
            // 
            this.bsCK_AssDisemblyBarCode.DataMember = "CK_AssDisemblyBarCode";
            this.bsCK_AssDisemblyBarCode.DataSource = this.dsCK_AssDisembly;
            // 
            // xfTxtBoxAssDisemblyID
            // 
            this.xfTxtBoxAssDisemblyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssDisemblyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_AssDisembly, "InAssDisemblyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssDisemblyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "AssDisemblyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssDisemblyID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxAssDisemblyID.Location = new System.Drawing.Point(459, 9);
            this.xfTxtBoxAssDisemblyID.MaxLength = 30;
            this.xfTxtBoxAssDisemblyID.Name = "xfTxtBoxAssDisemblyID";
            this.xfTxtBoxAssDisemblyID.Size = new System.Drawing.Size(136, 21);
            this.xfTxtBoxAssDisemblyID.TabIndex = 0;
            // 
            // xfDatTimPicReceiveDate
            // 
            this.xfDatTimPicReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicReceiveDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_AssDisembly, "AssDisemblyDate", true));
            this.xfDatTimPicReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicReceiveDate.Location = new System.Drawing.Point(652, 9);
            this.xfDatTimPicReceiveDate.Name = "xfDatTimPicReceiveDate";
            this.xfDatTimPicReceiveDate.Size = new System.Drawing.Size(129, 21);
            this.xfDatTimPicReceiveDate.TabIndex = 1;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInWareHouseID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(22, 116);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(51, 12);
            this.xfLblInWareHouseID.TabIndex = 4;
            this.xfLblInWareHouseID.Text = "仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(22, 142);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(51, 12);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(77, 138);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(441, 21);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "组装单";
            // 
            // xfLblWareInitialID
            // 
            this.xfLblWareInitialID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblWareInitialID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblWareInitialID.ForeColor = System.Drawing.Color.White;
            this.xfLblWareInitialID.Location = new System.Drawing.Point(426, 9);
            this.xfLblWareInitialID.Name = "xfLblWareInitialID";
            this.xfLblWareInitialID.Size = new System.Drawing.Size(32, 21);
            this.xfLblWareInitialID.TabIndex = 19;
            this.xfLblWareInitialID.Text = "单号";
            this.xfLblWareInitialID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWareInitialDate
            // 
            this.xfLblWareInitialDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblWareInitialDate.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblWareInitialDate.ForeColor = System.Drawing.Color.White;
            this.xfLblWareInitialDate.Location = new System.Drawing.Point(598, 9);
            this.xfLblWareInitialDate.Name = "xfLblWareInitialDate";
            this.xfLblWareInitialDate.Size = new System.Drawing.Size(53, 21);
            this.xfLblWareInitialDate.TabIndex = 20;
            this.xfLblWareInitialDate.Text = "开单日期";
            this.xfLblWareInitialDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgCK_AssDisemblyDtl
            // 
            this.xfdgCK_AssDisemblyDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_AssDisemblyDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_AssDisemblyDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName";
            this.xfdgCK_AssDisemblyDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_AssDisemblyDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_AssDisemblyDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_AssDisemblyDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_AssDisemblyDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCK_AssDisemblyDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_AssDisemblyDtl.FormName = "";
            this.xfdgCK_AssDisemblyDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_AssDisemblyDtl.InObjectIDName = "";
            this.xfdgCK_AssDisemblyDtl.IsEnterToTab = true;
            this.xfdgCK_AssDisemblyDtl.IsOpenGoods = true;
            this.xfdgCK_AssDisemblyDtl.IsShowSelectBtn = true;
            this.xfdgCK_AssDisemblyDtl.IsUseEditCell = true;
            this.xfdgCK_AssDisemblyDtl.IsUserDelete = true;
            this.xfdgCK_AssDisemblyDtl.Location = new System.Drawing.Point(0, 254);
            this.xfdgCK_AssDisemblyDtl.MainObjectName = "";
            this.xfdgCK_AssDisemblyDtl.ModelName = "";
            this.xfdgCK_AssDisemblyDtl.ModoleDGName = "";
            this.xfdgCK_AssDisemblyDtl.MultiSelect = false;
            this.xfdgCK_AssDisemblyDtl.Name = "xfdgCK_AssDisemblyDtl";
            this.xfdgCK_AssDisemblyDtl.ObjectDataSet = null;
            this.xfdgCK_AssDisemblyDtl.OwnerForm = null;
            this.xfdgCK_AssDisemblyDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_AssDisemblyDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_AssDisemblyDtl.RowTemplate.Height = 23;
            this.xfdgCK_AssDisemblyDtl.Size = new System.Drawing.Size(792, 222);
            this.xfdgCK_AssDisemblyDtl.StatisticsTypeName = "";
            this.xfdgCK_AssDisemblyDtl.SubInIDName = "";
            this.xfdgCK_AssDisemblyDtl.SubObjectName = "";
            this.xfdgCK_AssDisemblyDtl.TabIndex = 37;
            this.xfdgCK_AssDisemblyDtl.UCBillDefItems = null;
            this.xfdgCK_AssDisemblyDtl.UCBillQtyMoney = null;
            this.xfdgCK_AssDisemblyDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTabControl1);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfPanelTop.Controls.Add(this.xfCheckBoxOnlyAssemblyBarCode);
            this.xfPanelTop.Controls.Add(this.xfComBoxBOMVersions);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfLable7);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxNumTotalMoney);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxNumPrice);
            this.xfPanelTop.Controls.Add(this.xfDecimalTextBoxVirtualQuantity);
            this.xfPanelTop.Controls.Add(this.xfQuantity);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfComboBoxUnit);
            this.xfPanelTop.Controls.Add(this.xfLblUnit);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfLblInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicReceiveDate);
            this.xfPanelTop.Controls.Add(this.xfLblInWareHouseID);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssDisemblyID);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 254);
            this.xfPanelTop.TabIndex = 39;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfTabControl1.Location = new System.Drawing.Point(0, 167);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(792, 87);
            this.xfTabControl1.TabIndex = 39;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfComboBoxAdd);
            this.tabPage1.Controls.Add(this.xfBtnAssemblyBarCode);
            this.tabPage1.Controls.Add(this.xfBtnViewMainBarCode);
            this.tabPage1.Controls.Add(this.xfComboBoxEncry);
            this.tabPage1.Controls.Add(this.xfTxtBoxBarCode);
            this.tabPage1.Controls.Add(this.xfcombCodeType);
            this.tabPage1.Controls.Add(this.xfLblBarCode);
            this.tabPage1.Controls.Add(this.xfLblInPOClearID);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 62);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "SCANBARCODE";
            this.tabPage1.Text = "扫描码";
            // 
            // xfComboBoxAdd
            // 
            this.xfComboBoxAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAdd.ForeColor = System.Drawing.Color.Black;
            this.xfComboBoxAdd.FormattingEnabled = true;
            this.xfComboBoxAdd.Items.AddRange(new object[] {
            "+",
            "-"});
            this.xfComboBoxAdd.Location = new System.Drawing.Point(180, 19);
            this.xfComboBoxAdd.Name = "xfComboBoxAdd";
            this.xfComboBoxAdd.Size = new System.Drawing.Size(38, 20);
            this.xfComboBoxAdd.TabIndex = 99;
            this.xfComboBoxAdd.SelectedIndexChanged += new System.EventHandler(this.xfComboBoxAdd_SelectedIndexChanged);
            // 
            // xfBtnAssemblyBarCode
            // 
            this.xfBtnAssemblyBarCode.Location = new System.Drawing.Point(629, 18);
            this.xfBtnAssemblyBarCode.Name = "xfBtnAssemblyBarCode";
            this.xfBtnAssemblyBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnAssemblyBarCode.TabIndex = 98;
            this.xfBtnAssemblyBarCode.Text = "查看子条码";
            this.xfBtnAssemblyBarCode.UseVisualStyleBackColor = true;
            this.xfBtnAssemblyBarCode.Click += new System.EventHandler(this.xfBtnAssemblyBarCode_Click);
            // 
            // xfBtnViewMainBarCode
            // 
            this.xfBtnViewMainBarCode.Location = new System.Drawing.Point(555, 18);
            this.xfBtnViewMainBarCode.Name = "xfBtnViewMainBarCode";
            this.xfBtnViewMainBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnViewMainBarCode.TabIndex = 97;
            this.xfBtnViewMainBarCode.Text = "查看主条码";
            this.xfBtnViewMainBarCode.UseVisualStyleBackColor = true;
            this.xfBtnViewMainBarCode.Click += new System.EventHandler(this.xfBtnViewMainBarCode_Click);
            // 
            // xfComboBoxEncry
            // 
            this.xfComboBoxEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxEncry.ForeColor = System.Drawing.Color.Black;
            this.xfComboBoxEncry.FormattingEnabled = true;
            this.xfComboBoxEncry.Items.AddRange(new object[] {
            "不解密",
            "解密"});
            this.xfComboBoxEncry.Location = new System.Drawing.Point(219, 19);
            this.xfComboBoxEncry.Name = "xfComboBoxEncry";
            this.xfComboBoxEncry.Size = new System.Drawing.Size(61, 20);
            this.xfComboBoxEncry.TabIndex = 28;
            this.xfComboBoxEncry.SelectedIndexChanged += new System.EventHandler(this.xfComboBoxEncry_SelectedIndexChanged);
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(341, 19);
            this.xfTxtBoxBarCode.MaxLength = 30;
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(198, 21);
            this.xfTxtBoxBarCode.TabIndex = 0;
            this.xfTxtBoxBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCode_KeyDown);
            // 
            // xfcombCodeType
            // 
            this.xfcombCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfcombCodeType.ForeColor = System.Drawing.Color.Black;
            this.xfcombCodeType.FormattingEnabled = true;
            this.xfcombCodeType.Items.AddRange(new object[] {
            "唯一条码",
            "商品条码"});
            this.xfcombCodeType.Location = new System.Drawing.Point(102, 19);
            this.xfcombCodeType.Name = "xfcombCodeType";
            this.xfcombCodeType.Size = new System.Drawing.Size(77, 20);
            this.xfcombCodeType.TabIndex = 28;
            this.xfcombCodeType.SelectedIndexChanged += new System.EventHandler(this.xfcombCodeType_SelectedIndexChanged);
            // 
            // xfLblBarCode
            // 
            this.xfLblBarCode.Location = new System.Drawing.Point(276, 20);
            this.xfLblBarCode.Name = "xfLblBarCode";
            this.xfLblBarCode.Size = new System.Drawing.Size(61, 21);
            this.xfLblBarCode.TabIndex = 29;
            this.xfLblBarCode.Text = "条码";
            this.xfLblBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(44, 18);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInPOClearID.TabIndex = 29;
            this.xfLblInPOClearID.Text = "扫描条码";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfTxtBoxFilePath);
            this.tabPage2.Controls.Add(this.xfCheBoxImportFirstRow);
            this.tabPage2.Controls.Add(this.xfBtnImportBarCode);
            this.tabPage2.Controls.Add(this.comBoxTableName);
            this.tabPage2.Controls.Add(this.xfLblFilePath);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.xfCheBoxExcel);
            this.tabPage2.Controls.Add(this.xfBtnFilePath);
            this.tabPage2.Controls.Add(this.xfCheBoxText);
            this.tabPage2.Controls.Add(this.xfLable8);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(784, 62);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "IMPORTBARCODE";
            this.tabPage2.Text = "导入主码";
            // 
            // xfTxtBoxFilePath
            // 
            this.xfTxtBoxFilePath.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFilePath.Location = new System.Drawing.Point(184, 8);
            this.xfTxtBoxFilePath.MaxLength = 60;
            this.xfTxtBoxFilePath.Name = "xfTxtBoxFilePath";
            this.xfTxtBoxFilePath.ReadOnly = true;
            this.xfTxtBoxFilePath.Size = new System.Drawing.Size(307, 21);
            this.xfTxtBoxFilePath.TabIndex = 31;
            // 
            // xfCheBoxImportFirstRow
            // 
            this.xfCheBoxImportFirstRow.AutoSize = true;
            this.xfCheBoxImportFirstRow.Checked = true;
            this.xfCheBoxImportFirstRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxImportFirstRow.Location = new System.Drawing.Point(347, 39);
            this.xfCheBoxImportFirstRow.Name = "xfCheBoxImportFirstRow";
            this.xfCheBoxImportFirstRow.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxImportFirstRow.TabIndex = 38;
            this.xfCheBoxImportFirstRow.Tag = "";
            this.xfCheBoxImportFirstRow.Text = "导入标题(第一行数据)";
            this.xfCheBoxImportFirstRow.UseVisualStyleBackColor = true;
            // 
            // xfBtnImportBarCode
            // 
            this.xfBtnImportBarCode.Location = new System.Drawing.Point(497, 34);
            this.xfBtnImportBarCode.Name = "xfBtnImportBarCode";
            this.xfBtnImportBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnImportBarCode.TabIndex = 0;
            this.xfBtnImportBarCode.Text = "导入码";
            this.xfBtnImportBarCode.UseVisualStyleBackColor = true;
            this.xfBtnImportBarCode.Click += new System.EventHandler(this.xfBtnImportBarCode_Click);
            // 
            // comBoxTableName
            // 
            this.comBoxTableName.Enabled = false;
            this.comBoxTableName.FormattingEnabled = true;
            this.comBoxTableName.Location = new System.Drawing.Point(184, 35);
            this.comBoxTableName.Name = "comBoxTableName";
            this.comBoxTableName.Size = new System.Drawing.Size(121, 20);
            this.comBoxTableName.TabIndex = 37;
            // 
            // xfLblFilePath
            // 
            this.xfLblFilePath.AutoSize = true;
            this.xfLblFilePath.Location = new System.Drawing.Point(125, 13);
            this.xfLblFilePath.Name = "xfLblFilePath";
            this.xfLblFilePath.Size = new System.Drawing.Size(65, 12);
            this.xfLblFilePath.TabIndex = 30;
            this.xfLblFilePath.Text = "文件路径：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(148, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "表名：";
            // 
            // xfCheBoxExcel
            // 
            this.xfCheBoxExcel.AutoSize = true;
            this.xfCheBoxExcel.Location = new System.Drawing.Point(73, 33);
            this.xfCheBoxExcel.Name = "xfCheBoxExcel";
            this.xfCheBoxExcel.Size = new System.Drawing.Size(54, 16);
            this.xfCheBoxExcel.TabIndex = 35;
            this.xfCheBoxExcel.Tag = "Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx";
            this.xfCheBoxExcel.Text = "Excel";
            this.xfCheBoxExcel.UseVisualStyleBackColor = true;
            // 
            // xfBtnFilePath
            // 
            this.xfBtnFilePath.Location = new System.Drawing.Point(497, 7);
            this.xfBtnFilePath.Name = "xfBtnFilePath";
            this.xfBtnFilePath.Size = new System.Drawing.Size(75, 23);
            this.xfBtnFilePath.TabIndex = 32;
            this.xfBtnFilePath.Text = "选择...";
            this.xfBtnFilePath.UseVisualStyleBackColor = true;
            this.xfBtnFilePath.Click += new System.EventHandler(this.xfBtnFilePath_Click);
            // 
            // xfCheBoxText
            // 
            this.xfCheBoxText.AutoSize = true;
            this.xfCheBoxText.Checked = true;
            this.xfCheBoxText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxText.Location = new System.Drawing.Point(73, 11);
            this.xfCheBoxText.Name = "xfCheBoxText";
            this.xfCheBoxText.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxText.TabIndex = 34;
            this.xfCheBoxText.Tag = "txt文件|*.txt";
            this.xfCheBoxText.Text = "Text";
            this.xfCheBoxText.UseVisualStyleBackColor = true;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(10, 13);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(65, 12);
            this.xfLable8.TabIndex = 33;
            this.xfLable8.Text = "文件类型：";
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_AssDisembly, "InWareHouseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(77, 111);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 96;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfCheckBoxOnlyAssemblyBarCode
            // 
            this.xfCheckBoxOnlyAssemblyBarCode.AutoSize = true;
            this.xfCheckBoxOnlyAssemblyBarCode.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsCK_AssDisembly, "OnlyAssemblyBarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCheckBoxOnlyAssemblyBarCode.Location = new System.Drawing.Point(624, 140);
            this.xfCheckBoxOnlyAssemblyBarCode.Name = "xfCheckBoxOnlyAssemblyBarCode";
            this.xfCheckBoxOnlyAssemblyBarCode.Size = new System.Drawing.Size(84, 16);
            this.xfCheckBoxOnlyAssemblyBarCode.TabIndex = 41;
            this.xfCheckBoxOnlyAssemblyBarCode.Text = "只扫组装码";
            this.xfCheckBoxOnlyAssemblyBarCode.UseVisualStyleBackColor = true;
            this.xfCheckBoxOnlyAssemblyBarCode.CheckedChanged += new System.EventHandler(this.xfCheckBoxOnlyAssemblyBarCode_CheckedChanged);
            // 
            // xfComBoxBOMVersions
            // 
            this.xfComBoxBOMVersions.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_AssDisembly, "Versions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxBOMVersions.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "Versions", true));
            this.xfComBoxBOMVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBOMVersions.FormattingEnabled = true;
            this.xfComBoxBOMVersions.Location = new System.Drawing.Point(625, 56);
            this.xfComBoxBOMVersions.Name = "xfComBoxBOMVersions";
            this.xfComBoxBOMVersions.Size = new System.Drawing.Size(160, 20);
            this.xfComBoxBOMVersions.TabIndex = 40;
            this.xfComBoxBOMVersions.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Blue;
            this.xfLable5.Location = new System.Drawing.Point(573, 57);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(48, 21);
            this.xfLable5.TabIndex = 39;
            this.xfLable5.Text = "BOM版本";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(570, 87);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 38;
            this.xfLable7.Text = "完工数量";
            // 
            // xfTxtBoxNumTotalMoney
            // 
            this.xfTxtBoxNumTotalMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "TotalMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxNumTotalMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNumTotalMoney.IsInput = true;
            this.xfTxtBoxNumTotalMoney.Location = new System.Drawing.Point(625, 109);
            this.xfTxtBoxNumTotalMoney.Name = "xfTxtBoxNumTotalMoney";
            this.xfTxtBoxNumTotalMoney.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBoxNumTotalMoney.TabIndex = 36;
            this.xfTxtBoxNumTotalMoney.Text = "0.00";
            // 
            // xfTxtBoxNumPrice
            // 
            this.xfTxtBoxNumPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxNumPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNumPrice.IsInput = true;
            this.xfTxtBoxNumPrice.Location = new System.Drawing.Point(356, 110);
            this.xfTxtBoxNumPrice.Name = "xfTxtBoxNumPrice";
            this.xfTxtBoxNumPrice.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxNumPrice.TabIndex = 36;
            this.xfTxtBoxNumPrice.Text = "0.00";
            this.xfTxtBoxNumPrice.TextChanged += new System.EventHandler(this.xfTxtBoxNumPrice_TextChanged);
            // 
            // xfDecimalTextBoxVirtualQuantity
            // 
            this.xfDecimalTextBoxVirtualQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "virtualQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDecimalTextBoxVirtualQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecimalTextBoxVirtualQuantity.IsInput = true;
            this.xfDecimalTextBoxVirtualQuantity.Location = new System.Drawing.Point(356, 83);
            this.xfDecimalTextBoxVirtualQuantity.Name = "xfDecimalTextBoxVirtualQuantity";
            this.xfDecimalTextBoxVirtualQuantity.Size = new System.Drawing.Size(161, 21);
            this.xfDecimalTextBoxVirtualQuantity.TabIndex = 36;
            this.xfDecimalTextBoxVirtualQuantity.Text = "0.00";
            this.xfDecimalTextBoxVirtualQuantity.TextChanged += new System.EventHandler(this.xfDecimalTextBoxVirtualQuantity_TextChanged);
            // 
            // xfQuantity
            // 
            this.xfQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "Quantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfQuantity.IsInput = true;
            this.xfQuantity.Location = new System.Drawing.Point(625, 82);
            this.xfQuantity.Name = "xfQuantity";
            this.xfQuantity.Size = new System.Drawing.Size(160, 21);
            this.xfQuantity.TabIndex = 36;
            this.xfQuantity.Text = "0.00";
            this.xfQuantity.TextChanged += new System.EventHandler(this.xfQuantity_TextChanged);
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(590, 114);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(29, 12);
            this.xfLable4.TabIndex = 32;
            this.xfLable4.Text = "金额";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(321, 113);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(29, 12);
            this.xfLable3.TabIndex = 32;
            this.xfLable3.Text = "价格";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(298, 88);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 32;
            this.xfLable1.Text = "下单数量";
            // 
            // xfComboBoxUnit
            // 
            this.xfComboBoxUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_AssDisembly, "InUnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxUnit.FormattingEnabled = true;
            this.xfComboBoxUnit.Location = new System.Drawing.Point(77, 85);
            this.xfComboBoxUnit.Name = "xfComboBoxUnit";
            this.xfComboBoxUnit.Size = new System.Drawing.Size(161, 20);
            this.xfComboBoxUnit.TabIndex = 29;
            // 
            // xfLblUnit
            // 
            this.xfLblUnit.ForeColor = System.Drawing.Color.Blue;
            this.xfLblUnit.Location = new System.Drawing.Point(22, 88);
            this.xfLblUnit.Name = "xfLblUnit";
            this.xfLblUnit.Size = new System.Drawing.Size(51, 12);
            this.xfLblUnit.TabIndex = 28;
            this.xfLblUnit.Text = "单位";
            this.xfLblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_AssDisembly, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(77, 56);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(441, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 26;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(22, 60);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(51, 12);
            this.xfLblInGoodsID.TabIndex = 27;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsCK_AssDisemblyBar
            // 
            this.bsCK_AssDisemblyBar.DataMember = "CK_AssDisemblyBar";
            this.bsCK_AssDisemblyBar.DataSource = this.dsCK_AssDisembly;
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_AssDisembly, "TotalMainMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_AssDisembly, "TotalQuantity", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalVirtualQuantity", this.bsCK_AssDisembly, "TotalVirtualQuantity", true));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 476);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(792, 33);
            this.ucBillQtyMoney1.TabIndex = 42;
            this.ucBillQtyMoney1.TotalAmountMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalFinishQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalGiftMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalMainMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalTaxMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalVirtualQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_AssDisembly, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_AssDisembly, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_AssDisembly, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_AssDisembly, "AssDisemblyUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_AssDisembly, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 21, 16, 14, 51, 437);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 509);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 43;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // CK_AssDisemblyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_AssDisemblyView";
            this.TabText = "组装单";
            this.Text = "组装单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_AssDisembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_AssDisemblyDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsCK_AssDisembly;
        private System.Data.DataTable dtCK_AssDisembly;
        private System.Data.DataColumn InAssDisemblyID0;
        private System.Data.DataColumn AssDisemblyID1;
        private System.Data.DataColumn AssDisemblyDate2;
        private System.Data.DataColumn InWareHouseID3;
        private System.Data.DataColumn Remark4;
        private System.Data.DataColumn InDeptID5;
        private System.Data.DataColumn AssDisemblyUser6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataTable dtCK_AssDisemblyDtl;
        private System.Data.DataColumn SysNo9;
        private System.Data.DataColumn InAssDisemblyID10;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn Quantity12;
        private System.Data.DataTable dtCK_AssDisemblyBarCode;
        private System.Data.DataColumn SysNo13;
        private System.Data.DataColumn ParentSysNo14;
        private System.Data.DataColumn InGoodsID15;
        private System.Data.DataColumn BarCodeValue16;
        private System.Windows.Forms.BindingSource bsCK_AssDisembly;
        private System.Windows.Forms.BindingSource bsCK_AssDisemblyDtl;
        private System.Windows.Forms.BindingSource bsCK_AssDisemblyBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssDisemblyID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicReceiveDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialDate;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_AssDisemblyDtl;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn BarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InUnitID9;
        private System.Data.DataColumn TotalMoney16;
        private System.Data.DataColumn GoodsTypeName19;
        private System.Data.DataColumn PassDays20;
        private System.Data.DataColumn MemoryCode21;
        private System.Data.DataColumn StockMostCount22;
        private System.Data.DataColumn StockLeastCount23;
        private System.Data.DataColumn WorkOperationName24;
        private System.Data.DataColumn ProcessLineName25;
        private System.Data.DataColumn UserDef126;
        private System.Data.DataColumn UserDef227;
        private System.Data.DataColumn UserDef328;
        private System.Data.DataColumn UserDef429;
        private System.Data.DataColumn UserDef530;
        private System.Data.DataColumn UserDef631;
        private System.Data.DataColumn UserDef732;
        private System.Data.DataColumn UserDef833;
        private System.Data.DataColumn UserDef934;
        private System.Data.DataColumn UserDef1035;
        private System.Data.DataColumn UserDef1136;
        private System.Data.DataColumn UserDef1237;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn Price;
        private System.Data.DataColumn InBillTypeID;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn PurchaseBatch1;
        private System.Data.DataColumn Quantity1;
        private System.Data.DataColumn Price1;
        private System.Data.DataColumn TotalMoney1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnit;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxUnit;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNumTotalMoney;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNumPrice;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfQuantity;
        private System.Data.DataColumn InWareHouseID1;
        private System.Data.DataColumn WareHouseName1;
        private System.Data.DataColumn virtualQuantity1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecimalTextBoxVirtualQuantity;
        private System.Data.DataColumn virtualQuantity11;
        private System.Data.DataColumn Rate1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBOMVersions;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private System.Data.DataColumn Versions1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn CurQty;
        private System.Data.DataColumn OnlyAssemblyBarCode;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxOnlyAssemblyBarCode;
        private System.Data.DataTable dtCK_AssDisemblyBar;
        private System.Data.DataColumn InAssDisemblyID12;
        private System.Data.DataColumn BarCodeValue12;
        private System.Windows.Forms.BindingSource bsCK_AssDisemblyBar;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnImportBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfcombCodeType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxImportFirstRow;
        private System.Windows.Forms.ComboBox comBoxTableName;
        private System.Windows.Forms.Label label7;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxExcel;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxText;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFilePath;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFilePath;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFilePath;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalMainMoney;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn BarCodeCount;
        private System.Data.DataColumn TotalLength;
        private System.Data.DataColumn TotalArea;
        private System.Data.DataColumn TotalVolume;
        private System.Data.DataColumn TotalWeight;
        private System.Data.DataColumn SUserDefString;
        private System.Data.DataColumn SUserDefString1;
        private System.Data.DataColumn SUserDefString2;
        private System.Data.DataColumn SUserDefDateTime;
        private System.Data.DataColumn SUserDefNumeric;
        private System.Data.DataColumn SUserDefNumeric1;
        private System.Data.DataColumn TotalVirtualQuantity;
        private System.Data.DataColumn dataColumn2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnViewMainBarCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxEncry;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnAssemblyBarCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxAdd;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCode;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseUnitName;
    }
}
