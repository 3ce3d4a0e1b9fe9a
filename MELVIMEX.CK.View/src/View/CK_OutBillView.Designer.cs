namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 出仓单
    /// </summary>
    partial class CK_OutBillView : MELVIMEX.UI.Win.Common.EditEnterpriseForm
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageOutBillID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;

        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;

        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;

        public MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;

        public MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;

        public System.Windows.Forms.BindingSource bsCK_StorageOutBill;

        public System.Windows.Forms.BindingSource bsCK_StorageOutBillDtl;

        public MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_StorageOutBillDtl;

        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;

        public MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;

        public MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDoPlace;

        public MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPhone;

        public MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;

        public MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;

        public MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFax;

        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFreightID;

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

        private System.Data.DataColumn GoodsName;

        private System.Data.DataColumn GoodsID;

        private System.Data.DataColumn Spec;

        private System.Data.DataColumn UnitName;

        private System.Data.DataColumn StorageBillTime9;

        public System.Data.DataTable dtCK_StorageOutBill;

        public System.Data.DataTable dtCK_StorageOutBillDtl;

        private System.Data.DataColumn RelSysNo14;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageOutBillID;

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

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoTime;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliPhone;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblSendPlace;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransportID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliContacter;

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

        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxPoClear;

        public MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;

        private System.Data.DataColumn InContactorID;

        private System.Data.DataColumn InFreightID;

        public MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime;

        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreDeliveryTerms;

        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePaymentMethod;

        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInTransportID;

        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePayment;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;

        private System.Data.DataColumn Mobile;

        private System.Data.DataColumn CostPrice;

        private System.Data.DataColumn CostMoney;

        private System.Data.DataColumn BaseQuantity;

        private System.Data.DataColumn PurchaseBatch;

        private System.Data.DataColumn ReBillStr;

        private System.Data.DataColumn POClearTime;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;

        public MELVIMEX.UI.Win.Controls.XFDateTimePicker xfTxtBoxPoClearTime;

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

        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;

        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;

        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;

        private System.Data.DataColumn TotalVirtualQuantity;

        private System.Data.DataColumn BarCodeCount;

        private MELVIMEX.UI.Win.Common.UCBarCode ucBarCode1;

        private System.Data.DataColumn InPaymentID;

        private System.Data.DataColumn InPaymentMethodID;

        private System.Data.DataColumn InDeliveryTermsID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable26;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;

        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxTotalDiscount;

        private System.Data.DataColumn dataColumn3;

        private System.Data.DataColumn RelBillID;

        private System.Data.DataColumn InSupplierID;

        private System.Data.DataColumn SupplierName;

        private System.Data.DataColumn CK_StorageInBillDtl_SysNo;

        private System.Data.DataColumn StorageInBillID;

        private MELVIMEX.CK.View.Control.CK_StorageOutBillControl _CK_StorageOutBillControl;

        private System.Data.DataColumn InComID;

        private System.Data.DataColumn IsOutBack;

        private System.Data.DataColumn FreightPhone;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFreightPhone;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;

        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFrieightNo;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;

        private System.Data.DataColumn RealPrice;

        private System.Data.DataColumn LowerSalePrice;

        private System.Data.DataColumn BaseUnitName;

        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxOtherMoney;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;

        private System.Data.DataColumn BillPaySumMoney;

        private System.Data.DataColumn ChargeOffMoney;
    }
}
