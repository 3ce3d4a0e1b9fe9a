namespace MELVIMEX.CK.View.View
{
    partial class CK_OutBillView
    {
        /// <summary>
        /// 初始化器组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_StorageOutBill = new System.Data.DataSet();
            this.dtCK_StorageOutBill = new System.Data.DataTable();
            this.InStorageOutBillID0 = new System.Data.DataColumn();
            this.StorageOutBillID1 = new System.Data.DataColumn();
            this.InBillTypeID2 = new System.Data.DataColumn();
            this.RatifyState3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.SaleUser5 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark8 = new System.Data.DataColumn();
            this.StorageBillTime9 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.Contacter = new System.Data.DataColumn();
            this.Phone = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.DoTime = new System.Data.DataColumn();
            this.DoPlace = new System.Data.DataColumn();
            this.InPoClearID = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.Mobile = new System.Data.DataColumn();
            this.POClearTime = new System.Data.DataColumn();
            this.Fax = new System.Data.DataColumn();
            this.OtherMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalDisCount = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.TotalGiftMoney = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.FreightNo = new System.Data.DataColumn();
            this.TotalVirtualQuantity = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.IsOutBack = new System.Data.DataColumn();
            this.FreightPhone = new System.Data.DataColumn();
            this.BillPaySumMoney = new System.Data.DataColumn();
            this.ChargeOffMoney = new System.Data.DataColumn();
            this.dtCK_StorageOutBillDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InStorageOutBillID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID28 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.InWareHouseID = new System.Data.DataColumn();
            this.WareHouseName17 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Price19 = new System.Data.DataColumn();
            this.virtualQuantity = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.OriginalMoney = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Discount20 = new System.Data.DataColumn();
            this.DiscountPrice21 = new System.Data.DataColumn();
            this.TaxRate22 = new System.Data.DataColumn();
            this.TaxMoney23 = new System.Data.DataColumn();
            this.TotalMoney25 = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney24 = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.ManuDate14 = new System.Data.DataColumn();
            this.ValidityDate15 = new System.Data.DataColumn();
            this.RelSysNo14 = new System.Data.DataColumn();
            this.RelInBillID18 = new System.Data.DataColumn();
            this.RelBillID16 = new System.Data.DataColumn();
            this.RelBillTableName17 = new System.Data.DataColumn();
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
            this.Remark18 = new System.Data.DataColumn();
            this.CostPrice = new System.Data.DataColumn();
            this.CostMoney = new System.Data.DataColumn();
            this.ReBillStr = new System.Data.DataColumn();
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
            this.IsGift = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.SupplierName = new System.Data.DataColumn();
            this.CK_StorageInBillDtl_SysNo = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.LowerSalePrice = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.dtCK_StorageOutBillBarCode = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.ParentSysNo1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.BarCodeValue3 = new System.Data.DataColumn();
            this.dtBarCodeValue = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.bsCK_StorageOutBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageOutBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDoPlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCliPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSendPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfdgCK_StorageOutBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxOtherMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFreightPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFrieightNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTotalDiscount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClearTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.ucBarCode1 = new MELVIMEX.UI.Win.Common.UCBarCode();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageOutBillDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(176, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_StorageOutBillDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_StorageOutBillDtl, 0);
            // 
            // dsCK_StorageOutBill
            // 
            this.dsCK_StorageOutBill.DataSetName = "dsCK_StorageOutBill";
            this.dsCK_StorageOutBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageOutBill,
            this.dtCK_StorageOutBillDtl,
            this.dtCK_StorageOutBillBarCode,
            this.dtBarCodeValue});
            // 
            // dtCK_StorageOutBill
            // 
            this.dtCK_StorageOutBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageOutBillID0,
            this.StorageOutBillID1,
            this.InBillTypeID2,
            this.RatifyState3,
            this.InDeptID4,
            this.SaleUser5,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark8,
            this.StorageBillTime9,
            this.InCompanyID,
            this.Contacter,
            this.Phone,
            this.InContactorID,
            this.DoTime,
            this.DoPlace,
            this.InPoClearID,
            this.dataColumn2,
            this.InFreightID,
            this.Mobile,
            this.POClearTime,
            this.Fax,
            this.OtherMoney,
            this.TotalQuantity,
            this.TotalDisCount,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.dataColumn1,
            this.TotalGiftMoney,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.FreightNo,
            this.TotalVirtualQuantity,
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InDeliveryTermsID,
            this.RelBillID,
            this.InComID,
            this.IsOutBack,
            this.FreightPhone,
            this.BillPaySumMoney,
            this.ChargeOffMoney});
            this.dtCK_StorageOutBill.TableName = "CK_StorageOutBill";
            // 
            // InStorageOutBillID0
            // 
            this.InStorageOutBillID0.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID0.DataType = typeof(int);
            // 
            // StorageOutBillID1
            // 
            this.StorageOutBillID1.ColumnName = "StorageOutBillID";
            this.StorageOutBillID1.MaxLength = 30;
            // 
            // InBillTypeID2
            // 
            this.InBillTypeID2.ColumnName = "InBillTypeID";
            this.InBillTypeID2.DataType = typeof(short);
            // 
            // RatifyState3
            // 
            this.RatifyState3.ColumnName = "RatifyState";
            this.RatifyState3.DataType = typeof(short);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // SaleUser5
            // 
            this.SaleUser5.ColumnName = "SaleUser";
            this.SaleUser5.DataType = typeof(int);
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
            this.Remark8.MaxLength = 1000;
            // 
            // StorageBillTime9
            // 
            this.StorageBillTime9.ColumnName = "StorageBillTime";
            this.StorageBillTime9.DataType = typeof(System.DateTime);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // Contacter
            // 
            this.Contacter.ColumnName = "Contacter";
            // 
            // Phone
            // 
            this.Phone.ColumnName = "Phone";
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // DoTime
            // 
            this.DoTime.ColumnName = "DoTime";
            this.DoTime.DataType = typeof(System.DateTime);
            // 
            // DoPlace
            // 
            this.DoPlace.ColumnName = "DoPlace";
            this.DoPlace.MaxLength = 100;
            // 
            // InPoClearID
            // 
            this.InPoClearID.ColumnName = "InPoClearID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "InTransportID";
            // 
            // InFreightID
            // 
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            // 
            // Mobile
            // 
            this.Mobile.ColumnName = "Mobile";
            // 
            // POClearTime
            // 
            this.POClearTime.ColumnName = "POClearTime";
            this.POClearTime.DataType = typeof(System.DateTime);
            // 
            // Fax
            // 
            this.Fax.ColumnName = "Fax";
            // 
            // OtherMoney
            // 
            this.OtherMoney.ColumnName = "OtherMoney";
            this.OtherMoney.DataType = typeof(decimal);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalDisCount
            // 
            this.TotalDisCount.ColumnName = "TotalDisCount";
            this.TotalDisCount.DataType = typeof(decimal);
            // 
            // TotalTaxMoney
            // 
            this.TotalTaxMoney.ColumnName = "TotalTaxMoney";
            this.TotalTaxMoney.DataType = typeof(decimal);
            // 
            // TotalAmountMoney
            // 
            this.TotalAmountMoney.ColumnName = "TotalAmountMoney";
            this.TotalAmountMoney.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "TotalMainMoney";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // TotalGiftMoney
            // 
            this.TotalGiftMoney.ColumnName = "TotalGiftMoney";
            this.TotalGiftMoney.DataType = typeof(decimal);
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
            // FreightNo
            // 
            this.FreightNo.ColumnName = "FreightNo";
            // 
            // TotalVirtualQuantity
            // 
            this.TotalVirtualQuantity.ColumnName = "TotalVirtualQuantity";
            this.TotalVirtualQuantity.DataType = typeof(decimal);
            // 
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            this.InPaymentID.DataType = typeof(int);
            // 
            // InPaymentMethodID
            // 
            this.InPaymentMethodID.ColumnName = "InPaymentMethodID";
            this.InPaymentMethodID.DataType = typeof(int);
            // 
            // InDeliveryTermsID
            // 
            this.InDeliveryTermsID.ColumnName = "InDeliveryTermsID";
            this.InDeliveryTermsID.DataType = typeof(int);
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // IsOutBack
            // 
            this.IsOutBack.ColumnName = "IsOutBack";
            this.IsOutBack.DataType = typeof(bool);
            // 
            // FreightPhone
            // 
            this.FreightPhone.ColumnName = "FreightPhone";
            // 
            // BillPaySumMoney
            // 
            this.BillPaySumMoney.ColumnName = "BillPaySumMoney";
            this.BillPaySumMoney.DataType = typeof(decimal);
            // 
            // ChargeOffMoney
            // 
            this.ChargeOffMoney.ColumnName = "ChargeOffMoney";
            this.ChargeOffMoney.DataType = typeof(decimal);
            // 
            // dtCK_StorageOutBillDtl
            // 
            this.dtCK_StorageOutBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InStorageOutBillID10,
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID28,
            this.UnitName,
            this.InWareHouseID,
            this.WareHouseName17,
            this.PurchaseBatch,
            this.Price19,
            this.virtualQuantity,
            this.Quantity12,
            this.BaseQuantity,
            this.OriginalMoney,
            this.BarCodeCount,
            this.Discount20,
            this.DiscountPrice21,
            this.TaxRate22,
            this.TaxMoney23,
            this.TotalMoney25,
            this.RealPrice,
            this.AmountMoney24,
            this.FinishQuantity,
            this.ManuDate14,
            this.ValidityDate15,
            this.RelSysNo14,
            this.RelInBillID18,
            this.RelBillID16,
            this.RelBillTableName17,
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
            this.Remark18,
            this.CostPrice,
            this.CostMoney,
            this.ReBillStr,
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
            this.IsGift,
            this.dataColumn3,
            this.InSupplierID,
            this.SupplierName,
            this.CK_StorageInBillDtl_SysNo,
            this.StorageInBillID,
            this.LowerSalePrice,
            this.BaseUnitName});
            this.dtCK_StorageOutBillDtl.TableName = "CK_StorageOutBillDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InStorageOutBillID10
            // 
            this.InStorageOutBillID10.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID10.DataType = typeof(int);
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
            this.Model.ColumnName = "Model";
            // 
            // InUnitID28
            // 
            this.InUnitID28.ColumnName = "InUnitID";
            this.InUnitID28.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InWareHouseID
            // 
            this.InWareHouseID.ColumnName = "InWareHouseID";
            this.InWareHouseID.DataType = typeof(int);
            // 
            // WareHouseName17
            // 
            this.WareHouseName17.ColumnName = "WareHouseName";
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Price19
            // 
            this.Price19.ColumnName = "Price";
            this.Price19.DataType = typeof(decimal);
            // 
            // virtualQuantity
            // 
            this.virtualQuantity.ColumnName = "virtualQuantity";
            this.virtualQuantity.DataType = typeof(decimal);
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // OriginalMoney
            // 
            this.OriginalMoney.ColumnName = "OriginalMoney";
            this.OriginalMoney.DataType = typeof(decimal);
            // 
            // BarCodeCount
            // 
            this.BarCodeCount.ColumnName = "BarCodeCount";
            this.BarCodeCount.DataType = typeof(int);
            // 
            // Discount20
            // 
            this.Discount20.ColumnName = "Discount";
            this.Discount20.DataType = typeof(decimal);
            this.Discount20.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice21
            // 
            this.DiscountPrice21.ColumnName = "DiscountPrice";
            this.DiscountPrice21.DataType = typeof(decimal);
            // 
            // TaxRate22
            // 
            this.TaxRate22.ColumnName = "TaxRate";
            this.TaxRate22.DataType = typeof(decimal);
            // 
            // TaxMoney23
            // 
            this.TaxMoney23.ColumnName = "TaxMoney";
            this.TaxMoney23.DataType = typeof(decimal);
            // 
            // TotalMoney25
            // 
            this.TotalMoney25.ColumnName = "TotalMoney";
            this.TotalMoney25.DataType = typeof(decimal);
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // AmountMoney24
            // 
            this.AmountMoney24.ColumnName = "AmountMoney";
            this.AmountMoney24.DataType = typeof(decimal);
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            this.FinishQuantity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ManuDate14
            // 
            this.ManuDate14.ColumnName = "ManuDate";
            this.ManuDate14.DataType = typeof(System.DateTime);
            // 
            // ValidityDate15
            // 
            this.ValidityDate15.ColumnName = "ValidityDate";
            this.ValidityDate15.DataType = typeof(System.DateTime);
            // 
            // RelSysNo14
            // 
            this.RelSysNo14.ColumnName = "RelSysNo";
            this.RelSysNo14.DataType = typeof(int);
            // 
            // RelInBillID18
            // 
            this.RelInBillID18.ColumnName = "RelInBillID";
            this.RelInBillID18.DataType = typeof(int);
            // 
            // RelBillID16
            // 
            this.RelBillID16.ColumnName = "RelBillID";
            this.RelBillID16.MaxLength = 30;
            // 
            // RelBillTableName17
            // 
            this.RelBillTableName17.ColumnName = "RelBillTableName";
            this.RelBillTableName17.MaxLength = 30;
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
            // Remark18
            // 
            this.Remark18.ColumnName = "Remark";
            this.Remark18.MaxLength = 100;
            // 
            // CostPrice
            // 
            this.CostPrice.ColumnName = "CostPrice";
            this.CostPrice.DataType = typeof(decimal);
            // 
            // CostMoney
            // 
            this.CostMoney.ColumnName = "CostMoney";
            this.CostMoney.DataType = typeof(decimal);
            // 
            // ReBillStr
            // 
            this.ReBillStr.ColumnName = "ReBillStr";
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
            // IsGift
            // 
            this.IsGift.ColumnName = "IsGift";
            this.IsGift.DataType = typeof(bool);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Dr";
            this.dataColumn3.DataType = typeof(bool);
            this.dataColumn3.DefaultValue = false;
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // SupplierName
            // 
            this.SupplierName.ColumnName = "SupplierName";
            // 
            // CK_StorageInBillDtl_SysNo
            // 
            this.CK_StorageInBillDtl_SysNo.ColumnName = "CK_StorageInBillDtl_SysNo";
            this.CK_StorageInBillDtl_SysNo.DataType = typeof(int);
            // 
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // LowerSalePrice
            // 
            this.LowerSalePrice.ColumnName = "LowerSalePrice";
            this.LowerSalePrice.DataType = typeof(decimal);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // dtCK_StorageOutBillBarCode
            // 
            this.dtCK_StorageOutBillBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.ParentSysNo1,
            this.InGoodsID2,
            this.BarCodeValue3});
            this.dtCK_StorageOutBillBarCode.TableName = "CK_StorageOutBillBarCode";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // ParentSysNo1
            // 
            this.ParentSysNo1.ColumnName = "ParentSysNo";
            this.ParentSysNo1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // BarCodeValue3
            // 
            this.BarCodeValue3.ColumnName = "BarCodeValue";
            // 
            // dtBarCodeValue
            // 
            this.dtBarCodeValue.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue0});
            this.dtBarCodeValue.TableName = "BarCodeValue";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // bsCK_StorageOutBill
            // 
            this.bsCK_StorageOutBill.DataMember = "CK_StorageOutBill";
            this.bsCK_StorageOutBill.DataSource = this.dsCK_StorageOutBill;
            // 
            // bsCK_StorageOutBillDtl
            // 
            this.bsCK_StorageOutBillDtl.DataMember = "CK_StorageOutBillDtl";
            this.bsCK_StorageOutBillDtl.DataSource = this.dsCK_StorageOutBill;
            // 
            // xfLblStorageOutBillID
            // 
            this.xfLblStorageOutBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblStorageOutBillID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblStorageOutBillID.ForeColor = System.Drawing.Color.White;
            this.xfLblStorageOutBillID.Location = new System.Drawing.Point(368, 10);
            this.xfLblStorageOutBillID.Name = "xfLblStorageOutBillID";
            this.xfLblStorageOutBillID.Size = new System.Drawing.Size(29, 21);
            this.xfLblStorageOutBillID.TabIndex = 0;
            this.xfLblStorageOutBillID.Text = "单号";
            this.xfLblStorageOutBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageOutBillID
            // 
            this.xfTxtBoxStorageOutBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxStorageOutBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageOutBill, "InStorageOutBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageOutBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "StorageOutBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageOutBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageOutBillID.Location = new System.Drawing.Point(398, 10);
            this.xfTxtBoxStorageOutBillID.MaxLength = 30;
            this.xfTxtBoxStorageOutBillID.Name = "xfTxtBoxStorageOutBillID";
            this.xfTxtBoxStorageOutBillID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxStorageOutBillID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(17, 235);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(75, 21);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 231);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(425, 21);
            this.xfMulTxtBoxRemark.TabIndex = 17;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "StorageBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageOutBill, "StorageBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(618, 10);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(161, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 9;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(561, 10);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblSalesBillTime.TabIndex = 10;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(27, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(98, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "出库开单";
            // 
            // xfTxtBoxDoPlace
            // 
            this.xfTxtBoxDoPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "DoPlace", true));
            this.xfTxtBoxDoPlace.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxDoPlace.Location = new System.Drawing.Point(94, 205);
            this.xfTxtBoxDoPlace.MaxLength = 100;
            this.xfTxtBoxDoPlace.Name = "xfTxtBoxDoPlace";
            this.xfTxtBoxDoPlace.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBoxDoPlace.TabIndex = 16;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "Phone", true));
            this.xfTxtBoxPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(94, 73);
            this.xfTxtBoxPhone.MaxLength = 30;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPhone.TabIndex = 4;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(281, 102);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(73, 21);
            this.xfLblInPOClearID.TabIndex = 34;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Location = new System.Drawing.Point(281, 130);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(73, 21);
            this.xfLblDoTime.TabIndex = 35;
            this.xfLblDoTime.Text = "送货日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(17, 47);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(75, 21);
            this.xfLblInCompanyID.TabIndex = 27;
            this.xfLblInCompanyID.Text = "来往单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCliPhone
            // 
            this.xfLblCliPhone.Location = new System.Drawing.Point(17, 74);
            this.xfLblCliPhone.Name = "xfLblCliPhone";
            this.xfLblCliPhone.Size = new System.Drawing.Size(75, 21);
            this.xfLblCliPhone.TabIndex = 31;
            this.xfLblCliPhone.Text = "固定电话";
            this.xfLblCliPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSendPlace
            // 
            this.xfLblSendPlace.Location = new System.Drawing.Point(17, 208);
            this.xfLblSendPlace.Name = "xfLblSendPlace";
            this.xfLblSendPlace.Size = new System.Drawing.Size(75, 21);
            this.xfLblSendPlace.TabIndex = 39;
            this.xfLblSendPlace.Text = "送货地点";
            this.xfLblSendPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "DoTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageOutBill, "DoTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicDoTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(358, 126);
            this.xfDatTimPicDoTime.Name = "xfDatTimPicDoTime";
            this.xfDatTimPicDoTime.Size = new System.Drawing.Size(161, 21);
            this.xfDatTimPicDoTime.TabIndex = 12;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageOutBill, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(94, 47);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 2;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "Contacter", true));
            this.xfTxtBoxContacter.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageOutBill, "InContactorID", true));
            this.xfTxtBoxContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(619, 47);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxContacter.TabIndex = 3;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageOutBill, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(94, 99);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInTransportID.TabIndex = 7;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(17, 99);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(75, 21);
            this.xfLblInTransportID.TabIndex = 37;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(540, 48);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(76, 21);
            this.xfLblCliContacter.TabIndex = 29;
            this.xfLblCliContacter.Text = "联 系 人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageOutBill, "InPoClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(358, 99);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPoClear.TabIndex = 10;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfdgCK_StorageOutBillDtl
            // 
            this.xfdgCK_StorageOutBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StorageOutBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StorageOutBillDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Price,Quantity,WareHouseName,StorageInBillID";
            this.xfdgCK_StorageOutBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_StorageOutBillDtl.DataFilter = "";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StorageOutBillDtl.DefaultCellStyle = dataGridViewCellStyle29;
            this.xfdgCK_StorageOutBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_StorageOutBillDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_StorageOutBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_StorageOutBillDtl.FormName = "";
            this.xfdgCK_StorageOutBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_StorageOutBillDtl.InObjectIDName = "";
            this.xfdgCK_StorageOutBillDtl.IsEnterToTab = true;
            this.xfdgCK_StorageOutBillDtl.IsOpenGoods = true;
            this.xfdgCK_StorageOutBillDtl.IsShowSelectBtn = true;
            this.xfdgCK_StorageOutBillDtl.IsUseEditCell = true;
            this.xfdgCK_StorageOutBillDtl.IsUserDelete = true;
            this.xfdgCK_StorageOutBillDtl.Location = new System.Drawing.Point(0, 374);
            this.xfdgCK_StorageOutBillDtl.MainObjectName = "";
            this.xfdgCK_StorageOutBillDtl.ModelName = "";
            this.xfdgCK_StorageOutBillDtl.ModoleDGName = "";
            this.xfdgCK_StorageOutBillDtl.MultiSelect = false;
            this.xfdgCK_StorageOutBillDtl.Name = "xfdgCK_StorageOutBillDtl";
            this.xfdgCK_StorageOutBillDtl.ObjectDataSet = null;
            this.xfdgCK_StorageOutBillDtl.OwnerForm = null;
            this.xfdgCK_StorageOutBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageOutBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.xfdgCK_StorageOutBillDtl.RowTemplate.Height = 23;
            this.xfdgCK_StorageOutBillDtl.Size = new System.Drawing.Size(794, 104);
            this.xfdgCK_StorageOutBillDtl.StatisticsTypeName = "";
            this.xfdgCK_StorageOutBillDtl.SubInIDName = "";
            this.xfdgCK_StorageOutBillDtl.SubObjectName = "";
            this.xfdgCK_StorageOutBillDtl.TabIndex = 46;
            this.xfdgCK_StorageOutBillDtl.UCBillDefItems = null;
            this.xfdgCK_StorageOutBillDtl.UCBillQtyMoney = null;
            this.xfdgCK_StorageOutBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "Mobile", true));
            this.xfTxtBoxMobile.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(358, 73);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxMobile.TabIndex = 5;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(281, 74);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(73, 21);
            this.xfLblMobile.TabIndex = 50;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxOtherMoney);
            this.xfPanelTop.Controls.Add(this.xfLable6);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFreightPhone);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFrieightNo);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxTotalDiscount);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanelTop.Controls.Add(this.xfLable26);
            this.xfPanelTop.Controls.Add(this.xfLable9);
            this.xfPanelTop.Controls.Add(this.xfLable10);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfLable8);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFax);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClearTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMobile);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblMobile);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStorageOutBillID);
            this.xfPanelTop.Controls.Add(this.xfLblStorageOutBillID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxContacter);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicDoTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblSendPlace);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxDoPlace);
            this.xfPanelTop.Controls.Add(this.xfLblCliPhone);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPhone);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfLblInTransportID);
            this.xfPanelTop.Controls.Add(this.xfLblInPOClearID);
            this.xfPanelTop.Controls.Add(this.xfLblDoTime);
            this.xfPanelTop.Controls.Add(this.xfLblCliContacter);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 345);
            this.xfPanelTop.TabIndex = 49;
            // 
            // xfTxtBoxOtherMoney
            // 
            this.xfTxtBoxOtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "OtherMoney", true));
            this.xfTxtBoxOtherMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxOtherMoney.IsInput = true;
            this.xfTxtBoxOtherMoney.Location = new System.Drawing.Point(619, 152);
            this.xfTxtBoxOtherMoney.Name = "xfTxtBoxOtherMoney";
            this.xfTxtBoxOtherMoney.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxOtherMoney.TabIndex = 131;
            this.xfTxtBoxOtherMoney.Text = "0.00";
            // 
            // xfLable6
            // 
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(540, 155);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(76, 21);
            this.xfLable6.TabIndex = 132;
            this.xfLable6.Text = "其它费用";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFreightPhone
            // 
            this.xfTxtBoxFreightPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "FreightPhone", true));
            this.xfTxtBoxFreightPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFreightPhone.Location = new System.Drawing.Point(358, 179);
            this.xfTxtBoxFreightPhone.MaxLength = 30;
            this.xfTxtBoxFreightPhone.Name = "xfTxtBoxFreightPhone";
            this.xfTxtBoxFreightPhone.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxFreightPhone.TabIndex = 128;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(281, 182);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(73, 21);
            this.xfLable5.TabIndex = 129;
            this.xfLable5.Text = "物流电话";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFrieightNo
            // 
            this.xfTxtBoxFrieightNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "FreightNo", true));
            this.xfTxtBoxFrieightNo.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFrieightNo.Location = new System.Drawing.Point(619, 179);
            this.xfTxtBoxFrieightNo.MaxLength = 30;
            this.xfTxtBoxFrieightNo.Name = "xfTxtBoxFrieightNo";
            this.xfTxtBoxFrieightNo.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxFrieightNo.TabIndex = 125;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(540, 182);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(76, 21);
            this.xfLable2.TabIndex = 127;
            this.xfLable2.Text = "物流单号";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageOutBill, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(94, 179);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnInFreightID.TabIndex = 124;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(17, 181);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(75, 21);
            this.xfLable3.TabIndex = 126;
            this.xfLable3.Text = "物流公司";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTotalDiscount
            // 
            this.xfTxtBoxTotalDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "TotalDisCount", true));
            this.xfTxtBoxTotalDiscount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxTotalDiscount.IsInput = true;
            this.xfTxtBoxTotalDiscount.Location = new System.Drawing.Point(358, 152);
            this.xfTxtBoxTotalDiscount.Name = "xfTxtBoxTotalDiscount";
            this.xfTxtBoxTotalDiscount.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxTotalDiscount.TabIndex = 18;
            this.xfTxtBoxTotalDiscount.Text = "0.00";
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageOutBill, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(94, 152);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 15;
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageOutBill, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(619, 126);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "收款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 14;
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageOutBill, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(619, 99);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTrePayment.TabIndex = 13;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable26
            // 
            this.xfLable26.Location = new System.Drawing.Point(17, 156);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(75, 21);
            this.xfLable26.TabIndex = 121;
            this.xfLable26.Text = "交货方式";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(540, 127);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(76, 21);
            this.xfLable9.TabIndex = 120;
            this.xfLable9.Text = "收款途径";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(540, 100);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(76, 21);
            this.xfLable10.TabIndex = 119;
            this.xfLable10.Text = "结算方式";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_StorageOutBill, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_StorageOutBill, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_StorageOutBill, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_StorageOutBill, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_StorageOutBill, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_StorageOutBill, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_StorageOutBill, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(0, 257);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2012, 12, 26, 18, 18, 54, 734);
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
            this.ucBillDefItems1.TabIndex = 68;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfLable8
            // 
            this.xfLable8.ForeColor = System.Drawing.Color.Red;
            this.xfLable8.Location = new System.Drawing.Point(281, 155);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(73, 21);
            this.xfLable8.TabIndex = 65;
            this.xfLable8.Text = "折 扣 率";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "Fax", true));
            this.xfTxtBoxFax.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFax.Location = new System.Drawing.Point(619, 73);
            this.xfTxtBoxFax.MaxLength = 30;
            this.xfTxtBoxFax.Name = "xfTxtBoxFax";
            this.xfTxtBoxFax.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxFax.TabIndex = 6;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(540, 72);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(76, 21);
            this.xfLable4.TabIndex = 56;
            this.xfLable4.Text = "传    真";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(17, 129);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(75, 21);
            this.xfLable1.TabIndex = 53;
            this.xfLable1.Text = "结算日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageOutBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(94, 126);
            this.xfTxtBoxPoClearTime.Name = "xfTxtBoxPoClearTime";
            this.xfTxtBoxPoClearTime.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPoClearTime.TabIndex = 11;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_StorageOutBill, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_StorageOutBill, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_StorageOutBill, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_StorageOutBill, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_StorageOutBill, "SaleUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 16, 13, 21, 46, 459);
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
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsCK_StorageOutBill, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalGiftMoney", this.bsCK_StorageOutBill, "TotalGiftMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_StorageOutBill, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_StorageOutBill, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsCK_StorageOutBill, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalVirtualQuantity", this.bsCK_StorageOutBill, "TotalVirtualQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            // ucBarCode1
            // 
            this.ucBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucBarCode1.BarCodeObjectName = null;
            this.ucBarCode1.BillTypeName = null;
            this.ucBarCode1.BindingSource = null;
            this.ucBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucBarCode1.DsBillSource = null;
            this.ucBarCode1.InBillTypeID = 0;
            this.ucBarCode1.InGoodsID_Dtl = 0;
            this.ucBarCode1.InObjectIDName = null;
            this.ucBarCode1.IsGiftBarCode = false;
            this.ucBarCode1.IsOldBarCode = false;
            this.ucBarCode1.IsMelvimex = false;
            this.ucBarCode1.Location = new System.Drawing.Point(0, 345);
            this.ucBarCode1.MainObjectName = null;
            this.ucBarCode1.Name = "ucBarCode1";
            this.ucBarCode1.ObjectIDName = null;
            this.ucBarCode1.Size = new System.Drawing.Size(794, 29);
            this.ucBarCode1.SubObjectName = null;
            this.ucBarCode1.SysNo_Dtl = 0;
            this.ucBarCode1.TabIndex = 52;
            this.ucBarCode1.XfDgv = null;
            // 
            // CK_OutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_OutBillView";
            this.TabText = "出库开单";
            this.Text = "出库开单编辑";
            this.Shown += new System.EventHandler(this.CK_OutBillView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageOutBillDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
