using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_CompanyView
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
            this.bsBase_Company = new System.Windows.Forms.BindingSource(this.components);
            this.dsBase_Company = new System.Data.DataSet();
            this.dtBase_Company = new System.Data.DataTable();
            this.InCompanyID0 = new System.Data.DataColumn();
            this.CompanyID1 = new System.Data.DataColumn();
            this.CompanyName2 = new System.Data.DataColumn();
            this.Corporate3 = new System.Data.DataColumn();
            this.TelPhone4 = new System.Data.DataColumn();
            this.Email5 = new System.Data.DataColumn();
            this.Address6 = new System.Data.DataColumn();
            this.Fax7 = new System.Data.DataColumn();
            this.WebSite8 = new System.Data.DataColumn();
            this.Mobile12 = new System.Data.DataColumn();
            this.PostCode13 = new System.Data.DataColumn();
            this.DoBillUser15 = new System.Data.DataColumn();
            this.DoBillDate16 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.Bank14 = new System.Data.DataColumn();
            this.BanKNo15 = new System.Data.DataColumn();
            this.TaxNo16 = new System.Data.DataColumn();
            this.ParentCompanyID17 = new System.Data.DataColumn();
            this.CompanyNO = new System.Data.DataColumn();
            this.xfLblCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCompanyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCompanyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblEmail = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFax = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblTelpone2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxTelpone2 = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxTelpone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxBank = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxBanKNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxTaxNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnParentCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblParentCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCompanyNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxEmail = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            MELVIMEX.UI.Win.Controls.XFLable xfLblTelpone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            MELVIMEX.UI.Win.Controls.XFLable xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            MELVIMEX.UI.Win.Controls.XFLable xfLblBank = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            MELVIMEX.UI.Win.Controls.XFLable xfLblTaxNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            MELVIMEX.UI.Win.Controls.XFLable xfLblBanKNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Company)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(xfLblBanKNo);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTaxNo);
            this.pnlBaseInfo.Controls.Add(xfLblTaxNo);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBanKNo);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBank);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnParentCompanyID);
            this.pnlBaseInfo.Controls.Add(xfLblBank);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxFax);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTelpone);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxMobile);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWebSite);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxEmail);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCompanyNo);
            this.pnlBaseInfo.Controls.Add(xfLblMobile);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblCompanyName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCompanyName);
            this.pnlBaseInfo.Controls.Add(this.xfLblCorporate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCorporate);
            this.pnlBaseInfo.Controls.Add(this.xfLblEmail);
            this.pnlBaseInfo.Controls.Add(this.xfLblAddress);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAddress);
            this.pnlBaseInfo.Controls.Add(this.xfLblFax);
            this.pnlBaseInfo.Controls.Add(this.xfLblWebSite);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLable2);
            this.pnlBaseInfo.Controls.Add(this.xfLblPostCode);
            this.pnlBaseInfo.Controls.Add(xfLblTelpone);
            this.pnlBaseInfo.Controls.Add(this.xfMasTxtBoxPostCode);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(532, 381);
            // 
            // xfLblTelpone
            // 
            xfLblTelpone.ForeColor = System.Drawing.SystemColors.ControlText;
            xfLblTelpone.Location = new System.Drawing.Point(252, 67);
            xfLblTelpone.Name = "xfLblTelpone";
            xfLblTelpone.Size = new System.Drawing.Size(74, 19);
            xfLblTelpone.TabIndex = 12;
            xfLblTelpone.Text = "固定电话";
            xfLblTelpone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblMobile
            // 
            xfLblMobile.ForeColor = System.Drawing.SystemColors.ControlText;
            xfLblMobile.Location = new System.Drawing.Point(-2, 91);
            xfLblMobile.Name = "xfLblMobile";
            xfLblMobile.Size = new System.Drawing.Size(74, 19);
            xfLblMobile.TabIndex = 51;
            xfLblMobile.Text = "移动电话";
            xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBank
            // 
            xfLblBank.ForeColor = System.Drawing.SystemColors.ControlText;
            xfLblBank.Location = new System.Drawing.Point(258, 145);
            xfLblBank.Name = "xfLblBank";
            xfLblBank.Size = new System.Drawing.Size(70, 19);
            xfLblBank.TabIndex = 54;
            xfLblBank.Text = "银行名称";
            xfLblBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTaxNo
            // 
            xfLblTaxNo.ForeColor = System.Drawing.SystemColors.ControlText;
            xfLblTaxNo.Location = new System.Drawing.Point(289, 172);
            xfLblTaxNo.Name = "xfLblTaxNo";
            xfLblTaxNo.Size = new System.Drawing.Size(40, 19);
            xfLblTaxNo.TabIndex = 58;
            xfLblTaxNo.Text = "税号";
            xfLblTaxNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBanKNo
            // 
            xfLblBanKNo.ForeColor = System.Drawing.SystemColors.ControlText;
            xfLblBanKNo.Location = new System.Drawing.Point(3, 172);
            xfLblBanKNo.Name = "xfLblBanKNo";
            xfLblBanKNo.Size = new System.Drawing.Size(69, 19);
            xfLblBanKNo.TabIndex = 60;
            xfLblBanKNo.Text = "银行账号";
            xfLblBanKNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsBase_Company
            // 
            this.bsBase_Company.DataMember = "Base_Company";
            this.bsBase_Company.DataSource = this.dsBase_Company;
            // 
            // dsBase_Company
            // 
            this.dsBase_Company.DataSetName = "dsBase_Company";
            this.dsBase_Company.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Company});
            // 
            // dtBase_Company
            // 
            this.dtBase_Company.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCompanyID0,
            this.CompanyID1,
            this.CompanyName2,
            this.Corporate3,
            this.TelPhone4,
            this.Email5,
            this.Address6,
            this.Fax7,
            this.WebSite8,
            this.Mobile12,
            this.PostCode13,
            this.DoBillUser15,
            this.DoBillDate16,
            this.Remark11,
            this.Bank14,
            this.BanKNo15,
            this.TaxNo16,
            this.ParentCompanyID17,
            this.CompanyNO});
            this.dtBase_Company.TableName = "Base_Company";
            // 
            // InCompanyID0
            // 
            this.InCompanyID0.ColumnName = "InCompanyID";
            // 
            // CompanyID1
            // 
            this.CompanyID1.ColumnName = "CompanyID";
            this.CompanyID1.DefaultValue = "";
            // 
            // CompanyName2
            // 
            this.CompanyName2.ColumnName = "CompanyName";
            this.CompanyName2.DefaultValue = "";
            // 
            // Corporate3
            // 
            this.Corporate3.ColumnName = "Corporate";
            this.Corporate3.DefaultValue = "";
            // 
            // TelPhone4
            // 
            this.TelPhone4.ColumnName = "TelPhone";
            this.TelPhone4.DefaultValue = "";
            // 
            // Email5
            // 
            this.Email5.ColumnName = "Email";
            this.Email5.DefaultValue = "";
            // 
            // Address6
            // 
            this.Address6.ColumnName = "Address";
            this.Address6.DefaultValue = "";
            // 
            // Fax7
            // 
            this.Fax7.ColumnName = "Fax";
            this.Fax7.DefaultValue = "";
            // 
            // WebSite8
            // 
            this.WebSite8.ColumnName = "WebSite";
            this.WebSite8.DefaultValue = "";
            // 
            // Mobile12
            // 
            this.Mobile12.ColumnName = "Mobile";
            this.Mobile12.DefaultValue = "";
            // 
            // PostCode13
            // 
            this.PostCode13.ColumnName = "PostCode";
            this.PostCode13.DefaultValue = "";
            // 
            // DoBillUser15
            // 
            this.DoBillUser15.ColumnName = "DoBillUser";
            // 
            // DoBillDate16
            // 
            this.DoBillDate16.ColumnName = "DoBillDate";
            this.DoBillDate16.DataType = typeof(System.DateTime);
            // 
            // Remark11
            // 
            this.Remark11.ColumnName = "Remark";
            this.Remark11.DefaultValue = "";
            // 
            // Bank14
            // 
            this.Bank14.ColumnName = "Bank";
            this.Bank14.DefaultValue = "";
            // 
            // BanKNo15
            // 
            this.BanKNo15.ColumnName = "BanKNo";
            this.BanKNo15.DefaultValue = "";
            // 
            // TaxNo16
            // 
            this.TaxNo16.ColumnName = "TaxNo";
            this.TaxNo16.DefaultValue = "";
            // 
            // ParentCompanyID17
            // 
            this.ParentCompanyID17.ColumnName = "ParentCompanyID";
            this.ParentCompanyID17.DataType = typeof(int);
            this.ParentCompanyID17.DefaultValue = 0;
            // 
            // CompanyNO
            // 
            this.CompanyNO.ColumnName = "CompanyNO";
            // 
            // xfLblCompanyID
            // 
            this.xfLblCompanyID.Location = new System.Drawing.Point(19, 14);
            this.xfLblCompanyID.Name = "xfLblCompanyID";
            this.xfLblCompanyID.Size = new System.Drawing.Size(53, 19);
            this.xfLblCompanyID.TabIndex = 1;
            this.xfLblCompanyID.Text = "企业编号";
            this.xfLblCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCompanyID
            // 
            this.xfTxtBoxCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Company, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "CompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCompanyID.Location = new System.Drawing.Point(79, 11);
            this.xfTxtBoxCompanyID.MaxLength = 30;
            this.xfTxtBoxCompanyID.Name = "xfTxtBoxCompanyID";
            this.xfTxtBoxCompanyID.Size = new System.Drawing.Size(418, 21);
            this.xfTxtBoxCompanyID.TabIndex = 0;
            // 
            // xfLblCompanyName
            // 
            this.xfLblCompanyName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCompanyName.Location = new System.Drawing.Point(-2, 38);
            this.xfLblCompanyName.Name = "xfLblCompanyName";
            this.xfLblCompanyName.Size = new System.Drawing.Size(74, 19);
            this.xfLblCompanyName.TabIndex = 2;
            this.xfLblCompanyName.Text = "企业名称";
            this.xfLblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCompanyName
            // 
            this.xfTxtBoxCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "CompanyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCompanyName.Location = new System.Drawing.Point(79, 38);
            this.xfTxtBoxCompanyName.MaxLength = 30;
            this.xfTxtBoxCompanyName.Name = "xfTxtBoxCompanyName";
            this.xfTxtBoxCompanyName.Size = new System.Drawing.Size(418, 21);
            this.xfTxtBoxCompanyName.TabIndex = 1;
            // 
            // xfLblCorporate
            // 
            this.xfLblCorporate.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCorporate.Location = new System.Drawing.Point(-2, 65);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(74, 19);
            this.xfLblCorporate.TabIndex = 3;
            this.xfLblCorporate.Text = "企业法人";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCorporate
            // 
            this.xfTxtBoxCorporate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Corporate", true));
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(79, 65);
            this.xfTxtBoxCorporate.MaxLength = 30;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCorporate.TabIndex = 2;
            // 
            // xfLblEmail
            // 
            this.xfLblEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblEmail.Location = new System.Drawing.Point(256, 117);
            this.xfLblEmail.Name = "xfLblEmail";
            this.xfLblEmail.Size = new System.Drawing.Size(74, 19);
            this.xfLblEmail.TabIndex = 5;
            this.xfLblEmail.Text = "企业邮箱";
            this.xfLblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAddress.Location = new System.Drawing.Point(-2, 197);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(74, 19);
            this.xfLblAddress.TabIndex = 6;
            this.xfLblAddress.Text = "企业地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAddress
            // 
            this.xfTxtBoxAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAddress.Location = new System.Drawing.Point(79, 197);
            this.xfTxtBoxAddress.MaxLength = 100;
            this.xfTxtBoxAddress.Name = "xfTxtBoxAddress";
            this.xfTxtBoxAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxAddress.Size = new System.Drawing.Size(419, 21);
            this.xfTxtBoxAddress.TabIndex = 12;
            // 
            // xfLblFax
            // 
            this.xfLblFax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblFax.Location = new System.Drawing.Point(265, 92);
            this.xfLblFax.Name = "xfLblFax";
            this.xfLblFax.Size = new System.Drawing.Size(64, 19);
            this.xfLblFax.TabIndex = 7;
            this.xfLblFax.Text = "传真号";
            this.xfLblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(-2, 144);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(74, 19);
            this.xfLblWebSite.TabIndex = 8;
            this.xfLblWebSite.Text = "网页地址";
            this.xfLblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(33, 277);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(39, 19);
            this.xfLblRemark.TabIndex = 11;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(79, 277);
            this.xfMulTxtBoxRemark.MaxLength = 2000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(419, 67);
            this.xfMulTxtBoxRemark.TabIndex = 15;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(-2, 117);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(74, 19);
            this.xfLblPostCode.TabIndex = 13;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "PostCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(79, 117);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.邮政代码;
            this.xfMasTxtBoxPostCode.Mask = "000000";
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(164, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 6;
            // 
            // xfLblTelpone2
            // 
            this.xfLblTelpone2.Location = new System.Drawing.Point(282, -14);
            this.xfLblTelpone2.Name = "xfLblTelpone2";
            this.xfLblTelpone2.Size = new System.Drawing.Size(74, 19);
            this.xfLblTelpone2.TabIndex = 0;
            this.xfLblTelpone2.Text = "固定电话2";
            // 
            // xfMasTxtBoxTelpone2
            // 
            this.xfMasTxtBoxTelpone2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Telpone2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMasTxtBoxTelpone2.Location = new System.Drawing.Point(362, -14);
            this.xfMasTxtBoxTelpone2.Maked = MELVIMEX.SolveZa.EnumMasks.电话号码;
            this.xfMasTxtBoxTelpone2.Name = "xfMasTxtBoxTelpone2";
            this.xfMasTxtBoxTelpone2.Size = new System.Drawing.Size(140, 21);
            this.xfMasTxtBoxTelpone2.TabIndex = 15;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Company, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(335, 350);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(164, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 13;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(265, 351);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(64, 19);
            this.xfLblDoBillDate.TabIndex = 47;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Company, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(81, 350);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 12;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(-2, 351);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 19);
            this.xfLblDoBillUser.TabIndex = 46;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Mobile", true));
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(79, 90);
            this.xfTxtBoxMobile.MaxLength = 50;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxMobile.TabIndex = 4;
            // 
            // xfTxtBoxTelpone
            // 
            this.xfTxtBoxTelpone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "TelPhone", true));
            this.xfTxtBoxTelpone.Location = new System.Drawing.Point(333, 65);
            this.xfTxtBoxTelpone.MaxLength = 50;
            this.xfTxtBoxTelpone.Name = "xfTxtBoxTelpone";
            this.xfTxtBoxTelpone.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxTelpone.TabIndex = 3;
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Fax", true));
            this.xfTxtBoxFax.Location = new System.Drawing.Point(333, 91);
            this.xfTxtBoxFax.MaxLength = 30;
            this.xfTxtBoxFax.Name = "xfTxtBoxFax";
            this.xfTxtBoxFax.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxFax.TabIndex = 5;
            // 
            // xfTxtBoxBank
            // 
            this.xfTxtBoxBank.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Bank", true));
            this.xfTxtBoxBank.Location = new System.Drawing.Point(333, 143);
            this.xfTxtBoxBank.MaxLength = 30;
            this.xfTxtBoxBank.Name = "xfTxtBoxBank";
            this.xfTxtBoxBank.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxBank.TabIndex = 9;
            // 
            // xfTxtBoxBanKNo
            // 
            this.xfTxtBoxBanKNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "BanKNo", true));
            this.xfTxtBoxBanKNo.Location = new System.Drawing.Point(79, 170);
            this.xfTxtBoxBanKNo.MaxLength = 30;
            this.xfTxtBoxBanKNo.Name = "xfTxtBoxBanKNo";
            this.xfTxtBoxBanKNo.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxBanKNo.TabIndex = 10;
            // 
            // xfTxtBoxTaxNo
            // 
            this.xfTxtBoxTaxNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "TaxNo", true));
            this.xfTxtBoxTaxNo.Location = new System.Drawing.Point(333, 170);
            this.xfTxtBoxTaxNo.MaxLength = 30;
            this.xfTxtBoxTaxNo.Name = "xfTxtBoxTaxNo";
            this.xfTxtBoxTaxNo.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxTaxNo.TabIndex = 11;
            // 
            // xfTxtBtnParentCompanyID
            // 
            this.xfTxtBtnParentCompanyID.BtnShow = true;
            this.xfTxtBtnParentCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Company, "ParentCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnParentCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnParentCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnParentCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnParentCompanyID.IsMaxShow = true;
            this.xfTxtBtnParentCompanyID.Key = 0;
            this.xfTxtBtnParentCompanyID.Location = new System.Drawing.Point(79, 223);
            this.xfTxtBtnParentCompanyID.Name = "xfTxtBtnParentCompanyID";
            this.xfTxtBtnParentCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnParentCompanyID.objectIDValue = null;
            this.xfTxtBtnParentCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnParentCompanyID.objectNameValue = null;
            this.xfTxtBtnParentCompanyID.Size = new System.Drawing.Size(418, 21);
            this.xfTxtBtnParentCompanyID.TabIndex = 13;
            this.xfTxtBtnParentCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnParentCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnParentCompanyID_ButtonClick);
            // 
            // xfLblParentCompanyID
            // 
            this.xfLblParentCompanyID.Location = new System.Drawing.Point(-2, 224);
            this.xfLblParentCompanyID.Name = "xfLblParentCompanyID";
            this.xfLblParentCompanyID.Size = new System.Drawing.Size(74, 19);
            this.xfLblParentCompanyID.TabIndex = 62;
            this.xfLblParentCompanyID.Text = "上级公司";
            this.xfLblParentCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable1.Location = new System.Drawing.Point(8, 250);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(64, 19);
            this.xfLable1.TabIndex = 7;
            this.xfLable1.Text = "入网编号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCompanyNo
            // 
            this.xfTxtBoxCompanyNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "CompanyNO", true));
            this.xfTxtBoxCompanyNo.Location = new System.Drawing.Point(79, 250);
            this.xfTxtBoxCompanyNo.MaxLength = 10;
            this.xfTxtBoxCompanyNo.Name = "xfTxtBoxCompanyNo";
            this.xfTxtBoxCompanyNo.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCompanyNo.TabIndex = 14;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable2.Location = new System.Drawing.Point(252, 252);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(245, 19);
            this.xfLable2.TabIndex = 7;
            this.xfLable2.Text = "(在中国防伪追溯网入网后的企业代码)";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxEmail
            // 
            this.xfTxtBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "Email", true));
            this.xfTxtBoxEmail.Location = new System.Drawing.Point(333, 117);
            this.xfTxtBoxEmail.MaxLength = 50;
            this.xfTxtBoxEmail.Name = "xfTxtBoxEmail";
            this.xfTxtBoxEmail.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxEmail.TabIndex = 7;
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Company, "WebSite", true));
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(79, 144);
            this.xfTxtBoxWebSite.MaxLength = 50;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxWebSite.TabIndex = 8;
            // 
            // Base_CompanyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(532, 406);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_CompanyView";
            this.TabText = "企业信息编辑";
            this.Text = "企业信息编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Company)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Data.DataSet dsBase_Company;
        private System.Data.DataTable dtBase_Company;
        private System.Data.DataColumn InCompanyID0;
        private System.Data.DataColumn CompanyID1;
        private System.Data.DataColumn CompanyName2;
        private System.Data.DataColumn Corporate3;
        private System.Data.DataColumn TelPhone4;
        private System.Data.DataColumn Email5;
        private System.Data.DataColumn Address6;
        private System.Data.DataColumn Fax7;
        private System.Data.DataColumn WebSite8;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn Mobile12;
        private System.Data.DataColumn PostCode13;
        private System.Windows.Forms.BindingSource bsBase_Company;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCompanyName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCorporate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCorporate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblEmail;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAddress;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFax;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWebSite;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPostCode;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxPostCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTelpone2;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxTelpone2;
        private System.Data.DataColumn DoBillUser15;
        private System.Data.DataColumn DoBillDate16;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelpone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFax;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTaxNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBanKNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBank;
        private System.Data.DataColumn Bank14;
        private System.Data.DataColumn BanKNo15;
        private System.Data.DataColumn TaxNo16;
        private System.Data.DataColumn ParentCompanyID17;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnParentCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Data.DataColumn CompanyNO;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWebSite;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxEmail;
    }
}
