namespace MELVIMEX.CG.View.View
{
    partial class CG_PurchaseBillView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsCG_PurchaseBill = new System.Windows.Forms.BindingSource(this.components);
            this.dsCG_PurchaseBill = new System.Data.DataSet();
            this.dtCG_PurchaseBill = new System.Data.DataTable();
            this.InPurchaseBillID0 = new System.Data.DataColumn();
            this.PurchaseBillID1 = new System.Data.DataColumn();
            this.PurchaseBillTime2 = new System.Data.DataColumn();
            this.InBillTypeID4 = new System.Data.DataColumn();
            this.InSupplierID5 = new System.Data.DataColumn();
            this.SupContacter6 = new System.Data.DataColumn();
            this.SupPhone7 = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.InDeptID8 = new System.Data.DataColumn();
            this.BuyerUser9 = new System.Data.DataColumn();
            this.InPOClearID10 = new System.Data.DataColumn();
            this.ContractNO11 = new System.Data.DataColumn();
            this.AOGTime12 = new System.Data.DataColumn();
            this.InTransportID13 = new System.Data.DataColumn();
            this.AOGPlace14 = new System.Data.DataColumn();
            this.RatifyState15 = new System.Data.DataColumn();
            this.DoBillUser16 = new System.Data.DataColumn();
            this.DoBillDate17 = new System.Data.DataColumn();
            this.Remark18 = new System.Data.DataColumn();
            this.PurchaseBathNo = new System.Data.DataColumn();
            this.POClearTime21 = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.SupMobile = new System.Data.DataColumn();
            this.BillPaySumMoney = new System.Data.DataColumn();
            this.SupFax = new System.Data.DataColumn();
            this.OtherMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.IsPost = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.ChargeOffMoney = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.InVoiceNumber = new System.Data.DataColumn();
            this.InInvoiceID = new System.Data.DataColumn();
            this.dtCG_PurchaseBillDtl = new System.Data.DataTable();
            this.SysNo19 = new System.Data.DataColumn();
            this.InPurchaseBillID20 = new System.Data.DataColumn();
            this.InGoodsID21 = new System.Data.DataColumn();
            this.GoodsName15 = new System.Data.DataColumn();
            this.GoodsID6 = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode18 = new System.Data.DataColumn();
            this.Spec17 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID21 = new System.Data.DataColumn();
            this.UnitName18 = new System.Data.DataColumn();
            this.Price25 = new System.Data.DataColumn();
            this.Quantity22 = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney20 = new System.Data.DataColumn();
            this.Discount26 = new System.Data.DataColumn();
            this.DiscountPrice27 = new System.Data.DataColumn();
            this.TaxRate28 = new System.Data.DataColumn();
            this.TaxMoney29 = new System.Data.DataColumn();
            this.TotalMoney30 = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.RelSysNo19 = new System.Data.DataColumn();
            this.RelInBillID19 = new System.Data.DataColumn();
            this.RelBillID31 = new System.Data.DataColumn();
            this.RelBillTableName32 = new System.Data.DataColumn();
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
            this.Remark33 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.ValidityDate = new System.Data.DataColumn();
            this.ManuDate = new System.Data.DataColumn();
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
            this.dataColumn1 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.IsGift = new System.Data.DataColumn();
            this.bsCG_PurchaseBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPurchaseBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPurchaseBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPurchaseBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblSupContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSupPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblContractNO = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContractNO = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAOGTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicAOGTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblAOGPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgCG_PurchaseBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBoxAOGPlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseBatchNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClearTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCG_PurchaseBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCG_PurchaseBillDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(174, 5);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(236, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCG_PurchaseBillDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCG_PurchaseBillDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // bsCG_PurchaseBill
            // 
            this.bsCG_PurchaseBill.DataMember = "CG_PurchaseBill";
            this.bsCG_PurchaseBill.DataSource = this.dsCG_PurchaseBill;
            // 
            // dsCG_PurchaseBill
            // 
            this.dsCG_PurchaseBill.DataSetName = "dsCG_PurchaseBill";
            this.dsCG_PurchaseBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCG_PurchaseBill,
            this.dtCG_PurchaseBillDtl});
            // 
            // dtCG_PurchaseBill
            // 
            this.dtCG_PurchaseBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPurchaseBillID0,
            this.PurchaseBillID1,
            this.PurchaseBillTime2,
            this.InBillTypeID4,
            this.InSupplierID5,
            this.SupContacter6,
            this.SupPhone7,
            this.InContactorID,
            this.InDeptID8,
            this.BuyerUser9,
            this.InPOClearID10,
            this.ContractNO11,
            this.AOGTime12,
            this.InTransportID13,
            this.AOGPlace14,
            this.RatifyState15,
            this.DoBillUser16,
            this.DoBillDate17,
            this.Remark18,
            this.PurchaseBathNo,
            this.POClearTime21,
            this.InFreightID,
            this.SupMobile,
            this.BillPaySumMoney,
            this.SupFax,
            this.OtherMoney,
            this.TotalQuantity,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.TotalMainMoney,
            this.TotalFinishQuantity,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InDeliveryTermsID,
            this.IsPost,
            this.RelBillID,
            this.InComID,
            this.ChargeOffMoney,
            this.dataColumn2,
            this.InVoiceNumber,
            this.InInvoiceID});
            this.dtCG_PurchaseBill.TableName = "CG_PurchaseBill";
            // 
            // InPurchaseBillID0
            // 
            this.InPurchaseBillID0.ColumnName = "InPurchaseBillID";
            this.InPurchaseBillID0.DataType = typeof(int);
            // 
            // PurchaseBillID1
            // 
            this.PurchaseBillID1.ColumnName = "PurchaseBillID";
            this.PurchaseBillID1.MaxLength = 30;
            // 
            // PurchaseBillTime2
            // 
            this.PurchaseBillTime2.ColumnName = "PurchaseBillTime";
            this.PurchaseBillTime2.DataType = typeof(System.DateTime);
            // 
            // InBillTypeID4
            // 
            this.InBillTypeID4.ColumnName = "InBillTypeID";
            this.InBillTypeID4.DataType = typeof(short);
            // 
            // InSupplierID5
            // 
            this.InSupplierID5.ColumnName = "InSupplierID";
            this.InSupplierID5.DataType = typeof(int);
            // 
            // SupContacter6
            // 
            this.SupContacter6.ColumnName = "SupContacter";
            this.SupContacter6.MaxLength = 30;
            // 
            // SupPhone7
            // 
            this.SupPhone7.ColumnName = "SupPhone";
            this.SupPhone7.MaxLength = 30;
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // InDeptID8
            // 
            this.InDeptID8.ColumnName = "InDeptID";
            this.InDeptID8.DataType = typeof(int);
            // 
            // BuyerUser9
            // 
            this.BuyerUser9.ColumnName = "BuyerUser";
            this.BuyerUser9.DataType = typeof(int);
            // 
            // InPOClearID10
            // 
            this.InPOClearID10.ColumnName = "InPOClearID";
            this.InPOClearID10.DataType = typeof(int);
            // 
            // ContractNO11
            // 
            this.ContractNO11.ColumnName = "ContractNO";
            // 
            // AOGTime12
            // 
            this.AOGTime12.ColumnName = "AOGTime";
            this.AOGTime12.DataType = typeof(System.DateTime);
            // 
            // InTransportID13
            // 
            this.InTransportID13.ColumnName = "InTransportID";
            this.InTransportID13.DataType = typeof(int);
            // 
            // AOGPlace14
            // 
            this.AOGPlace14.ColumnName = "AOGPlace";
            this.AOGPlace14.MaxLength = 100;
            // 
            // RatifyState15
            // 
            this.RatifyState15.ColumnName = "RatifyState";
            this.RatifyState15.DataType = typeof(short);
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
            // Remark18
            // 
            this.Remark18.ColumnName = "Remark";
            this.Remark18.MaxLength = 1000;
            // 
            // PurchaseBathNo
            // 
            this.PurchaseBathNo.ColumnName = "PurchaseBathNo";
            // 
            // POClearTime21
            // 
            this.POClearTime21.ColumnName = "POClearTime";
            this.POClearTime21.DataType = typeof(System.DateTime);
            // 
            // InFreightID
            // 
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            // 
            // SupMobile
            // 
            this.SupMobile.ColumnName = "SupMobile";
            // 
            // BillPaySumMoney
            // 
            this.BillPaySumMoney.ColumnName = "BillPaySumMoney";
            this.BillPaySumMoney.DataType = typeof(decimal);
            // 
            // SupFax
            // 
            this.SupFax.Caption = "SupFax";
            this.SupFax.ColumnName = "SupFax";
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
            // MUserDefString
            // 
            this.MUserDefString.Caption = "MUserDefString";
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
            // IsPost
            // 
            this.IsPost.ColumnName = "IsPost";
            this.IsPost.DataType = typeof(bool);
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
            // ChargeOffMoney
            // 
            this.ChargeOffMoney.ColumnName = "ChargeOffMoney";
            this.ChargeOffMoney.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "TotalGiftMoney";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // InVoiceNumber
            // 
            this.InVoiceNumber.ColumnName = "InVoiceNumber";
            // 
            // InInvoiceID
            // 
            this.InInvoiceID.ColumnName = "InInvoiceID";
            this.InInvoiceID.DataType = typeof(int);
            // 
            // dtCG_PurchaseBillDtl
            // 
            this.dtCG_PurchaseBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo19,
            this.InPurchaseBillID20,
            this.InGoodsID21,
            this.GoodsName15,
            this.GoodsID6,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode18,
            this.Spec17,
            this.Model,
            this.InUnitID21,
            this.UnitName18,
            this.Price25,
            this.Quantity22,
            this.Discount26,
            this.DiscountPrice27,
            this.TaxRate28,
            this.TaxMoney29,
            this.TotalMoney30,
            this.RealPrice,
            this.AmountMoney20,
            this.FinishQuantity,
            this.RelSysNo19,
            this.RelInBillID19,
            this.RelBillID31,
            this.RelBillTableName32,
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
            this.Remark33,
            this.PurchaseBatch,
            this.ValidityDate,
            this.ManuDate,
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
            this.dataColumn1,
            this.BaseQuantity,
            this.BaseUnitName,
            this.IsGift});
            this.dtCG_PurchaseBillDtl.TableName = "CG_PurchaseBillDtl";
            // 
            // SysNo19
            // 
            this.SysNo19.ColumnName = "SysNo";
            this.SysNo19.DataType = typeof(int);
            // 
            // InPurchaseBillID20
            // 
            this.InPurchaseBillID20.ColumnName = "InPurchaseBillID";
            this.InPurchaseBillID20.DataType = typeof(int);
            // 
            // InGoodsID21
            // 
            this.InGoodsID21.ColumnName = "InGoodsID";
            this.InGoodsID21.DataType = typeof(int);
            // 
            // GoodsName15
            // 
            this.GoodsName15.ColumnName = "GoodsName";
            this.GoodsName15.ReadOnly = true;
            // 
            // GoodsID6
            // 
            this.GoodsID6.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode18
            // 
            this.BarCode18.ColumnName = "BarCode";
            // 
            // Spec17
            // 
            this.Spec17.ColumnName = "Spec";
            this.Spec17.ReadOnly = true;
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID21
            // 
            this.InUnitID21.ColumnName = "InUnitID";
            this.InUnitID21.DataType = typeof(int);
            // 
            // UnitName18
            // 
            this.UnitName18.ColumnName = "UnitName";
            // 
            // Price25
            // 
            this.Price25.ColumnName = "Price";
            this.Price25.DataType = typeof(decimal);
            // 
            // Quantity22
            // 
            this.Quantity22.ColumnName = "Quantity";
            this.Quantity22.DataType = typeof(decimal);
            this.Quantity22.DefaultValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // AmountMoney20
            // 
            this.AmountMoney20.ColumnName = "AmountMoney";
            this.AmountMoney20.DataType = typeof(decimal);
            // 
            // Discount26
            // 
            this.Discount26.ColumnName = "Discount";
            this.Discount26.DataType = typeof(decimal);
            this.Discount26.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice27
            // 
            this.DiscountPrice27.ColumnName = "DiscountPrice";
            this.DiscountPrice27.DataType = typeof(decimal);
            // 
            // TaxRate28
            // 
            this.TaxRate28.ColumnName = "TaxRate";
            this.TaxRate28.DataType = typeof(decimal);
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
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            // 
            // RelSysNo19
            // 
            this.RelSysNo19.ColumnName = "RelSysNo";
            this.RelSysNo19.DataType = typeof(int);
            // 
            // RelInBillID19
            // 
            this.RelInBillID19.ColumnName = "RelInBillID";
            this.RelInBillID19.DataType = typeof(int);
            // 
            // RelBillID31
            // 
            this.RelBillID31.ColumnName = "RelBillID";
            this.RelBillID31.MaxLength = 30;
            // 
            // RelBillTableName32
            // 
            this.RelBillTableName32.ColumnName = "RelBillTableName";
            this.RelBillTableName32.MaxLength = 30;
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
            // Remark33
            // 
            this.Remark33.ColumnName = "Remark";
            this.Remark33.MaxLength = 100;
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // ValidityDate
            // 
            this.ValidityDate.ColumnName = "ValidityDate";
            this.ValidityDate.DataType = typeof(System.DateTime);
            // 
            // ManuDate
            // 
            this.ManuDate.ColumnName = "ManuDate";
            this.ManuDate.DataType = typeof(System.DateTime);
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
            this.Length.ColumnName = "length";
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
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // IsGift
            // 
            this.IsGift.ColumnName = "IsGift";
            this.IsGift.DataType = typeof(bool);
            // 
            // bsCG_PurchaseBillDtl
            // 
            this.bsCG_PurchaseBillDtl.DataMember = "CG_PurchaseBillDtl";
            this.bsCG_PurchaseBillDtl.DataSource = this.dsCG_PurchaseBill;
            // 
            // xfLblPurchaseBillID
            // 
            this.xfLblPurchaseBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPurchaseBillID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPurchaseBillID.ForeColor = System.Drawing.Color.White;
            this.xfLblPurchaseBillID.Location = new System.Drawing.Point(376, 7);
            this.xfLblPurchaseBillID.Name = "xfLblPurchaseBillID";
            this.xfLblPurchaseBillID.Size = new System.Drawing.Size(32, 21);
            this.xfLblPurchaseBillID.TabIndex = 0;
            this.xfLblPurchaseBillID.Text = "单号";
            this.xfLblPurchaseBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseBillID
            // 
            this.xfTxtBoxPurchaseBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPurchaseBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCG_PurchaseBill, "InPurchaseBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "PurchaseBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseBillID.Location = new System.Drawing.Point(409, 7);
            this.xfTxtBoxPurchaseBillID.MaxLength = 30;
            this.xfTxtBoxPurchaseBillID.Name = "xfTxtBoxPurchaseBillID";
            this.xfTxtBoxPurchaseBillID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxPurchaseBillID.TabIndex = 0;
            // 
            // xfLblPurchaseBillTime
            // 
            this.xfLblPurchaseBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPurchaseBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPurchaseBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblPurchaseBillTime.Location = new System.Drawing.Point(572, 7);
            this.xfLblPurchaseBillTime.Name = "xfLblPurchaseBillTime";
            this.xfLblPurchaseBillTime.Size = new System.Drawing.Size(58, 21);
            this.xfLblPurchaseBillTime.TabIndex = 1;
            this.xfLblPurchaseBillTime.Text = "开单日期";
            this.xfLblPurchaseBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPurchaseBillTime
            // 
            this.xfDatTimPicPurchaseBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicPurchaseBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "PurchaseBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPurchaseBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseBill, "PurchaseBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPurchaseBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPurchaseBillTime.Location = new System.Drawing.Point(632, 7);
            this.xfDatTimPicPurchaseBillTime.Name = "xfDatTimPicPurchaseBillTime";
            this.xfDatTimPicPurchaseBillTime.Size = new System.Drawing.Size(157, 21);
            this.xfDatTimPicPurchaseBillTime.TabIndex = 0;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(34, 46);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInSupplierID.TabIndex = 0;
            this.xfLblInSupplierID.Text = "供 应 商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseBill, "InSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(96, 46);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(422, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 1;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfLblSupContacter
            // 
            this.xfLblSupContacter.Location = new System.Drawing.Point(566, 46);
            this.xfLblSupContacter.Name = "xfLblSupContacter";
            this.xfLblSupContacter.Size = new System.Drawing.Size(54, 21);
            this.xfLblSupContacter.TabIndex = 2;
            this.xfLblSupContacter.Text = "联 系 人";
            this.xfLblSupContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupContacter
            // 
            this.xfTxtBoxSupContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "SupContacter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupContacter.Location = new System.Drawing.Point(623, 46);
            this.xfTxtBoxSupContacter.MaxLength = 30;
            this.xfTxtBoxSupContacter.Name = "xfTxtBoxSupContacter";
            this.xfTxtBoxSupContacter.Size = new System.Drawing.Size(158, 21);
            this.xfTxtBoxSupContacter.TabIndex = 2;
            // 
            // xfLblSupPhone
            // 
            this.xfLblSupPhone.Location = new System.Drawing.Point(34, 72);
            this.xfLblSupPhone.Name = "xfLblSupPhone";
            this.xfLblSupPhone.Size = new System.Drawing.Size(57, 21);
            this.xfLblSupPhone.TabIndex = 4;
            this.xfLblSupPhone.Text = "固定电话";
            this.xfLblSupPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupPhone
            // 
            this.xfTxtBoxSupPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "SupPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupPhone.Location = new System.Drawing.Point(96, 71);
            this.xfTxtBoxSupPhone.MaxLength = 30;
            this.xfTxtBoxSupPhone.Name = "xfTxtBoxSupPhone";
            this.xfTxtBoxSupPhone.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxSupPhone.TabIndex = 3;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(34, 123);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInPOClearID.TabIndex = 16;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblContractNO
            // 
            this.xfLblContractNO.Location = new System.Drawing.Point(34, 98);
            this.xfLblContractNO.Name = "xfLblContractNO";
            this.xfLblContractNO.Size = new System.Drawing.Size(57, 21);
            this.xfLblContractNO.TabIndex = 10;
            this.xfLblContractNO.Text = "合 同 号";
            this.xfLblContractNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContractNO
            // 
            this.xfTxtBoxContractNO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "ContractNO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxContractNO.Location = new System.Drawing.Point(96, 97);
            this.xfTxtBoxContractNO.MaxLength = 150;
            this.xfTxtBoxContractNO.Name = "xfTxtBoxContractNO";
            this.xfTxtBoxContractNO.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxContractNO.TabIndex = 6;
            // 
            // xfLblAOGTime
            // 
            this.xfLblAOGTime.Location = new System.Drawing.Point(566, 97);
            this.xfLblAOGTime.Name = "xfLblAOGTime";
            this.xfLblAOGTime.Size = new System.Drawing.Size(54, 21);
            this.xfLblAOGTime.TabIndex = 14;
            this.xfLblAOGTime.Text = "收货日期";
            this.xfLblAOGTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicAOGTime
            // 
            this.xfDatTimPicAOGTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "AOGTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicAOGTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseBill, "AOGTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicAOGTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicAOGTime.Location = new System.Drawing.Point(623, 96);
            this.xfDatTimPicAOGTime.Name = "xfDatTimPicAOGTime";
            this.xfDatTimPicAOGTime.Size = new System.Drawing.Size(158, 21);
            this.xfDatTimPicAOGTime.TabIndex = 8;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(566, 148);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInTransportID.TabIndex = 26;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseBill, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(623, 148);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(158, 22);
            this.xfComBoxTreInTransportID.TabIndex = 14;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblAOGPlace
            // 
            this.xfLblAOGPlace.Location = new System.Drawing.Point(34, 176);
            this.xfLblAOGPlace.Name = "xfLblAOGPlace";
            this.xfLblAOGPlace.Size = new System.Drawing.Size(57, 21);
            this.xfLblAOGPlace.TabIndex = 34;
            this.xfLblAOGPlace.Text = "收货地点";
            this.xfLblAOGPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(34, 202);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 21);
            this.xfLblRemark.TabIndex = 38;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 202);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(422, 22);
            this.xfMulTxtBoxRemark.TabIndex = 17;
            // 
            // xfdgCG_PurchaseBillDtl
            // 
            this.xfdgCG_PurchaseBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCG_PurchaseBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCG_PurchaseBillDtl.CellClickColumnName = "GoodsName,UnitName,Quantity";
            this.xfdgCG_PurchaseBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCG_PurchaseBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCG_PurchaseBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCG_PurchaseBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCG_PurchaseBillDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCG_PurchaseBillDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCG_PurchaseBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCG_PurchaseBillDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCG_PurchaseBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCG_PurchaseBillDtl.FormName = "";
            this.xfdgCG_PurchaseBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCG_PurchaseBillDtl.InObjectIDName = "";
            this.xfdgCG_PurchaseBillDtl.IsEnterToTab = true;
            this.xfdgCG_PurchaseBillDtl.IsOpenGoods = true;
            this.xfdgCG_PurchaseBillDtl.IsShowSelectBtn = true;
            this.xfdgCG_PurchaseBillDtl.IsUseEditCell = true;
            this.xfdgCG_PurchaseBillDtl.Location = new System.Drawing.Point(0, 314);
            this.xfdgCG_PurchaseBillDtl.MainObjectName = "";
            this.xfdgCG_PurchaseBillDtl.ModelName = "";
            this.xfdgCG_PurchaseBillDtl.ModoleDGName = "";
            this.xfdgCG_PurchaseBillDtl.MultiSelect = false;
            this.xfdgCG_PurchaseBillDtl.Name = "xfdgCG_PurchaseBillDtl";
            this.xfdgCG_PurchaseBillDtl.ObjectDataSet = null;
            this.xfdgCG_PurchaseBillDtl.OwnerForm = null;
            this.xfdgCG_PurchaseBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCG_PurchaseBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCG_PurchaseBillDtl.RowTemplate.Height = 23;
            this.xfdgCG_PurchaseBillDtl.Size = new System.Drawing.Size(794, 164);
            this.xfdgCG_PurchaseBillDtl.StatisticsTypeName = "";
            this.xfdgCG_PurchaseBillDtl.SubInIDName = "";
            this.xfdgCG_PurchaseBillDtl.SubObjectName = "";
            this.xfdgCG_PurchaseBillDtl.TabIndex = 12;
            this.xfdgCG_PurchaseBillDtl.UCBillDefItems = null;
            this.xfdgCG_PurchaseBillDtl.UCBillQtyMoney = null;
            this.xfdgCG_PurchaseBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBoxAOGPlace
            // 
            this.xfTxtBoxAOGPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "AOGPlace", true));
            this.xfTxtBoxAOGPlace.Location = new System.Drawing.Point(96, 176);
            this.xfTxtBoxAOGPlace.MaxLength = 100;
            this.xfTxtBoxAOGPlace.Name = "xfTxtBoxAOGPlace";
            this.xfTxtBoxAOGPlace.Size = new System.Drawing.Size(422, 21);
            this.xfTxtBoxAOGPlace.TabIndex = 15;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(16, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 0;
            this.xfLblTitle.Text = "采购收货通知单";
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(302, 98);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(57, 21);
            this.xfLable2.TabIndex = 12;
            this.xfLable2.Text = "采购批次";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseBatchNo
            // 
            this.xfTxtBoxPurchaseBatchNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "PurchaseBathNo", true));
            this.xfTxtBoxPurchaseBatchNo.Location = new System.Drawing.Point(362, 97);
            this.xfTxtBoxPurchaseBatchNo.MaxLength = 150;
            this.xfTxtBoxPurchaseBatchNo.Name = "xfTxtBoxPurchaseBatchNo";
            this.xfTxtBoxPurchaseBatchNo.Size = new System.Drawing.Size(156, 21);
            this.xfTxtBoxPurchaseBatchNo.TabIndex = 7;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseBill, "InPOClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(96, 122);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxPoClear.TabIndex = 9;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(302, 124);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 18;
            this.xfLable1.Text = "结算日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(362, 122);
            this.xfTxtBoxPoClearTime.Name = "xfTxtBoxPoClearTime";
            this.xfTxtBoxPoClearTime.Size = new System.Drawing.Size(156, 21);
            this.xfTxtBoxPoClearTime.TabIndex = 10;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "SupMobile", true));
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(362, 71);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBoxMobile.TabIndex = 4;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(302, 72);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(57, 21);
            this.xfLblMobile.TabIndex = 6;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanelTop.Controls.Add(this.xfLable26);
            this.xfPanelTop.Controls.Add(this.xfLable6);
            this.xfPanelTop.Controls.Add(this.xfLable7);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFax);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMobile);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblMobile);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPurchaseBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblPurchaseBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPurchaseBillID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPurchaseBatchNo);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblPurchaseBillID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicAOGTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSupContacter);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClearTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblSupContacter);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLblSupPhone);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanelTop.Controls.Add(this.xfLblInPOClearID);
            this.xfPanelTop.Controls.Add(this.xfLblAOGTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAOGPlace);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfLblContractNO);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanelTop.Controls.Add(this.xfLblInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfLblInTransportID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxContractNO);
            this.xfPanelTop.Controls.Add(this.xfLblAOGPlace);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSupPhone);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 314);
            this.xfPanelTop.TabIndex = 41;
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseBill, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(623, 122);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(158, 21);
            this.xfTxtBtnInFreightID.TabIndex = 11;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(566, 122);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 20;
            this.xfLable3.Text = "物流公司";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseBill, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(623, 174);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(158, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 16;
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseBill, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(362, 148);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "付款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(156, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 13;
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseBill, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(96, 148);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(163, 22);
            this.xfCmbBoxTrePayment.TabIndex = 12;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable26
            // 
            this.xfLable26.Location = new System.Drawing.Point(566, 176);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(54, 21);
            this.xfLable26.TabIndex = 32;
            this.xfLable26.Text = "交货方式";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.Location = new System.Drawing.Point(302, 150);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(57, 21);
            this.xfLable6.TabIndex = 24;
            this.xfLable6.Text = "付款途径";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.Location = new System.Drawing.Point(34, 149);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(57, 21);
            this.xfLable7.TabIndex = 22;
            this.xfLable7.Text = "结算方式";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseBill, "SupFax", true));
            this.xfTxtBoxFax.Location = new System.Drawing.Point(623, 71);
            this.xfTxtBoxFax.MaxLength = 30;
            this.xfTxtBoxFax.Name = "xfTxtBoxFax";
            this.xfTxtBoxFax.Size = new System.Drawing.Size(158, 21);
            this.xfTxtBoxFax.TabIndex = 5;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(566, 71);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(54, 21);
            this.xfLable4.TabIndex = 8;
            this.xfLable4.Text = "传    真";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCG_PurchaseBill, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCG_PurchaseBill, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCG_PurchaseBill, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCG_PurchaseBill, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCG_PurchaseBill, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCG_PurchaseBill, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCG_PurchaseBill, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(2, 227);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 14, 33, 46, 781);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 81);
            this.ucBillDefItems1.TabIndex = 42;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCG_PurchaseBill, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCG_PurchaseBill, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCG_PurchaseBill, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCG_PurchaseBill, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCG_PurchaseBill, "BuyerUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 18, 16, 57, 12, 871);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 42;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsCG_PurchaseBill, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsCG_PurchaseBill, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalGiftMoney", this.bsCG_PurchaseBill, "TotalGiftMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCG_PurchaseBill, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCG_PurchaseBill, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsCG_PurchaseBill, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 43;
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
            // CG_PurchaseBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CG_PurchaseBillView";
            this.TabText = "采购收货通知单";
            this.Text = "采购收货通知单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCG_PurchaseBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCG_PurchaseBillDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Data.DataTable dtCG_PurchaseBill;
        private System.Data.DataColumn InPurchaseBillID0;
        private System.Data.DataColumn PurchaseBillID1;
        private System.Data.DataColumn PurchaseBillTime2;
        private System.Data.DataColumn InBillTypeID4;
        private System.Data.DataColumn InSupplierID5;
        private System.Data.DataColumn SupContacter6;
        private System.Data.DataColumn SupPhone7;
        private System.Data.DataColumn InDeptID8;
        private System.Data.DataColumn BuyerUser9;
        private System.Data.DataColumn InPOClearID10;
        private System.Data.DataColumn ContractNO11;
        private System.Data.DataColumn AOGTime12;
        private System.Data.DataColumn InTransportID13;
        private System.Data.DataColumn AOGPlace14;
        private System.Data.DataColumn RatifyState15;
        private System.Data.DataColumn DoBillUser16;
        private System.Data.DataColumn DoBillDate17;
        private System.Data.DataColumn Remark18;
        private System.Data.DataTable dtCG_PurchaseBillDtl;
        private System.Data.DataColumn SysNo19;
        private System.Data.DataColumn InPurchaseBillID20;
        private System.Data.DataColumn InGoodsID21;
        private System.Data.DataColumn Quantity22;
        private System.Data.DataColumn Price25;
        private System.Data.DataColumn Discount26;
        private System.Data.DataColumn DiscountPrice27;
        private System.Data.DataColumn TaxRate28;
        private System.Data.DataColumn TaxMoney29;
        private System.Data.DataColumn TotalMoney30;
        private System.Data.DataColumn RelBillID31;
        private System.Data.DataColumn RelBillTableName32;
        private System.Data.DataColumn Remark33;
        private System.Windows.Forms.BindingSource bsCG_PurchaseBill;
        private System.Windows.Forms.BindingSource bsCG_PurchaseBillDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPurchaseBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupContacter;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblContractNO;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContractNO;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAOGTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicAOGTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransportID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInTransportID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAOGPlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCG_PurchaseBillDtl;
        private System.Data.DataColumn GoodsName15;
        private System.Data.DataColumn GoodsID6;
        private System.Data.DataColumn Spec17;
        private System.Data.DataColumn UnitName18;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAOGPlace;
        private System.Data.DataColumn RelSysNo19;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn FinishQuantity;
        private System.Data.DataColumn RelInBillID19;
        private System.Data.DataColumn PurchaseBathNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBatchNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxPoClear;
        private System.Data.DataColumn AmountMoney20;
        private System.Data.DataColumn POClearTime21;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfTxtBoxPoClearTime;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InUnitID21;
        private System.Data.DataColumn BarCode18;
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
        private System.Data.DataColumn InContactorID;
        private System.Data.DataColumn InFreightID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;
        private System.Data.DataColumn SupMobile;
        private System.Data.DataColumn BillPaySumMoney;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn ValidityDate;
        private System.Data.DataColumn ManuDate;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private System.Data.DataColumn SupFax;
        private System.Data.DataColumn OtherMoney;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalTaxMoney;
        private System.Data.DataColumn TotalAmountMoney;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn TotalFinishQuantity;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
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
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFax;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreDeliveryTerms;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePaymentMethod;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePayment;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable26;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private System.Data.DataColumn InPaymentID;
        private System.Data.DataColumn InPaymentMethodID;
        private System.Data.DataColumn InDeliveryTermsID;
        private System.Data.DataColumn IsPost;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn RelBillID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFreightID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn ChargeOffMoney;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn BaseUnitName;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn IsGift;
        private System.Data.DataColumn InVoiceNumber;
        private System.Data.DataColumn InInvoiceID;
    }
}
