using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using System.Windows.Forms;

namespace MELVIMEX.TraceBack.View.View {
    partial class Trace_SCView {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsTraceManagement = new System.Data.DataSet();
            this.dtTraceManagement = new System.Data.DataTable();
            this.InTraceID0 = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.TraceUser2 = new System.Data.DataColumn();
            this.TraceTime3 = new System.Data.DataColumn();
            this.ClientName4 = new System.Data.DataColumn();
            this.LinkPhone5 = new System.Data.DataColumn();
            this.ClientAddr6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.TraceType9 = new System.Data.DataColumn();
            this.TraceNode10 = new System.Data.DataColumn();
            this.TraceRemark11 = new System.Data.DataColumn();
            this.IsRecall12 = new System.Data.DataColumn();
            this.TraceID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.TraceWay = new System.Data.DataColumn();
            this.dtGoods = new System.Data.DataTable();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName01 = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.PassDays = new System.Data.DataColumn();
            this.dtGoodsStock = new System.Data.DataTable();
            this.GoodsNameS = new System.Data.DataColumn();
            this.WareHouseName = new System.Data.DataColumn();
            this.StockAmount = new System.Data.DataColumn();
            this.dtMatirialStock = new System.Data.DataTable();
            this.GoodsName = new System.Data.DataColumn();
            this.WareHouseNameM = new System.Data.DataColumn();
            this.StockAmountM = new System.Data.DataColumn();
            this.bsTraceManagement = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTraceTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTraceTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLinkPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxLinkPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientAddr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientAddr = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTraceType = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTraceRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTraceRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCmbBoxTraceType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfCmbBoxTrace = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnTrace = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTraceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTabConTraceInfo = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfLblPassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsGoods = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsType = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPassDays = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.xfdgvManArrangeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvManArrange = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.xfdgvSC_FlowCardSend = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvSC_FlowCard = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfdgvCK_StorageInBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvCK_StorageInBill = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfdgvCK_StorageInBillFactoryCompanyDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvCK_StorageInBillFactoryCompany = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.xfdgSC_FlowCardProcessScan = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.xfdgvAssemblyOutBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvAssemblyOutBill = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.dsSC_ManArrange = new System.Data.DataSet();
            this.dtSC_ManArrange = new System.Data.DataTable();
            this.InManArrangerID0 = new System.Data.DataColumn();
            this.ManArrangerID1 = new System.Data.DataColumn();
            this.InWorkShopID4 = new System.Data.DataColumn();
            this.InProductLineID5 = new System.Data.DataColumn();
            this.InWorkOperationID6 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.ManArrangeDate = new System.Data.DataColumn();
            this.InTeamsTimesID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dtSC_ManArrangeDtl = new System.Data.DataTable();
            this.SysNo11 = new System.Data.DataColumn();
            this.InManArrangerID12 = new System.Data.DataColumn();
            this.InTeamsGroupsID13 = new System.Data.DataColumn();
            this.InWorkPostID14 = new System.Data.DataColumn();
            this.UserName05 = new System.Data.DataColumn();
            this.bsSC_ManArrange = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_ManArrangeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.dsSC_FlowCard = new System.Data.DataSet();
            this.dtSC_FlowCard = new System.Data.DataTable();
            this.InFlowCardID0 = new System.Data.DataColumn();
            this.FlowCardID = new System.Data.DataColumn();
            this.FlowCardNo2 = new System.Data.DataColumn();
            this.InManArrangerID3 = new System.Data.DataColumn();
            this.InWorkOperationID4 = new System.Data.DataColumn();
            this.InGoodsID5 = new System.Data.DataColumn();
            this.dtSC_FlowCardSend = new System.Data.DataTable();
            this.SendID = new System.Data.DataColumn();
            this.InFlowCardID22 = new System.Data.DataColumn();
            this.DoDate27 = new System.Data.DataColumn();
            this.UserName2 = new System.Data.DataColumn();
            this.WorkOperationName2 = new System.Data.DataColumn();
            this.Quantity_Y24 = new System.Data.DataColumn();
            this.Quantity_N25 = new System.Data.DataColumn();
            this.Remark28 = new System.Data.DataColumn();
            this.bsSC_FlowCardSend = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_FlowCard = new System.Windows.Forms.BindingSource(this.components);
            this.dsCK_StorageInBill = new System.Data.DataSet();
            this.dtCK_StorageInBill = new System.Data.DataTable();
            this.InStorageInBillID0 = new System.Data.DataColumn();
            this.StorageInBillID1 = new System.Data.DataColumn();
            this.StorageBillTime9 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.SaleUser5 = new System.Data.DataColumn();
            this.dtCK_StorageInBillDtl = new System.Data.DataTable();
            this.InStorageInBillID10 = new System.Data.DataColumn();
            this.GoodsNameSC = new System.Data.DataColumn();
            this.WareHouseName17 = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.ManuDate14 = new System.Data.DataColumn();
            this.ValidityDate = new System.Data.DataColumn();
            this.bsCK_StorageInBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageInBill = new System.Windows.Forms.BindingSource(this.components);
            this.dsCK_StorageInBillFactoryCompany = new System.Data.DataSet();
            this.dtCK_StorageInBillFactoryCompany = new System.Data.DataTable();
            this.InStorageInBillID00 = new System.Data.DataColumn();
            this.StorageInBillID01 = new System.Data.DataColumn();
            this.StorageBillTime02 = new System.Data.DataColumn();
            this.FactoryCompanyName03 = new System.Data.DataColumn();
            this.FactoryCompanyID04 = new System.Data.DataColumn();
            this.Contacter05 = new System.Data.DataColumn();
            this.Phone06 = new System.Data.DataColumn();
            this.Address07 = new System.Data.DataColumn();
            this.dtCK_StorageInBillFactoryCompanyDtl = new System.Data.DataTable();
            this.SysNo008 = new System.Data.DataColumn();
            this.InStorageInBillID008 = new System.Data.DataColumn();
            this.InGoodsID001 = new System.Data.DataColumn();
            this.GoodsID002 = new System.Data.DataColumn();
            this.GoodsName003 = new System.Data.DataColumn();
            this.Spec009 = new System.Data.DataColumn();
            this.Quantity004 = new System.Data.DataColumn();
            this.PurchaseBatch2 = new System.Data.DataColumn();
            this.ManuDate006 = new System.Data.DataColumn();
            this.ValidityDate007 = new System.Data.DataColumn();
            this.bsCK_StorageInBillFactoryCompany = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageInBillFactoryCompanyDtl = new System.Windows.Forms.BindingSource(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.bsCK_StorageOutBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.dsCK_StorageOutBill = new System.Data.DataSet();
            this.dtCK_StorageOutBill = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.dtCK_StorageOutBillDtl = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.bsCK_StorageOutBill = new System.Windows.Forms.BindingSource(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsTraceManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTraceManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoodsStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatirialStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceManagement)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfTabConTraceInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvManArrangeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvManArrange)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_FlowCardSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_FlowCard)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBill)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBillFactoryCompanyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBillFactoryCompany)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_FlowCardProcessScan)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvAssemblyOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvAssemblyOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ManArrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrangeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrangeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBillFactoryCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillFactoryCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillFactoryCompanyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillFactoryCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillFactoryCompanyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfTabConTraceInfo);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(774, 508);
            // 
            // dsTraceManagement
            // 
            this.dsTraceManagement.DataSetName = "dsTraceManagement";
            this.dsTraceManagement.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTraceManagement,
            this.dtGoods,
            this.dtGoodsStock,
            this.dtMatirialStock});
            // 
            // dtTraceManagement
            // 
            this.dtTraceManagement.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTraceID0,
            this.BarCodeValue1,
            this.TraceUser2,
            this.TraceTime3,
            this.ClientName4,
            this.LinkPhone5,
            this.ClientAddr6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.TraceType9,
            this.TraceNode10,
            this.TraceRemark11,
            this.IsRecall12,
            this.TraceID,
            this.InComID,
            this.InDeptID,
            this.TraceWay});
            this.dtTraceManagement.TableName = "TraceManagement";
            // 
            // InTraceID0
            // 
            this.InTraceID0.ColumnName = "InTraceID";
            this.InTraceID0.DataType = typeof(int);
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            this.BarCodeValue1.MaxLength = 50;
            // 
            // TraceUser2
            // 
            this.TraceUser2.ColumnName = "TraceUser";
            this.TraceUser2.DataType = typeof(int);
            // 
            // TraceTime3
            // 
            this.TraceTime3.ColumnName = "TraceTime";
            this.TraceTime3.DataType = typeof(System.DateTime);
            // 
            // ClientName4
            // 
            this.ClientName4.ColumnName = "ClientName";
            this.ClientName4.MaxLength = 30;
            // 
            // LinkPhone5
            // 
            this.LinkPhone5.ColumnName = "LinkPhone";
            this.LinkPhone5.MaxLength = 30;
            // 
            // ClientAddr6
            // 
            this.ClientAddr6.ColumnName = "ClientAddr";
            this.ClientAddr6.MaxLength = 100;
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
            // TraceType9
            // 
            this.TraceType9.ColumnName = "TraceType";
            // 
            // TraceNode10
            // 
            this.TraceNode10.ColumnName = "TraceNode";
            // 
            // TraceRemark11
            // 
            this.TraceRemark11.ColumnName = "TraceRemark";
            this.TraceRemark11.MaxLength = 1000;
            // 
            // IsRecall12
            // 
            this.IsRecall12.ColumnName = "IsRecall";
            this.IsRecall12.DataType = typeof(bool);
            // 
            // TraceID
            // 
            this.TraceID.ColumnName = "TraceID";
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // TraceWay
            // 
            this.TraceWay.ColumnName = "TraceWay";
            // 
            // dtGoods
            // 
            this.dtGoods.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsID,
            this.GoodsName01,
            this.GoodsTypeName,
            this.Spec,
            this.UnitName,
            this.PassDays});
            this.dtGoods.TableName = "dtGoods";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName01
            // 
            this.GoodsName01.ColumnName = "GoodsName";
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // PassDays
            // 
            this.PassDays.ColumnName = "PassDays";
            // 
            // dtGoodsStock
            // 
            this.dtGoodsStock.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsNameS,
            this.WareHouseName,
            this.StockAmount});
            this.dtGoodsStock.TableName = "dtGoodsStock";
            // 
            // GoodsNameS
            // 
            this.GoodsNameS.ColumnName = "GoodsName";
            // 
            // WareHouseName
            // 
            this.WareHouseName.ColumnName = "WareHouseName";
            // 
            // StockAmount
            // 
            this.StockAmount.ColumnName = "StockAmount";
            // 
            // dtMatirialStock
            // 
            this.dtMatirialStock.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsName,
            this.WareHouseNameM,
            this.StockAmountM});
            this.dtMatirialStock.TableName = "dtMatirialStock";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // WareHouseNameM
            // 
            this.WareHouseNameM.ColumnName = "WareHouseName";
            // 
            // StockAmountM
            // 
            this.StockAmountM.ColumnName = "StockAmount";
            // 
            // bsTraceManagement
            // 
            this.bsTraceManagement.DataMember = "TraceManagement";
            this.bsTraceManagement.DataSource = this.dsTraceManagement;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(35, 63);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(58, 21);
            this.xfLblBarCodeValue.TabIndex = 2;
            this.xfLblBarCodeValue.Text = "追溯条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(96, 63);
            this.xfTxtBoxBarCodeValue.MaxLength = 50;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(399, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfLblTraceTime
            // 
            this.xfLblTraceTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTraceTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTraceTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTraceTime.Location = new System.Drawing.Point(572, 10);
            this.xfLblTraceTime.Name = "xfLblTraceTime";
            this.xfLblTraceTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblTraceTime.TabIndex = 4;
            this.xfLblTraceTime.Text = "追溯时间";
            this.xfLblTraceTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicTraceTime
            // 
            this.xfDatTimPicTraceTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTraceTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTraceTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTraceManagement, "TraceTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTraceTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTraceTime.Location = new System.Drawing.Point(628, 10);
            this.xfDatTimPicTraceTime.Name = "xfDatTimPicTraceTime";
            this.xfDatTimPicTraceTime.Size = new System.Drawing.Size(122, 21);
            this.xfDatTimPicTraceTime.TabIndex = 2;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(269, 89);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(70, 21);
            this.xfLblClientName.TabIndex = 5;
            this.xfLblClientName.Text = "要求追溯人";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "ClientName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(341, 89);
            this.xfTxtBoxClientName.MaxLength = 30;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxClientName.TabIndex = 3;
            // 
            // xfLblLinkPhone
            // 
            this.xfLblLinkPhone.Location = new System.Drawing.Point(521, 88);
            this.xfLblLinkPhone.Name = "xfLblLinkPhone";
            this.xfLblLinkPhone.Size = new System.Drawing.Size(74, 21);
            this.xfLblLinkPhone.TabIndex = 6;
            this.xfLblLinkPhone.Text = "电话";
            this.xfLblLinkPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxLinkPhone
            // 
            this.xfTxtBoxLinkPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "LinkPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxLinkPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxLinkPhone.Location = new System.Drawing.Point(598, 88);
            this.xfTxtBoxLinkPhone.MaxLength = 30;
            this.xfTxtBoxLinkPhone.Name = "xfTxtBoxLinkPhone";
            this.xfTxtBoxLinkPhone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxLinkPhone.TabIndex = 4;
            // 
            // xfLblClientAddr
            // 
            this.xfLblClientAddr.Location = new System.Drawing.Point(34, 115);
            this.xfLblClientAddr.Name = "xfLblClientAddr";
            this.xfLblClientAddr.Size = new System.Drawing.Size(59, 21);
            this.xfLblClientAddr.TabIndex = 7;
            this.xfLblClientAddr.Text = "客户地址";
            this.xfLblClientAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientAddr
            // 
            this.xfTxtBoxClientAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "ClientAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientAddr.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientAddr.Location = new System.Drawing.Point(96, 114);
            this.xfTxtBoxClientAddr.MaxLength = 100;
            this.xfTxtBoxClientAddr.Name = "xfTxtBoxClientAddr";
            this.xfTxtBoxClientAddr.Size = new System.Drawing.Size(657, 21);
            this.xfTxtBoxClientAddr.TabIndex = 5;
            // 
            // xfLblTraceType
            // 
            this.xfLblTraceType.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTraceType.Location = new System.Drawing.Point(32, 89);
            this.xfLblTraceType.Name = "xfLblTraceType";
            this.xfLblTraceType.Size = new System.Drawing.Size(61, 21);
            this.xfLblTraceType.TabIndex = 10;
            this.xfLblTraceType.Text = "追溯类型";
            this.xfLblTraceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTraceRemark
            // 
            this.xfLblTraceRemark.Location = new System.Drawing.Point(63, 139);
            this.xfLblTraceRemark.Name = "xfLblTraceRemark";
            this.xfLblTraceRemark.Size = new System.Drawing.Size(30, 21);
            this.xfLblTraceRemark.TabIndex = 12;
            this.xfLblTraceRemark.Text = "备注";
            this.xfLblTraceRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTraceRemark
            // 
            this.xfTxtBoxTraceRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceRemark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTraceRemark.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTraceRemark.Location = new System.Drawing.Point(96, 139);
            this.xfTxtBoxTraceRemark.MaxLength = 1000;
            this.xfTxtBoxTraceRemark.Multiline = true;
            this.xfTxtBoxTraceRemark.Name = "xfTxtBoxTraceRemark";
            this.xfTxtBoxTraceRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxTraceRemark.Size = new System.Drawing.Size(657, 29);
            this.xfTxtBoxTraceRemark.TabIndex = 10;
            // 
            // xfCmbBoxTraceType
            // 
            this.xfCmbBoxTraceType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTraceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxTraceType.FormattingEnabled = true;
            this.xfCmbBoxTraceType.Items.AddRange(new object[] {
            "内部追溯",
            "客户追溯"});
            this.xfCmbBoxTraceType.Location = new System.Drawing.Point(96, 89);
            this.xfCmbBoxTraceType.Name = "xfCmbBoxTraceType";
            this.xfCmbBoxTraceType.Size = new System.Drawing.Size(153, 20);
            this.xfCmbBoxTraceType.TabIndex = 15;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfCmbBoxTrace);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfBtnTrace);
            this.xfPanel1.Controls.Add(this.xfLblTitle);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTraceType);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTraceID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTraceRemark);
            this.xfPanel1.Controls.Add(this.xfLblTraceRemark);
            this.xfPanel1.Controls.Add(this.xfLblTraceTime);
            this.xfPanel1.Controls.Add(this.xfDatTimPicTraceTime);
            this.xfPanel1.Controls.Add(this.xfLblClientName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfPanel1.Controls.Add(this.xfLblTraceType);
            this.xfPanel1.Controls.Add(this.xfLblLinkPhone);
            this.xfPanel1.Controls.Add(this.xfTxtBoxLinkPhone);
            this.xfPanel1.Controls.Add(this.xfLblClientAddr);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientAddr);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(774, 172);
            this.xfPanel1.TabIndex = 16;
            // 
            // xfCmbBoxTrace
            // 
            this.xfCmbBoxTrace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceWay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxTrace.FormattingEnabled = true;
            this.xfCmbBoxTrace.Items.AddRange(new object[] {
            "唯一条码追溯",
            "批次号追溯"});
            this.xfCmbBoxTrace.Location = new System.Drawing.Point(96, 38);
            this.xfCmbBoxTrace.Name = "xfCmbBoxTrace";
            this.xfCmbBoxTrace.Size = new System.Drawing.Size(153, 20);
            this.xfCmbBoxTrace.TabIndex = 19;
            this.xfCmbBoxTrace.SelectedIndexChanged += new System.EventHandler(this.xfCmbBoxTrace_SelectedIndexChanged);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(40, 41);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 18;
            this.xfLable2.Text = "追溯方式";
            // 
            // xfBtnTrace
            // 
            this.xfBtnTrace.ForeColor = System.Drawing.Color.Red;
            this.xfBtnTrace.Location = new System.Drawing.Point(500, 61);
            this.xfBtnTrace.Name = "xfBtnTrace";
            this.xfBtnTrace.Size = new System.Drawing.Size(65, 24);
            this.xfBtnTrace.TabIndex = 17;
            this.xfBtnTrace.Text = "追溯";
            this.xfBtnTrace.UseVisualStyleBackColor = true;
            this.xfBtnTrace.Click += new System.EventHandler(this.xfBtnTrace_Click);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(22, 6);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "生产流程追溯单";
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(380, 10);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(34, 21);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTraceID
            // 
            this.xfTxtBoxTraceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxTraceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceID", true));
            this.xfTxtBoxTraceID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTraceID.Location = new System.Drawing.Point(415, 10);
            this.xfTxtBoxTraceID.MaxLength = 50;
            this.xfTxtBoxTraceID.Name = "xfTxtBoxTraceID";
            this.xfTxtBoxTraceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTraceID.TabIndex = 0;
            // 
            // xfTabConTraceInfo
            // 
            this.xfTabConTraceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabConTraceInfo.Controls.Add(this.tabPage1);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage5);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage4);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage2);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage3);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage6);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage7);
            this.xfTabConTraceInfo.Location = new System.Drawing.Point(45, 183);
            this.xfTabConTraceInfo.Name = "xfTabConTraceInfo";
            this.xfTabConTraceInfo.SelectedIndex = 0;
            this.xfTabConTraceInfo.Size = new System.Drawing.Size(707, 287);
            this.xfTabConTraceInfo.TabIndex = 17;
            this.xfTabConTraceInfo.SelectedIndexChanged += new System.EventHandler(this.xfTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(236)))));
            this.tabPage1.Controls.Add(this.xfLblPassDays);
            this.tabPage1.Controls.Add(this.xfLblGoodsID);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsID);
            this.tabPage1.Controls.Add(this.xfLblGoodsName);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsName);
            this.tabPage1.Controls.Add(this.xfLblInGoodsTypeID);
            this.tabPage1.Controls.Add(this.xfLblInUnitID);
            this.tabPage1.Controls.Add(this.xfLblSpec);
            this.tabPage1.Controls.Add(this.xfTxtBoxUnitName);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsType);
            this.tabPage1.Controls.Add(this.xfTxtBoxPassDays);
            this.tabPage1.Controls.Add(this.xfTxtBoxSpec);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(699, 262);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "GOODS";
            this.tabPage1.Text = "货品信息";
            // 
            // xfLblPassDays
            // 
            this.xfLblPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblPassDays.Location = new System.Drawing.Point(362, 165);
            this.xfLblPassDays.Name = "xfLblPassDays";
            this.xfLblPassDays.Size = new System.Drawing.Size(74, 21);
            this.xfLblPassDays.TabIndex = 50;
            this.xfLblPassDays.Text = "有效期";
            this.xfLblPassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(123, 76);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblGoodsID.TabIndex = 39;
            this.xfLblGoodsID.Text = "货品编码";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsID", true));
            this.xfTxtBoxGoodsID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(181, 76);
            this.xfTxtBoxGoodsID.MaxLength = 30;
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.ReadOnly = true;
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsID.TabIndex = 40;
            // 
            // bsGoods
            // 
            this.bsGoods.DataMember = "dtGoods";
            this.bsGoods.DataSource = this.dsTraceManagement;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsName.Location = new System.Drawing.Point(125, 104);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 21);
            this.xfLblGoodsName.TabIndex = 41;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsName", true));
            this.xfTxtBoxGoodsName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(181, 106);
            this.xfTxtBoxGoodsName.MaxLength = 30;
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.ReadOnly = true;
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsName.TabIndex = 42;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(106, 135);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInGoodsTypeID.TabIndex = 43;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUnitID
            // 
            this.xfLblInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInUnitID.Location = new System.Drawing.Point(383, 136);
            this.xfLblInUnitID.Name = "xfLblInUnitID";
            this.xfLblInUnitID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUnitID.TabIndex = 47;
            this.xfLblInUnitID.Text = "计量单位";
            this.xfLblInUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSpec.Location = new System.Drawing.Point(125, 162);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(53, 21);
            this.xfLblSpec.TabIndex = 45;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "UnitName", true));
            this.xfTxtBoxUnitName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(439, 135);
            this.xfTxtBoxUnitName.MaxLength = 30;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.ReadOnly = true;
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxUnitName.TabIndex = 46;
            // 
            // xfTxtBoxGoodsType
            // 
            this.xfTxtBoxGoodsType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsTypeName", true));
            this.xfTxtBoxGoodsType.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsType.Location = new System.Drawing.Point(181, 135);
            this.xfTxtBoxGoodsType.MaxLength = 30;
            this.xfTxtBoxGoodsType.Name = "xfTxtBoxGoodsType";
            this.xfTxtBoxGoodsType.ReadOnly = true;
            this.xfTxtBoxGoodsType.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxGoodsType.TabIndex = 46;
            // 
            // xfTxtBoxPassDays
            // 
            this.xfTxtBoxPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxPassDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "PassDays", true));
            this.xfTxtBoxPassDays.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPassDays.Location = new System.Drawing.Point(439, 164);
            this.xfTxtBoxPassDays.MaxLength = 30;
            this.xfTxtBoxPassDays.Name = "xfTxtBoxPassDays";
            this.xfTxtBoxPassDays.ReadOnly = true;
            this.xfTxtBoxPassDays.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPassDays.TabIndex = 46;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "Spec", true));
            this.xfTxtBoxSpec.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(181, 163);
            this.xfTxtBoxSpec.MaxLength = 30;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.ReadOnly = true;
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSpec.TabIndex = 46;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.xfdgvManArrangeDtl);
            this.tabPage5.Controls.Add(this.xfdgvManArrange);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1119, 297);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "MANARRANGE";
            this.tabPage5.Text = "派工单";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // xfdgvManArrangeDtl
            // 
            this.xfdgvManArrangeDtl.AllowUserToAddRows = false;
            this.xfdgvManArrangeDtl.AllowUserToDeleteRows = false;
            this.xfdgvManArrangeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvManArrangeDtl.CellClickColumnName = "";
            this.xfdgvManArrangeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvManArrangeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvManArrangeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvManArrangeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvManArrangeDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvManArrangeDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvManArrangeDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvManArrangeDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvManArrangeDtl.EnableHeadersVisualStyles = false;
            this.xfdgvManArrangeDtl.FormName = "";
            this.xfdgvManArrangeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvManArrangeDtl.InObjectIDName = "";
            this.xfdgvManArrangeDtl.IsEnterToTab = true;
            this.xfdgvManArrangeDtl.IsOpenGoods = true;
            this.xfdgvManArrangeDtl.IsShowSelectBtn = true;
            this.xfdgvManArrangeDtl.IsUseEditCell = true;
            this.xfdgvManArrangeDtl.IsUserDelete = true;
            this.xfdgvManArrangeDtl.Location = new System.Drawing.Point(0, 150);
            this.xfdgvManArrangeDtl.MainObjectName = "";
            this.xfdgvManArrangeDtl.ModelName = "";
            this.xfdgvManArrangeDtl.ModoleDGName = "";
            this.xfdgvManArrangeDtl.MultiSelect = false;
            this.xfdgvManArrangeDtl.Name = "xfdgvManArrangeDtl";
            this.xfdgvManArrangeDtl.ObjectDataSet = null;
            this.xfdgvManArrangeDtl.OwnerForm = null;
            this.xfdgvManArrangeDtl.ReadOnly = true;
            this.xfdgvManArrangeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvManArrangeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvManArrangeDtl.RowTemplate.Height = 23;
            this.xfdgvManArrangeDtl.Size = new System.Drawing.Size(1119, 147);
            this.xfdgvManArrangeDtl.StatisticsTypeName = "";
            this.xfdgvManArrangeDtl.SubInIDName = "";
            this.xfdgvManArrangeDtl.SubObjectName = "";
            this.xfdgvManArrangeDtl.TabIndex = 5;
            this.xfdgvManArrangeDtl.UCBillDefItems = null;
            this.xfdgvManArrangeDtl.UCBillQtyMoney = null;
            this.xfdgvManArrangeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvManArrange
            // 
            this.xfdgvManArrange.AllowUserToAddRows = false;
            this.xfdgvManArrange.AllowUserToDeleteRows = false;
            this.xfdgvManArrange.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvManArrange.CellClickColumnName = "";
            this.xfdgvManArrange.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvManArrange.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvManArrange.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvManArrange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvManArrange.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvManArrange.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvManArrange.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvManArrange.EditShowDropDownGoodsForm = false;
            this.xfdgvManArrange.EnableHeadersVisualStyles = false;
            this.xfdgvManArrange.FormName = "";
            this.xfdgvManArrange.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvManArrange.InObjectIDName = "";
            this.xfdgvManArrange.IsEnterToTab = true;
            this.xfdgvManArrange.IsOpenGoods = true;
            this.xfdgvManArrange.IsShowSelectBtn = true;
            this.xfdgvManArrange.IsUseEditCell = true;
            this.xfdgvManArrange.IsUserDelete = true;
            this.xfdgvManArrange.Location = new System.Drawing.Point(0, 0);
            this.xfdgvManArrange.MainObjectName = "";
            this.xfdgvManArrange.ModelName = "";
            this.xfdgvManArrange.ModoleDGName = "";
            this.xfdgvManArrange.MultiSelect = false;
            this.xfdgvManArrange.Name = "xfdgvManArrange";
            this.xfdgvManArrange.ObjectDataSet = null;
            this.xfdgvManArrange.OwnerForm = null;
            this.xfdgvManArrange.ReadOnly = true;
            this.xfdgvManArrange.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvManArrange.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvManArrange.RowTemplate.Height = 23;
            this.xfdgvManArrange.Size = new System.Drawing.Size(1119, 150);
            this.xfdgvManArrange.StatisticsTypeName = "";
            this.xfdgvManArrange.SubInIDName = "";
            this.xfdgvManArrange.SubObjectName = "";
            this.xfdgvManArrange.TabIndex = 4;
            this.xfdgvManArrange.UCBillDefItems = null;
            this.xfdgvManArrange.UCBillQtyMoney = null;
            this.xfdgvManArrange.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.xfdgvSC_FlowCardSend);
            this.tabPage4.Controls.Add(this.xfdgvSC_FlowCard);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1119, 297);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "FLOWCARD";
            this.tabPage4.Text = "流程卡";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // xfdgvSC_FlowCardSend
            // 
            this.xfdgvSC_FlowCardSend.AllowUserToAddRows = false;
            this.xfdgvSC_FlowCardSend.AllowUserToDeleteRows = false;
            this.xfdgvSC_FlowCardSend.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSC_FlowCardSend.CellClickColumnName = "";
            this.xfdgvSC_FlowCardSend.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSC_FlowCardSend.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_FlowCardSend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvSC_FlowCardSend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSC_FlowCardSend.DataFilter = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSC_FlowCardSend.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgvSC_FlowCardSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvSC_FlowCardSend.EditShowDropDownGoodsForm = false;
            this.xfdgvSC_FlowCardSend.EnableHeadersVisualStyles = false;
            this.xfdgvSC_FlowCardSend.FormName = "";
            this.xfdgvSC_FlowCardSend.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSC_FlowCardSend.InObjectIDName = "";
            this.xfdgvSC_FlowCardSend.IsEnterToTab = true;
            this.xfdgvSC_FlowCardSend.IsOpenGoods = true;
            this.xfdgvSC_FlowCardSend.IsShowSelectBtn = true;
            this.xfdgvSC_FlowCardSend.IsUseEditCell = true;
            this.xfdgvSC_FlowCardSend.IsUserDelete = true;
            this.xfdgvSC_FlowCardSend.Location = new System.Drawing.Point(0, 150);
            this.xfdgvSC_FlowCardSend.MainObjectName = "";
            this.xfdgvSC_FlowCardSend.ModelName = "";
            this.xfdgvSC_FlowCardSend.ModoleDGName = "";
            this.xfdgvSC_FlowCardSend.MultiSelect = false;
            this.xfdgvSC_FlowCardSend.Name = "xfdgvSC_FlowCardSend";
            this.xfdgvSC_FlowCardSend.ObjectDataSet = null;
            this.xfdgvSC_FlowCardSend.OwnerForm = null;
            this.xfdgvSC_FlowCardSend.ReadOnly = true;
            this.xfdgvSC_FlowCardSend.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_FlowCardSend.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgvSC_FlowCardSend.RowTemplate.Height = 23;
            this.xfdgvSC_FlowCardSend.Size = new System.Drawing.Size(1119, 147);
            this.xfdgvSC_FlowCardSend.StatisticsTypeName = "";
            this.xfdgvSC_FlowCardSend.SubInIDName = "";
            this.xfdgvSC_FlowCardSend.SubObjectName = "";
            this.xfdgvSC_FlowCardSend.TabIndex = 7;
            this.xfdgvSC_FlowCardSend.UCBillDefItems = null;
            this.xfdgvSC_FlowCardSend.UCBillQtyMoney = null;
            this.xfdgvSC_FlowCardSend.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvSC_FlowCard
            // 
            this.xfdgvSC_FlowCard.AllowUserToAddRows = false;
            this.xfdgvSC_FlowCard.AllowUserToDeleteRows = false;
            this.xfdgvSC_FlowCard.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSC_FlowCard.CellClickColumnName = "";
            this.xfdgvSC_FlowCard.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSC_FlowCard.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_FlowCard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.xfdgvSC_FlowCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSC_FlowCard.DataFilter = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSC_FlowCard.DefaultCellStyle = dataGridViewCellStyle11;
            this.xfdgvSC_FlowCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvSC_FlowCard.EditShowDropDownGoodsForm = false;
            this.xfdgvSC_FlowCard.EnableHeadersVisualStyles = false;
            this.xfdgvSC_FlowCard.FormName = "";
            this.xfdgvSC_FlowCard.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSC_FlowCard.InObjectIDName = "";
            this.xfdgvSC_FlowCard.IsEnterToTab = true;
            this.xfdgvSC_FlowCard.IsOpenGoods = true;
            this.xfdgvSC_FlowCard.IsShowSelectBtn = true;
            this.xfdgvSC_FlowCard.IsUseEditCell = true;
            this.xfdgvSC_FlowCard.IsUserDelete = true;
            this.xfdgvSC_FlowCard.Location = new System.Drawing.Point(0, 0);
            this.xfdgvSC_FlowCard.MainObjectName = "";
            this.xfdgvSC_FlowCard.ModelName = "";
            this.xfdgvSC_FlowCard.ModoleDGName = "";
            this.xfdgvSC_FlowCard.MultiSelect = false;
            this.xfdgvSC_FlowCard.Name = "xfdgvSC_FlowCard";
            this.xfdgvSC_FlowCard.ObjectDataSet = null;
            this.xfdgvSC_FlowCard.OwnerForm = null;
            this.xfdgvSC_FlowCard.ReadOnly = true;
            this.xfdgvSC_FlowCard.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_FlowCard.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.xfdgvSC_FlowCard.RowTemplate.Height = 23;
            this.xfdgvSC_FlowCard.Size = new System.Drawing.Size(1119, 150);
            this.xfdgvSC_FlowCard.StatisticsTypeName = "";
            this.xfdgvSC_FlowCard.SubInIDName = "";
            this.xfdgvSC_FlowCard.SubObjectName = "";
            this.xfdgvSC_FlowCard.TabIndex = 6;
            this.xfdgvSC_FlowCard.UCBillDefItems = null;
            this.xfdgvSC_FlowCard.UCBillQtyMoney = null;
            this.xfdgvSC_FlowCard.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xfdgvCK_StorageInBillDtl);
            this.tabPage2.Controls.Add(this.xfdgvCK_StorageInBill);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(699, 262);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "GOODSSTORE";
            this.tabPage2.Text = "生产入库信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfdgvCK_StorageInBillDtl
            // 
            this.xfdgvCK_StorageInBillDtl.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBillDtl.AllowUserToDeleteRows = false;
            this.xfdgvCK_StorageInBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCK_StorageInBillDtl.CellClickColumnName = "";
            this.xfdgvCK_StorageInBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCK_StorageInBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.xfdgvCK_StorageInBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvCK_StorageInBillDtl.DataFilter = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCK_StorageInBillDtl.DefaultCellStyle = dataGridViewCellStyle14;
            this.xfdgvCK_StorageInBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCK_StorageInBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvCK_StorageInBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgvCK_StorageInBillDtl.FormName = "";
            this.xfdgvCK_StorageInBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCK_StorageInBillDtl.InObjectIDName = "";
            this.xfdgvCK_StorageInBillDtl.IsEnterToTab = true;
            this.xfdgvCK_StorageInBillDtl.IsOpenGoods = true;
            this.xfdgvCK_StorageInBillDtl.IsShowSelectBtn = true;
            this.xfdgvCK_StorageInBillDtl.IsUseEditCell = true;
            this.xfdgvCK_StorageInBillDtl.IsUserDelete = true;
            this.xfdgvCK_StorageInBillDtl.Location = new System.Drawing.Point(3, 153);
            this.xfdgvCK_StorageInBillDtl.MainObjectName = "";
            this.xfdgvCK_StorageInBillDtl.ModelName = "";
            this.xfdgvCK_StorageInBillDtl.ModoleDGName = "";
            this.xfdgvCK_StorageInBillDtl.MultiSelect = false;
            this.xfdgvCK_StorageInBillDtl.Name = "xfdgvCK_StorageInBillDtl";
            this.xfdgvCK_StorageInBillDtl.ObjectDataSet = null;
            this.xfdgvCK_StorageInBillDtl.OwnerForm = null;
            this.xfdgvCK_StorageInBillDtl.ReadOnly = true;
            this.xfdgvCK_StorageInBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.xfdgvCK_StorageInBillDtl.RowTemplate.Height = 23;
            this.xfdgvCK_StorageInBillDtl.Size = new System.Drawing.Size(693, 106);
            this.xfdgvCK_StorageInBillDtl.StatisticsTypeName = "";
            this.xfdgvCK_StorageInBillDtl.SubInIDName = "";
            this.xfdgvCK_StorageInBillDtl.SubObjectName = "";
            this.xfdgvCK_StorageInBillDtl.TabIndex = 9;
            this.xfdgvCK_StorageInBillDtl.UCBillDefItems = null;
            this.xfdgvCK_StorageInBillDtl.UCBillQtyMoney = null;
            this.xfdgvCK_StorageInBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvCK_StorageInBill
            // 
            this.xfdgvCK_StorageInBill.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBill.AllowUserToDeleteRows = false;
            this.xfdgvCK_StorageInBill.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCK_StorageInBill.CellClickColumnName = "";
            this.xfdgvCK_StorageInBill.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCK_StorageInBill.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.xfdgvCK_StorageInBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvCK_StorageInBill.DataFilter = "";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCK_StorageInBill.DefaultCellStyle = dataGridViewCellStyle17;
            this.xfdgvCK_StorageInBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvCK_StorageInBill.EditShowDropDownGoodsForm = false;
            this.xfdgvCK_StorageInBill.EnableHeadersVisualStyles = false;
            this.xfdgvCK_StorageInBill.FormName = "";
            this.xfdgvCK_StorageInBill.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCK_StorageInBill.InObjectIDName = "";
            this.xfdgvCK_StorageInBill.IsEnterToTab = true;
            this.xfdgvCK_StorageInBill.IsOpenGoods = true;
            this.xfdgvCK_StorageInBill.IsShowSelectBtn = true;
            this.xfdgvCK_StorageInBill.IsUseEditCell = true;
            this.xfdgvCK_StorageInBill.IsUserDelete = true;
            this.xfdgvCK_StorageInBill.Location = new System.Drawing.Point(3, 3);
            this.xfdgvCK_StorageInBill.MainObjectName = "";
            this.xfdgvCK_StorageInBill.ModelName = "";
            this.xfdgvCK_StorageInBill.ModoleDGName = "";
            this.xfdgvCK_StorageInBill.MultiSelect = false;
            this.xfdgvCK_StorageInBill.Name = "xfdgvCK_StorageInBill";
            this.xfdgvCK_StorageInBill.ObjectDataSet = null;
            this.xfdgvCK_StorageInBill.OwnerForm = null;
            this.xfdgvCK_StorageInBill.ReadOnly = true;
            this.xfdgvCK_StorageInBill.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.xfdgvCK_StorageInBill.RowTemplate.Height = 23;
            this.xfdgvCK_StorageInBill.Size = new System.Drawing.Size(693, 150);
            this.xfdgvCK_StorageInBill.StatisticsTypeName = "";
            this.xfdgvCK_StorageInBill.SubInIDName = "";
            this.xfdgvCK_StorageInBill.SubObjectName = "";
            this.xfdgvCK_StorageInBill.TabIndex = 8;
            this.xfdgvCK_StorageInBill.UCBillDefItems = null;
            this.xfdgvCK_StorageInBill.UCBillQtyMoney = null;
            this.xfdgvCK_StorageInBill.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage3.Controls.Add(this.xfdgvCK_StorageInBillFactoryCompanyDtl);
            this.tabPage3.Controls.Add(this.xfdgvCK_StorageInBillFactoryCompany);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1119, 297);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Tag = "FACTORYCOMPANY";
            this.tabPage3.Text = "委外生产入库信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // xfdgvCK_StorageInBillFactoryCompanyDtl
            // 
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.AllowUserToDeleteRows = false;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.CellClickColumnName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.DataFilter = "";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.DefaultCellStyle = dataGridViewCellStyle20;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.EnableHeadersVisualStyles = false;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.FormName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.InObjectIDName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.IsEnterToTab = true;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.IsOpenGoods = true;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.IsShowSelectBtn = true;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.IsUseEditCell = true;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.IsUserDelete = true;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.Location = new System.Drawing.Point(0, 150);
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.MainObjectName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ModelName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ModoleDGName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.MultiSelect = false;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.Name = "xfdgvCK_StorageInBillFactoryCompanyDtl";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ObjectDataSet = null;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.OwnerForm = null;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ReadOnly = true;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.RowTemplate.Height = 23;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.Size = new System.Drawing.Size(1119, 147);
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.StatisticsTypeName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.SubInIDName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.SubObjectName = "";
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.TabIndex = 10;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.UCBillDefItems = null;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.UCBillQtyMoney = null;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvCK_StorageInBillFactoryCompany
            // 
            this.xfdgvCK_StorageInBillFactoryCompany.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBillFactoryCompany.AllowUserToDeleteRows = false;
            this.xfdgvCK_StorageInBillFactoryCompany.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCK_StorageInBillFactoryCompany.CellClickColumnName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCK_StorageInBillFactoryCompany.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBillFactoryCompany.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.xfdgvCK_StorageInBillFactoryCompany.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvCK_StorageInBillFactoryCompany.DataFilter = "";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCK_StorageInBillFactoryCompany.DefaultCellStyle = dataGridViewCellStyle23;
            this.xfdgvCK_StorageInBillFactoryCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvCK_StorageInBillFactoryCompany.EditShowDropDownGoodsForm = false;
            this.xfdgvCK_StorageInBillFactoryCompany.EnableHeadersVisualStyles = false;
            this.xfdgvCK_StorageInBillFactoryCompany.FormName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCK_StorageInBillFactoryCompany.InObjectIDName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.IsEnterToTab = true;
            this.xfdgvCK_StorageInBillFactoryCompany.IsOpenGoods = true;
            this.xfdgvCK_StorageInBillFactoryCompany.IsShowSelectBtn = true;
            this.xfdgvCK_StorageInBillFactoryCompany.IsUseEditCell = true;
            this.xfdgvCK_StorageInBillFactoryCompany.IsUserDelete = true;
            this.xfdgvCK_StorageInBillFactoryCompany.Location = new System.Drawing.Point(0, 0);
            this.xfdgvCK_StorageInBillFactoryCompany.MainObjectName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.ModelName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.ModoleDGName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.MultiSelect = false;
            this.xfdgvCK_StorageInBillFactoryCompany.Name = "xfdgvCK_StorageInBillFactoryCompany";
            this.xfdgvCK_StorageInBillFactoryCompany.ObjectDataSet = null;
            this.xfdgvCK_StorageInBillFactoryCompany.OwnerForm = null;
            this.xfdgvCK_StorageInBillFactoryCompany.ReadOnly = true;
            this.xfdgvCK_StorageInBillFactoryCompany.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCK_StorageInBillFactoryCompany.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.xfdgvCK_StorageInBillFactoryCompany.RowTemplate.Height = 23;
            this.xfdgvCK_StorageInBillFactoryCompany.Size = new System.Drawing.Size(1119, 150);
            this.xfdgvCK_StorageInBillFactoryCompany.StatisticsTypeName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.SubInIDName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.SubObjectName = "";
            this.xfdgvCK_StorageInBillFactoryCompany.TabIndex = 9;
            this.xfdgvCK_StorageInBillFactoryCompany.UCBillDefItems = null;
            this.xfdgvCK_StorageInBillFactoryCompany.UCBillQtyMoney = null;
            this.xfdgvCK_StorageInBillFactoryCompany.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.xfdgSC_FlowCardProcessScan);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1119, 297);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Tag = "ProcessScan";
            this.tabPage6.Text = "装配追溯";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // xfdgSC_FlowCardProcessScan
            // 
            this.xfdgSC_FlowCardProcessScan.AllowUserToAddRows = false;
            this.xfdgSC_FlowCardProcessScan.AllowUserToDeleteRows = false;
            this.xfdgSC_FlowCardProcessScan.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSC_FlowCardProcessScan.CellClickColumnName = "";
            this.xfdgSC_FlowCardProcessScan.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_FlowCardProcessScan.DataFilter = "";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_FlowCardProcessScan.DefaultCellStyle = dataGridViewCellStyle26;
            this.xfdgSC_FlowCardProcessScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_FlowCardProcessScan.EditShowDropDownGoodsForm = false;
            this.xfdgSC_FlowCardProcessScan.EnableHeadersVisualStyles = false;
            this.xfdgSC_FlowCardProcessScan.FormName = "";
            this.xfdgSC_FlowCardProcessScan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSC_FlowCardProcessScan.InObjectIDName = "";
            this.xfdgSC_FlowCardProcessScan.IsEnterToTab = true;
            this.xfdgSC_FlowCardProcessScan.IsOpenGoods = true;
            this.xfdgSC_FlowCardProcessScan.IsShowSelectBtn = true;
            this.xfdgSC_FlowCardProcessScan.IsUseEditCell = true;
            this.xfdgSC_FlowCardProcessScan.IsUserDelete = true;
            this.xfdgSC_FlowCardProcessScan.Location = new System.Drawing.Point(0, 0);
            this.xfdgSC_FlowCardProcessScan.MainObjectName = "";
            this.xfdgSC_FlowCardProcessScan.ModelName = "";
            this.xfdgSC_FlowCardProcessScan.ModoleDGName = "";
            this.xfdgSC_FlowCardProcessScan.MultiSelect = false;
            this.xfdgSC_FlowCardProcessScan.Name = "xfdgSC_FlowCardProcessScan";
            this.xfdgSC_FlowCardProcessScan.ObjectDataSet = null;
            this.xfdgSC_FlowCardProcessScan.OwnerForm = null;
            this.xfdgSC_FlowCardProcessScan.ReadOnly = true;
            this.xfdgSC_FlowCardProcessScan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_FlowCardProcessScan.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.xfdgSC_FlowCardProcessScan.RowTemplate.Height = 23;
            this.xfdgSC_FlowCardProcessScan.Size = new System.Drawing.Size(1119, 297);
            this.xfdgSC_FlowCardProcessScan.StatisticsTypeName = "";
            this.xfdgSC_FlowCardProcessScan.SubInIDName = "";
            this.xfdgSC_FlowCardProcessScan.SubObjectName = "";
            this.xfdgSC_FlowCardProcessScan.TabIndex = 5;
            this.xfdgSC_FlowCardProcessScan.UCBillDefItems = null;
            this.xfdgSC_FlowCardProcessScan.UCBillQtyMoney = null;
            this.xfdgSC_FlowCardProcessScan.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.xfdgvAssemblyOutBillDtl);
            this.tabPage7.Controls.Add(this.xfdgvAssemblyOutBill);
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1119, 297);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Tag = "Assembly";
            this.tabPage7.Text = "组装出库单";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // xfdgvAssemblyOutBillDtl
            // 
            this.xfdgvAssemblyOutBillDtl.AllowUserToAddRows = false;
            this.xfdgvAssemblyOutBillDtl.AllowUserToDeleteRows = false;
            this.xfdgvAssemblyOutBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvAssemblyOutBillDtl.CellClickColumnName = "";
            this.xfdgvAssemblyOutBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvAssemblyOutBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvAssemblyOutBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.xfdgvAssemblyOutBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvAssemblyOutBillDtl.DataFilter = "";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvAssemblyOutBillDtl.DefaultCellStyle = dataGridViewCellStyle29;
            this.xfdgvAssemblyOutBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvAssemblyOutBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvAssemblyOutBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgvAssemblyOutBillDtl.FormName = "";
            this.xfdgvAssemblyOutBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvAssemblyOutBillDtl.InObjectIDName = "";
            this.xfdgvAssemblyOutBillDtl.IsEnterToTab = true;
            this.xfdgvAssemblyOutBillDtl.IsOpenGoods = true;
            this.xfdgvAssemblyOutBillDtl.IsShowSelectBtn = true;
            this.xfdgvAssemblyOutBillDtl.IsUseEditCell = true;
            this.xfdgvAssemblyOutBillDtl.IsUserDelete = true;
            this.xfdgvAssemblyOutBillDtl.Location = new System.Drawing.Point(0, 150);
            this.xfdgvAssemblyOutBillDtl.MainObjectName = "";
            this.xfdgvAssemblyOutBillDtl.ModelName = "";
            this.xfdgvAssemblyOutBillDtl.ModoleDGName = "";
            this.xfdgvAssemblyOutBillDtl.MultiSelect = false;
            this.xfdgvAssemblyOutBillDtl.Name = "xfdgvAssemblyOutBillDtl";
            this.xfdgvAssemblyOutBillDtl.ObjectDataSet = null;
            this.xfdgvAssemblyOutBillDtl.OwnerForm = null;
            this.xfdgvAssemblyOutBillDtl.ReadOnly = true;
            this.xfdgvAssemblyOutBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvAssemblyOutBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.xfdgvAssemblyOutBillDtl.RowTemplate.Height = 23;
            this.xfdgvAssemblyOutBillDtl.Size = new System.Drawing.Size(1119, 147);
            this.xfdgvAssemblyOutBillDtl.StatisticsTypeName = "";
            this.xfdgvAssemblyOutBillDtl.SubInIDName = "";
            this.xfdgvAssemblyOutBillDtl.SubObjectName = "";
            this.xfdgvAssemblyOutBillDtl.TabIndex = 12;
            this.xfdgvAssemblyOutBillDtl.UCBillDefItems = null;
            this.xfdgvAssemblyOutBillDtl.UCBillQtyMoney = null;
            this.xfdgvAssemblyOutBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvAssemblyOutBill
            // 
            this.xfdgvAssemblyOutBill.AllowUserToAddRows = false;
            this.xfdgvAssemblyOutBill.AllowUserToDeleteRows = false;
            this.xfdgvAssemblyOutBill.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvAssemblyOutBill.CellClickColumnName = "";
            this.xfdgvAssemblyOutBill.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvAssemblyOutBill.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvAssemblyOutBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.xfdgvAssemblyOutBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvAssemblyOutBill.DataFilter = "";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvAssemblyOutBill.DefaultCellStyle = dataGridViewCellStyle32;
            this.xfdgvAssemblyOutBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvAssemblyOutBill.EditShowDropDownGoodsForm = false;
            this.xfdgvAssemblyOutBill.EnableHeadersVisualStyles = false;
            this.xfdgvAssemblyOutBill.FormName = "";
            this.xfdgvAssemblyOutBill.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvAssemblyOutBill.InObjectIDName = "";
            this.xfdgvAssemblyOutBill.IsEnterToTab = true;
            this.xfdgvAssemblyOutBill.IsOpenGoods = true;
            this.xfdgvAssemblyOutBill.IsShowSelectBtn = true;
            this.xfdgvAssemblyOutBill.IsUseEditCell = true;
            this.xfdgvAssemblyOutBill.IsUserDelete = true;
            this.xfdgvAssemblyOutBill.Location = new System.Drawing.Point(0, 0);
            this.xfdgvAssemblyOutBill.MainObjectName = "";
            this.xfdgvAssemblyOutBill.ModelName = "";
            this.xfdgvAssemblyOutBill.ModoleDGName = "";
            this.xfdgvAssemblyOutBill.MultiSelect = false;
            this.xfdgvAssemblyOutBill.Name = "xfdgvAssemblyOutBill";
            this.xfdgvAssemblyOutBill.ObjectDataSet = null;
            this.xfdgvAssemblyOutBill.OwnerForm = null;
            this.xfdgvAssemblyOutBill.ReadOnly = true;
            this.xfdgvAssemblyOutBill.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvAssemblyOutBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.xfdgvAssemblyOutBill.RowTemplate.Height = 23;
            this.xfdgvAssemblyOutBill.Size = new System.Drawing.Size(1119, 150);
            this.xfdgvAssemblyOutBill.StatisticsTypeName = "";
            this.xfdgvAssemblyOutBill.SubInIDName = "";
            this.xfdgvAssemblyOutBill.SubObjectName = "";
            this.xfdgvAssemblyOutBill.TabIndex = 11;
            this.xfdgvAssemblyOutBill.UCBillDefItems = null;
            this.xfdgvAssemblyOutBill.UCBillQtyMoney = null;
            this.xfdgvAssemblyOutBill.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // dsSC_ManArrange
            // 
            this.dsSC_ManArrange.DataSetName = "dsSC_ManArrange";
            this.dsSC_ManArrange.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_ManArrange,
            this.dtSC_ManArrangeDtl});
            // 
            // dtSC_ManArrange
            // 
            this.dtSC_ManArrange.Columns.AddRange(new System.Data.DataColumn[] {
            this.InManArrangerID0,
            this.ManArrangerID1,
            this.InWorkShopID4,
            this.InProductLineID5,
            this.InWorkOperationID6,
            this.InGoodsID11,
            this.ManArrangeDate,
            this.InTeamsTimesID,
            this.dataColumn1});
            this.dtSC_ManArrange.TableName = "SC_ManArrange";
            // 
            // InManArrangerID0
            // 
            this.InManArrangerID0.ColumnName = "InManArrangerID";
            this.InManArrangerID0.DataType = typeof(int);
            // 
            // ManArrangerID1
            // 
            this.ManArrangerID1.ColumnName = "ManArrangerID";
            this.ManArrangerID1.MaxLength = 30;
            // 
            // InWorkShopID4
            // 
            this.InWorkShopID4.ColumnName = "WorkShopName";
            // 
            // InProductLineID5
            // 
            this.InProductLineID5.ColumnName = "ProductLineName";
            // 
            // InWorkOperationID6
            // 
            this.InWorkOperationID6.ColumnName = "WorkOperationName";
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "GoodsName";
            // 
            // ManArrangeDate
            // 
            this.ManArrangeDate.ColumnName = "ManArrangeDate";
            this.ManArrangeDate.DataType = typeof(System.DateTime);
            // 
            // InTeamsTimesID
            // 
            this.InTeamsTimesID.ColumnName = "TeamsTimesName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ManArrangeUserName";
            // 
            // dtSC_ManArrangeDtl
            // 
            this.dtSC_ManArrangeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo11,
            this.InManArrangerID12,
            this.InTeamsGroupsID13,
            this.InWorkPostID14,
            this.UserName05});
            this.dtSC_ManArrangeDtl.TableName = "SC_ManArrangeDtl";
            // 
            // SysNo11
            // 
            this.SysNo11.ColumnName = "SysNo";
            this.SysNo11.DataType = typeof(int);
            // 
            // InManArrangerID12
            // 
            this.InManArrangerID12.ColumnName = "InManArrangerID";
            this.InManArrangerID12.DataType = typeof(int);
            // 
            // InTeamsGroupsID13
            // 
            this.InTeamsGroupsID13.Caption = "TeamsGroupName";
            this.InTeamsGroupsID13.ColumnName = "TeamsGroupName";
            // 
            // InWorkPostID14
            // 
            this.InWorkPostID14.ColumnName = "WorkPostName";
            // 
            // UserName05
            // 
            this.UserName05.ColumnName = "UserName";
            // 
            // bsSC_ManArrange
            // 
            this.bsSC_ManArrange.DataMember = "SC_ManArrange";
            this.bsSC_ManArrange.DataSource = this.dsSC_ManArrange;
            // 
            // bsSC_ManArrangeDtl
            // 
            this.bsSC_ManArrangeDtl.DataMember = "SC_ManArrangeDtl";
            this.bsSC_ManArrangeDtl.DataSource = this.dsSC_ManArrange;
            // 
            // dsSC_FlowCard
            // 
            this.dsSC_FlowCard.DataSetName = "dsSC_FlowCard";
            this.dsSC_FlowCard.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_FlowCard,
            this.dtSC_FlowCardSend});
            // 
            // dtSC_FlowCard
            // 
            this.dtSC_FlowCard.Columns.AddRange(new System.Data.DataColumn[] {
            this.InFlowCardID0,
            this.FlowCardID,
            this.FlowCardNo2,
            this.InManArrangerID3,
            this.InWorkOperationID4,
            this.InGoodsID5});
            this.dtSC_FlowCard.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "InFlowCardID"}, false)});
            this.dtSC_FlowCard.TableName = "SC_FlowCard";
            // 
            // InFlowCardID0
            // 
            this.InFlowCardID0.ColumnName = "InFlowCardID";
            this.InFlowCardID0.DataType = typeof(int);
            // 
            // FlowCardID
            // 
            this.FlowCardID.ColumnName = "FlowCardID";
            this.FlowCardID.MaxLength = 30;
            // 
            // FlowCardNo2
            // 
            this.FlowCardNo2.ColumnName = "FlowCardNo";
            this.FlowCardNo2.MaxLength = 30;
            // 
            // InManArrangerID3
            // 
            this.InManArrangerID3.ColumnName = "ManArrangerID";
            // 
            // InWorkOperationID4
            // 
            this.InWorkOperationID4.ColumnName = "WorkOperationName";
            // 
            // InGoodsID5
            // 
            this.InGoodsID5.ColumnName = "GoodsName";
            // 
            // dtSC_FlowCardSend
            // 
            this.dtSC_FlowCardSend.Columns.AddRange(new System.Data.DataColumn[] {
            this.SendID,
            this.InFlowCardID22,
            this.DoDate27,
            this.UserName2,
            this.WorkOperationName2,
            this.Quantity_Y24,
            this.Quantity_N25,
            this.Remark28});
            this.dtSC_FlowCardSend.TableName = "SC_FlowCardSend";
            // 
            // SendID
            // 
            this.SendID.ColumnName = "SendID";
            // 
            // InFlowCardID22
            // 
            this.InFlowCardID22.ColumnName = "InFlowCardID";
            this.InFlowCardID22.DataType = typeof(int);
            // 
            // DoDate27
            // 
            this.DoDate27.ColumnName = "DoDate";
            this.DoDate27.DataType = typeof(System.DateTime);
            // 
            // UserName2
            // 
            this.UserName2.ColumnName = "UserName";
            // 
            // WorkOperationName2
            // 
            this.WorkOperationName2.ColumnName = "WorkOperationName";
            // 
            // Quantity_Y24
            // 
            this.Quantity_Y24.ColumnName = "Quantity_Y";
            this.Quantity_Y24.DataType = typeof(float);
            // 
            // Quantity_N25
            // 
            this.Quantity_N25.ColumnName = "Quantity_N";
            this.Quantity_N25.DataType = typeof(float);
            // 
            // Remark28
            // 
            this.Remark28.ColumnName = "Remark";
            this.Remark28.MaxLength = 100;
            // 
            // bsSC_FlowCardSend
            // 
            this.bsSC_FlowCardSend.DataMember = "SC_FlowCardSend";
            this.bsSC_FlowCardSend.DataSource = this.dsSC_FlowCard;
            // 
            // bsSC_FlowCard
            // 
            this.bsSC_FlowCard.DataMember = "SC_FlowCard";
            this.bsSC_FlowCard.DataSource = this.dsSC_FlowCard;
            // 
            // dsCK_StorageInBill
            // 
            this.dsCK_StorageInBill.DataSetName = "dsCK_StorageInBill";
            this.dsCK_StorageInBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageInBill,
            this.dtCK_StorageInBillDtl});
            // 
            // dtCK_StorageInBill
            // 
            this.dtCK_StorageInBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageInBillID0,
            this.StorageInBillID1,
            this.StorageBillTime9,
            this.InDeptID4,
            this.SaleUser5});
            this.dtCK_StorageInBill.TableName = "CK_StorageInBill";
            // 
            // InStorageInBillID0
            // 
            this.InStorageInBillID0.ColumnName = "InStorageInBillID";
            this.InStorageInBillID0.DataType = typeof(int);
            // 
            // StorageInBillID1
            // 
            this.StorageInBillID1.ColumnName = "StorageInBillID";
            this.StorageInBillID1.MaxLength = 30;
            // 
            // StorageBillTime9
            // 
            this.StorageBillTime9.ColumnName = "StorageBillTime";
            this.StorageBillTime9.DataType = typeof(System.DateTime);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "DeptName";
            // 
            // SaleUser5
            // 
            this.SaleUser5.ColumnName = "SaleUserName";
            // 
            // dtCK_StorageInBillDtl
            // 
            this.dtCK_StorageInBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageInBillID10,
            this.GoodsNameSC,
            this.WareHouseName17,
            this.Quantity12,
            this.PurchaseBatch,
            this.ManuDate14,
            this.ValidityDate});
            this.dtCK_StorageInBillDtl.TableName = "CK_StorageInBillDtl";
            // 
            // InStorageInBillID10
            // 
            this.InStorageInBillID10.ColumnName = "InStorageInBillID";
            this.InStorageInBillID10.DataType = typeof(int);
            // 
            // GoodsNameSC
            // 
            this.GoodsNameSC.ColumnName = "GoodsName";
            // 
            // WareHouseName17
            // 
            this.WareHouseName17.ColumnName = "WareHouseName";
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(float);
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            this.PurchaseBatch.MaxLength = 30;
            // 
            // ManuDate14
            // 
            this.ManuDate14.ColumnName = "ManuDate";
            this.ManuDate14.DataType = typeof(System.DateTime);
            // 
            // ValidityDate
            // 
            this.ValidityDate.ColumnName = "ValidityDate";
            this.ValidityDate.DataType = typeof(System.DateTime);
            // 
            // bsCK_StorageInBillDtl
            // 
            this.bsCK_StorageInBillDtl.DataMember = "CK_StorageInBillDtl";
            this.bsCK_StorageInBillDtl.DataSource = this.dsCK_StorageInBill;
            // 
            // bsCK_StorageInBill
            // 
            this.bsCK_StorageInBill.DataMember = "CK_StorageInBill";
            this.bsCK_StorageInBill.DataSource = this.dsCK_StorageInBill;
            // 
            // dsCK_StorageInBillFactoryCompany
            // 
            this.dsCK_StorageInBillFactoryCompany.DataSetName = "NewDataSet";
            this.dsCK_StorageInBillFactoryCompany.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageInBillFactoryCompany,
            this.dtCK_StorageInBillFactoryCompanyDtl});
            // 
            // dtCK_StorageInBillFactoryCompany
            // 
            this.dtCK_StorageInBillFactoryCompany.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageInBillID00,
            this.StorageInBillID01,
            this.StorageBillTime02,
            this.FactoryCompanyName03,
            this.FactoryCompanyID04,
            this.Contacter05,
            this.Phone06,
            this.Address07});
            this.dtCK_StorageInBillFactoryCompany.TableName = "CK_StorageInBillFactoryCompany";
            // 
            // InStorageInBillID00
            // 
            this.InStorageInBillID00.ColumnName = "InStorageInBillID";
            this.InStorageInBillID00.DataType = typeof(int);
            // 
            // StorageInBillID01
            // 
            this.StorageInBillID01.ColumnName = "StorageInBillID";
            // 
            // StorageBillTime02
            // 
            this.StorageBillTime02.ColumnName = "StorageBillTime";
            this.StorageBillTime02.DataType = typeof(System.DateTime);
            // 
            // FactoryCompanyName03
            // 
            this.FactoryCompanyName03.ColumnName = "FactoryCompanyName";
            // 
            // FactoryCompanyID04
            // 
            this.FactoryCompanyID04.ColumnName = "FactoryCompanyID";
            // 
            // Contacter05
            // 
            this.Contacter05.ColumnName = "Contacter";
            // 
            // Phone06
            // 
            this.Phone06.ColumnName = "Phone";
            // 
            // Address07
            // 
            this.Address07.ColumnName = "Address";
            // 
            // dtCK_StorageInBillFactoryCompanyDtl
            // 
            this.dtCK_StorageInBillFactoryCompanyDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo008,
            this.InStorageInBillID008,
            this.InGoodsID001,
            this.GoodsID002,
            this.GoodsName003,
            this.Spec009,
            this.Quantity004,
            this.PurchaseBatch2,
            this.ManuDate006,
            this.ValidityDate007});
            this.dtCK_StorageInBillFactoryCompanyDtl.TableName = "CK_StorageInBillFactoryCompanyDtl";
            // 
            // SysNo008
            // 
            this.SysNo008.ColumnName = "SysNo";
            this.SysNo008.DataType = typeof(int);
            // 
            // InStorageInBillID008
            // 
            this.InStorageInBillID008.ColumnName = "InStorageInBillID";
            this.InStorageInBillID008.DataType = typeof(int);
            // 
            // InGoodsID001
            // 
            this.InGoodsID001.ColumnName = "InGoodsID";
            this.InGoodsID001.DataType = typeof(int);
            // 
            // GoodsID002
            // 
            this.GoodsID002.ColumnName = "GoodsID";
            // 
            // GoodsName003
            // 
            this.GoodsName003.ColumnName = "GoodsName";
            // 
            // Spec009
            // 
            this.Spec009.ColumnName = "Spec";
            // 
            // Quantity004
            // 
            this.Quantity004.ColumnName = "Quantity";
            this.Quantity004.DataType = typeof(decimal);
            // 
            // PurchaseBatch2
            // 
            this.PurchaseBatch2.Caption = "PurchaseBatch";
            this.PurchaseBatch2.ColumnName = "PurchaseBatch";
            // 
            // ManuDate006
            // 
            this.ManuDate006.ColumnName = "ManuDate";
            this.ManuDate006.DataType = typeof(System.DateTime);
            // 
            // ValidityDate007
            // 
            this.ValidityDate007.ColumnName = "ValidityDate";
            // 
            // bsCK_StorageInBillFactoryCompany
            // 
            this.bsCK_StorageInBillFactoryCompany.DataMember = "CK_StorageInBillFactoryCompany";
            this.bsCK_StorageInBillFactoryCompany.DataSource = this.dsCK_StorageInBillFactoryCompany;
            // 
            // bsCK_StorageInBillFactoryCompanyDtl
            // 
            this.bsCK_StorageInBillFactoryCompanyDtl.DataMember = "CK_StorageInBillFactoryCompanyDtl";
            this.bsCK_StorageInBillFactoryCompanyDtl.DataSource = this.dsCK_StorageInBillFactoryCompany;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsTraceManagement, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsTraceManagement, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsTraceManagement, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsTraceManagement, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsTraceManagement, "TraceUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 476);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(774, 32);
            this.ucBillDeptUserDate1.TabIndex = 47;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // bsCK_StorageOutBillDtl
            // 
            this.bsCK_StorageOutBillDtl.DataMember = "CK_StorageOutBillDtl";
            this.bsCK_StorageOutBillDtl.DataSource = this.dsCK_StorageOutBill;
            // 
            // dsCK_StorageOutBill
            // 
            this.dsCK_StorageOutBill.DataSetName = "dsCK_StorageOutBill";
            this.dsCK_StorageOutBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageOutBill,
            this.dtCK_StorageOutBillDtl});
            // 
            // dtCK_StorageOutBill
            // 
            this.dtCK_StorageOutBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.RelBillID});
            this.dtCK_StorageOutBill.TableName = "CK_StorageOutBill";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "InStorageOutBillID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "StorageOutBillID";
            this.dataColumn3.MaxLength = 30;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "StorageBillTime";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "DeptName";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "UserName";
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // dtCK_StorageOutBillDtl
            // 
            this.dtCK_StorageOutBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.dtCK_StorageOutBillDtl.TableName = "CK_StorageOutBillDtl";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "InStorageOutBillID";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "GoodsName";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "Quantity";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "PurchaseBatch";
            this.dataColumn11.MaxLength = 30;
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "ManuDate";
            this.dataColumn12.DataType = typeof(System.DateTime);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "ValidityDate";
            this.dataColumn13.DataType = typeof(System.DateTime);
            // 
            // bsCK_StorageOutBill
            // 
            this.bsCK_StorageOutBill.DataMember = "CK_StorageOutBill";
            this.bsCK_StorageOutBill.DataSource = this.dsCK_StorageOutBill;
            // 
            // Trace_SCView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 533);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trace_SCView";
            this.TabText = "生产流程追溯编辑";
            this.Text = "生产流程追溯编辑";
            this.Load += new System.EventHandler(this.TraceManagementView_Load);
            this.Activated += new System.EventHandler(this.Trace_SCView_Activated);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsTraceManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTraceManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoodsStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatirialStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceManagement)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfTabConTraceInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvManArrangeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvManArrange)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_FlowCardSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_FlowCard)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBill)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBillFactoryCompanyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCK_StorageInBillFactoryCompany)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_FlowCardProcessScan)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvAssemblyOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvAssemblyOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ManArrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrangeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrangeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBillFactoryCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillFactoryCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillFactoryCompanyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillFactoryCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillFactoryCompanyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
