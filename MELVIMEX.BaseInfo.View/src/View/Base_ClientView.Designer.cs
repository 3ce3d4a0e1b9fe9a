namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_ClientView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsBase_Client = new System.Data.DataSet();
            this.dtBase_Client = new System.Data.DataTable();
            this.InClientID0 = new System.Data.DataColumn();
            this.ClientID1 = new System.Data.DataColumn();
            this.ClientName2 = new System.Data.DataColumn();
            this.Corporate5 = new System.Data.DataColumn();
            this.Bank13 = new System.Data.DataColumn();
            this.BanKNo14 = new System.Data.DataColumn();
            this.TaxNo15 = new System.Data.DataColumn();
            this.Address16 = new System.Data.DataColumn();
            this.PostCode17 = new System.Data.DataColumn();
            this.WebSite18 = new System.Data.DataColumn();
            this.InRegionID19 = new System.Data.DataColumn();
            this.InCliClassID20 = new System.Data.DataColumn();
            this.SaleUser21 = new System.Data.DataColumn();
            this.DoBillUser22 = new System.Data.DataColumn();
            this.DoBillDate23 = new System.Data.DataColumn();
            this.Remark24 = new System.Data.DataColumn();
            this.ClientShortName25 = new System.Data.DataColumn();
            this.CooperateDate27 = new System.Data.DataColumn();
            this.CooperateState28 = new System.Data.DataColumn();
            this.CreditRatings29 = new System.Data.DataColumn();
            this.AddressInRegionID = new System.Data.DataColumn();
            this.IsUseAdvPay = new System.Data.DataColumn();
            this.Balance = new System.Data.DataColumn();
            this.NeedPayMoney = new System.Data.DataColumn();
            this.DiscountRate = new System.Data.DataColumn();
            this.PriceType = new System.Data.DataColumn();
            this.InTransportID = new System.Data.DataColumn();
            this.InPOClearID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            this.dtBase_ClientDtl = new System.Data.DataTable();
            this.SysNo26 = new System.Data.DataColumn();
            this.InClientID27 = new System.Data.DataColumn();
            this.Contacter28 = new System.Data.DataColumn();
            this.Job29 = new System.Data.DataColumn();
            this.Phone30 = new System.Data.DataColumn();
            this.Mobile31 = new System.Data.DataColumn();
            this.Email32 = new System.Data.DataColumn();
            this.MSN33 = new System.Data.DataColumn();
            this.Skype34 = new System.Data.DataColumn();
            this.QQ35 = new System.Data.DataColumn();
            this.Fax36 = new System.Data.DataColumn();
            this.Sex11 = new System.Data.DataColumn();
            this.SAddress = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.Birthday = new System.Data.DataColumn();
            this.bsBase_Client = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBank = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBank = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBanKNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBanKNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTaxNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTaxNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblClientShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBalance = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxNeedPayMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxTotalDiscount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfCmbBoxPrice = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.lblDiscountRate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCredit = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicCooperateDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCooperateDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbAddressInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsBase_ClientDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfdgBase_ClientDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Client)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Client)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_ClientDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Client)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_ClientDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_ClientDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLable7);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Controls.Add(this.xfdgBase_ClientDtl);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnSaleUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblSaleUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblSaleUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnSaleUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgBase_ClientDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable7, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
            // 
            // dsBase_Client
            // 
            this.dsBase_Client.DataSetName = "dsBase_Client";
            this.dsBase_Client.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Client,
            this.dtBase_ClientDtl});
            // 
            // dtBase_Client
            // 
            this.dtBase_Client.Columns.AddRange(new System.Data.DataColumn[] {
            this.InClientID0,
            this.ClientID1,
            this.ClientName2,
            this.Corporate5,
            this.Bank13,
            this.BanKNo14,
            this.TaxNo15,
            this.Address16,
            this.PostCode17,
            this.WebSite18,
            this.InRegionID19,
            this.InCliClassID20,
            this.SaleUser21,
            this.DoBillUser22,
            this.DoBillDate23,
            this.Remark24,
            this.ClientShortName25,
            this.CooperateDate27,
            this.CooperateState28,
            this.CreditRatings29,
            this.AddressInRegionID,
            this.IsUseAdvPay,
            this.Balance,
            this.NeedPayMoney,
            this.DiscountRate,
            this.PriceType,
            this.InTransportID,
            this.InPOClearID,
            this.InDeliveryTermsID,
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InFreightID,
            this.InComID,
            this.UploadStatus,
            this.OldID});
            this.dtBase_Client.TableName = "Base_Client";
            // 
            // InClientID0
            // 
            this.InClientID0.ColumnName = "InClientID";
            this.InClientID0.DataType = typeof(int);
            // 
            // ClientID1
            // 
            this.ClientID1.ColumnName = "ClientID";
            this.ClientID1.DefaultValue = "";
            // 
            // ClientName2
            // 
            this.ClientName2.ColumnName = "ClientName";
            this.ClientName2.DefaultValue = "";
            // 
            // Corporate5
            // 
            this.Corporate5.ColumnName = "Corporate";
            this.Corporate5.DefaultValue = "";
            // 
            // Bank13
            // 
            this.Bank13.ColumnName = "Bank";
            this.Bank13.DefaultValue = "";
            // 
            // BanKNo14
            // 
            this.BanKNo14.ColumnName = "BanKNo";
            this.BanKNo14.DefaultValue = "";
            // 
            // TaxNo15
            // 
            this.TaxNo15.ColumnName = "TaxNo";
            this.TaxNo15.DefaultValue = "";
            // 
            // Address16
            // 
            this.Address16.ColumnName = "Address";
            this.Address16.DefaultValue = "";
            // 
            // PostCode17
            // 
            this.PostCode17.ColumnName = "PostCode";
            this.PostCode17.DefaultValue = "";
            // 
            // WebSite18
            // 
            this.WebSite18.ColumnName = "WebSite";
            this.WebSite18.DefaultValue = "";
            // 
            // InRegionID19
            // 
            this.InRegionID19.ColumnName = "InRegionID";
            this.InRegionID19.DataType = typeof(int);
            this.InRegionID19.DefaultValue = 0;
            // 
            // InCliClassID20
            // 
            this.InCliClassID20.ColumnName = "InCliClassID";
            this.InCliClassID20.DataType = typeof(int);
            this.InCliClassID20.DefaultValue = 0;
            // 
            // SaleUser21
            // 
            this.SaleUser21.ColumnName = "SaleUser";
            this.SaleUser21.DataType = typeof(int);
            this.SaleUser21.DefaultValue = 0;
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
            // ClientShortName25
            // 
            this.ClientShortName25.ColumnName = "ClientShortName";
            this.ClientShortName25.DefaultValue = "";
            // 
            // CooperateDate27
            // 
            this.CooperateDate27.ColumnName = "CooperateDate";
            this.CooperateDate27.DataType = typeof(System.DateTime);
            // 
            // CooperateState28
            // 
            this.CooperateState28.ColumnName = "CooperateState";
            this.CooperateState28.DataType = typeof(int);
            this.CooperateState28.DefaultValue = 0;
            // 
            // CreditRatings29
            // 
            this.CreditRatings29.ColumnName = "CreditRatings";
            this.CreditRatings29.DataType = typeof(int);
            this.CreditRatings29.DefaultValue = 0;
            // 
            // AddressInRegionID
            // 
            this.AddressInRegionID.ColumnName = "AddressInRegionID";
            this.AddressInRegionID.DataType = typeof(int);
            // 
            // IsUseAdvPay
            // 
            this.IsUseAdvPay.ColumnName = "IsUseAdvPay";
            this.IsUseAdvPay.DataType = typeof(bool);
            // 
            // Balance
            // 
            this.Balance.ColumnName = "Balance";
            this.Balance.DataType = typeof(decimal);
            // 
            // NeedPayMoney
            // 
            this.NeedPayMoney.ColumnName = "NeedPayMoney";
            this.NeedPayMoney.DataType = typeof(decimal);
            // 
            // DiscountRate
            // 
            this.DiscountRate.ColumnName = "DiscountRate";
            this.DiscountRate.DataType = typeof(decimal);
            // 
            // PriceType
            // 
            this.PriceType.ColumnName = "PriceType";
            this.PriceType.DataType = typeof(int);
            // 
            // InTransportID
            // 
            this.InTransportID.ColumnName = "InTransportID";
            this.InTransportID.DataType = typeof(int);
            // 
            // InPOClearID
            // 
            this.InPOClearID.ColumnName = "InPOClearID";
            this.InPOClearID.DataType = typeof(int);
            // 
            // InDeliveryTermsID
            // 
            this.InDeliveryTermsID.ColumnName = "InDeliveryTermsID";
            this.InDeliveryTermsID.DataType = typeof(int);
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
            // InFreightID
            // 
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // dtBase_ClientDtl
            // 
            this.dtBase_ClientDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo26,
            this.InClientID27,
            this.Contacter28,
            this.Job29,
            this.Phone30,
            this.Mobile31,
            this.Email32,
            this.MSN33,
            this.Skype34,
            this.QQ35,
            this.Fax36,
            this.Sex11,
            this.SAddress,
            this.Dr,
            this.Birthday});
            this.dtBase_ClientDtl.TableName = "Base_ClientDtl";
            // 
            // SysNo26
            // 
            this.SysNo26.ColumnName = "SysNo";
            this.SysNo26.DataType = typeof(int);
            this.SysNo26.DefaultValue = 0;
            // 
            // InClientID27
            // 
            this.InClientID27.ColumnName = "InClientID";
            this.InClientID27.DataType = typeof(int);
            this.InClientID27.DefaultValue = 0;
            // 
            // Contacter28
            // 
            this.Contacter28.ColumnName = "Contacter";
            this.Contacter28.DefaultValue = "";
            this.Contacter28.MaxLength = 30;
            // 
            // Job29
            // 
            this.Job29.ColumnName = "Job";
            this.Job29.DefaultValue = "";
            this.Job29.MaxLength = 30;
            // 
            // Phone30
            // 
            this.Phone30.ColumnName = "Phone";
            this.Phone30.DefaultValue = "";
            this.Phone30.MaxLength = 30;
            // 
            // Mobile31
            // 
            this.Mobile31.ColumnName = "Mobile";
            this.Mobile31.DefaultValue = "";
            this.Mobile31.MaxLength = 30;
            // 
            // Email32
            // 
            this.Email32.ColumnName = "Email";
            this.Email32.DefaultValue = "";
            // 
            // MSN33
            // 
            this.MSN33.ColumnName = "MSN";
            this.MSN33.DefaultValue = "";
            this.MSN33.MaxLength = 50;
            // 
            // Skype34
            // 
            this.Skype34.ColumnName = "Skype";
            this.Skype34.DefaultValue = "";
            this.Skype34.MaxLength = 50;
            // 
            // QQ35
            // 
            this.QQ35.ColumnName = "QQ";
            this.QQ35.DefaultValue = "";
            this.QQ35.MaxLength = 50;
            // 
            // Fax36
            // 
            this.Fax36.ColumnName = "Fax";
            this.Fax36.DefaultValue = "";
            this.Fax36.MaxLength = 50;
            // 
            // Sex11
            // 
            this.Sex11.ColumnName = "Sex";
            this.Sex11.DefaultValue = "";
            this.Sex11.MaxLength = 10;
            // 
            // SAddress
            // 
            this.SAddress.ColumnName = "SAddress";
            this.SAddress.MaxLength = 1000;
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            this.Dr.DefaultValue = false;
            // 
            // Birthday
            // 
            this.Birthday.ColumnName = "Birthday";
            // 
            // bsBase_Client
            // 
            this.bsBase_Client.DataMember = "Base_Client";
            this.bsBase_Client.DataSource = this.dsBase_Client;
            // 
            // xfLblClientID
            // 
            this.xfLblClientID.Location = new System.Drawing.Point(3, 13);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new System.Drawing.Size(62, 21);
            this.xfLblClientID.TabIndex = 0;
            this.xfLblClientID.Text = "客户编号";
            this.xfLblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientID
            // 
            this.xfTxtBoxClientID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Client, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "ClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientID.Location = new System.Drawing.Point(69, 11);
            this.xfTxtBoxClientID.MaxLength = 30;
            this.xfTxtBoxClientID.Name = "xfTxtBoxClientID";
            this.xfTxtBoxClientID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxClientID.TabIndex = 0;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblClientName.Location = new System.Drawing.Point(250, 11);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(93, 21);
            this.xfLblClientName.TabIndex = 1;
            this.xfLblClientName.Text = "客户名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCorporate
            // 
            this.xfLblCorporate.Location = new System.Drawing.Point(3, 39);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(62, 21);
            this.xfLblCorporate.TabIndex = 4;
            this.xfLblCorporate.Text = "法人代表";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCorporate
            // 
            this.xfTxtBoxCorporate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "Corporate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCorporate.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(69, 39);
            this.xfTxtBoxCorporate.MaxLength = 30;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCorporate.TabIndex = 2;
            // 
            // xfLblBank
            // 
            this.xfLblBank.Location = new System.Drawing.Point(250, 98);
            this.xfLblBank.Name = "xfLblBank";
            this.xfLblBank.Size = new System.Drawing.Size(93, 21);
            this.xfLblBank.TabIndex = 12;
            this.xfLblBank.Text = "银行账户名";
            this.xfLblBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBank
            // 
            this.xfTxtBoxBank.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "Bank", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBank.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBank.Location = new System.Drawing.Point(348, 98);
            this.xfTxtBoxBank.MaxLength = 30;
            this.xfTxtBoxBank.Name = "xfTxtBoxBank";
            this.xfTxtBoxBank.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxBank.TabIndex = 8;
            // 
            // xfLblBanKNo
            // 
            this.xfLblBanKNo.Location = new System.Drawing.Point(551, 98);
            this.xfLblBanKNo.Name = "xfLblBanKNo";
            this.xfLblBanKNo.Size = new System.Drawing.Size(60, 21);
            this.xfLblBanKNo.TabIndex = 13;
            this.xfLblBanKNo.Text = "银行账号";
            this.xfLblBanKNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBanKNo
            // 
            this.xfTxtBoxBanKNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "BanKNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBanKNo.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBanKNo.Location = new System.Drawing.Point(617, 98);
            this.xfTxtBoxBanKNo.MaxLength = 30;
            this.xfTxtBoxBanKNo.Name = "xfTxtBoxBanKNo";
            this.xfTxtBoxBanKNo.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxBanKNo.TabIndex = 9;
            // 
            // xfLblTaxNo
            // 
            this.xfLblTaxNo.Location = new System.Drawing.Point(3, 97);
            this.xfLblTaxNo.Name = "xfLblTaxNo";
            this.xfLblTaxNo.Size = new System.Drawing.Size(62, 21);
            this.xfLblTaxNo.TabIndex = 14;
            this.xfLblTaxNo.Text = "税务号";
            this.xfLblTaxNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTaxNo
            // 
            this.xfTxtBoxTaxNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "TaxNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTaxNo.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTaxNo.Location = new System.Drawing.Point(69, 97);
            this.xfTxtBoxTaxNo.MaxLength = 30;
            this.xfTxtBoxTaxNo.Name = "xfTxtBoxTaxNo";
            this.xfTxtBoxTaxNo.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxTaxNo.TabIndex = 7;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.BackColor = System.Drawing.Color.Transparent;
            this.xfLblAddress.ForeColor = System.Drawing.Color.Black;
            this.xfLblAddress.Location = new System.Drawing.Point(3, 238);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(62, 21);
            this.xfLblAddress.TabIndex = 15;
            this.xfLblAddress.Text = "联系地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(537, 127);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(74, 21);
            this.xfLblPostCode.TabIndex = 16;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(3, 155);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(62, 21);
            this.xfLblWebSite.TabIndex = 17;
            this.xfLblWebSite.Text = "网页地址";
            this.xfLblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "WebSite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWebSite.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(69, 155);
            this.xfTxtBoxWebSite.MaxLength = 50;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxWebSite.TabIndex = 13;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(250, 69);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(93, 21);
            this.xfLblInRegionID.TabIndex = 18;
            this.xfLblInRegionID.Text = "经销区域";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = false;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InRegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(348, 69);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "客户经销区域";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(163, 22);
            this.xfComBoxTreInRegionID.TabIndex = 5;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblInCliClassID.Location = new System.Drawing.Point(3, 67);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(62, 21);
            this.xfLblInCliClassID.TabIndex = 19;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InCliClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(69, 67);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 4;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSaleUser.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSaleUser.Location = new System.Drawing.Point(197, 512);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblSaleUser.TabIndex = 20;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSaleUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "SaleUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(246, 512);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(118, 21);
            this.xfTxtBtnSaleUser.TabIndex = 17;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnSaleUser.ButtonClick += new System.EventHandler(this.xfTxtBtnSaleUser_ButtonClick);
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillUser.Location = new System.Drawing.Point(392, 512);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(45, 21);
            this.xfLblDoBillUser.TabIndex = 21;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(439, 512);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(114, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 21;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblClientShortName
            // 
            this.xfLblClientShortName.Location = new System.Drawing.Point(250, 40);
            this.xfLblClientShortName.Name = "xfLblClientShortName";
            this.xfLblClientShortName.Size = new System.Drawing.Size(93, 21);
            this.xfLblClientShortName.TabIndex = 24;
            this.xfLblClientShortName.Text = "客户简称";
            this.xfLblClientShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientShortName
            // 
            this.xfTxtBoxClientShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "ClientShortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientShortName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientShortName.Location = new System.Drawing.Point(348, 39);
            this.xfTxtBoxClientShortName.MaxLength = 30;
            this.xfTxtBoxClientShortName.Name = "xfTxtBoxClientShortName";
            this.xfTxtBoxClientShortName.Size = new System.Drawing.Size(432, 21);
            this.xfTxtBoxClientShortName.TabIndex = 3;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfPanel1.Controls.Add(this.xfLable4);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBalance);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanel1.Controls.Add(this.xfLable5);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanel1.Controls.Add(this.xfLable26);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanel1.Controls.Add(this.xfLable8);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanel1.Controls.Add(this.xfLable9);
            this.xfPanel1.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanel1.Controls.Add(this.xfLblInPOClearID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanel1.Controls.Add(this.xfLblInTransportID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxNeedPayMoney);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTotalDiscount);
            this.xfPanel1.Controls.Add(this.xfCmbBoxPrice);
            this.xfPanel1.Controls.Add(this.xfLable6);
            this.xfPanel1.Controls.Add(this.lblDiscountRate);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfTxtBoxCredit);
            this.xfPanel1.Controls.Add(this.xfMasTxtBoxPostCode);
            this.xfPanel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfPanel1.Controls.Add(this.xfLblCreditRatings);
            this.xfPanel1.Controls.Add(this.xfTxtBoxAddress);
            this.xfPanel1.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfDatTimPicCooperateDate);
            this.xfPanel1.Controls.Add(this.xfLblCooperateState);
            this.xfPanel1.Controls.Add(this.xfLblCooperateDate);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfLblPostCode);
            this.xfPanel1.Controls.Add(this.xfLblAddress);
            this.xfPanel1.Controls.Add(this.xfLblTaxNo);
            this.xfPanel1.Controls.Add(this.xfLblBank);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTaxNo);
            this.xfPanel1.Controls.Add(this.xfLblCorporate);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBank);
            this.xfPanel1.Controls.Add(this.xfLblBanKNo);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBanKNo);
            this.xfPanel1.Controls.Add(this.xfTxtBoxCorporate);
            this.xfPanel1.Controls.Add(this.xfLblInCliClassID);
            this.xfPanel1.Controls.Add(this.xfLblWebSite);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxWebSite);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfLblInRegionID);
            this.xfPanel1.Controls.Add(this.xfCmbAddressInRegionID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfPanel1.Controls.Add(this.xfLblClientID);
            this.xfPanel1.Controls.Add(this.xfLblClientName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientShortName);
            this.xfPanel1.Controls.Add(this.xfLblClientShortName);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 304);
            this.xfPanel1.TabIndex = 25;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "ClientName", true));
            this.xfTxtBoxClientName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(348, 11);
            this.xfTxtBoxClientName.MaxLength = 30;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(432, 21);
            this.xfTxtBoxClientName.TabIndex = 110;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(558, 263);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 21);
            this.xfLable4.TabIndex = 35;
            this.xfLable4.Text = "账户余额";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBalance
            // 
            this.xfTxtBoxBalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "Balance", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBalance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxBalance.IsInput = false;
            this.xfTxtBoxBalance.Location = new System.Drawing.Point(617, 265);
            this.xfTxtBoxBalance.Name = "xfTxtBoxBalance";
            this.xfTxtBoxBalance.ReadOnly = true;
            this.xfTxtBoxBalance.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxBalance.TabIndex = 68;
            this.xfTxtBoxBalance.Text = "0.00";
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFreightID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(617, 211);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInFreightID.TabIndex = 108;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(559, 211);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(54, 21);
            this.xfLable5.TabIndex = 109;
            this.xfLable5.Text = "物流公司";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(348, 212);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(163, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 106;
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfLable26
            // 
            this.xfLable26.Location = new System.Drawing.Point(286, 213);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(57, 21);
            this.xfLable26.TabIndex = 107;
            this.xfLable26.Text = "交货方式";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(69, 210);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "付款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 104;
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfLable8
            // 
            this.xfLable8.Location = new System.Drawing.Point(3, 211);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(62, 21);
            this.xfLable8.TabIndex = 105;
            this.xfLable8.Text = "收款途径";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(617, 184);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(163, 22);
            this.xfCmbBoxTrePayment.TabIndex = 102;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(555, 183);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(57, 21);
            this.xfLable9.TabIndex = 103;
            this.xfLable9.Text = "结算方式";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxPoClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InPOClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(348, 185);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxPoClear.TabIndex = 72;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(283, 185);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(62, 21);
            this.xfLblInPOClearID.TabIndex = 71;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(69, 182);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInTransportID.TabIndex = 69;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(3, 182);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(62, 21);
            this.xfLblInTransportID.TabIndex = 70;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxNeedPayMoney
            // 
            this.xfTxtBoxNeedPayMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "NeedPayMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxNeedPayMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNeedPayMoney.IsInput = false;
            this.xfTxtBoxNeedPayMoney.Location = new System.Drawing.Point(617, 238);
            this.xfTxtBoxNeedPayMoney.Name = "xfTxtBoxNeedPayMoney";
            this.xfTxtBoxNeedPayMoney.ReadOnly = true;
            this.xfTxtBoxNeedPayMoney.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxNeedPayMoney.TabIndex = 68;
            this.xfTxtBoxNeedPayMoney.Text = "0.00";
            // 
            // xfTxtBoxTotalDiscount
            // 
            this.xfTxtBoxTotalDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "DiscountRate", true));
            this.xfTxtBoxTotalDiscount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxTotalDiscount.IsInput = true;
            this.xfTxtBoxTotalDiscount.Location = new System.Drawing.Point(617, 157);
            this.xfTxtBoxTotalDiscount.Name = "xfTxtBoxTotalDiscount";
            this.xfTxtBoxTotalDiscount.Size = new System.Drawing.Size(40, 21);
            this.xfTxtBoxTotalDiscount.TabIndex = 15;
            this.xfTxtBoxTotalDiscount.Text = "0.00";
            this.xfTxtBoxTotalDiscount.TextChanged += new System.EventHandler(this.xfTxtBoxTotalDiscount_TextChanged);
            // 
            // xfCmbBoxPrice
            // 
            this.xfCmbBoxPrice.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase_Client, "PriceType", true));
            this.xfCmbBoxPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxPrice.FormattingEnabled = true;
            this.xfCmbBoxPrice.Location = new System.Drawing.Point(712, 157);
            this.xfCmbBoxPrice.Name = "xfCmbBoxPrice";
            this.xfCmbBoxPrice.Size = new System.Drawing.Size(72, 20);
            this.xfCmbBoxPrice.TabIndex = 16;
            this.xfCmbBoxPrice.SelectedIndexChanged += new System.EventHandler(this.xfCmbBoxPrice_SelectedIndexChanged);
            // 
            // xfLable6
            // 
            this.xfLable6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLable6.Location = new System.Drawing.Point(661, 158);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 21);
            this.xfLable6.TabIndex = 67;
            this.xfLable6.Text = "价格类型";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscountRate
            // 
            this.lblDiscountRate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiscountRate.Location = new System.Drawing.Point(550, 159);
            this.lblDiscountRate.Name = "lblDiscountRate";
            this.lblDiscountRate.Size = new System.Drawing.Size(61, 21);
            this.lblDiscountRate.TabIndex = 64;
            this.lblDiscountRate.Text = "折扣率";
            this.lblDiscountRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Red;
            this.xfLable3.Location = new System.Drawing.Point(543, 239);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(71, 21);
            this.xfLable3.TabIndex = 62;
            this.xfLable3.Text = "应收款";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCredit
            // 
            this.xfTxtBoxCredit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxCredit.BtnShow = true;
            this.xfTxtBoxCredit.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "CreditRatings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCredit.FunctionName = "Base_CreditabilityView";
            this.xfTxtBoxCredit.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxCredit.InObjectIDName = "InCreditabilityID";
            this.xfTxtBoxCredit.IsMaxShow = true;
            this.xfTxtBoxCredit.Key = 0;
            this.xfTxtBoxCredit.Location = new System.Drawing.Point(348, 158);
            this.xfTxtBoxCredit.Name = "xfTxtBoxCredit";
            this.xfTxtBoxCredit.ObjectIDName = "CreditabilityID";
            this.xfTxtBoxCredit.objectIDValue = null;
            this.xfTxtBoxCredit.ObjectName = "CreditabilityName";
            this.xfTxtBoxCredit.objectNameValue = null;
            this.xfTxtBoxCredit.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxCredit.TabIndex = 14;
            this.xfTxtBoxCredit.TableNameOrViewName = "Base_Creditability";
            this.xfTxtBoxCredit.ButtonClick += new System.EventHandler(this.xfTxtBoxCredit_ButtonClick);
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "PostCode", true));
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(617, 127);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.Numeric;
            this.xfMasTxtBoxPostCode.Mask = "000000";
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(164, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 12;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "CooperateState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(348, 127);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(163, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 11;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(250, 127);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(93, 21);
            this.xfLblCreditRatings.TabIndex = 33;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAddress
            // 
            this.xfTxtBoxAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "Address", true));
            this.xfTxtBoxAddress.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxAddress.Location = new System.Drawing.Point(69, 240);
            this.xfTxtBoxAddress.MaxLength = 100;
            this.xfTxtBoxAddress.Name = "xfTxtBoxAddress";
            this.xfTxtBoxAddress.Size = new System.Drawing.Size(442, 21);
            this.xfTxtBoxAddress.TabIndex = 17;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Client, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(69, 269);
            this.xfMulTxtBoxRemark.MaxLength = 2000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(442, 33);
            this.xfMulTxtBoxRemark.TabIndex = 18;
            // 
            // xfDatTimPicCooperateDate
            // 
            this.xfDatTimPicCooperateDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Client, "CooperateDate", true));
            this.xfDatTimPicCooperateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCooperateDate.Location = new System.Drawing.Point(69, 125);
            this.xfDatTimPicCooperateDate.Name = "xfDatTimPicCooperateDate";
            this.xfDatTimPicCooperateDate.Size = new System.Drawing.Size(161, 21);
            this.xfDatTimPicCooperateDate.TabIndex = 10;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(250, 158);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(93, 21);
            this.xfLblCooperateState.TabIndex = 26;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCooperateDate
            // 
            this.xfLblCooperateDate.Location = new System.Drawing.Point(3, 125);
            this.xfLblCooperateDate.Name = "xfLblCooperateDate";
            this.xfLblCooperateDate.Size = new System.Drawing.Size(62, 21);
            this.xfLblCooperateDate.TabIndex = 25;
            this.xfLblCooperateDate.Text = "合作日期";
            this.xfLblCooperateDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(3, 267);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(62, 21);
            this.xfLable1.TabIndex = 15;
            this.xfLable1.Text = "备注";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(533, 69);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(78, 21);
            this.xfLable2.TabIndex = 18;
            this.xfLable2.Text = "所在地区";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbAddressInRegionID
            // 
            this.xfCmbAddressInRegionID.AcceptsReturn = false;
            this.xfCmbAddressInRegionID.AllowUserAdd = true;
            this.xfCmbAddressInRegionID.BackColor = System.Drawing.Color.White;
            this.xfCmbAddressInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbAddressInRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "AddressInRegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbAddressInRegionID.Filter = "";
            this.xfCmbAddressInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbAddressInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbAddressInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfCmbAddressInRegionID.Imagelist = null;
            this.xfCmbAddressInRegionID.InObjectIDName = "InRegionID";
            this.xfCmbAddressInRegionID.Key = 0;
            this.xfCmbAddressInRegionID.Location = new System.Drawing.Point(617, 69);
            this.xfCmbAddressInRegionID.Name = "xfCmbAddressInRegionID";
            this.xfCmbAddressInRegionID.ObjectIDName = "RegionID";
            this.xfCmbAddressInRegionID.ObjectName = "RegionName";
            this.xfCmbAddressInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfCmbAddressInRegionID.RootCaption = "客户所在地区";
            this.xfCmbAddressInRegionID.Size = new System.Drawing.Size(163, 22);
            this.xfCmbAddressInRegionID.TabIndex = 6;
            this.xfCmbAddressInRegionID.TableNameOrViewName = "Base_Region";
            this.xfCmbAddressInRegionID.WidthAdd = 0;
            // 
            // bsBase_ClientDtl
            // 
            this.bsBase_ClientDtl.DataMember = "Base_ClientDtl";
            this.bsBase_ClientDtl.DataSource = this.dsBase_Client;
            // 
            // xfdgBase_ClientDtl
            // 
            this.xfdgBase_ClientDtl.AllowUserToDeleteRows = false;
            this.xfdgBase_ClientDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgBase_ClientDtl.CellClickColumnName = "";
            this.xfdgBase_ClientDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgBase_ClientDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_ClientDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgBase_ClientDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgBase_ClientDtl.DataFilter = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgBase_ClientDtl.DefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgBase_ClientDtl.EditShowDropDownGoodsForm = false;
            this.xfdgBase_ClientDtl.EnableHeadersVisualStyles = false;
            this.xfdgBase_ClientDtl.FormName = "";
            this.xfdgBase_ClientDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgBase_ClientDtl.InObjectIDName = "";
            this.xfdgBase_ClientDtl.IsEnterToTab = true;
            this.xfdgBase_ClientDtl.IsOpenGoods = true;
            this.xfdgBase_ClientDtl.IsShowSelectBtn = true;
            this.xfdgBase_ClientDtl.IsUseEditCell = true;
            this.xfdgBase_ClientDtl.IsUserDelete = true;
            this.xfdgBase_ClientDtl.Location = new System.Drawing.Point(11, 322);
            this.xfdgBase_ClientDtl.MainObjectName = "";
            this.xfdgBase_ClientDtl.ModelName = "";
            this.xfdgBase_ClientDtl.ModoleDGName = "";
            this.xfdgBase_ClientDtl.MultiSelect = false;
            this.xfdgBase_ClientDtl.Name = "xfdgBase_ClientDtl";
            this.xfdgBase_ClientDtl.ObjectDataSet = null;
            this.xfdgBase_ClientDtl.OwnerForm = null;
            this.xfdgBase_ClientDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_ClientDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgBase_ClientDtl.RowTemplate.Height = 23;
            this.xfdgBase_ClientDtl.Size = new System.Drawing.Size(771, 182);
            this.xfdgBase_ClientDtl.StatisticsTypeName = "";
            this.xfdgBase_ClientDtl.SubInIDName = "";
            this.xfdgBase_ClientDtl.SubObjectName = "";
            this.xfdgBase_ClientDtl.TabIndex = 26;
            this.xfdgBase_ClientDtl.UCBillDefItems = null;
            this.xfdgBase_ClientDtl.UCBillQtyMoney = null;
            this.xfdgBase_ClientDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Client, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(641, 512);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(120, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 28;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillDate.Location = new System.Drawing.Point(588, 512);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(53, 21);
            this.xfLblDoBillDate.TabIndex = 27;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Client, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(69, 512);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(122, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 30;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(6, 512);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(63, 21);
            this.xfLable7.TabIndex = 29;
            this.xfLable7.Text = "所属公司";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_ClientView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_ClientView";
            this.TabText = "客户信息";
            this.Text = "客户信息编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Client)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Client)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_ClientDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Client)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_ClientDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_ClientDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_Client;
        private System.Data.DataTable dtBase_Client;
        private System.Data.DataColumn InClientID0;
        private System.Data.DataColumn ClientID1;
        private System.Data.DataColumn ClientName2;
        private System.Data.DataColumn Corporate5;
        private System.Data.DataColumn Bank13;
        private System.Data.DataColumn BanKNo14;
        private System.Data.DataColumn TaxNo15;
        private System.Data.DataColumn Address16;
        private System.Data.DataColumn PostCode17;
        private System.Data.DataColumn WebSite18;
        private System.Data.DataColumn InRegionID19;
        private System.Data.DataColumn InCliClassID20;
        private System.Data.DataColumn SaleUser21;
        private System.Data.DataColumn DoBillUser22;
        private System.Data.DataColumn DoBillDate23;
        private System.Data.DataColumn Remark24;
        private System.Data.DataColumn ClientShortName25;

        private System.Data.DataTable dtBase_ClientDtl;
        private System.Data.DataColumn SysNo26;
        private System.Data.DataColumn InClientID27;
        private System.Data.DataColumn Contacter28;
        private System.Data.DataColumn Job29;
        private System.Data.DataColumn Phone30;
        private System.Data.DataColumn Mobile31;
        private System.Data.DataColumn Email32;
        private System.Data.DataColumn MSN33;
        private System.Data.DataColumn Skype34;
        private System.Data.DataColumn QQ35;
        private System.Data.DataColumn Fax36;
        private System.Windows.Forms.BindingSource bsBase_Client;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCorporate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCorporate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBank;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBank;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBanKNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBanKNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTaxNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTaxNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPostCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWebSite;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWebSite;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInRegionID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCliClassID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInCliClassID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSaleUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientShortName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientShortName;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private System.Windows.Forms.BindingSource bsBase_ClientDtl;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCooperateDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateDate;
        private System.Data.DataColumn CooperateDate27;
        private System.Data.DataColumn CooperateState28;
        private System.Data.DataColumn CreditRatings29;
        private System.Data.DataColumn Sex11;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgBase_ClientDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAddress;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCreditRatings;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbAddressInRegionID;
        private System.Data.DataColumn AddressInRegionID;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxPostCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inClientIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mSNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qQDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn faxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private System.Data.DataColumn IsUseAdvPay;
        private System.Data.DataColumn Balance;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxCredit;
        private System.Data.DataColumn NeedPayMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private System.Data.DataColumn DiscountRate;
        private System.Data.DataColumn SAddress;
        private MELVIMEX.UI.Win.Controls.XFLable lblDiscountRate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxPrice;
        private System.Data.DataColumn PriceType;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxTotalDiscount;
        private System.Data.DataColumn Dr;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNeedPayMoney;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxBalance;
        private System.Data.DataColumn InTransportID;
        private System.Data.DataColumn InPOClearID;
        private System.Data.DataColumn InDeliveryTermsID;
        private System.Data.DataColumn InPaymentID;
        private System.Data.DataColumn InPaymentMethodID;
        private System.Data.DataColumn InFreightID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInTransportID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransportID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxPoClear;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePayment;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePaymentMethod;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreDeliveryTerms;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable26;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFreightID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        public MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn UploadStatus;
        private System.Data.DataColumn OldID;
        private System.Data.DataColumn Birthday;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientName;
    }
}
