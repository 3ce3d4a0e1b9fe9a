namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_FreightView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_Freight = new System.Data.DataSet();
            this.dtBase_Freight = new System.Data.DataTable();
            this.InFreightID0 = new System.Data.DataColumn();
            this.FreightID1 = new System.Data.DataColumn();
            this.FreightName2 = new System.Data.DataColumn();
            this.Corporate5 = new System.Data.DataColumn();
            this.DoBillUser13 = new System.Data.DataColumn();
            this.DoBillDate14 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.Address16 = new System.Data.DataColumn();
            this.WebSite17 = new System.Data.DataColumn();
            this.PostCode18 = new System.Data.DataColumn();
            this.CooperateDate21 = new System.Data.DataColumn();
            this.CooperateState22 = new System.Data.DataColumn();
            this.CreditRatings23 = new System.Data.DataColumn();
            this.dtBase_FreightDtl = new System.Data.DataTable();
            this.SysNo20 = new System.Data.DataColumn();
            this.InFreightID21 = new System.Data.DataColumn();
            this.Contacter22 = new System.Data.DataColumn();
            this.Job23 = new System.Data.DataColumn();
            this.Phone24 = new System.Data.DataColumn();
            this.Mobile25 = new System.Data.DataColumn();
            this.Email26 = new System.Data.DataColumn();
            this.MSN27 = new System.Data.DataColumn();
            this.Skype28 = new System.Data.DataColumn();
            this.QQ29 = new System.Data.DataColumn();
            this.Fax30 = new System.Data.DataColumn();
            this.Sex11 = new System.Data.DataColumn();
            this.bsBase_Freight = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblFreightID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFreightID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFreightName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFreightName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicCooperateDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblCooperateDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsBase_FreightDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfdgBase_FreightDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.sysNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inFreightID = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Freight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Freight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_FreightDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Freight)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_FreightDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_FreightDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Controls.Add(this.xfdgBase_FreightDtl);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Size = new System.Drawing.Size(738, 407);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgBase_FreightDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            // 
            // dsBase_Freight
            // 
            this.dsBase_Freight.DataSetName = "dsBase_Freight";
            this.dsBase_Freight.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Freight,
            this.dtBase_FreightDtl});
            // 
            // dtBase_Freight
            // 
            this.dtBase_Freight.Columns.AddRange(new System.Data.DataColumn[] {
            this.InFreightID0,
            this.FreightID1,
            this.FreightName2,
            this.Corporate5,
            this.DoBillUser13,
            this.DoBillDate14,
            this.Remark15,
            this.Address16,
            this.WebSite17,
            this.PostCode18,
            this.CooperateDate21,
            this.CooperateState22,
            this.CreditRatings23});
            this.dtBase_Freight.TableName = "Base_Freight";
            // 
            // InFreightID0
            // 
            this.InFreightID0.ColumnName = "InFreightID";
            this.InFreightID0.DataType = typeof(int);
            // 
            // FreightID1
            // 
            this.FreightID1.ColumnName = "FreightID";
            this.FreightID1.DefaultValue = "";
            // 
            // FreightName2
            // 
            this.FreightName2.ColumnName = "FreightName";
            this.FreightName2.DefaultValue = "";
            // 
            // Corporate5
            // 
            this.Corporate5.ColumnName = "Corporate";
            this.Corporate5.DefaultValue = "";
            // 
            // DoBillUser13
            // 
            this.DoBillUser13.ColumnName = "DoBillUser";
            this.DoBillUser13.DataType = typeof(int);
            // 
            // DoBillDate14
            // 
            this.DoBillDate14.ColumnName = "DoBillDate";
            this.DoBillDate14.DataType = typeof(System.DateTime);
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.DefaultValue = "";
            // 
            // Address16
            // 
            this.Address16.ColumnName = "Address";
            this.Address16.DefaultValue = "";
            // 
            // WebSite17
            // 
            this.WebSite17.ColumnName = "WebSite";
            this.WebSite17.DefaultValue = "";
            // 
            // PostCode18
            // 
            this.PostCode18.ColumnName = "PostCode";
            this.PostCode18.DefaultValue = "";
            // 
            // CooperateDate21
            // 
            this.CooperateDate21.ColumnName = "CooperateDate";
            this.CooperateDate21.DataType = typeof(System.DateTime);
            // 
            // CooperateState22
            // 
            this.CooperateState22.ColumnName = "CooperateState";
            this.CooperateState22.DataType = typeof(int);
            this.CooperateState22.DefaultValue = 0;
            // 
            // CreditRatings23
            // 
            this.CreditRatings23.ColumnName = "CreditRatings";
            this.CreditRatings23.DataType = typeof(int);
            this.CreditRatings23.DefaultValue = 0;
            // 
            // dtBase_FreightDtl
            // 
            this.dtBase_FreightDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo20,
            this.InFreightID21,
            this.Contacter22,
            this.Job23,
            this.Phone24,
            this.Mobile25,
            this.Email26,
            this.MSN27,
            this.Skype28,
            this.QQ29,
            this.Fax30,
            this.Sex11});
            this.dtBase_FreightDtl.TableName = "Base_FreightDtl";
            // 
            // SysNo20
            // 
            this.SysNo20.ColumnName = "SysNo";
            this.SysNo20.DataType = typeof(int);
            this.SysNo20.DefaultValue = 0;
            // 
            // InFreightID21
            // 
            this.InFreightID21.ColumnName = "InFreightID";
            this.InFreightID21.DataType = typeof(int);
            this.InFreightID21.DefaultValue = 0;
            // 
            // Contacter22
            // 
            this.Contacter22.ColumnName = "Contacter";
            this.Contacter22.DefaultValue = "";
            // 
            // Job23
            // 
            this.Job23.ColumnName = "Job";
            this.Job23.DefaultValue = "";
            // 
            // Phone24
            // 
            this.Phone24.ColumnName = "Phone";
            this.Phone24.DefaultValue = "";
            // 
            // Mobile25
            // 
            this.Mobile25.ColumnName = "Mobile";
            this.Mobile25.DefaultValue = "";
            // 
            // Email26
            // 
            this.Email26.ColumnName = "Email";
            this.Email26.DefaultValue = "";
            // 
            // MSN27
            // 
            this.MSN27.ColumnName = "MSN";
            this.MSN27.DefaultValue = "";
            // 
            // Skype28
            // 
            this.Skype28.ColumnName = "Skype";
            this.Skype28.DefaultValue = "";
            // 
            // QQ29
            // 
            this.QQ29.ColumnName = "QQ";
            this.QQ29.DefaultValue = "";
            // 
            // Fax30
            // 
            this.Fax30.ColumnName = "Fax";
            this.Fax30.DefaultValue = "";
            // 
            // Sex11
            // 
            this.Sex11.ColumnName = "Sex";
            this.Sex11.DefaultValue = "";
            // 
            // bsBase_Freight
            // 
            this.bsBase_Freight.DataMember = "Base_Freight";
            this.bsBase_Freight.DataSource = this.dsBase_Freight;
            // 
            // xfLblFreightID
            // 
            this.xfLblFreightID.Location = new System.Drawing.Point(4, 10);
            this.xfLblFreightID.Name = "xfLblFreightID";
            this.xfLblFreightID.Size = new System.Drawing.Size(84, 21);
            this.xfLblFreightID.TabIndex = 0;
            this.xfLblFreightID.Text = "物流公司编号";
            this.xfLblFreightID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFreightID
            // 
            this.xfTxtBoxFreightID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Freight, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Freight, "FreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFreightID.Location = new System.Drawing.Point(93, 10);
            this.xfTxtBoxFreightID.MaxLength = 30;
            this.xfTxtBoxFreightID.Name = "xfTxtBoxFreightID";
            this.xfTxtBoxFreightID.Size = new System.Drawing.Size(150, 21);
            this.xfTxtBoxFreightID.TabIndex = 0;
            // 
            // xfLblFreightName
            // 
            this.xfLblFreightName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblFreightName.Location = new System.Drawing.Point(253, 10);
            this.xfLblFreightName.Name = "xfLblFreightName";
            this.xfLblFreightName.Size = new System.Drawing.Size(78, 21);
            this.xfLblFreightName.TabIndex = 1;
            this.xfLblFreightName.Text = "物流公司名称";
            this.xfLblFreightName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFreightName
            // 
            this.xfTxtBoxFreightName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFreightName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Freight, "FreightName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFreightName.Location = new System.Drawing.Point(335, 10);
            this.xfTxtBoxFreightName.MaxLength = 30;
            this.xfTxtBoxFreightName.Name = "xfTxtBoxFreightName";
            this.xfTxtBoxFreightName.Size = new System.Drawing.Size(367, 21);
            this.xfTxtBoxFreightName.TabIndex = 1;
            // 
            // xfLblCorporate
            // 
            this.xfLblCorporate.Location = new System.Drawing.Point(272, 38);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(58, 21);
            this.xfLblCorporate.TabIndex = 4;
            this.xfLblCorporate.Text = "法人代表";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCorporate
            // 
            this.xfTxtBoxCorporate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCorporate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Freight, "Corporate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(335, 38);
            this.xfTxtBoxCorporate.MaxLength = 30;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(150, 21);
            this.xfTxtBoxCorporate.TabIndex = 3;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(279, 378);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(48, 21);
            this.xfLblDoBillUser.TabIndex = 12;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Freight, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(330, 378);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(150, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 12;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(488, 378);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(55, 21);
            this.xfLblDoBillDate.TabIndex = 13;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Freight, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(552, 378);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(150, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 13;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(14, 123);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 17);
            this.xfLblRemark.TabIndex = 14;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Freight, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(93, 123);
            this.xfMulTxtBoxRemark.MaxLength = 2000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(605, 32);
            this.xfMulTxtBoxRemark.TabIndex = 8;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.Location = new System.Drawing.Point(13, 90);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(74, 21);
            this.xfLblAddress.TabIndex = 15;
            this.xfLblAddress.Text = "联系地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxAddress
            // 
            this.xfMulTxtBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Freight, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxAddress.Location = new System.Drawing.Point(93, 90);
            this.xfMulTxtBoxAddress.MaxLength = 100;
            this.xfMulTxtBoxAddress.Multiline = true;
            this.xfMulTxtBoxAddress.Name = "xfMulTxtBoxAddress";
            this.xfMulTxtBoxAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxAddress.Size = new System.Drawing.Size(605, 29);
            this.xfMulTxtBoxAddress.TabIndex = 7;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(15, 38);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(74, 21);
            this.xfLblPostCode.TabIndex = 17;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfMasTxtBoxPostCode);
            this.xfPanel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfPanel1.Controls.Add(this.xfLblCreditRatings);
            this.xfPanel1.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfLblRemark);
            this.xfPanel1.Controls.Add(this.xfDatTimPicCooperateDate);
            this.xfPanel1.Controls.Add(this.xfLblCooperateDate);
            this.xfPanel1.Controls.Add(this.xfLblFreightID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxFreightID);
            this.xfPanel1.Controls.Add(this.xfLblFreightName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxFreightName);
            this.xfPanel1.Controls.Add(this.xfLblPostCode);
            this.xfPanel1.Controls.Add(this.xfMulTxtBoxAddress);
            this.xfPanel1.Controls.Add(this.xfLblAddress);
            this.xfPanel1.Controls.Add(this.xfLblCorporate);
            this.xfPanel1.Controls.Add(this.xfTxtBoxCorporate);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(738, 166);
            this.xfPanel1.TabIndex = 19;
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMasTxtBoxPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Freight, "PostCode", true));
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(93, 38);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.PostCode;
            this.xfMasTxtBoxPostCode.Mask = "000000";
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(150, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 2;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Freight, "CooperateState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(93, 64);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(150, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 4;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(27, 64);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(61, 21);
            this.xfLblCreditRatings.TabIndex = 41;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicCooperateDate
            // 
            this.xfDatTimPicCooperateDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Freight, "CooperateDate", true));
            this.xfDatTimPicCooperateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCooperateDate.Location = new System.Drawing.Point(334, 65);
            this.xfDatTimPicCooperateDate.Name = "xfDatTimPicCooperateDate";
            this.xfDatTimPicCooperateDate.Size = new System.Drawing.Size(150, 21);
            this.xfDatTimPicCooperateDate.TabIndex = 6;
            // 
            // xfLblCooperateDate
            // 
            this.xfLblCooperateDate.Location = new System.Drawing.Point(276, 65);
            this.xfLblCooperateDate.Name = "xfLblCooperateDate";
            this.xfLblCooperateDate.Size = new System.Drawing.Size(56, 21);
            this.xfLblCooperateDate.TabIndex = 38;
            this.xfLblCooperateDate.Text = "合作日期";
            this.xfLblCooperateDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsBase_FreightDtl
            // 
            this.bsBase_FreightDtl.DataMember = "Base_FreightDtl";
            this.bsBase_FreightDtl.DataSource = this.dsBase_Freight;
            // 
            // xfdgBase_FreightDtl
            // 
            this.xfdgBase_FreightDtl.AllowUserToDeleteRows = false;
            this.xfdgBase_FreightDtl.AutoGenerateColumns = false;
            this.xfdgBase_FreightDtl.CellClickColumnName = "";
            this.xfdgBase_FreightDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgBase_FreightDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgBase_FreightDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgBase_FreightDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sysNo,
            this.inFreightID,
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
            this.xfdgBase_FreightDtl.DataSource = this.bsBase_FreightDtl;
            this.xfdgBase_FreightDtl.EnableHeadersVisualStyles = false;
            this.xfdgBase_FreightDtl.FormName = "";
            this.xfdgBase_FreightDtl.InObjectIDName = "";
            this.xfdgBase_FreightDtl.Location = new System.Drawing.Point(12, 167);
            this.xfdgBase_FreightDtl.MainObjectName = "";
            this.xfdgBase_FreightDtl.ModelName = "";
            this.xfdgBase_FreightDtl.ModoleDGName = "";
            this.xfdgBase_FreightDtl.Name = "xfdgBase_FreightDtl";
            this.xfdgBase_FreightDtl.ObjectDataSet = null;
            this.xfdgBase_FreightDtl.OwnerForm = null;
            this.xfdgBase_FreightDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgBase_FreightDtl.RowTemplate.Height = 23;
            this.xfdgBase_FreightDtl.Size = new System.Drawing.Size(714, 205);
            this.xfdgBase_FreightDtl.StatisticsTypeName = "";
            this.xfdgBase_FreightDtl.SubInIDName = "";
            this.xfdgBase_FreightDtl.SubObjectName = "";
            this.xfdgBase_FreightDtl.TabIndex = 20;
            this.xfdgBase_FreightDtl.UCBillDefItems = null;
            this.xfdgBase_FreightDtl.UCBillQtyMoney = null;
            this.xfdgBase_FreightDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // sysNo
            // 
            this.sysNo.DataPropertyName = "SysNo";
            this.sysNo.HeaderText = "SysNo";
            this.sysNo.Name = "sysNo";
            // 
            // inFreightID
            // 
            this.inFreightID.DataPropertyName = "InFreightID";
            this.inFreightID.HeaderText = "InFreightID";
            this.inFreightID.Name = "inFreightID";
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
            // Base_FreightView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 432);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_FreightView";
            this.TabText = "物流公司信息编辑";
            this.Text = "物流公司信息编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Freight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Freight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_FreightDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Freight)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_FreightDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgBase_FreightDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_Freight;
        private System.Data.DataTable dtBase_Freight;
        private System.Data.DataColumn InFreightID0;
        private System.Data.DataColumn FreightID1;
        private System.Data.DataColumn FreightName2;
        private System.Data.DataColumn Corporate5;
        private System.Data.DataColumn DoBillUser13;
        private System.Data.DataColumn DoBillDate14;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn Address16;
        private System.Data.DataColumn WebSite17;
        private System.Data.DataColumn PostCode18;
        private System.Data.DataTable dtBase_FreightDtl;
        private System.Data.DataColumn SysNo20;
        private System.Data.DataColumn InFreightID21;
        private System.Data.DataColumn Contacter22;
        private System.Data.DataColumn Job23;
        private System.Data.DataColumn Phone24;
        private System.Data.DataColumn Mobile25;
        private System.Data.DataColumn Email26;
        private System.Data.DataColumn MSN27;
        private System.Data.DataColumn Skype28;
        private System.Data.DataColumn QQ29;
        private System.Data.DataColumn Fax30;
        private System.Windows.Forms.BindingSource bsBase_Freight;
        private UI.Win.Controls.XFLable xfLblFreightID;
        private UI.Win.Controls.XFTextBox xfTxtBoxFreightID;
        private UI.Win.Controls.XFLable xfLblFreightName;
        private UI.Win.Controls.XFTextBox xfTxtBoxFreightName;
        private UI.Win.Controls.XFLable xfLblCorporate;
        private UI.Win.Controls.XFTextBox xfTxtBoxCorporate;
        private UI.Win.Controls.XFLable xfLblDoBillUser;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private UI.Win.Controls.XFLable xfLblDoBillDate;
        private UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private UI.Win.Controls.XFLable xfLblRemark;
        private UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private UI.Win.Controls.XFLable xfLblAddress;
        private UI.Win.Controls.XFMulitTextBox xfMulTxtBoxAddress;
        private UI.Win.Controls.XFLable xfLblPostCode;
        private UI.Win.Controls.XFPanel xfPanel1;
        private System.Windows.Forms.BindingSource bsBase_FreightDtl;
        private UI.Win.Controls.XFDateTimePicker xfDatTimPicCooperateDate;
        private UI.Win.Controls.XFLable xfLblCooperateDate;
        private System.Data.DataColumn CooperateDate21;
        private System.Data.DataColumn CooperateState22;
        private System.Data.DataColumn CreditRatings23;
        private System.Data.DataColumn Sex11;
        private UI.Win.Common.XFDataGridView xfdgBase_FreightDtl;
        private UI.Win.Common.DataControls.XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private UI.Win.Controls.XFLable xfLblCreditRatings;
        private UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxPostCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inFreightIDDataGridViewTextBoxColumn;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn inFreightID;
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
    }
}
