namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 调拨订单编辑
    /// </summary>
    public partial class CK_TransferView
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_Transfer = new System.Data.DataSet();
            this.dtCK_Transfer = new System.Data.DataTable();
            this.InTransferID12 = new System.Data.DataColumn();
            this.TransferID13 = new System.Data.DataColumn();
            this.InWareHouseID14 = new System.Data.DataColumn();
            this.InWareHouseID_115 = new System.Data.DataColumn();
            this.InTransportID16 = new System.Data.DataColumn();
            this.TransferUser17 = new System.Data.DataColumn();
            this.TransferTime18 = new System.Data.DataColumn();
            this.RatifyState19 = new System.Data.DataColumn();
            this.DoBillUser20 = new System.Data.DataColumn();
            this.DoBillDate21 = new System.Data.DataColumn();
            this.Remark22 = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.ReceiveDept = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InTransferType = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.TransferState = new System.Data.DataColumn();
            this.dtCK_TransferDtl = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.InTransferID1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode1 = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID22 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Quantity3 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Price4 = new System.Data.DataColumn();
            this.TotalMoney5 = new System.Data.DataColumn();
            this.TagPrice6 = new System.Data.DataColumn();
            this.TagTotalMoney7 = new System.Data.DataColumn();
            this.ManuDate9 = new System.Data.DataColumn();
            this.ValidityDate10 = new System.Data.DataColumn();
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
            this.Remark11 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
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
            this.FinishQuantiy = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.dtCK_TransferBarCode = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.BarCodeValue = new System.Data.DataColumn();
            this.bsCK_TransferDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_Transfer = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransferID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWareHouseID_1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTransferTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgCK_TransferDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWareHouseID_1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfComboxInTransferType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnReceiveUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxReceiveDept = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInTransferType = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.xfLblTransferState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_Transfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_Transfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_TransferDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_TransferBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_TransferDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_Transfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_TransferDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(197, 3);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_TransferDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_TransferDtl, 0);
            // 
            // dsCK_Transfer
            // 
            this.dsCK_Transfer.DataSetName = "dsCK_Transfer";
            this.dsCK_Transfer.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_Transfer,
            this.dtCK_TransferDtl,
            this.dtCK_TransferBarCode});
            // 
            // dtCK_Transfer
            // 
            this.dtCK_Transfer.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTransferID12,
            this.TransferID13,
            this.InWareHouseID14,
            this.InWareHouseID_115,
            this.InTransportID16,
            this.TransferUser17,
            this.TransferTime18,
            this.RatifyState19,
            this.DoBillUser20,
            this.DoBillDate21,
            this.Remark22,
            this.InDeptID,
            this.ReceiveDept,
            this.dataColumn1,
            this.InTransferType,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.TotalQuantity,
            this.TotalMainMoney,
            this.TotalFinishQuantity,
            this.InComID,
            this.TransferState});
            this.dtCK_Transfer.TableName = "CK_Transfer";
            // 
            // InTransferID12
            // 
            this.InTransferID12.ColumnName = "InTransferID";
            this.InTransferID12.DataType = typeof(int);
            // 
            // TransferID13
            // 
            this.TransferID13.ColumnName = "TransferID";
            this.TransferID13.MaxLength = 30;
            // 
            // InWareHouseID14
            // 
            this.InWareHouseID14.ColumnName = "InWareHouseID";
            this.InWareHouseID14.DataType = typeof(int);
            // 
            // InWareHouseID_115
            // 
            this.InWareHouseID_115.ColumnName = "InWareHouseID_1";
            this.InWareHouseID_115.DataType = typeof(int);
            // 
            // InTransportID16
            // 
            this.InTransportID16.ColumnName = "InTransportID";
            this.InTransportID16.DataType = typeof(int);
            // 
            // TransferUser17
            // 
            this.TransferUser17.ColumnName = "TransferUser";
            this.TransferUser17.DataType = typeof(int);
            // 
            // TransferTime18
            // 
            this.TransferTime18.ColumnName = "TransferTime";
            this.TransferTime18.DataType = typeof(System.DateTime);
            // 
            // RatifyState19
            // 
            this.RatifyState19.ColumnName = "RatifyState";
            this.RatifyState19.DataType = typeof(short);
            // 
            // DoBillUser20
            // 
            this.DoBillUser20.ColumnName = "DoBillUser";
            this.DoBillUser20.DataType = typeof(int);
            // 
            // DoBillDate21
            // 
            this.DoBillDate21.ColumnName = "DoBillDate";
            this.DoBillDate21.DataType = typeof(System.DateTime);
            // 
            // Remark22
            // 
            this.Remark22.ColumnName = "Remark";
            this.Remark22.MaxLength = 1000;
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            // 
            // ReceiveDept
            // 
            this.ReceiveDept.ColumnName = "ReceiveDept";
            this.ReceiveDept.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ReceiveUser";
            this.dataColumn1.DataType = typeof(int);
            // 
            // InTransferType
            // 
            this.InTransferType.ColumnName = "InTransferType";
            this.InTransferType.DataType = typeof(int);
            // 
            // MUserDefString
            // 
            this.MUserDefString.ColumnName = "MUserDefString";
            // 
            // MUserDefString1
            // 
            this.MUserDefString1.ColumnName = "MUserDefString1";
            // 
            // MUserDefString2
            // 
            this.MUserDefString2.ColumnName = "MUserDefString2";
            // 
            // MUserDefDateTime
            // 
            this.MUserDefDateTime.ColumnName = "MUserDefDateTime";
            this.MUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // MUserDefKey
            // 
            this.MUserDefKey.ColumnName = "MUserDefKey";
            this.MUserDefKey.DataType = typeof(int);
            // 
            // MUserDefNumeric
            // 
            this.MUserDefNumeric.ColumnName = "MUserDefNumeric";
            this.MUserDefNumeric.DataType = typeof(decimal);
            // 
            // MUserDefNumeric1
            // 
            this.MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            this.MUserDefNumeric1.DataType = typeof(decimal);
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
            // TotalFinishQuantity
            // 
            this.TotalFinishQuantity.ColumnName = "TotalFinishQuantity";
            this.TotalFinishQuantity.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // TransferState
            // 
            this.TransferState.ColumnName = "TransferState";
            // 
            // dtCK_TransferDtl
            // 
            this.dtCK_TransferDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.InTransferID1,
            this.InGoodsID2,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode1,
            this.Spec,
            this.Model,
            this.InUnitID22,
            this.UnitName,
            this.Quantity3,
            this.PurchaseBatch,
            this.Price4,
            this.TotalMoney5,
            this.TagPrice6,
            this.TagTotalMoney7,
            this.ManuDate9,
            this.ValidityDate10,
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
            this.Remark11,
            this.BaseQuantity,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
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
            this.FinishQuantiy,
            this.dataColumn2,
            this.BaseUnitName});
            this.dtCK_TransferDtl.TableName = "CK_TransferDtl";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // InTransferID1
            // 
            this.InTransferID1.ColumnName = "InTransferID";
            this.InTransferID1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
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
            // BarCode1
            // 
            this.BarCode1.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID22
            // 
            this.InUnitID22.ColumnName = "InUnitID";
            this.InUnitID22.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // Quantity3
            // 
            this.Quantity3.ColumnName = "Quantity";
            this.Quantity3.DataType = typeof(decimal);
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Price4
            // 
            this.Price4.ColumnName = "Price";
            this.Price4.DataType = typeof(decimal);
            // 
            // TotalMoney5
            // 
            this.TotalMoney5.ColumnName = "TotalMoney";
            this.TotalMoney5.DataType = typeof(decimal);
            // 
            // TagPrice6
            // 
            this.TagPrice6.ColumnName = "TagPrice";
            this.TagPrice6.DataType = typeof(decimal);
            // 
            // TagTotalMoney7
            // 
            this.TagTotalMoney7.ColumnName = "TagTotalMoney";
            this.TagTotalMoney7.DataType = typeof(decimal);
            // 
            // ManuDate9
            // 
            this.ManuDate9.ColumnName = "ManuDate";
            this.ManuDate9.DataType = typeof(System.DateTime);
            // 
            // ValidityDate10
            // 
            this.ValidityDate10.ColumnName = "ValidityDate";
            this.ValidityDate10.DataType = typeof(System.DateTime);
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
            this.UserDef934.DataType = typeof(decimal);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(decimal);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(decimal);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(decimal);
            // 
            // Remark11
            // 
            this.Remark11.ColumnName = "Remark";
            this.Remark11.MaxLength = 100;
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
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
            // FinishQuantiy
            // 
            this.FinishQuantiy.ColumnName = "FinishQuantity";
            this.FinishQuantiy.DataType = typeof(decimal);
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
            // dtCK_TransferBarCode
            // 
            this.dtCK_TransferBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.ParentSysNo,
            this.InGoodsID,
            this.BarCodeValue});
            this.dtCK_TransferBarCode.TableName = "CK_TransferBarCode";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            this.ParentSysNo.DataType = typeof(int);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // bsCK_TransferDtl
            // 
            this.bsCK_TransferDtl.DataMember = "CK_TransferDtl";
            this.bsCK_TransferDtl.DataSource = this.dsCK_Transfer;
            // 
            // bsCK_Transfer
            // 
            this.bsCK_Transfer.DataMember = "CK_Transfer";
            this.bsCK_Transfer.DataSource = this.dsCK_Transfer;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(434, 9);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 0;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTransferID
            // 
            this.xfTxtBoxTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxTransferID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_Transfer, "InTransferID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTransferID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_Transfer, "TransferID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTransferID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTransferID.Location = new System.Drawing.Point(467, 9);
            this.xfTxtBoxTransferID.MaxLength = 30;
            this.xfTxtBoxTransferID.Name = "xfTxtBoxTransferID";
            this.xfTxtBoxTransferID.Size = new System.Drawing.Size(136, 21);
            this.xfTxtBoxTransferID.TabIndex = 0;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(15, 49);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInWareHouseID.TabIndex = 1;
            this.xfLblInWareHouseID.Text = "调出仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWareHouseID_1
            // 
            this.xfLblInWareHouseID_1.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWareHouseID_1.Location = new System.Drawing.Point(25, 76);
            this.xfLblInWareHouseID_1.Name = "xfLblInWareHouseID_1";
            this.xfLblInWareHouseID_1.Size = new System.Drawing.Size(64, 21);
            this.xfLblInWareHouseID_1.TabIndex = 2;
            this.xfLblInWareHouseID_1.Text = "调入仓库";
            this.xfLblInWareHouseID_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(552, 49);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(63, 21);
            this.xfLblInTransportID.TabIndex = 3;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_Transfer, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(621, 48);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInTransportID.TabIndex = 3;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(609, 9);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 5;
            this.xfLblTransferTime.Text = "开单时间";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicTransferTime
            // 
            this.xfDatTimPicTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTransferTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_Transfer, "TransferTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTransferTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_Transfer, "TransferTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTransferTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTransferTime.Location = new System.Drawing.Point(666, 9);
            this.xfDatTimPicTransferTime.Name = "xfDatTimPicTransferTime";
            this.xfDatTimPicTransferTime.Size = new System.Drawing.Size(115, 21);
            this.xfDatTimPicTransferTime.TabIndex = 5;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(59, 104);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(30, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_Transfer, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(95, 104);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(424, 21);
            this.xfMulTxtBoxRemark.TabIndex = 7;
            // 
            // xfdgCK_TransferDtl
            // 
            this.xfdgCK_TransferDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_TransferDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_TransferDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.xfdgCK_TransferDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Price,Quantity";
            this.xfdgCK_TransferDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_TransferDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_TransferDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgCK_TransferDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_TransferDtl.DataFilter = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_TransferDtl.DefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgCK_TransferDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_TransferDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_TransferDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_TransferDtl.FormName = "";
            this.xfdgCK_TransferDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_TransferDtl.InObjectIDName = "";
            this.xfdgCK_TransferDtl.IsEnterToTab = true;
            this.xfdgCK_TransferDtl.IsOpenGoods = true;
            this.xfdgCK_TransferDtl.IsShowSelectBtn = true;
            this.xfdgCK_TransferDtl.IsUseEditCell = true;
            this.xfdgCK_TransferDtl.Location = new System.Drawing.Point(0, 218);
            this.xfdgCK_TransferDtl.MainObjectName = "";
            this.xfdgCK_TransferDtl.ModelName = "";
            this.xfdgCK_TransferDtl.ModoleDGName = "";
            this.xfdgCK_TransferDtl.MultiSelect = false;
            this.xfdgCK_TransferDtl.Name = "xfdgCK_TransferDtl";
            this.xfdgCK_TransferDtl.ObjectDataSet = null;
            this.xfdgCK_TransferDtl.OwnerForm = null;
            this.xfdgCK_TransferDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_TransferDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgCK_TransferDtl.RowTemplate.Height = 23;
            this.xfdgCK_TransferDtl.Size = new System.Drawing.Size(794, 260);
            this.xfdgCK_TransferDtl.StatisticsTypeName = "";
            this.xfdgCK_TransferDtl.SubInIDName = "";
            this.xfdgCK_TransferDtl.SubObjectName = "";
            this.xfdgCK_TransferDtl.TabIndex = 10;
            this.xfdgCK_TransferDtl.UCBillDefItems = null;
            this.xfdgCK_TransferDtl.UCBillQtyMoney = null;
            this.xfdgCK_TransferDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(24, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(98, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "调拨订单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLblTransferState);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWareHouseID_1);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfComboxInTransferType);
            this.xfPanelTop.Controls.Add(this.xfLblSalesMan);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnReceiveUser);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfComBoxReceiveDept);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblInTransferType);
            this.xfPanelTop.Controls.Add(this.xfLblInTransportID);
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblInWareHouseID_1);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblInWareHouseID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 218);
            this.xfPanelTop.TabIndex = 35;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(561, 108);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 36;
            this.xfLable2.Text = "调拨进度";
            // 
            // xfTxtBtnInWareHouseID_1
            // 
            this.xfTxtBtnInWareHouseID_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID_1.BtnShow = true;
            this.xfTxtBtnInWareHouseID_1.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_Transfer, "InWareHouseID_1", true));
            this.xfTxtBtnInWareHouseID_1.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID_1.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID_1.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID_1.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID_1.Key = 0;
            this.xfTxtBtnInWareHouseID_1.Location = new System.Drawing.Point(95, 76);
            this.xfTxtBtnInWareHouseID_1.Name = "xfTxtBtnInWareHouseID_1";
            this.xfTxtBtnInWareHouseID_1.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID_1.objectIDValue = null;
            this.xfTxtBtnInWareHouseID_1.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID_1.objectNameValue = null;
            this.xfTxtBtnInWareHouseID_1.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInWareHouseID_1.TabIndex = 35;
            this.xfTxtBtnInWareHouseID_1.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID_1.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_1_ButtonClick);
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_Transfer, "InWareHouseID", true));
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(95, 49);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 34;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_Transfer, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_Transfer, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_Transfer, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_Transfer, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_Transfer, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_Transfer, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_Transfer, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(2, 129);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 10, 10, 18, 250);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 33;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfComboxInTransferType
            // 
            this.xfComboxInTransferType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_Transfer, "InTransferType", true));
            this.xfComboxInTransferType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxInTransferType.Enabled = false;
            this.xfComboxInTransferType.Location = new System.Drawing.Point(358, 50);
            this.xfComboxInTransferType.Name = "xfComboxInTransferType";
            this.xfComboxInTransferType.Size = new System.Drawing.Size(161, 20);
            this.xfComboxInTransferType.TabIndex = 2;
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSalesMan.Location = new System.Drawing.Point(559, 76);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(56, 21);
            this.xfLblSalesMan.TabIndex = 20;
            this.xfLblSalesMan.Text = "接收人员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnReceiveUser
            // 
            this.xfTxtBtnReceiveUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnReceiveUser.BtnShow = true;
            this.xfTxtBtnReceiveUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_Transfer, "ReceiveUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnReceiveUser.FunctionName = "Base_UserView";
            this.xfTxtBtnReceiveUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnReceiveUser.InObjectIDName = "InUserID";
            this.xfTxtBtnReceiveUser.IsMaxShow = true;
            this.xfTxtBtnReceiveUser.Key = 0;
            this.xfTxtBtnReceiveUser.Location = new System.Drawing.Point(621, 77);
            this.xfTxtBtnReceiveUser.Name = "xfTxtBtnReceiveUser";
            this.xfTxtBtnReceiveUser.ObjectIDName = "UserID";
            this.xfTxtBtnReceiveUser.objectIDValue = null;
            this.xfTxtBtnReceiveUser.ObjectName = "UserName";
            this.xfTxtBtnReceiveUser.objectNameValue = null;
            this.xfTxtBtnReceiveUser.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBtnReceiveUser.TabIndex = 6;
            this.xfTxtBtnReceiveUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnReceiveUser.ButtonClick += new System.EventHandler(this.xfTxtBtnReceiveUser_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(299, 76);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 21);
            this.xfLable1.TabIndex = 18;
            this.xfLable1.Text = "接收部门";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxReceiveDept
            // 
            this.xfComBoxReceiveDept.AcceptsReturn = false;
            this.xfComBoxReceiveDept.AllowUserAdd = true;
            this.xfComBoxReceiveDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxReceiveDept.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_Transfer, "ReceiveDept", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxReceiveDept.Filter = "";
            this.xfComBoxReceiveDept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxReceiveDept.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxReceiveDept.Imagelist = null;
            this.xfComBoxReceiveDept.InObjectIDName = "InDeptID";
            this.xfComBoxReceiveDept.Key = 0;
            this.xfComBoxReceiveDept.Location = new System.Drawing.Point(358, 76);
            this.xfComBoxReceiveDept.Name = "xfComBoxReceiveDept";
            this.xfComBoxReceiveDept.ObjectIDName = "DeptID";
            this.xfComBoxReceiveDept.ObjectName = "DeptName";
            this.xfComBoxReceiveDept.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxReceiveDept.RootCaption = "部门";
            this.xfComBoxReceiveDept.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxReceiveDept.TabIndex = 5;
            this.xfComBoxReceiveDept.TableNameOrViewName = "Base_Dept";
            this.xfComBoxReceiveDept.WidthAdd = 0;
            // 
            // xfLblInTransferType
            // 
            this.xfLblInTransferType.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInTransferType.Location = new System.Drawing.Point(289, 49);
            this.xfLblInTransferType.Name = "xfLblInTransferType";
            this.xfLblInTransferType.Size = new System.Drawing.Size(63, 21);
            this.xfLblInTransferType.TabIndex = 3;
            this.xfLblInTransferType.Text = "调拨方式";
            this.xfLblInTransferType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_Transfer, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_Transfer, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_Transfer, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_Transfer, "TransferUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_Transfer, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 25, 11, 8, 18, 531);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 50;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsCK_Transfer, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_Transfer, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_Transfer, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 51;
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
            // xfLblTransferState
            // 
            this.xfLblTransferState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfLblTransferState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_Transfer, "TransferState", true));
            this.xfLblTransferState.Location = new System.Drawing.Point(621, 104);
            this.xfLblTransferState.Name = "xfLblTransferState";
            this.xfLblTransferState.Size = new System.Drawing.Size(160, 22);
            this.xfLblTransferState.TabIndex = 37;
            this.xfLblTransferState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CK_TransferView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_TransferView";
            this.TabText = "调拨订单";
            this.Text = "调拨订单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_Transfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_Transfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_TransferDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_TransferBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_TransferDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_Transfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_TransferDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }        
        #endregion

        public System.Data.DataSet dsCK_Transfer;
        private System.Data.DataTable dtCK_TransferDtl;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn InTransferID1;
        private System.Data.DataColumn InGoodsID2;
        private System.Data.DataColumn Quantity3;
        private System.Data.DataColumn Price4;
        private System.Data.DataColumn TotalMoney5;
        private System.Data.DataColumn TagPrice6;
        private System.Data.DataColumn TagTotalMoney7;
        private System.Data.DataColumn ManuDate9;
        private System.Data.DataColumn ValidityDate10;
        private System.Data.DataColumn Remark11;
        private System.Data.DataTable dtCK_Transfer;
        private System.Data.DataColumn InTransferID12;
        private System.Data.DataColumn TransferID13;
        private System.Data.DataColumn InWareHouseID14;
        private System.Data.DataColumn InWareHouseID_115;
        private System.Data.DataColumn InTransportID16;
        private System.Data.DataColumn TransferUser17;
        private System.Data.DataColumn TransferTime18;
        private System.Data.DataColumn RatifyState19;
        private System.Data.DataColumn DoBillUser20;
        private System.Data.DataColumn DoBillDate21;
        private System.Data.DataColumn Remark22;
        private System.Windows.Forms.BindingSource bsCK_TransferDtl;
        private System.Windows.Forms.BindingSource bsCK_Transfer;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTransferID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID_1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransportID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInTransportID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_TransferDtl;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataTable dtCK_TransferBarCode;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn ParentSysNo;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn BarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn BarCode1;
        private System.Data.DataColumn InUnitID22;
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
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn ReceiveDept;
        private System.Data.DataColumn dataColumn1;
        public MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxReceiveDept;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblSalesMan;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnReceiveUser;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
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
        private System.Data.DataColumn InTransferType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransferType;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxInTransferType;
        private System.Data.DataColumn FinishQuantiy;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private System.Data.DataColumn dataColumn2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID_1;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn TotalFinishQuantity;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseUnitName;
        private System.Data.DataColumn TransferState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferState;
    }
}
