namespace MELVIMEX.CK.View.View
{
    public partial class CK_OutBillSimpleView : MELVIMEX.UI.Win.Common.EditEnterpriseForm
    {
        public System.Data.DataSet dsCK_StorageOutBill;
        private System.Data.DataColumn InStorageOutBillID0;
        private System.Data.DataColumn StorageOutBillID1;
        private System.Data.DataColumn InBillTypeID2;
        private System.Data.DataColumn RatifyState3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn SaleUser5;
        private System.Data.DataColumn DoBillUser6;
        private System.Data.DataColumn DoBillDate7;
        private System.Data.DataColumn Remark8;
        private System.Data.DataColumn SysNo9;
        private System.Data.DataColumn InStorageOutBillID10;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn Quantity12;
        private System.Data.DataColumn ManuDate14;
        private System.Data.DataColumn ValidityDate15;
        private System.Data.DataColumn RelBillID16;
        private System.Data.DataColumn RelBillTableName17;
        private System.Data.DataColumn Remark18;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageOutBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageOutBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn StorageBillTime9;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private System.Data.DataColumn RelSysNo14;
        private System.Data.DataTable dtCK_StorageOutBillBarCode;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn FinishQuantity;
        private System.Data.DataColumn InWareHouseID;
        private System.Data.DataColumn ParentSysNo1;
        private System.Data.DataColumn InGoodsID2;
        private System.Data.DataColumn BarCodeValue3;
        private System.Data.DataTable dtBarCodeValue;
        private System.Data.DataColumn BarCodeValue0;
        private System.Data.DataColumn WareHouseName17;
        private System.Data.DataColumn RelInBillID18;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn Contacter;
        private System.Data.DataColumn Phone;
        private System.Data.DataColumn DoTime;
        private System.Data.DataColumn DoPlace;
        private System.Data.DataColumn InPoClearID;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn Price19;
        private System.Data.DataColumn Discount20;
        private System.Data.DataColumn DiscountPrice21;
        private System.Data.DataColumn TaxRate22;
        private System.Data.DataColumn TaxMoney23;
        private System.Data.DataColumn AmountMoney24;
        private System.Data.DataColumn TotalMoney25;
        private System.Data.DataColumn virtualQuantity;
        private System.Data.DataColumn BarCode;
        private System.Data.DataColumn InUnitID28;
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
        private System.Data.DataColumn Mobile;
        private System.Data.DataColumn CostPrice;
        private System.Data.DataColumn CostMoney;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn ReBillStr;
        private System.Data.DataColumn POClearTime;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn Fax;
        private System.Data.DataColumn OtherMoney;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalDisCount;
        private System.Data.DataColumn TotalTaxMoney;
        private System.Data.DataColumn TotalAmountMoney;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn TotalGiftMoney;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
        private System.Data.DataColumn FreightNo;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private System.Data.DataColumn TotalLength;
        private System.Data.DataColumn TotalArea;
        private System.Data.DataColumn TotalVolume;
        private System.Data.DataColumn TotalWeight;
        private System.Data.DataColumn OriginalMoney;
        private System.Data.DataColumn SUserDefString;
        private System.Data.DataColumn SUserDefString1;
        private System.Data.DataColumn SUserDefString2;
        private System.Data.DataColumn SUserDefDateTime;
        private System.Data.DataColumn SUserDefNumeric;
        private System.Data.DataColumn SUserDefNumeric1;
        private System.Data.DataColumn IsGift;

        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private System.Data.DataColumn TotalVirtualQuantity;
        private System.Data.DataColumn BarCodeCount;
        private MELVIMEX.UI.Win.Common.UCBarCode ucBarCode1;
        private System.Data.DataColumn InPaymentID;
        private System.Data.DataColumn InPaymentMethodID;
        private System.Data.DataColumn InDeliveryTermsID;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn RelBillID;
        private System.Data.DataColumn InSupplierID;
        private System.Data.DataColumn SupplierName;
        private System.Data.DataColumn CK_StorageInBillDtl_SysNo;
        private System.Data.DataColumn StorageInBillID;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn IsOutBack;
        private System.Data.DataColumn FreightPhone;
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn LowerSalePrice;
        private System.Data.DataColumn BaseUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBoxRelBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        public System.Windows.Forms.BindingSource bsCK_StorageOutBill;
        public System.Windows.Forms.BindingSource bsCK_StorageOutBillDtl;
        public MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_StorageOutBillDtl;
        public System.Data.DataTable dtCK_StorageOutBill;
        public System.Data.DataTable dtCK_StorageOutBillDtl;
        public MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.CK.View.Control.CK_StorageOutBillControl _CK_StorageOutBillControl;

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

