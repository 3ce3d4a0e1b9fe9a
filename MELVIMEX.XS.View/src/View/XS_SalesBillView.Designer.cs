namespace MELVIMEX.XS.View.View
{
    partial class XS_SalesBillView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 描 述:记录用关联对象_销售发货通知单
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_XS_SalesOrder = null;
        /// <summary>
        /// 描 述:记录用关联对象_销售发货通知单
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_XS_SalesBill = null;
        /// <summary>
        /// 描 述:记录用关联对象_销售直接发货
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_XS_SaleDirectBill = null;
        /// <summary>
        /// 描 述:记录用关联对象_销售直接退货
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_XS_SaleBackDirectBill = null;
        /// <summary>
        /// 是否使用预付款
        /// </summary>
        bool isUseAdvPay = false;
        /// <summary>
        /// 账户余额
        /// </summary>
        decimal balance = 0;
        /// <summary>
        /// 此客户的信用状态
        /// </summary>
        int inCreditID = 0;
        /// <summary>
        /// 未还信用金额
        /// </summary>
        decimal needPayMoney = 0;
        /// <summary>
        /// 此单据的整单折扣
        /// </summary>
        decimal discountRate = 0;
        /// <summary>
        /// 创建一个货品管理类
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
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
        public System.Data.DataSet dsXS_SalesBill;
        private System.Data.DataTable dtXS_SalesBill;
        private System.Data.DataColumn InSalesBillID0;
        private System.Data.DataColumn SalesBillID1;
        private System.Data.DataColumn SalesBillTime2;
        private System.Data.DataColumn InBillTypeID4;
        private System.Data.DataColumn InClientID5;
        private System.Data.DataColumn CliContacter6;
        private System.Data.DataColumn CliPhone7;
        private System.Data.DataColumn InDeptID8;
        private System.Data.DataColumn SalesMan9;
        private System.Data.DataColumn InPOClearID10;
        private System.Data.DataColumn ContractNO11;
        private System.Data.DataColumn SendTime12;
        private System.Data.DataColumn InTransportID13;
        private System.Data.DataColumn SendPlace14;
        private System.Data.DataColumn RatifyState15;
        private System.Data.DataColumn DoBillUser16;
        private System.Data.DataColumn DoBillDate17;
        private System.Data.DataColumn Remark18;
        private System.Data.DataTable dtXS_SalesBillDtl;
        private System.Data.DataColumn SysNo19;
        private System.Data.DataColumn InSalesBillID20;
        private System.Data.DataColumn InGoodsID21;
        private System.Data.DataColumn Quantity22;
        private System.Data.DataColumn Price23;
        private System.Data.DataColumn Discount24;
        private System.Data.DataColumn DiscountPrice25;
        private System.Data.DataColumn TaxRate26;
        private System.Data.DataColumn TaxMoney27;
        private System.Data.DataColumn TotalMoney28;
        private System.Data.DataColumn RelBillID32;
        private System.Data.DataColumn RelBillTableName33;
        private System.Data.DataColumn Remark34;
       
        private System.Windows.Forms.BindingSource bsXS_SalesBill;
        private System.Windows.Forms.BindingSource bsXS_SalesBillDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSalesBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliContacter;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCliContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCliPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblContractNO;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContractNO;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSendTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSendTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransportID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInTransportID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSendPlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgXS_SalesBillDtl;
        private System.Data.DataColumn GoodsName16;
        private System.Data.DataColumn GoodsID17;
        private System.Data.DataColumn Spec18;
        private System.Data.DataColumn UnitName19;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSendPlace;
        private System.Data.DataColumn RelSysNo20;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn FinishQuantity21;
        private System.Data.DataColumn RelInBillID22;
        private System.Data.DataColumn SalesBatch;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSalesBatch;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxPoClear;
        private System.Data.DataColumn AmountMoney23;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfTxtBoxPoClearTime;
        private System.Data.DataColumn POClearTime21;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InUnitID24;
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
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFreightID;
        private System.Data.DataColumn InFreightID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;
        private System.Data.DataColumn CliMobile;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn ValidityDate;
        private System.Data.DataColumn ManuDate;
        private System.Data.DataColumn IsFinishInvoice;
        private System.Data.DataColumn InInvoiceID;
        private System.Data.DataColumn inInvoiceID2;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn CliFax;
        private System.Data.DataColumn OtherMoney;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalDisCount;
        private System.Data.DataColumn TotalTaxMoney;
        private System.Data.DataColumn TotalAmountMoney;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn TotalFinishQuantity;
        private System.Data.DataColumn TotalGiftMoney;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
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
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCliFax;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private System.Data.DataColumn InVoiceNumber;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreDeliveryTerms;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePaymentMethod;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePayment;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable26;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private System.Data.DataColumn InPaymentID;
        private System.Data.DataColumn InPaymentMethodID;
        private System.Data.DataColumn InDeliveryTermsID;
 
        private System.Data.DataColumn IsPost;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxTotalDiscount;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn RelBillID;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn ChargeOffMoney;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn LowerSalePrice;
        private System.Data.DataColumn BaseUnitName;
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
            this.dsXS_SalesBill = new System.Data.DataSet();
            this.dtXS_SalesBill = new System.Data.DataTable();
            this.InSalesBillID0 = new System.Data.DataColumn();
            this.SalesBillID1 = new System.Data.DataColumn();
            this.SalesBillTime2 = new System.Data.DataColumn();
            this.InBillTypeID4 = new System.Data.DataColumn();
            this.InClientID5 = new System.Data.DataColumn();
            this.CliContacter6 = new System.Data.DataColumn();
            this.CliPhone7 = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.InDeptID8 = new System.Data.DataColumn();
            this.SalesMan9 = new System.Data.DataColumn();
            this.InPOClearID10 = new System.Data.DataColumn();
            this.ContractNO11 = new System.Data.DataColumn();
            this.SendTime12 = new System.Data.DataColumn();
            this.InTransportID13 = new System.Data.DataColumn();
            this.SendPlace14 = new System.Data.DataColumn();
            this.RatifyState15 = new System.Data.DataColumn();
            this.DoBillUser16 = new System.Data.DataColumn();
            this.DoBillDate17 = new System.Data.DataColumn();
            this.Remark18 = new System.Data.DataColumn();
            this.SalesBatch = new System.Data.DataColumn();
            this.POClearTime21 = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.CliMobile = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
          
            this.IsFinishInvoice = new System.Data.DataColumn();
            this.inInvoiceID2 = new System.Data.DataColumn();
           
            this.CliFax = new System.Data.DataColumn();
            this.OtherMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalDisCount = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.TotalGiftMoney = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
          
            this.InVoiceNumber = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.IsPost = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
           
            this.ChargeOffMoney = new System.Data.DataColumn();
            this.dtXS_SalesBillDtl = new System.Data.DataTable();
            this.SysNo19 = new System.Data.DataColumn();
            this.InSalesBillID20 = new System.Data.DataColumn();
            this.InGoodsID21 = new System.Data.DataColumn();
            this.GoodsName16 = new System.Data.DataColumn();
            this.GoodsID17 = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode18 = new System.Data.DataColumn();
            this.Spec18 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID24 = new System.Data.DataColumn();
            this.UnitName19 = new System.Data.DataColumn();
            this.Price23 = new System.Data.DataColumn();
            this.Quantity22 = new System.Data.DataColumn();
            this.OriginalMoney = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney23 = new System.Data.DataColumn();
            this.Discount24 = new System.Data.DataColumn();
            this.DiscountPrice25 = new System.Data.DataColumn();
            this.TaxRate26 = new System.Data.DataColumn();
            this.TaxMoney27 = new System.Data.DataColumn();
            this.TotalMoney28 = new System.Data.DataColumn();
            this.FinishQuantity21 = new System.Data.DataColumn();
            this.RelSysNo20 = new System.Data.DataColumn();
            this.RelInBillID22 = new System.Data.DataColumn();
            this.RelBillID32 = new System.Data.DataColumn();
            this.RelBillTableName33 = new System.Data.DataColumn();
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
            this.Remark34 = new System.Data.DataColumn();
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
            this.IsGift = new System.Data.DataColumn();
          
            this.dataColumn2 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.LowerSalePrice = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.bsXS_SalesBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsXS_SalesBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblSalesBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSalesBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblContractNO = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContractNO = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSendTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSendTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSendPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgXS_SalesBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBoxSendPlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSalesBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxPoClearTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxTotalDiscount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_SalesBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_SalesBillDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(236, 3);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgXS_SalesBillDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(807, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgXS_SalesBillDtl, 0);
            // 
            // dsXS_SalesBill
            // 
            this.dsXS_SalesBill.DataSetName = "dsXS_SalesBill";
            this.dsXS_SalesBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtXS_SalesBill,
            this.dtXS_SalesBillDtl});
            // 
            // dtXS_SalesBill
            // 
            this.dtXS_SalesBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSalesBillID0,
            this.SalesBillID1,
            this.SalesBillTime2,
            this.InBillTypeID4,
            this.InClientID5,
            this.CliContacter6,
            this.CliPhone7,
            this.InContactorID,
            this.InDeptID8,
            this.SalesMan9,
            this.InPOClearID10,
            this.ContractNO11,
            this.SendTime12,
            this.InTransportID13,
            this.SendPlace14,
            this.RatifyState15,
            this.DoBillUser16,
            this.DoBillDate17,
            this.Remark18,
            this.SalesBatch,
            this.POClearTime21,
            this.InFreightID,
            this.CliMobile,
            this.dataColumn1,
           
            this.IsFinishInvoice,
            this.inInvoiceID2,
        
            this.CliFax,
            this.OtherMoney,
            this.TotalQuantity,
            this.TotalDisCount,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.TotalMainMoney,
            this.TotalFinishQuantity,
            this.TotalGiftMoney,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
         
            this.InVoiceNumber,
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InDeliveryTermsID,
            this.IsPost,
            this.RelBillID,
            this.InComID,
         
            this.ChargeOffMoney});
            this.dtXS_SalesBill.TableName = "XS_SalesBill";
            // 
            // InSalesBillID0
            // 
            this.InSalesBillID0.ColumnName = "InSalesBillID";
            this.InSalesBillID0.DataType = typeof(int);
            // 
            // SalesBillID1
            // 
            this.SalesBillID1.ColumnName = "SalesBillID";
            this.SalesBillID1.MaxLength = 30;
            // 
            // SalesBillTime2
            // 
            this.SalesBillTime2.ColumnName = "SalesBillTime";
            this.SalesBillTime2.DataType = typeof(System.DateTime);
            // 
            // InBillTypeID4
            // 
            this.InBillTypeID4.ColumnName = "InBillTypeID";
            this.InBillTypeID4.DataType = typeof(short);
            // 
            // InClientID5
            // 
            this.InClientID5.ColumnName = "InClientID";
            this.InClientID5.DataType = typeof(int);
            // 
            // CliContacter6
            // 
            this.CliContacter6.ColumnName = "CliContacter";
            this.CliContacter6.MaxLength = 30;
            // 
            // CliPhone7
            // 
            this.CliPhone7.ColumnName = "CliPhone";
            this.CliPhone7.MaxLength = 30;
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
            // SalesMan9
            // 
            this.SalesMan9.ColumnName = "SalesMan";
            this.SalesMan9.DataType = typeof(int);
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
            // SendTime12
            // 
            this.SendTime12.ColumnName = "SendTime";
            this.SendTime12.DataType = typeof(System.DateTime);
            // 
            // InTransportID13
            // 
            this.InTransportID13.ColumnName = "InTransportID";
            this.InTransportID13.DataType = typeof(int);
            // 
            // SendPlace14
            // 
            this.SendPlace14.ColumnName = "SendPlace";
            this.SendPlace14.MaxLength = 100;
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
            // SalesBatch
            // 
            this.SalesBatch.ColumnName = "SalesBatch";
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
            // CliMobile
            // 
            this.CliMobile.ColumnName = "CliMobile";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "BillPaySumMoney";
            this.dataColumn1.DataType = typeof(decimal);
           
            // 
            // IsFinishInvoice
            // 
            this.IsFinishInvoice.ColumnName = "IsFinishInvoice";
            this.IsFinishInvoice.DataType = typeof(bool);
            // 
            // inInvoiceID2
            // 
            this.inInvoiceID2.ColumnName = "InInvoiceID";
          
            // 
            // CliFax
            // 
            this.CliFax.ColumnName = "CliFax";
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
            // InVoiceNumber
            // 
            this.InVoiceNumber.ColumnName = "InVoiceNumber";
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
            // dtXS_SalesBillDtl
            // 
            this.dtXS_SalesBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo19,
            this.InSalesBillID20,
            this.InGoodsID21,
            this.GoodsName16,
            this.GoodsID17,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode18,
            this.Spec18,
            this.Model,
            this.InUnitID24,
            this.UnitName19,
            this.Price23,
            this.Quantity22,
            this.OriginalMoney,
            this.Discount24,
            this.DiscountPrice25,
            this.TaxRate26,
            this.TaxMoney27,
            this.TotalMoney28,
            this.RealPrice,
            this.AmountMoney23,
            this.FinishQuantity21,
            this.RelSysNo20,
            this.RelInBillID22,
            this.RelBillID32,
            this.RelBillTableName33,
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
            this.Remark34,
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
            this.IsGift,
          
            this.dataColumn2,
            this.BaseQuantity,
            this.LowerSalePrice,
            this.BaseUnitName});
            this.dtXS_SalesBillDtl.TableName = "XS_SalesBillDtl";
            // 
            // SysNo19
            // 
            this.SysNo19.ColumnName = "SysNo";
            this.SysNo19.DataType = typeof(int);
            // 
            // InSalesBillID20
            // 
            this.InSalesBillID20.ColumnName = "InSalesBillID";
            this.InSalesBillID20.DataType = typeof(int);
            // 
            // InGoodsID21
            // 
            this.InGoodsID21.ColumnName = "InGoodsID";
            this.InGoodsID21.DataType = typeof(int);
            // 
            // GoodsName16
            // 
            this.GoodsName16.ColumnName = "GoodsName";
            // 
            // GoodsID17
            // 
            this.GoodsID17.ColumnName = "GoodsID";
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
            // Spec18
            // 
            this.Spec18.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID24
            // 
            this.InUnitID24.ColumnName = "InUnitID";
            this.InUnitID24.DataType = typeof(int);
            // 
            // UnitName19
            // 
            this.UnitName19.ColumnName = "UnitName";
            // 
            // Price23
            // 
            this.Price23.ColumnName = "Price";
            this.Price23.DataType = typeof(decimal);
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
            // AmountMoney23
            // 
            this.AmountMoney23.ColumnName = "AmountMoney";
            this.AmountMoney23.DataType = typeof(decimal);
            // 
            // Discount24
            // 
            this.Discount24.ColumnName = "Discount";
            this.Discount24.DataType = typeof(decimal);
            this.Discount24.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice25
            // 
            this.DiscountPrice25.ColumnName = "DiscountPrice";
            this.DiscountPrice25.DataType = typeof(decimal);
            // 
            // TaxRate26
            // 
            this.TaxRate26.ColumnName = "TaxRate";
            this.TaxRate26.DataType = typeof(decimal);
            // 
            // TaxMoney27
            // 
            this.TaxMoney27.ColumnName = "TaxMoney";
            this.TaxMoney27.DataType = typeof(decimal);
            // 
            // TotalMoney28
            // 
            this.TotalMoney28.ColumnName = "TotalMoney";
            this.TotalMoney28.DataType = typeof(decimal);
            // 
            // FinishQuantity21
            // 
            this.FinishQuantity21.ColumnName = "FinishQuantity";
            this.FinishQuantity21.DataType = typeof(decimal);
            // 
            // RelSysNo20
            // 
            this.RelSysNo20.ColumnName = "RelSysNo";
            this.RelSysNo20.DataType = typeof(int);
            // 
            // RelInBillID22
            // 
            this.RelInBillID22.ColumnName = "RelInBillID";
            this.RelInBillID22.DataType = typeof(int);
            // 
            // RelBillID32
            // 
            this.RelBillID32.ColumnName = "RelBillID";
            this.RelBillID32.MaxLength = 30;
            // 
            // RelBillTableName33
            // 
            this.RelBillTableName33.ColumnName = "RelBillTableName";
            this.RelBillTableName33.MaxLength = 30;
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
            // Remark34
            // 
            this.Remark34.ColumnName = "Remark";
            this.Remark34.MaxLength = 100;
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // ValidityDate
            // 
            this.ValidityDate.ColumnName = "ValidityDate";
            // 
            // ManuDate
            // 
            this.ManuDate.ColumnName = "ManuDate";
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.Caption = "GoodsCustomAName";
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
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Dr";
            this.dataColumn2.DataType = typeof(bool);
            this.dataColumn2.DefaultValue = false;
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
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
            // bsXS_SalesBill
            // 
            this.bsXS_SalesBill.DataMember = "XS_SalesBill";
            this.bsXS_SalesBill.DataSource = this.dsXS_SalesBill;
            // 
            // bsXS_SalesBillDtl
            // 
            this.bsXS_SalesBillDtl.DataMember = "XS_SalesBillDtl";
            this.bsXS_SalesBillDtl.DataSource = this.dsXS_SalesBill;
            // 
            // xfLblSalesBillID
            // 
            this.xfLblSalesBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesBillID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesBillID.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesBillID.Location = new System.Drawing.Point(399, 8);
            this.xfLblSalesBillID.Name = "xfLblSalesBillID";
            this.xfLblSalesBillID.Size = new System.Drawing.Size(31, 21);
            this.xfLblSalesBillID.TabIndex = 0;
            this.xfLblSalesBillID.Text = "单号";
            this.xfLblSalesBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSalesBillID
            // 
            this.xfTxtBoxSalesBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxSalesBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsXS_SalesBill, "InSalesBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSalesBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "SalesBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSalesBillID.Location = new System.Drawing.Point(431, 8);
            this.xfTxtBoxSalesBillID.MaxLength = 30;
            this.xfTxtBoxSalesBillID.Name = "xfTxtBoxSalesBillID";
            this.xfTxtBoxSalesBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSalesBillID.TabIndex = 0;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(586, 8);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblSalesBillTime.TabIndex = 1;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "SalesBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesBill, "SalesBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(642, 8);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 1;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInClientID.Location = new System.Drawing.Point(31, 44);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInClientID.TabIndex = 4;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesBill, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(94, 44);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBtnInClientID.TabIndex = 2;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(549, 44);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(66, 21);
            this.xfLblCliContacter.TabIndex = 5;
            this.xfLblCliContacter.Text = "联 系 人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliContacter
            // 
            this.xfTxtBoxCliContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "CliContacter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCliContacter.Location = new System.Drawing.Point(619, 44);
            this.xfTxtBoxCliContacter.MaxLength = 30;
            this.xfTxtBoxCliContacter.Name = "xfTxtBoxCliContacter";
            this.xfTxtBoxCliContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCliContacter.TabIndex = 3;
            // 
            // xfLblCliPhone
            // 
            this.xfLblCliPhone.Location = new System.Drawing.Point(31, 67);
            this.xfLblCliPhone.Name = "xfLblCliPhone";
            this.xfLblCliPhone.Size = new System.Drawing.Size(57, 21);
            this.xfLblCliPhone.TabIndex = 6;
            this.xfLblCliPhone.Text = "固定电话";
            this.xfLblCliPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliPhone
            // 
            this.xfTxtBoxCliPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "CliPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCliPhone.Location = new System.Drawing.Point(94, 68);
            this.xfTxtBoxCliPhone.MaxLength = 30;
            this.xfTxtBoxCliPhone.Name = "xfTxtBoxCliPhone";
            this.xfTxtBoxCliPhone.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCliPhone.TabIndex = 4;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(31, 120);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInPOClearID.TabIndex = 9;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblContractNO
            // 
            this.xfLblContractNO.Location = new System.Drawing.Point(31, 94);
            this.xfLblContractNO.Name = "xfLblContractNO";
            this.xfLblContractNO.Size = new System.Drawing.Size(57, 21);
            this.xfLblContractNO.TabIndex = 10;
            this.xfLblContractNO.Text = "合 同 号";
            this.xfLblContractNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContractNO
            // 
            this.xfTxtBoxContractNO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "ContractNO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxContractNO.Location = new System.Drawing.Point(94, 93);
            this.xfTxtBoxContractNO.MaxLength = 150;
            this.xfTxtBoxContractNO.Name = "xfTxtBoxContractNO";
            this.xfTxtBoxContractNO.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxContractNO.TabIndex = 7;
            // 
            // xfLblSendTime
            // 
            this.xfLblSendTime.Location = new System.Drawing.Point(549, 121);
            this.xfLblSendTime.Name = "xfLblSendTime";
            this.xfLblSendTime.Size = new System.Drawing.Size(66, 21);
            this.xfLblSendTime.TabIndex = 11;
            this.xfLblSendTime.Text = "结货日期";
            this.xfLblSendTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSendTime
            // 
            this.xfDatTimPicSendTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "SendTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSendTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesBill, "SendTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSendTime.Location = new System.Drawing.Point(619, 121);
            this.xfDatTimPicSendTime.Name = "xfDatTimPicSendTime";
            this.xfDatTimPicSendTime.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicSendTime.TabIndex = 12;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(549, 95);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(66, 21);
            this.xfLblInTransportID.TabIndex = 12;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesBill, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(619, 94);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInTransportID.TabIndex = 9;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblSendPlace
            // 
            this.xfLblSendPlace.Location = new System.Drawing.Point(31, 175);
            this.xfLblSendPlace.Name = "xfLblSendPlace";
            this.xfLblSendPlace.Size = new System.Drawing.Size(57, 21);
            this.xfLblSendPlace.TabIndex = 13;
            this.xfLblSendPlace.Text = "送货地点";
            this.xfLblSendPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(31, 201);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 21);
            this.xfLblRemark.TabIndex = 17;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 201);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(425, 21);
            this.xfMulTxtBoxRemark.TabIndex = 18;
            // 
            // xfdgXS_SalesBillDtl
            // 
            this.xfdgXS_SalesBillDtl.AllowUserToDeleteRows = false;
            this.xfdgXS_SalesBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgXS_SalesBillDtl.CellClickColumnName = "GoodsName,UnitName,Price,Quantity";
            this.xfdgXS_SalesBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgXS_SalesBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_SalesBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgXS_SalesBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgXS_SalesBillDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgXS_SalesBillDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgXS_SalesBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgXS_SalesBillDtl.EditShowDropDownGoodsForm = true;
            this.xfdgXS_SalesBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgXS_SalesBillDtl.FormName = "";
            this.xfdgXS_SalesBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgXS_SalesBillDtl.InObjectIDName = "";
            this.xfdgXS_SalesBillDtl.IsEnterToTab = true;
            this.xfdgXS_SalesBillDtl.IsOpenGoods = true;
            this.xfdgXS_SalesBillDtl.IsShowSelectBtn = true;
            this.xfdgXS_SalesBillDtl.IsUseEditCell = true;
            this.xfdgXS_SalesBillDtl.Location = new System.Drawing.Point(0, 314);
            this.xfdgXS_SalesBillDtl.MainObjectName = "";
            this.xfdgXS_SalesBillDtl.ModelName = "";
            this.xfdgXS_SalesBillDtl.ModoleDGName = "";
            this.xfdgXS_SalesBillDtl.MultiSelect = false;
            this.xfdgXS_SalesBillDtl.Name = "xfdgXS_SalesBillDtl";
            this.xfdgXS_SalesBillDtl.ObjectDataSet = null;
            this.xfdgXS_SalesBillDtl.OwnerForm = null;
            this.xfdgXS_SalesBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_SalesBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgXS_SalesBillDtl.RowTemplate.Height = 23;
            this.xfdgXS_SalesBillDtl.Size = new System.Drawing.Size(807, 164);
            this.xfdgXS_SalesBillDtl.StatisticsTypeName = "";
            this.xfdgXS_SalesBillDtl.SubInIDName = "";
            this.xfdgXS_SalesBillDtl.SubObjectName = "";
            this.xfdgXS_SalesBillDtl.TabIndex = 12;
            this.xfdgXS_SalesBillDtl.UCBillDefItems = null;
            this.xfdgXS_SalesBillDtl.UCBillQtyMoney = null;
            this.xfdgXS_SalesBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBoxSendPlace
            // 
            this.xfTxtBoxSendPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "SendPlace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSendPlace.Location = new System.Drawing.Point(94, 175);
            this.xfTxtBoxSendPlace.MaxLength = 100;
            this.xfTxtBoxSendPlace.Name = "xfTxtBoxSendPlace";
            this.xfTxtBoxSendPlace.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBoxSendPlace.TabIndex = 16;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(13, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "销售发货通知单";
            // 
            // xfLable2
            // 
          
            this.xfLable2.Location = new System.Drawing.Point(295, 94);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(57, 21);
            this.xfLable2.TabIndex = 36;
            this.xfLable2.Text = "销售批次";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSalesBatch
            // 
            this.xfTxtBoxSalesBatch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "SalesBatch", true));
            this.xfTxtBoxSalesBatch.Location = new System.Drawing.Point(355, 94);
            this.xfTxtBoxSalesBatch.MaxLength = 150;
            this.xfTxtBoxSalesBatch.Name = "xfTxtBoxSalesBatch";
            this.xfTxtBoxSalesBatch.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSalesBatch.TabIndex = 8;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesBill, "InPOClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(94, 120);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPoClear.TabIndex = 10;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(355, 120);
            this.xfTxtBoxPoClearTime.Name = "xfTxtBoxPoClearTime";
            this.xfTxtBoxPoClearTime.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPoClearTime.TabIndex = 11;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(295, 120);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 11;
            this.xfLable1.Text = "结算日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "CliMobile", true));
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(355, 69);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxMobile.TabIndex = 5;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(295, 69);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(57, 21);
            this.xfLblMobile.TabIndex = 54;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesBill, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(619, 147);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInFreightID.TabIndex = 15;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(549, 147);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(66, 21);
            this.xfLable3.TabIndex = 52;
            this.xfLable3.Text = "物流公司";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSendPlace);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxTotalDiscount);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanelTop.Controls.Add(this.xfLable26);
            this.xfPanelTop.Controls.Add(this.xfLable9);
            this.xfPanelTop.Controls.Add(this.xfLable10);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfLable8);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCliFax);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMobile);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblMobile);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillID);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSalesBillID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxContractNO);
            this.xfPanelTop.Controls.Add(this.xfLblCliContacter);
            this.xfPanelTop.Controls.Add(this.xfLblInPOClearID);
            this.xfPanelTop.Controls.Add(this.xfLblInTransportID);
            this.xfPanelTop.Controls.Add(this.xfLblContractNO);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCliContacter);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCliPhone);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSalesBatch);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSendTime);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblSendTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClearTime);
            this.xfPanelTop.Controls.Add(this.xfLblInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblSendPlace);
            this.xfPanelTop.Controls.Add(this.xfLblCliPhone);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(807, 314);
            this.xfPanelTop.TabIndex = 40;
            // 
            // xfTxtBoxTotalDiscount
            // 
            this.xfTxtBoxTotalDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "TotalDisCount", true));
            this.xfTxtBoxTotalDiscount.Enabled = false;
            this.xfTxtBoxTotalDiscount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxTotalDiscount.IsInput = true;
            this.xfTxtBoxTotalDiscount.Location = new System.Drawing.Point(619, 201);
            this.xfTxtBoxTotalDiscount.Name = "xfTxtBoxTotalDiscount";
            this.xfTxtBoxTotalDiscount.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxTotalDiscount.TabIndex = 19;
            this.xfTxtBoxTotalDiscount.Text = "0.00";
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesBill, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(619, 174);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 17;
           
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesBill, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(355, 146);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "付款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 14;
         
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesBill, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(94, 146);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "收款方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxTrePayment.TabIndex = 13;
            
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable26
            // 
            this.xfLable26.Location = new System.Drawing.Point(549, 175);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(66, 21);
            this.xfLable26.TabIndex = 109;
            this.xfLable26.Text = "交货方式";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(295, 147);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(57, 21);
            this.xfLable9.TabIndex = 108;
            this.xfLable9.Text = "收款途径";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(31, 147);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(57, 21);
            this.xfLable10.TabIndex = 107;
            this.xfLable10.Text = "结算方式";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsXS_SalesBill, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsXS_SalesBill, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsXS_SalesBill, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsXS_SalesBill, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsXS_SalesBill, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsXS_SalesBill, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsXS_SalesBill, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(0, 224);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 12, 1, 3, 218);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(804, 80);
            this.ucBillDefItems1.TabIndex = 64;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfLable8
            // 
            this.xfLable8.ForeColor = System.Drawing.Color.Red;
            this.xfLable8.Location = new System.Drawing.Point(549, 201);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(66, 21);
            this.xfLable8.TabIndex = 61;
            this.xfLable8.Text = "折 扣 率";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliFax
            // 
            this.xfTxtBoxCliFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesBill, "CliFax", true));
            this.xfTxtBoxCliFax.Location = new System.Drawing.Point(619, 69);
            this.xfTxtBoxCliFax.MaxLength = 30;
            this.xfTxtBoxCliFax.Name = "xfTxtBoxCliFax";
            this.xfTxtBoxCliFax.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCliFax.TabIndex = 6;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(549, 69);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(66, 21);
            this.xfLable5.TabIndex = 59;
            this.xfLable5.Text = "传    真";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsXS_SalesBill, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsXS_SalesBill, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsXS_SalesBill, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsXS_SalesBill, "SalesMan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsXS_SalesBill, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 18, 17, 36, 9, 254);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(807, 32);
            this.ucBillDeptUserDate1.TabIndex = 41;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsXS_SalesBill, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsXS_SalesBill, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalGiftMoney", this.bsXS_SalesBill, "TotalGiftMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsXS_SalesBill, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsXS_SalesBill, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsXS_SalesBill, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(807, 33);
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
            // XS_SalesBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 568);
            this.Name = "XS_SalesBillView";
            this.TabText = "销售发货通知单";
            this.Text = "销售发货通知单编辑";
            this.Shown += new System.EventHandler(this.XS_SalesBillView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_SalesBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_SalesBillDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
