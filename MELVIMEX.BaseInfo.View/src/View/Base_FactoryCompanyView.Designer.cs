namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_FactoryCompanyView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsBase_FactoryCompany = new System.Data.DataSet();
            this.dtBase_FactoryCompany = new System.Data.DataTable();
            this.InFactoryCompanyID0 = new System.Data.DataColumn();
            this.FactoryCompanyID1 = new System.Data.DataColumn();
            this.FactoryCompanyName2 = new System.Data.DataColumn();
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
            this.CooperateDate26 = new System.Data.DataColumn();
            this.CooperateState27 = new System.Data.DataColumn();
            this.CreditRatings28 = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtBase_FactoryCompanyDtl = new System.Data.DataTable();
            this.SysNo25 = new System.Data.DataColumn();
            this.InFactoryCompanyID26 = new System.Data.DataColumn();
            this.Contacter27 = new System.Data.DataColumn();
            this.Job28 = new System.Data.DataColumn();
            this.Phone29 = new System.Data.DataColumn();
            this.Mobile30 = new System.Data.DataColumn();
            this.Email31 = new System.Data.DataColumn();
            this.MSN32 = new System.Data.DataColumn();
            this.Skype33 = new System.Data.DataColumn();
            this.QQ34 = new System.Data.DataColumn();
            this.Fax35 = new System.Data.DataColumn();
            this.Sex11 = new System.Data.DataColumn();
            this.bsBase_FactoryCompany = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTaxNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTaxNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblBanKNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBanKNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicCooperateDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblCooperateDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBank = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBank = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsBase_FactoryCompanyDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfdgBase_FactoryCompanyDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.sysNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inFactoryCompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contacter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.job = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_FactoryCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_FactoryCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_FactoryCompanyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_FactoryCompany)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_FactoryCompanyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_FactoryCompanyDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLable7);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfdgBase_FactoryCompanyDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnSaleUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblSaleUser);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(759, 443);
            // 
            // dsBase_FactoryCompany
            // 
            this.dsBase_FactoryCompany.DataSetName = "dsBase_FactoryCompany";
            this.dsBase_FactoryCompany.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_FactoryCompany,
            this.dtBase_FactoryCompanyDtl});
            // 
            // dtBase_FactoryCompany
            // 
            this.dtBase_FactoryCompany.Columns.AddRange(new System.Data.DataColumn[] {
            this.InFactoryCompanyID0,
            this.FactoryCompanyID1,
            this.FactoryCompanyName2,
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
            this.CooperateDate26,
            this.CooperateState27,
            this.CreditRatings28,
            this.InComID,
            this.UploadStatus,
            this.OldID});
            this.dtBase_FactoryCompany.TableName = "Base_FactoryCompany";
            // 
            // InFactoryCompanyID0
            // 
            this.InFactoryCompanyID0.ColumnName = "InFactoryCompanyID";
            this.InFactoryCompanyID0.DataType = typeof(int);
            // 
            // FactoryCompanyID1
            // 
            this.FactoryCompanyID1.ColumnName = "FactoryCompanyID";
            this.FactoryCompanyID1.DefaultValue = "";
            // 
            // FactoryCompanyName2
            // 
            this.FactoryCompanyName2.ColumnName = "FactoryCompanyName";
            this.FactoryCompanyName2.DefaultValue = "";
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
            // CooperateDate26
            // 
            this.CooperateDate26.ColumnName = "CooperateDate";
            this.CooperateDate26.DataType = typeof(System.DateTime);
            // 
            // CooperateState27
            // 
            this.CooperateState27.ColumnName = "CooperateState";
            this.CooperateState27.DataType = typeof(int);
            this.CooperateState27.DefaultValue = 0;
            // 
            // CreditRatings28
            // 
            this.CreditRatings28.ColumnName = "CreditRatings";
            this.CreditRatings28.DataType = typeof(int);
            this.CreditRatings28.DefaultValue = 0;
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtBase_FactoryCompanyDtl
            // 
            this.dtBase_FactoryCompanyDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo25,
            this.InFactoryCompanyID26,
            this.Contacter27,
            this.Job28,
            this.Phone29,
            this.Mobile30,
            this.Email31,
            this.MSN32,
            this.Skype33,
            this.QQ34,
            this.Fax35,
            this.Sex11});
            this.dtBase_FactoryCompanyDtl.TableName = "Base_FactoryCompanyDtl";
            // 
            // SysNo25
            // 
            this.SysNo25.ColumnName = "SysNo";
            this.SysNo25.DataType = typeof(int);
            this.SysNo25.DefaultValue = 0;
            // 
            // InFactoryCompanyID26
            // 
            this.InFactoryCompanyID26.ColumnName = "InFactoryCompanyID";
            this.InFactoryCompanyID26.DataType = typeof(int);
            this.InFactoryCompanyID26.DefaultValue = 0;
            // 
            // Contacter27
            // 
            this.Contacter27.ColumnName = "Contacter";
            this.Contacter27.DefaultValue = "";
            // 
            // Job28
            // 
            this.Job28.ColumnName = "Job";
            this.Job28.DefaultValue = "";
            // 
            // Phone29
            // 
            this.Phone29.ColumnName = "Phone";
            this.Phone29.DefaultValue = "";
            // 
            // Mobile30
            // 
            this.Mobile30.ColumnName = "Mobile";
            this.Mobile30.DefaultValue = "";
            // 
            // Email31
            // 
            this.Email31.ColumnName = "Email";
            this.Email31.DefaultValue = "";
            // 
            // MSN32
            // 
            this.MSN32.ColumnName = "MSN";
            this.MSN32.DefaultValue = "";
            // 
            // Skype33
            // 
            this.Skype33.ColumnName = "Skype";
            this.Skype33.DefaultValue = "";
            // 
            // QQ34
            // 
            this.QQ34.ColumnName = "QQ";
            this.QQ34.DefaultValue = "";
            // 
            // Fax35
            // 
            this.Fax35.ColumnName = "Fax";
            this.Fax35.DefaultValue = "";
            // 
            // Sex11
            // 
            this.Sex11.ColumnName = "Sex";
            this.Sex11.DefaultValue = "";
            // 
            // bsBase_FactoryCompany
            // 
            this.bsBase_FactoryCompany.DataMember = "Base_FactoryCompany";
            this.bsBase_FactoryCompany.DataSource = this.dsBase_FactoryCompany;
            // 
            // xfTxtBoxFactoryCompanyID
            // 
            this.xfTxtBoxFactoryCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_FactoryCompany, "InFactoryCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFactoryCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "FactoryCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFactoryCompanyID.Location = new System.Drawing.Point(109, 8);
            this.xfTxtBoxFactoryCompanyID.MaxLength = 30;
            this.xfTxtBoxFactoryCompanyID.Name = "xfTxtBoxFactoryCompanyID";
            this.xfTxtBoxFactoryCompanyID.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxFactoryCompanyID.TabIndex = 0;
            // 
            // xfLblCorporate
            // 
            this.xfLblCorporate.Location = new System.Drawing.Point(25, 37);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(83, 21);
            this.xfLblCorporate.TabIndex = 4;
            this.xfLblCorporate.Text = "法人代表";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCorporate
            // 
            this.xfTxtBoxCorporate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "Corporate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(109, 36);
            this.xfTxtBoxCorporate.MaxLength = 30;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxCorporate.TabIndex = 2;
            // 
            // xfLblTaxNo
            // 
            this.xfLblTaxNo.Location = new System.Drawing.Point(28, 64);
            this.xfLblTaxNo.Name = "xfLblTaxNo";
            this.xfLblTaxNo.Size = new System.Drawing.Size(80, 17);
            this.xfLblTaxNo.TabIndex = 14;
            this.xfLblTaxNo.Text = "税务号";
            this.xfLblTaxNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTaxNo
            // 
            this.xfTxtBoxTaxNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "TaxNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTaxNo.Location = new System.Drawing.Point(109, 61);
            this.xfTxtBoxTaxNo.MaxLength = 30;
            this.xfTxtBoxTaxNo.Name = "xfTxtBoxTaxNo";
            this.xfTxtBoxTaxNo.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxTaxNo.TabIndex = 5;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.ForeColor = System.Drawing.Color.Black;
            this.xfLblAddress.Location = new System.Drawing.Point(295, 113);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(57, 21);
            this.xfLblAddress.TabIndex = 15;
            this.xfLblAddress.Text = "联系地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(25, 115);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(83, 21);
            this.xfLblPostCode.TabIndex = 16;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(13, 140);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(95, 21);
            this.xfLblWebSite.TabIndex = 17;
            this.xfLblWebSite.Text = "网址";
            this.xfLblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "WebSite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(109, 142);
            this.xfTxtBoxWebSite.MaxLength = 50;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxWebSite.TabIndex = 13;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(291, 32);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(61, 21);
            this.xfLblInRegionID.TabIndex = 18;
            this.xfLblInRegionID.Text = "所属地区";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = false;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_FactoryCompany, "InRegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(356, 32);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(150, 22);
            this.xfComBoxTreInRegionID.TabIndex = 3;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(201, 417);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 17);
            this.xfLblSaleUser.TabIndex = 20;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BackColor = System.Drawing.Color.White;
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_FactoryCompany, "SaleUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(256, 415);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(114, 21);
            this.xfTxtBtnSaleUser.TabIndex = 15;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnSaleUser.TabStop = false;
            this.xfTxtBtnSaleUser.ButtonClick += new System.EventHandler(this.xfTxtBtnSaleUser_ButtonClick);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(567, 415);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 21);
            this.xfLblDoBillDate.TabIndex = 22;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_FactoryCompany, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(629, 415);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(114, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 22;
            this.xfDatTimPicDoBillDate.TabStop = false;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(297, 141);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(55, 18);
            this.xfLblRemark.TabIndex = 23;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(356, 137);
            this.xfMulTxtBoxRemark.MaxLength = 2000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(389, 32);
            this.xfMulTxtBoxRemark.TabIndex = 14;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfMasTxtBoxPostCode);
            this.xfPanel1.Controls.Add(this.xfLblBanKNo);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBanKNo);
            this.xfPanel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfPanel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfPanel1.Controls.Add(this.xfLblCreditRatings);
            this.xfPanel1.Controls.Add(this.xfLblCooperateState);
            this.xfPanel1.Controls.Add(this.xfLblFactoryCompanyName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxFactoryCompanyName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxAddress);
            this.xfPanel1.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfLblRemark);
            this.xfPanel1.Controls.Add(this.xfDatTimPicCooperateDate);
            this.xfPanel1.Controls.Add(this.xfLblCooperateDate);
            this.xfPanel1.Controls.Add(this.xfTxtBoxFactoryCompanyID);
            this.xfPanel1.Controls.Add(this.xfLblFactoryCompanyID);
            this.xfPanel1.Controls.Add(this.xfLblCorporate);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxCorporate);
            this.xfPanel1.Controls.Add(this.xfLblInCliClassID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfPanel1.Controls.Add(this.xfLblInRegionID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxWebSite);
            this.xfPanel1.Controls.Add(this.xfLblWebSite);
            this.xfPanel1.Controls.Add(this.xfLblPostCode);
            this.xfPanel1.Controls.Add(this.xfLblAddress);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTaxNo);
            this.xfPanel1.Controls.Add(this.xfLblTaxNo);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBank);
            this.xfPanel1.Controls.Add(this.xfLblBank);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(759, 178);
            this.xfPanel1.TabIndex = 24;
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "PostCode", true));
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(109, 115);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.PostCode;
            this.xfMasTxtBoxPostCode.Mask = "000000";
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(144, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 11;
            // 
            // xfLblBanKNo
            // 
            this.xfLblBanKNo.Location = new System.Drawing.Point(530, 59);
            this.xfLblBanKNo.Name = "xfLblBanKNo";
            this.xfLblBanKNo.Size = new System.Drawing.Size(60, 21);
            this.xfLblBanKNo.TabIndex = 50;
            this.xfLblBanKNo.Text = "银行账号";
            this.xfLblBanKNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBanKNo
            // 
            this.xfTxtBoxBanKNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "BanKNo", true));
            this.xfTxtBoxBanKNo.Location = new System.Drawing.Point(595, 58);
            this.xfTxtBoxBanKNo.MaxLength = 30;
            this.xfTxtBoxBanKNo.Name = "xfTxtBoxBanKNo";
            this.xfTxtBoxBanKNo.Size = new System.Drawing.Size(150, 21);
            this.xfTxtBoxBanKNo.TabIndex = 7;
            // 
            // xfCmbTreCreditability
            // 
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.BackColor = System.Drawing.Color.White;
            this.xfCmbTreCreditability.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_FactoryCompany, "CreditRatings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbTreCreditability.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.HotColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(595, 85);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用程度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(150, 22);
            this.xfCmbTreCreditability.TabIndex = 10;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_FactoryCompany, "CooperateState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(356, 85);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(149, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 9;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(291, 86);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(61, 21);
            this.xfLblCreditRatings.TabIndex = 46;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(536, 86);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(54, 21);
            this.xfLblCooperateState.TabIndex = 45;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblFactoryCompanyName
            // 
            this.xfLblFactoryCompanyName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblFactoryCompanyName.Location = new System.Drawing.Point(254, 10);
            this.xfLblFactoryCompanyName.Name = "xfLblFactoryCompanyName";
            this.xfLblFactoryCompanyName.Size = new System.Drawing.Size(101, 21);
            this.xfLblFactoryCompanyName.TabIndex = 44;
            this.xfLblFactoryCompanyName.Text = "委外企业名称";
            this.xfLblFactoryCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryCompanyName
            // 
            this.xfTxtBoxFactoryCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "FactoryCompanyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFactoryCompanyName.Location = new System.Drawing.Point(356, 8);
            this.xfTxtBoxFactoryCompanyName.MaxLength = 30;
            this.xfTxtBoxFactoryCompanyName.Name = "xfTxtBoxFactoryCompanyName";
            this.xfTxtBoxFactoryCompanyName.Size = new System.Drawing.Size(389, 21);
            this.xfTxtBoxFactoryCompanyName.TabIndex = 1;
            // 
            // xfTxtBoxAddress
            // 
            this.xfTxtBoxAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "Address", true));
            this.xfTxtBoxAddress.Location = new System.Drawing.Point(356, 113);
            this.xfTxtBoxAddress.MaxLength = 100;
            this.xfTxtBoxAddress.Name = "xfTxtBoxAddress";
            this.xfTxtBoxAddress.Size = new System.Drawing.Size(390, 21);
            this.xfTxtBoxAddress.TabIndex = 12;
            // 
            // xfDatTimPicCooperateDate
            // 
            this.xfDatTimPicCooperateDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_FactoryCompany, "CooperateDate", true));
            this.xfDatTimPicCooperateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCooperateDate.Location = new System.Drawing.Point(109, 88);
            this.xfDatTimPicCooperateDate.Name = "xfDatTimPicCooperateDate";
            this.xfDatTimPicCooperateDate.Size = new System.Drawing.Size(143, 21);
            this.xfDatTimPicCooperateDate.TabIndex = 8;
            // 
            // xfLblCooperateDate
            // 
            this.xfLblCooperateDate.Location = new System.Drawing.Point(30, 89);
            this.xfLblCooperateDate.Name = "xfLblCooperateDate";
            this.xfLblCooperateDate.Size = new System.Drawing.Size(78, 20);
            this.xfLblCooperateDate.TabIndex = 36;
            this.xfLblCooperateDate.Text = "合作日期";
            this.xfLblCooperateDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblFactoryCompanyID
            // 
            this.xfLblFactoryCompanyID.Location = new System.Drawing.Point(-1, 10);
            this.xfLblFactoryCompanyID.Name = "xfLblFactoryCompanyID";
            this.xfLblFactoryCompanyID.Size = new System.Drawing.Size(109, 21);
            this.xfLblFactoryCompanyID.TabIndex = 0;
            this.xfLblFactoryCompanyID.Text = "委外企业编号";
            this.xfLblFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_FactoryCompany, "InCliClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(595, 32);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(150, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 4;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(517, 35);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInCliClassID.TabIndex = 19;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBank
            // 
            this.xfTxtBoxBank.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_FactoryCompany, "Bank", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBank.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBoxBank.MaxLength = 30;
            this.xfTxtBoxBank.Name = "xfTxtBoxBank";
            this.xfTxtBoxBank.Size = new System.Drawing.Size(150, 21);
            this.xfTxtBoxBank.TabIndex = 6;
            // 
            // xfLblBank
            // 
            this.xfLblBank.Location = new System.Drawing.Point(273, 61);
            this.xfLblBank.Name = "xfLblBank";
            this.xfLblBank.Size = new System.Drawing.Size(79, 14);
            this.xfLblBank.TabIndex = 12;
            this.xfLblBank.Text = "银行账户名";
            this.xfLblBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsBase_FactoryCompanyDtl
            // 
            this.bsBase_FactoryCompanyDtl.DataMember = "Base_FactoryCompanyDtl";
            this.bsBase_FactoryCompanyDtl.DataSource = this.dsBase_FactoryCompany;
            // 
            // xfdgBase_FactoryCompanyDtl
            // 
            this.xfdgBase_FactoryCompanyDtl.AllowUserToDeleteRows = false;
            this.xfdgBase_FactoryCompanyDtl.AutoGenerateColumns = false;
            this.xfdgBase_FactoryCompanyDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgBase_FactoryCompanyDtl.CellClickColumnName = "";
            this.xfdgBase_FactoryCompanyDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgBase_FactoryCompanyDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_FactoryCompanyDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgBase_FactoryCompanyDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgBase_FactoryCompanyDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sysNo,
            this.inFactoryCompanyID,
            this.contacter,
            this.job,
            this.phone,
            this.mobile,
            this.email,
            this.mSN,
            this.skype,
            this.qQ,
            this.fax,
            this.sex});
            this.xfdgBase_FactoryCompanyDtl.DataFilter = "";
            this.xfdgBase_FactoryCompanyDtl.DataSource = this.bsBase_FactoryCompanyDtl;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgBase_FactoryCompanyDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgBase_FactoryCompanyDtl.EditShowDropDownGoodsForm = false;
            this.xfdgBase_FactoryCompanyDtl.EnableHeadersVisualStyles = false;
            this.xfdgBase_FactoryCompanyDtl.FormName = "";
            this.xfdgBase_FactoryCompanyDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgBase_FactoryCompanyDtl.InObjectIDName = "";
            this.xfdgBase_FactoryCompanyDtl.IsEnterToTab = true;
            this.xfdgBase_FactoryCompanyDtl.IsOpenGoods = true;
            this.xfdgBase_FactoryCompanyDtl.IsShowSelectBtn = true;
            this.xfdgBase_FactoryCompanyDtl.IsUseEditCell = true;
            this.xfdgBase_FactoryCompanyDtl.Location = new System.Drawing.Point(12, 177);
            this.xfdgBase_FactoryCompanyDtl.MainObjectName = "";
            this.xfdgBase_FactoryCompanyDtl.ModelName = "";
            this.xfdgBase_FactoryCompanyDtl.ModoleDGName = "";
            this.xfdgBase_FactoryCompanyDtl.Name = "xfdgBase_FactoryCompanyDtl";
            this.xfdgBase_FactoryCompanyDtl.ObjectDataSet = null;
            this.xfdgBase_FactoryCompanyDtl.OwnerForm = null;
            this.xfdgBase_FactoryCompanyDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgBase_FactoryCompanyDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgBase_FactoryCompanyDtl.RowTemplate.Height = 23;
            this.xfdgBase_FactoryCompanyDtl.Size = new System.Drawing.Size(734, 232);
            this.xfdgBase_FactoryCompanyDtl.StatisticsTypeName = "";
            this.xfdgBase_FactoryCompanyDtl.SubInIDName = "";
            this.xfdgBase_FactoryCompanyDtl.SubObjectName = "";
            this.xfdgBase_FactoryCompanyDtl.TabIndex = 25;
            this.xfdgBase_FactoryCompanyDtl.UCBillDefItems = null;
            this.xfdgBase_FactoryCompanyDtl.UCBillQtyMoney = null;
            this.xfdgBase_FactoryCompanyDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // sysNo
            // 
            this.sysNo.DataPropertyName = "SysNo";
            this.sysNo.HeaderText = "SysNo";
            this.sysNo.Name = "sysNo";
            // 
            // inFactoryCompanyID
            // 
            this.inFactoryCompanyID.DataPropertyName = "InFactoryCompanyID";
            this.inFactoryCompanyID.HeaderText = "InFactoryCompanyID";
            this.inFactoryCompanyID.Name = "inFactoryCompanyID";
            // 
            // contacter
            // 
            this.contacter.DataPropertyName = "Contacter";
            this.contacter.HeaderText = "Contacter";
            this.contacter.MaxInputLength = 30;
            this.contacter.Name = "contacter";
            // 
            // job
            // 
            this.job.DataPropertyName = "Job";
            this.job.HeaderText = "Job";
            this.job.MaxInputLength = 30;
            this.job.Name = "job";
            // 
            // phone
            // 
            this.phone.DataPropertyName = "Phone";
            this.phone.HeaderText = "Phone";
            this.phone.MaxInputLength = 30;
            this.phone.Name = "phone";
            // 
            // mobile
            // 
            this.mobile.DataPropertyName = "Mobile";
            this.mobile.HeaderText = "Mobile";
            this.mobile.MaxInputLength = 30;
            this.mobile.Name = "mobile";
            // 
            // email
            // 
            this.email.DataPropertyName = "Email";
            this.email.HeaderText = "Email";
            this.email.MaxInputLength = 50;
            this.email.Name = "email";
            // 
            // mSN
            // 
            this.mSN.DataPropertyName = "MSN";
            this.mSN.HeaderText = "MSN";
            this.mSN.MaxInputLength = 50;
            this.mSN.Name = "mSN";
            // 
            // skype
            // 
            this.skype.DataPropertyName = "Skype";
            this.skype.HeaderText = "Skype";
            this.skype.MaxInputLength = 50;
            this.skype.Name = "skype";
            // 
            // qQ
            // 
            this.qQ.DataPropertyName = "QQ";
            this.qQ.HeaderText = "QQ";
            this.qQ.MaxInputLength = 30;
            this.qQ.Name = "qQ";
            // 
            // fax
            // 
            this.fax.DataPropertyName = "Fax";
            this.fax.HeaderText = "Fax";
            this.fax.MaxInputLength = 30;
            this.fax.Name = "fax";
            // 
            // sex
            // 
            this.sex.DataPropertyName = "Sex";
            this.sex.HeaderText = "Sex";
            this.sex.MaxInputLength = 10;
            this.sex.Name = "sex";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(390, 417);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(51, 17);
            this.xfLblDoBillUser.TabIndex = 27;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_FactoryCompany, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(447, 415);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(114, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 26;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnDoBillUser.TabStop = false;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_FactoryCompany, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(86, 415);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(122, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 32;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(23, 415);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(63, 21);
            this.xfLable7.TabIndex = 31;
            this.xfLable7.Text = "所属公司";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // Base_FactoryCompanyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 468);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_FactoryCompanyView";
            this.TabText = "委外企业";
            this.Text = "委外企业编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_FactoryCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_FactoryCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_FactoryCompanyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_FactoryCompany)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_FactoryCompanyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_FactoryCompanyDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_FactoryCompany;
        private System.Data.DataTable dtBase_FactoryCompany;
        private System.Data.DataColumn InFactoryCompanyID0;
        private System.Data.DataColumn FactoryCompanyID1;
        private System.Data.DataColumn FactoryCompanyName2;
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
        private System.Data.DataTable dtBase_FactoryCompanyDtl;
        private System.Data.DataColumn SysNo25;
        private System.Data.DataColumn InFactoryCompanyID26;
        private System.Data.DataColumn Contacter27;
        private System.Data.DataColumn Job28;
        private System.Data.DataColumn Phone29;
        private System.Data.DataColumn Mobile30;
        private System.Data.DataColumn Email31;
        private System.Data.DataColumn MSN32;
        private System.Data.DataColumn Skype33;
        private System.Data.DataColumn QQ34;
        private System.Data.DataColumn Fax35;
        private System.Windows.Forms.BindingSource bsBase_FactoryCompany;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFactoryCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCorporate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCorporate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTaxNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTaxNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPostCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWebSite;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWebSite;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInRegionID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSaleUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private System.Windows.Forms.BindingSource bsBase_FactoryCompanyDtl;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCooperateDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateDate;
        private System.Data.DataColumn CooperateDate26;
        private System.Data.DataColumn CooperateState27;
        private System.Data.DataColumn CreditRatings28;
        private System.Data.DataColumn Sex11;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBank;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBank;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFactoryCompanyID;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgBase_FactoryCompanyDtl;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInCliClassID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCliClassID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFactoryCompanyName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFactoryCompanyName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbTreCreditability;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCreditRatings;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCooperateState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBanKNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBanKNo;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxPostCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inFactoryCompanyIDDataGridViewTextBoxColumn;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn inFactoryCompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacter;
        private System.Windows.Forms.DataGridViewTextBoxColumn job;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn mSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn skype;
        private System.Windows.Forms.DataGridViewTextBoxColumn qQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private System.Data.DataColumn InComID;
        public MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private System.Data.DataColumn UploadStatus;
        private System.Data.DataColumn OldID;
    }
}