        #region Windows Form Designer generated code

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
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney24 = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Discount20 = new System.Data.DataColumn();
            this.DiscountPrice21 = new System.Data.DataColumn();
            this.TaxRate22 = new System.Data.DataColumn();
            this.TaxMoney23 = new System.Data.DataColumn();
            this.TotalMoney25 = new System.Data.DataColumn();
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
            this.xfdgCK_StorageOutBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xftxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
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
            this.FreightPhone});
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
            this.RealPrice,
            this.AmountMoney24,
            this.BarCodeCount,
            this.Discount20,
            this.DiscountPrice21,
            this.TaxRate22,
            this.TaxMoney23,
            this.TotalMoney25,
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
            this.xfLblStorageOutBillID.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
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
            this.xfTxtBoxStorageOutBillID.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.xfTxtBoxStorageOutBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageOutBill, "InStorageOutBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageOutBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "StorageOutBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageOutBillID.Location = new System.Drawing.Point(398, 10);
            this.xfTxtBoxStorageOutBillID.MaxLength = 30;
            this.xfTxtBoxStorageOutBillID.Name = "xfTxtBoxStorageOutBillID";
            this.xfTxtBoxStorageOutBillID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxStorageOutBillID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(16, 56);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(75, 21);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 56);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(424, 21);
            this.xfMulTxtBoxRemark.TabIndex = 17;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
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
            this.xfLblSalesBillTime.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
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
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "简单出库开单";
            // 
            // xfdgCK_StorageOutBillDtl
            // 
            this.xfdgCK_StorageOutBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StorageOutBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StorageOutBillDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Price,Quantity,WareHouseName,StorageInBillID";
            this.xfdgCK_StorageOutBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_StorageOutBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StorageOutBillDtl.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.xfdgCK_StorageOutBillDtl.Location = new System.Drawing.Point(0, 193);
            this.xfdgCK_StorageOutBillDtl.MainObjectName = "";
            this.xfdgCK_StorageOutBillDtl.ModelName = "";
            this.xfdgCK_StorageOutBillDtl.ModoleDGName = "";
            this.xfdgCK_StorageOutBillDtl.MultiSelect = false;
            this.xfdgCK_StorageOutBillDtl.Name = "xfdgCK_StorageOutBillDtl";
            this.xfdgCK_StorageOutBillDtl.ObjectDataSet = null;
            this.xfdgCK_StorageOutBillDtl.OwnerForm = null;
            this.xfdgCK_StorageOutBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageOutBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_StorageOutBillDtl.RowTemplate.Height = 23;
            this.xfdgCK_StorageOutBillDtl.Size = new System.Drawing.Size(794, 285);
            this.xfdgCK_StorageOutBillDtl.StatisticsTypeName = "";
            this.xfdgCK_StorageOutBillDtl.SubInIDName = "";
            this.xfdgCK_StorageOutBillDtl.SubObjectName = "";
            this.xfdgCK_StorageOutBillDtl.TabIndex = 46;
            this.xfdgCK_StorageOutBillDtl.UCBillDefItems = null;
            this.xfdgCK_StorageOutBillDtl.UCBillQtyMoney = null;
            this.xfdgCK_StorageOutBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xftxtBoxRelBillID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStorageOutBillID);
            this.xfPanelTop.Controls.Add(this.xfLblStorageOutBillID);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 164);
            this.xfPanelTop.TabIndex = 49;
            // 
            // xftxtBoxRelBillID
            // 
            this.xftxtBoxRelBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageOutBill, "RelBillID", true));
            this.xftxtBoxRelBillID.Location = new System.Drawing.Point(620, 54);
            this.xftxtBoxRelBillID.MaxLength = 60;
            this.xftxtBoxRelBillID.Name = "xftxtBoxRelBillID";
            this.xftxtBoxRelBillID.Size = new System.Drawing.Size(164, 21);
            this.xftxtBoxRelBillID.TabIndex = 69;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(549, 55);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(67, 19);
            this.xfLable1.TabIndex = 70;
            this.xfLable1.Text = "关联单据号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ucBillDefItems1.Location = new System.Drawing.Point(0, 80);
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
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 16, 13, 16, 22, 22);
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
            this.ucBarCode1.Location = new System.Drawing.Point(0, 164);
            this.ucBarCode1.MainObjectName = null;
            this.ucBarCode1.Name = "ucBarCode1";
            this.ucBarCode1.ObjectIDName = null;
            this.ucBarCode1.Size = new System.Drawing.Size(794, 29);
            this.ucBarCode1.SubObjectName = null;
            this.ucBarCode1.SysNo_Dtl = 0;
            this.ucBarCode1.TabIndex = 52;
            this.ucBarCode1.XfDgv = null;
            // 
            // CK_OutBillSimpleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_OutBillSimpleView";
            this.TabText = "简单出库开单";
            this.Text = "简单出库开单编辑";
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

        #endregion
    }
}
