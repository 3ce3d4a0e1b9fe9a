namespace MELVIMEX.CG.View.View
{
    partial class CG_PurchaseOrderView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCG_PurchaseOrder = new System.Data.DataSet();
            this.dtCG_PurchaseOrder = new System.Data.DataTable();
            this.InPurchaseOrderID14 = new System.Data.DataColumn();
            this.PurchaseOrderID15 = new System.Data.DataColumn();
            this.InSupplierID16 = new System.Data.DataColumn();
            this.SupContacter17 = new System.Data.DataColumn();
            this.SupPhone18 = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.ContractNO19 = new System.Data.DataColumn();
            this.InPOClearID20 = new System.Data.DataColumn();
            this.InTransportID21 = new System.Data.DataColumn();
            this.InDeptID22 = new System.Data.DataColumn();
            this.BuyerUser23 = new System.Data.DataColumn();
            this.PurchaseBathNo25 = new System.Data.DataColumn();
            this.SendStartTime26 = new System.Data.DataColumn();
            this.AOGTime27 = new System.Data.DataColumn();
            this.RatifyState28 = new System.Data.DataColumn();
            this.DoBillUser30 = new System.Data.DataColumn();
            this.DoBillDate31 = new System.Data.DataColumn();
            this.Remark32 = new System.Data.DataColumn();
            this.OrderTime18 = new System.Data.DataColumn();
            this.AOGPlace19 = new System.Data.DataColumn();
            this.POClearTime19 = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.SupMobile = new System.Data.DataColumn();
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
            this.IsMStop = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.inPaymentMethodID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.TotalGiftMoney = new System.Data.DataColumn();
            this.dtCG_PurchaseOrderDtl = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.InPurchaseOrderID1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.GoodsName14 = new System.Data.DataColumn();
            this.GoodsID15 = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode18 = new System.Data.DataColumn();
            this.Spec16 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID21 = new System.Data.DataColumn();
            this.UnitName17 = new System.Data.DataColumn();
            this.Price3 = new System.Data.DataColumn();
            this.Quantity6 = new System.Data.DataColumn();
            this.Discount4 = new System.Data.DataColumn();
            this.DiscountPrice5 = new System.Data.DataColumn();
            this.TaxRate7 = new System.Data.DataColumn();
            this.TaxMoney19 = new System.Data.DataColumn();
            this.TotalMoney8 = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney20 = new System.Data.DataColumn();
            this.FinishQuantity9 = new System.Data.DataColumn();
            this.RelSysNo18 = new System.Data.DataColumn();
            this.RelInBillID20 = new System.Data.DataColumn();
            this.RelBillID11 = new System.Data.DataColumn();
            this.RelBillTableName12 = new System.Data.DataColumn();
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
            this.Remark13 = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.IsSStop = new System.Data.DataColumn();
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
            this.bsCG_PurchaseOrderDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCG_PurchaseOrder = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblContractNO = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContractNO = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblPurchaseBathNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseBathNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSendStartTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSendStartTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblAOGTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicAOGTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgCG_PurchaseOrderDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimOrderTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPurchaseOrderID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseOrderID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxAOGPlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAOGPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSupContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClearTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxSupPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSupPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfChBoxIsMStop = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDeliveryTerms = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPaymentMethod = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPayment = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCG_PurchaseOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCG_PurchaseOrderDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCG_PurchaseOrderDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCG_PurchaseOrderDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsCG_PurchaseOrder
            // 
            this.dsCG_PurchaseOrder.DataSetName = "dsCG_PurchaseOrder";
            this.dsCG_PurchaseOrder.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCG_PurchaseOrder,
            this.dtCG_PurchaseOrderDtl});
            // 
            // dtCG_PurchaseOrder
            // 
            this.dtCG_PurchaseOrder.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPurchaseOrderID14,
            this.PurchaseOrderID15,
            this.InSupplierID16,
            this.SupContacter17,
            this.SupPhone18,
            this.InContactorID,
            this.ContractNO19,
            this.InPOClearID20,
            this.InTransportID21,
            this.InDeptID22,
            this.BuyerUser23,
            this.PurchaseBathNo25,
            this.SendStartTime26,
            this.AOGTime27,
            this.RatifyState28,
            this.DoBillUser30,
            this.DoBillDate31,
            this.Remark32,
            this.OrderTime18,
            this.AOGPlace19,
            this.POClearTime19,
            this.InFreightID,
            this.SupMobile,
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
            this.IsMStop,
            this.InPaymentID,
            this.inPaymentMethodID,
            this.InDeliveryTermsID,
            this.RelBillID,
            this.InComID,
            this.TotalGiftMoney});
            this.dtCG_PurchaseOrder.TableName = "CG_PurchaseOrder";
            // 
            // InPurchaseOrderID14
            // 
            this.InPurchaseOrderID14.ColumnName = "InPurchaseOrderID";
            this.InPurchaseOrderID14.DataType = typeof(int);
            // 
            // PurchaseOrderID15
            // 
            this.PurchaseOrderID15.ColumnName = "PurchaseOrderID";
            this.PurchaseOrderID15.MaxLength = 30;
            // 
            // InSupplierID16
            // 
            this.InSupplierID16.ColumnName = "InSupplierID";
            this.InSupplierID16.DataType = typeof(int);
            // 
            // SupContacter17
            // 
            this.SupContacter17.ColumnName = "SupContacter";
            this.SupContacter17.MaxLength = 30;
            // 
            // SupPhone18
            // 
            this.SupPhone18.ColumnName = "SupPhone";
            this.SupPhone18.MaxLength = 30;
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // ContractNO19
            // 
            this.ContractNO19.ColumnName = "ContractNO";
            this.ContractNO19.MaxLength = 30;
            // 
            // InPOClearID20
            // 
            this.InPOClearID20.ColumnName = "InPOClearID";
            this.InPOClearID20.DataType = typeof(int);
            // 
            // InTransportID21
            // 
            this.InTransportID21.ColumnName = "InTransportID";
            this.InTransportID21.DataType = typeof(int);
            // 
            // InDeptID22
            // 
            this.InDeptID22.ColumnName = "InDeptID";
            this.InDeptID22.DataType = typeof(int);
            // 
            // BuyerUser23
            // 
            this.BuyerUser23.ColumnName = "BuyerUser";
            this.BuyerUser23.DataType = typeof(int);
            // 
            // PurchaseBathNo25
            // 
            this.PurchaseBathNo25.ColumnName = "PurchaseBathNo";
            this.PurchaseBathNo25.MaxLength = 30;
            // 
            // SendStartTime26
            // 
            this.SendStartTime26.ColumnName = "SendStartTime";
            this.SendStartTime26.DataType = typeof(System.DateTime);
            // 
            // AOGTime27
            // 
            this.AOGTime27.ColumnName = "AOGTime";
            this.AOGTime27.DataType = typeof(System.DateTime);
            // 
            // RatifyState28
            // 
            this.RatifyState28.ColumnName = "RatifyState";
            this.RatifyState28.DataType = typeof(short);
            // 
            // DoBillUser30
            // 
            this.DoBillUser30.ColumnName = "DoBillUser";
            this.DoBillUser30.DataType = typeof(int);
            // 
            // DoBillDate31
            // 
            this.DoBillDate31.ColumnName = "DoBillDate";
            this.DoBillDate31.DataType = typeof(System.DateTime);
            // 
            // Remark32
            // 
            this.Remark32.ColumnName = "Remark";
            this.Remark32.MaxLength = 1000;
            // 
            // OrderTime18
            // 
            this.OrderTime18.ColumnName = "OrderTime";
            this.OrderTime18.DataType = typeof(System.DateTime);
            // 
            // AOGPlace19
            // 
            this.AOGPlace19.ColumnName = "AOGPlace";
            this.AOGPlace19.MaxLength = 100;
            // 
            // POClearTime19
            // 
            this.POClearTime19.ColumnName = "POClearTime";
            this.POClearTime19.DataType = typeof(System.DateTime);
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
            this.TotalFinishQuantity.Caption = "TotalFinishQuantity";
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
            // IsMStop
            // 
            this.IsMStop.ColumnName = "IsMStop";
            this.IsMStop.DataType = typeof(bool);
            // 
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            this.InPaymentID.DataType = typeof(int);
            // 
            // inPaymentMethodID
            // 
            this.inPaymentMethodID.ColumnName = "InPaymentMethodID";
            this.inPaymentMethodID.DataType = typeof(int);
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
            // TotalGiftMoney
            // 
            this.TotalGiftMoney.ColumnName = "TotalGiftMoney";
            this.TotalGiftMoney.DataType = typeof(decimal);
            // 
            // dtCG_PurchaseOrderDtl
            // 
            this.dtCG_PurchaseOrderDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.InPurchaseOrderID1,
            this.InGoodsID2,
            this.GoodsName14,
            this.GoodsID15,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode18,
            this.Spec16,
            this.Model,
            this.InUnitID21,
            this.UnitName17,
            this.Price3,
            this.Quantity6,
            this.Discount4,
            this.DiscountPrice5,
            this.TaxRate7,
            this.TaxMoney19,
            this.TotalMoney8,
            this.RealPrice,
            this.AmountMoney20,
            this.FinishQuantity9,
            this.RelSysNo18,
            this.RelInBillID20,
            this.RelBillID11,
            this.RelBillTableName12,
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
            this.Remark13,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.IsSStop,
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
            this.dtCG_PurchaseOrderDtl.TableName = "CG_PurchaseOrderDtl";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // InPurchaseOrderID1
            // 
            this.InPurchaseOrderID1.ColumnName = "InPurchaseOrderID";
            this.InPurchaseOrderID1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // GoodsName14
            // 
            this.GoodsName14.ColumnName = "GoodsName";
            // 
            // GoodsID15
            // 
            this.GoodsID15.ColumnName = "GoodsID";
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
            // Spec16
            // 
            this.Spec16.ColumnName = "Spec";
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
            // UnitName17
            // 
            this.UnitName17.ColumnName = "UnitName";
            // 
            // Price3
            // 
            this.Price3.ColumnName = "Price";
            this.Price3.DataType = typeof(decimal);
            // 
            // Quantity6
            // 
            this.Quantity6.ColumnName = "Quantity";
            this.Quantity6.DataType = typeof(decimal);
            this.Quantity6.DefaultValue = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            // 
            // Discount4
            // 
            this.Discount4.ColumnName = "Discount";
            this.Discount4.DataType = typeof(decimal);
            this.Discount4.DefaultValue = ((object)(new decimal(new int[] {
            10,
            0,
            0,
            0})));
            // 
            // DiscountPrice5
            // 
            this.DiscountPrice5.ColumnName = "DiscountPrice";
            this.DiscountPrice5.DataType = typeof(decimal);
            // 
            // TaxRate7
            // 
            this.TaxRate7.ColumnName = "TaxRate";
            this.TaxRate7.DataType = typeof(decimal);
            // 
            // TaxMoney19
            // 
            this.TaxMoney19.ColumnName = "TaxMoney";
            this.TaxMoney19.DataType = typeof(decimal);
            // 
            // TotalMoney8
            // 
            this.TotalMoney8.ColumnName = "TotalMoney";
            this.TotalMoney8.DataType = typeof(decimal);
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
            // FinishQuantity9
            // 
            this.FinishQuantity9.ColumnName = "FinishQuantity";
            this.FinishQuantity9.DataType = typeof(decimal);
            // 
            // RelSysNo18
            // 
            this.RelSysNo18.ColumnName = "RelSysNo";
            this.RelSysNo18.DataType = typeof(int);
            // 
            // RelInBillID20
            // 
            this.RelInBillID20.ColumnName = "RelInBillID";
            this.RelInBillID20.DataType = typeof(int);
            // 
            // RelBillID11
            // 
            this.RelBillID11.ColumnName = "RelBillID";
            this.RelBillID11.MaxLength = 30;
            // 
            // RelBillTableName12
            // 
            this.RelBillTableName12.ColumnName = "RelBillTableName";
            this.RelBillTableName12.MaxLength = 30;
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
            // Remark13
            // 
            this.Remark13.ColumnName = "Remark";
            this.Remark13.MaxLength = 100;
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
            // IsSStop
            // 
            this.IsSStop.ColumnName = "IsSStop";
            this.IsSStop.DataType = typeof(bool);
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
            // bsCG_PurchaseOrderDtl
            // 
            this.bsCG_PurchaseOrderDtl.DataMember = "CG_PurchaseOrderDtl";
            this.bsCG_PurchaseOrderDtl.DataSource = this.dsCG_PurchaseOrder;
            // 
            // bsCG_PurchaseOrder
            // 
            this.bsCG_PurchaseOrder.DataMember = "CG_PurchaseOrder";
            this.bsCG_PurchaseOrder.DataSource = this.dsCG_PurchaseOrder;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(31, 42);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInSupplierID.TabIndex = 1;
            this.xfLblInSupplierID.Text = "供 应 商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblContractNO
            // 
            this.xfLblContractNO.Location = new System.Drawing.Point(31, 94);
            this.xfLblContractNO.Name = "xfLblContractNO";
            this.xfLblContractNO.Size = new System.Drawing.Size(57, 21);
            this.xfLblContractNO.TabIndex = 4;
            this.xfLblContractNO.Text = "合 同 号";
            this.xfLblContractNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContractNO
            // 
            this.xfTxtBoxContractNO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "ContractNO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxContractNO.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContractNO.Location = new System.Drawing.Point(94, 94);
            this.xfTxtBoxContractNO.MaxLength = 30;
            this.xfTxtBoxContractNO.Name = "xfTxtBoxContractNO";
            this.xfTxtBoxContractNO.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxContractNO.TabIndex = 6;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(562, 93);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(60, 21);
            this.xfLblInPOClearID.TabIndex = 5;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(299, 119);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInTransportID.TabIndex = 6;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseOrder, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(359, 120);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(160, 22);
            this.xfComBoxTreInTransportID.TabIndex = 10;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblPurchaseBathNo
            // 
            this.xfLblPurchaseBathNo.Location = new System.Drawing.Point(299, 94);
            this.xfLblPurchaseBathNo.Name = "xfLblPurchaseBathNo";
            this.xfLblPurchaseBathNo.Size = new System.Drawing.Size(54, 21);
            this.xfLblPurchaseBathNo.TabIndex = 10;
            this.xfLblPurchaseBathNo.Text = "采购批号";
            this.xfLblPurchaseBathNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseBathNo
            // 
            this.xfTxtBoxPurchaseBathNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "PurchaseBathNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseBathNo.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPurchaseBathNo.Location = new System.Drawing.Point(359, 94);
            this.xfTxtBoxPurchaseBathNo.MaxLength = 30;
            this.xfTxtBoxPurchaseBathNo.Name = "xfTxtBoxPurchaseBathNo";
            this.xfTxtBoxPurchaseBathNo.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBoxPurchaseBathNo.TabIndex = 7;
            // 
            // xfLblSendStartTime
            // 
            this.xfLblSendStartTime.Location = new System.Drawing.Point(3, 146);
            this.xfLblSendStartTime.Name = "xfLblSendStartTime";
            this.xfLblSendStartTime.Size = new System.Drawing.Size(85, 21);
            this.xfLblSendStartTime.TabIndex = 11;
            this.xfLblSendStartTime.Text = "送货日期";
            this.xfLblSendStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSendStartTime
            // 
            this.xfDatTimPicSendStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "SendStartTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSendStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseOrder, "SendStartTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSendStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSendStartTime.Location = new System.Drawing.Point(94, 146);
            this.xfDatTimPicSendStartTime.Name = "xfDatTimPicSendStartTime";
            this.xfDatTimPicSendStartTime.Size = new System.Drawing.Size(162, 21);
            this.xfDatTimPicSendStartTime.TabIndex = 12;
            // 
            // xfLblAOGTime
            // 
            this.xfLblAOGTime.Location = new System.Drawing.Point(299, 144);
            this.xfLblAOGTime.Name = "xfLblAOGTime";
            this.xfLblAOGTime.Size = new System.Drawing.Size(54, 21);
            this.xfLblAOGTime.TabIndex = 12;
            this.xfLblAOGTime.Text = "结货日期";
            this.xfLblAOGTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicAOGTime
            // 
            this.xfDatTimPicAOGTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "AOGTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicAOGTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseOrder, "AOGTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicAOGTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicAOGTime.Location = new System.Drawing.Point(359, 146);
            this.xfDatTimPicAOGTime.Name = "xfDatTimPicAOGTime";
            this.xfDatTimPicAOGTime.Size = new System.Drawing.Size(160, 21);
            this.xfDatTimPicAOGTime.TabIndex = 13;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(31, 224);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 21);
            this.xfLblRemark.TabIndex = 17;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 225);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(425, 21);
            this.xfMulTxtBoxRemark.TabIndex = 19;
            // 
            // xfdgCG_PurchaseOrderDtl
            // 
            this.xfdgCG_PurchaseOrderDtl.AllowUserToDeleteRows = false;
            this.xfdgCG_PurchaseOrderDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCG_PurchaseOrderDtl.CellClickColumnName = "GoodsName,UnitName,Quantity";
            this.xfdgCG_PurchaseOrderDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCG_PurchaseOrderDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCG_PurchaseOrderDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCG_PurchaseOrderDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCG_PurchaseOrderDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCG_PurchaseOrderDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCG_PurchaseOrderDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCG_PurchaseOrderDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCG_PurchaseOrderDtl.EnableHeadersVisualStyles = false;
            this.xfdgCG_PurchaseOrderDtl.FormName = "";
            this.xfdgCG_PurchaseOrderDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCG_PurchaseOrderDtl.InObjectIDName = "";
            this.xfdgCG_PurchaseOrderDtl.IsEnterToTab = true;
            this.xfdgCG_PurchaseOrderDtl.IsOpenGoods = true;
            this.xfdgCG_PurchaseOrderDtl.IsShowSelectBtn = true;
            this.xfdgCG_PurchaseOrderDtl.IsUseEditCell = true;
            this.xfdgCG_PurchaseOrderDtl.IsUserDelete = true;
            this.xfdgCG_PurchaseOrderDtl.Location = new System.Drawing.Point(0, 336);
            this.xfdgCG_PurchaseOrderDtl.MainObjectName = "";
            this.xfdgCG_PurchaseOrderDtl.ModelName = "";
            this.xfdgCG_PurchaseOrderDtl.ModoleDGName = "";
            this.xfdgCG_PurchaseOrderDtl.MultiSelect = false;
            this.xfdgCG_PurchaseOrderDtl.Name = "xfdgCG_PurchaseOrderDtl";
            this.xfdgCG_PurchaseOrderDtl.ObjectDataSet = null;
            this.xfdgCG_PurchaseOrderDtl.OwnerForm = null;
            this.xfdgCG_PurchaseOrderDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCG_PurchaseOrderDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCG_PurchaseOrderDtl.RowTemplate.Height = 23;
            this.xfdgCG_PurchaseOrderDtl.Size = new System.Drawing.Size(794, 142);
            this.xfdgCG_PurchaseOrderDtl.StatisticsTypeName = "";
            this.xfdgCG_PurchaseOrderDtl.SubInIDName = "";
            this.xfdgCG_PurchaseOrderDtl.SubObjectName = "";
            this.xfdgCG_PurchaseOrderDtl.TabIndex = 12;
            this.xfdgCG_PurchaseOrderDtl.UCBillDefItems = null;
            this.xfdgCG_PurchaseOrderDtl.UCBillQtyMoney = null;
            this.xfdgCG_PurchaseOrderDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(20, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(98, 21);
            this.xfLblTitle.TabIndex = 0;
            this.xfLblTitle.Text = "采购订单";
            // 
            // xfDatTimOrderTime
            // 
            this.xfDatTimOrderTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimOrderTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "OrderTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimOrderTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseOrder, "OrderTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimOrderTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimOrderTime.Location = new System.Drawing.Point(626, 8);
            this.xfDatTimOrderTime.Name = "xfDatTimOrderTime";
            this.xfDatTimOrderTime.Size = new System.Drawing.Size(157, 21);
            this.xfDatTimOrderTime.TabIndex = 0;
            // 
            // xfLblOrderTime
            // 
            this.xfLblOrderTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblOrderTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblOrderTime.ForeColor = System.Drawing.Color.White;
            this.xfLblOrderTime.Location = new System.Drawing.Point(570, 8);
            this.xfLblOrderTime.Name = "xfLblOrderTime";
            this.xfLblOrderTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblOrderTime.TabIndex = 5;
            this.xfLblOrderTime.Text = "开单日期";
            this.xfLblOrderTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPurchaseOrderID
            // 
            this.xfLblPurchaseOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPurchaseOrderID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPurchaseOrderID.ForeColor = System.Drawing.Color.White;
            this.xfLblPurchaseOrderID.Location = new System.Drawing.Point(382, 8);
            this.xfLblPurchaseOrderID.Name = "xfLblPurchaseOrderID";
            this.xfLblPurchaseOrderID.Size = new System.Drawing.Size(30, 21);
            this.xfLblPurchaseOrderID.TabIndex = 0;
            this.xfLblPurchaseOrderID.Text = "单号";
            this.xfLblPurchaseOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseOrderID
            // 
            this.xfTxtBoxPurchaseOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPurchaseOrderID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCG_PurchaseOrder, "InPurchaseOrderID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseOrderID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "PurchaseOrderID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseOrderID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPurchaseOrderID.Location = new System.Drawing.Point(412, 8);
            this.xfTxtBoxPurchaseOrderID.MaxLength = 30;
            this.xfTxtBoxPurchaseOrderID.Name = "xfTxtBoxPurchaseOrderID";
            this.xfTxtBoxPurchaseOrderID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxPurchaseOrderID.TabIndex = 0;
            // 
            // xfTxtBoxAOGPlace
            // 
            this.xfTxtBoxAOGPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "AOGPlace", true));
            this.xfTxtBoxAOGPlace.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxAOGPlace.Location = new System.Drawing.Point(94, 199);
            this.xfTxtBoxAOGPlace.MaxLength = 100;
            this.xfTxtBoxAOGPlace.Name = "xfTxtBoxAOGPlace";
            this.xfTxtBoxAOGPlace.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBoxAOGPlace.TabIndex = 18;
            // 
            // xfLblAOGPlace
            // 
            this.xfLblAOGPlace.Location = new System.Drawing.Point(31, 199);
            this.xfLblAOGPlace.Name = "xfLblAOGPlace";
            this.xfLblAOGPlace.Size = new System.Drawing.Size(57, 21);
            this.xfLblAOGPlace.TabIndex = 21;
            this.xfLblAOGPlace.Text = "收货地点";
            this.xfLblAOGPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSupContacter
            // 
            this.xfLblSupContacter.Location = new System.Drawing.Point(562, 43);
            this.xfLblSupContacter.Name = "xfLblSupContacter";
            this.xfLblSupContacter.Size = new System.Drawing.Size(60, 21);
            this.xfLblSupContacter.TabIndex = 28;
            this.xfLblSupContacter.Text = "联 系 人";
            this.xfLblSupContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupContacter
            // 
            this.xfTxtBoxSupContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "SupContacter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSupContacter.Location = new System.Drawing.Point(625, 42);
            this.xfTxtBoxSupContacter.MaxLength = 30;
            this.xfTxtBoxSupContacter.Name = "xfTxtBoxSupContacter";
            this.xfTxtBoxSupContacter.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxSupContacter.TabIndex = 2;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseOrder, "InPOClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(625, 94);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPoClear.TabIndex = 8;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(31, 119);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 33;
            this.xfLable1.Text = "结算日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCG_PurchaseOrder, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(94, 120);
            this.xfTxtBoxPoClearTime.Name = "xfTxtBoxPoClearTime";
            this.xfTxtBoxPoClearTime.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxPoClearTime.TabIndex = 9;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "SupMobile", true));
            this.xfTxtBoxMobile.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(359, 68);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBoxMobile.TabIndex = 4;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(299, 68);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(54, 21);
            this.xfLblMobile.TabIndex = 43;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSupPhone);
            this.xfPanelTop.Controls.Add(this.xfLblSupPhone);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFax);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfChBoxIsMStop);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfLblDeliveryTerms);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMobile);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblPaymentMethod);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPurchaseOrderID);
            this.xfPanelTop.Controls.Add(this.xfLblPayment);
            this.xfPanelTop.Controls.Add(this.xfLblMobile);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanelTop.Controls.Add(this.xfLblPurchaseOrderID);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimOrderTime);
            this.xfPanelTop.Controls.Add(this.xfLblOrderTime);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxContractNO);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClearTime);
            this.xfPanelTop.Controls.Add(this.xfLblContractNO);
            this.xfPanelTop.Controls.Add(this.xfLblInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSendStartTime);
            this.xfPanelTop.Controls.Add(this.xfLblSendStartTime);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanelTop.Controls.Add(this.xfLblAOGTime);
            this.xfPanelTop.Controls.Add(this.xfLblPurchaseBathNo);
            this.xfPanelTop.Controls.Add(this.xfLblSupContacter);
            this.xfPanelTop.Controls.Add(this.xfLblAOGPlace);
            this.xfPanelTop.Controls.Add(this.xfLblInPOClearID);
            this.xfPanelTop.Controls.Add(this.xfLblInTransportID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSupContacter);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAOGPlace);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicAOGTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPurchaseBathNo);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 336);
            this.xfPanelTop.TabIndex = 36;
            // 
            // xfTxtBoxSupPhone
            // 
            this.xfTxtBoxSupPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "SupPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSupPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSupPhone.Location = new System.Drawing.Point(94, 68);
            this.xfTxtBoxSupPhone.MaxLength = 30;
            this.xfTxtBoxSupPhone.Name = "xfTxtBoxSupPhone";
            this.xfTxtBoxSupPhone.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxSupPhone.TabIndex = 3;
            // 
            // xfLblSupPhone
            // 
            this.xfLblSupPhone.Location = new System.Drawing.Point(31, 68);
            this.xfLblSupPhone.Name = "xfLblSupPhone";
            this.xfLblSupPhone.Size = new System.Drawing.Size(57, 21);
            this.xfLblSupPhone.TabIndex = 105;
            this.xfLblSupPhone.Text = "固定电话";
            this.xfLblSupPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseOrder, "InFreightID", true));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(625, 120);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnInFreightID.TabIndex = 11;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(562, 119);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 102;
            this.xfLable2.Text = "物流公司";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCG_PurchaseOrder, "SupFax", true));
            this.xfTxtBoxFax.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFax.Location = new System.Drawing.Point(625, 68);
            this.xfTxtBoxFax.MaxLength = 30;
            this.xfTxtBoxFax.Name = "xfTxtBoxFax";
            this.xfTxtBoxFax.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxFax.TabIndex = 5;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCG_PurchaseOrder, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCG_PurchaseOrder, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCG_PurchaseOrder, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCG_PurchaseOrder, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCG_PurchaseOrder, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCG_PurchaseOrder, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCG_PurchaseOrder, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(0, 248);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 14, 20, 15, 546);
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
            this.ucBillDefItems1.TabIndex = 86;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfChBoxIsMStop
            // 
            this.xfChBoxIsMStop.AutoSize = true;
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsCG_PurchaseOrder, "IsMStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsCG_PurchaseOrder, "IsMStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChBoxIsMStop.Location = new System.Drawing.Point(624, 177);
            this.xfChBoxIsMStop.Name = "xfChBoxIsMStop";
            this.xfChBoxIsMStop.Size = new System.Drawing.Size(48, 16);
            this.xfChBoxIsMStop.TabIndex = 17;
            this.xfChBoxIsMStop.Text = "中止";
            this.xfChBoxIsMStop.UseVisualStyleBackColor = true;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(562, 68);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(60, 21);
            this.xfLable3.TabIndex = 45;
            this.xfLable3.Text = "传    真";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDeliveryTerms
            // 
            this.xfLblDeliveryTerms.Location = new System.Drawing.Point(299, 172);
            this.xfLblDeliveryTerms.Name = "xfLblDeliveryTerms";
            this.xfLblDeliveryTerms.Size = new System.Drawing.Size(54, 21);
            this.xfLblDeliveryTerms.TabIndex = 101;
            this.xfLblDeliveryTerms.Text = "交货方式";
            this.xfLblDeliveryTerms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPaymentMethod
            // 
            this.xfLblPaymentMethod.Location = new System.Drawing.Point(31, 172);
            this.xfLblPaymentMethod.Name = "xfLblPaymentMethod";
            this.xfLblPaymentMethod.Size = new System.Drawing.Size(57, 21);
            this.xfLblPaymentMethod.TabIndex = 100;
            this.xfLblPaymentMethod.Text = "付款途径";
            this.xfLblPaymentMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPayment
            // 
            this.xfLblPayment.Location = new System.Drawing.Point(562, 147);
            this.xfLblPayment.Name = "xfLblPayment";
            this.xfLblPayment.Size = new System.Drawing.Size(60, 21);
            this.xfLblPayment.TabIndex = 99;
            this.xfLblPayment.Text = "结算方式";
            this.xfLblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseOrder, "InDeliveryTermsID", true));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(359, 172);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(160, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 16;
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseOrder, "InPaymentMethodID", true));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(94, 172);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "付款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(162, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 15;
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseOrder, "InPaymentID", true));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(625, 146);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTrePayment.TabIndex = 14;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCG_PurchaseOrder, "InSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(94, 42);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(427, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 1;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCG_PurchaseOrder, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCG_PurchaseOrder, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCG_PurchaseOrder, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCG_PurchaseOrder, "BuyerUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCG_PurchaseOrder, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 9, 29, 25, 62);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 37;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsCG_PurchaseOrder, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsCG_PurchaseOrder, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalGiftMoney", this.bsCG_PurchaseOrder, "TotalGiftMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCG_PurchaseOrder, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCG_PurchaseOrder, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsCG_PurchaseOrder, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 38;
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
            // CG_PurchaseOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CG_PurchaseOrderView";
            this.TabText = "采购订单";
            this.Text = "采购订单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCG_PurchaseOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCG_PurchaseOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCG_PurchaseOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCG_PurchaseOrderDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Data.DataTable dtCG_PurchaseOrderDtl;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn InPurchaseOrderID1;
        private System.Data.DataColumn InGoodsID2;
        private System.Data.DataColumn Price3;
        private System.Data.DataColumn Discount4;
        private System.Data.DataColumn DiscountPrice5;
        private System.Data.DataColumn Quantity6;
        private System.Data.DataColumn TaxRate7;
        private System.Data.DataColumn TotalMoney8;
        private System.Data.DataColumn FinishQuantity9;
        private System.Data.DataColumn RelBillID11;
        private System.Data.DataColumn RelBillTableName12;
        private System.Data.DataColumn Remark13;
        private System.Data.DataTable dtCG_PurchaseOrder;
        private System.Data.DataColumn InPurchaseOrderID14;
        private System.Data.DataColumn PurchaseOrderID15;
        private System.Data.DataColumn InSupplierID16;
        private System.Data.DataColumn SupContacter17;
        private System.Data.DataColumn SupPhone18;
        private System.Data.DataColumn ContractNO19;
        private System.Data.DataColumn InPOClearID20;
        private System.Data.DataColumn InTransportID21;
        private System.Data.DataColumn InDeptID22;
        private System.Data.DataColumn BuyerUser23;
        private System.Data.DataColumn PurchaseBathNo25;
        private System.Data.DataColumn SendStartTime26;
        private System.Data.DataColumn AOGTime27;
        private System.Data.DataColumn RatifyState28;
        private System.Data.DataColumn DoBillUser30;
        private System.Data.DataColumn DoBillDate31;
        private System.Data.DataColumn Remark32;
        private System.Windows.Forms.BindingSource bsCG_PurchaseOrderDtl;
        private System.Windows.Forms.BindingSource bsCG_PurchaseOrder;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblContractNO;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContractNO;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransportID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInTransportID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseBathNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBathNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSendStartTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSendStartTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAOGTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicAOGTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCG_PurchaseOrderDtl;
        private System.Data.DataColumn GoodsName14;
        private System.Data.DataColumn GoodsID15;
        private System.Data.DataColumn Spec16;
        private System.Data.DataColumn UnitName17;
        private System.Data.DataColumn RelSysNo18;
        private System.Data.DataColumn TaxMoney19;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn OrderTime18;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimOrderTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseOrderID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseOrderID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAOGPlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAOGPlace;
        private System.Data.DataColumn AOGPlace19;
        private System.Data.DataColumn RelInBillID20;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupContacter;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupContacter;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxPoClear;
        private System.Data.DataColumn AmountMoney20;
        private System.Data.DataColumn POClearTime19;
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
        private System.Data.DataColumn SupMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;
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
        private System.Data.DataColumn IsSStop;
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
        private System.Data.DataColumn IsMStop;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFax;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxIsMStop;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private System.Data.DataColumn InPaymentID;
        private System.Data.DataColumn inPaymentMethodID;
        private System.Data.DataColumn InDeliveryTermsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPayment;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreDeliveryTerms;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePaymentMethod;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePayment;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentMethod;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDeliveryTerms;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn RelBillID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFreightID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupPhone;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn BaseUnitName;
        private System.Data.DataColumn TotalGiftMoney;
        private System.Data.DataColumn IsGift;

    }
}
