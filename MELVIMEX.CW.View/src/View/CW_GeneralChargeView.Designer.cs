namespace MELVIMEX.CW.View.View
{
    partial class CW_GeneralChargeView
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCW_GeneralCharge = new System.Data.DataSet();
            this.dtCW_GeneralCharge = new System.Data.DataTable();
            this.InGChargeID0 = new System.Data.DataColumn();
            this.GChargeID1 = new System.Data.DataColumn();
            this.BillTime2 = new System.Data.DataColumn();
            this.InCompanyID3 = new System.Data.DataColumn();
            this.CompanyTypeID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.PaymentAccountID7 = new System.Data.DataColumn();
            this.RealPay8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Summary10 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.DoBillUser12 = new System.Data.DataColumn();
            this.DoBillDate13 = new System.Data.DataColumn();
            this.inComID = new System.Data.DataColumn();
            this.dtCW_GeneralChargeDtl = new System.Data.DataTable();
            this.SysNo14 = new System.Data.DataColumn();
            this.InSubjectID15 = new System.Data.DataColumn();
            this.SubjectName = new System.Data.DataColumn();
            this.SubjectID = new System.Data.DataColumn();
            this.Money16 = new System.Data.DataColumn();
            this.Remark17 = new System.Data.DataColumn();
            this.InGChargeID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsCW_GeneralCharge = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_GeneralChargeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblGChargeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGChargeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRealPay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSummary = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSummary = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnPaymentAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblPaymentAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCompType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfTxtBoxRealPay = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgCW_GeneralChargeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_GeneralCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GeneralCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GeneralChargeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GeneralCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GeneralChargeDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_GeneralChargeDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCW_GeneralChargeDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(795, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCW_GeneralChargeDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_GeneralCharge
            // 
            this.dsCW_GeneralCharge.DataSetName = "dsCW_GeneralCharge";
            this.dsCW_GeneralCharge.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_GeneralCharge,
            this.dtCW_GeneralChargeDtl});
            // 
            // dtCW_GeneralCharge
            // 
            this.dtCW_GeneralCharge.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGChargeID0,
            this.GChargeID1,
            this.BillTime2,
            this.InCompanyID3,
            this.CompanyTypeID4,
            this.InUserID5,
            this.InDeptID6,
            this.PaymentAccountID7,
            this.RealPay8,
            this.RatifyState9,
            this.Summary10,
            this.Remark11,
            this.DoBillUser12,
            this.DoBillDate13,
            this.inComID});
            this.dtCW_GeneralCharge.TableName = "CW_GeneralCharge";
            // 
            // InGChargeID0
            // 
            this.InGChargeID0.ColumnName = "InGChargeID";
            this.InGChargeID0.DataType = typeof(int);
            // 
            // GChargeID1
            // 
            this.GChargeID1.ColumnName = "GChargeID";
            this.GChargeID1.MaxLength = 30;
            // 
            // BillTime2
            // 
            this.BillTime2.ColumnName = "BillTime";
            this.BillTime2.DataType = typeof(System.DateTime);
            // 
            // InCompanyID3
            // 
            this.InCompanyID3.ColumnName = "InCompanyID";
            this.InCompanyID3.DataType = typeof(int);
            // 
            // CompanyTypeID4
            // 
            this.CompanyTypeID4.ColumnName = "CompanyTypeID";
            this.CompanyTypeID4.MaxLength = 30;
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            // 
            // InDeptID6
            // 
            this.InDeptID6.ColumnName = "InDeptID";
            this.InDeptID6.DataType = typeof(int);
            // 
            // PaymentAccountID7
            // 
            this.PaymentAccountID7.ColumnName = "PaymentAccountID";
            this.PaymentAccountID7.DataType = typeof(int);
            // 
            // RealPay8
            // 
            this.RealPay8.ColumnName = "RealPay";
            this.RealPay8.DataType = typeof(float);
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            // 
            // Summary10
            // 
            this.Summary10.ColumnName = "Summary";
            this.Summary10.MaxLength = 1000;
            // 
            // Remark11
            // 
            this.Remark11.ColumnName = "Remark";
            this.Remark11.MaxLength = 1000;
            // 
            // DoBillUser12
            // 
            this.DoBillUser12.ColumnName = "DoBillUser";
            this.DoBillUser12.DataType = typeof(int);
            // 
            // DoBillDate13
            // 
            this.DoBillDate13.ColumnName = "DoBillDate";
            this.DoBillDate13.DataType = typeof(System.DateTime);
            // 
            // inComID
            // 
            this.inComID.ColumnName = "inComID";
            this.inComID.DataType = typeof(int);
            // 
            // dtCW_GeneralChargeDtl
            // 
            this.dtCW_GeneralChargeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo14,
            this.InSubjectID15,
            this.SubjectName,
            this.SubjectID,
            this.Money16,
            this.Remark17,
            this.InGChargeID,
            this.dataColumn1});
            this.dtCW_GeneralChargeDtl.TableName = "CW_GeneralChargeDtl";
            // 
            // SysNo14
            // 
            this.SysNo14.ColumnName = "SysNo";
            this.SysNo14.DataType = typeof(int);
            // 
            // InSubjectID15
            // 
            this.InSubjectID15.ColumnName = "InSubjectID";
            this.InSubjectID15.DataType = typeof(int);
            // 
            // SubjectName
            // 
            this.SubjectName.ColumnName = "SubjectName";
            // 
            // SubjectID
            // 
            this.SubjectID.ColumnName = "SubjectID";
            // 
            // Money16
            // 
            this.Money16.ColumnName = "Money";
            this.Money16.DataType = typeof(float);
            // 
            // Remark17
            // 
            this.Remark17.ColumnName = "Remark";
            this.Remark17.MaxLength = 100;
            // 
            // InGChargeID
            // 
            this.InGChargeID.ColumnName = "InGChargeID";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // bsCW_GeneralCharge
            // 
            this.bsCW_GeneralCharge.DataMember = "CW_GeneralCharge";
            this.bsCW_GeneralCharge.DataSource = this.dsCW_GeneralCharge;
            // 
            // bsCW_GeneralChargeDtl
            // 
            this.bsCW_GeneralChargeDtl.DataMember = "CW_GeneralChargeDtl";
            this.bsCW_GeneralChargeDtl.DataSource = this.dsCW_GeneralCharge;
            // 
            // xfLblGChargeID
            // 
            this.xfLblGChargeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblGChargeID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblGChargeID.ForeColor = System.Drawing.Color.White;
            this.xfLblGChargeID.Location = new System.Drawing.Point(411, 8);
            this.xfLblGChargeID.Name = "xfLblGChargeID";
            this.xfLblGChargeID.Size = new System.Drawing.Size(29, 21);
            this.xfLblGChargeID.TabIndex = 2;
            this.xfLblGChargeID.Text = "单号";
            this.xfLblGChargeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGChargeID
            // 
            this.xfTxtBoxGChargeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxGChargeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_GeneralCharge, "InGChargeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGChargeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_GeneralCharge, "GChargeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGChargeID.Location = new System.Drawing.Point(442, 8);
            this.xfTxtBoxGChargeID.MaxLength = 30;
            this.xfTxtBoxGChargeID.Name = "xfTxtBoxGChargeID";
            this.xfTxtBoxGChargeID.Size = new System.Drawing.Size(138, 21);
            this.xfTxtBoxGChargeID.TabIndex = 0;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblBillTime.Location = new System.Drawing.Point(586, 8);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(59, 21);
            this.xfLblBillTime.TabIndex = 3;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_GeneralCharge, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_GeneralCharge, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new System.Drawing.Point(647, 8);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new System.Drawing.Size(120, 21);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(403, 44);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(35, 21);
            this.xfLblInCompanyID.TabIndex = 4;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.Location = new System.Drawing.Point(185, 8);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new System.Drawing.Size(58, 21);
            this.xfLblRealPay.TabIndex = 9;
            this.xfLblRealPay.Text = "实付金额";
            this.xfLblRealPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSummary
            // 
            this.xfLblSummary.Location = new System.Drawing.Point(50, 71);
            this.xfLblSummary.Name = "xfLblSummary";
            this.xfLblSummary.Size = new System.Drawing.Size(43, 21);
            this.xfLblSummary.TabIndex = 11;
            this.xfLblSummary.Text = "摘要";
            this.xfLblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSummary
            // 
            this.xfTxtBoxSummary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_GeneralCharge, "Summary", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSummary.Location = new System.Drawing.Point(96, 71);
            this.xfTxtBoxSummary.MaxLength = 1000;
            this.xfTxtBoxSummary.Multiline = true;
            this.xfTxtBoxSummary.Name = "xfTxtBoxSummary";
            this.xfTxtBoxSummary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxSummary.Size = new System.Drawing.Size(671, 21);
            this.xfTxtBoxSummary.TabIndex = 9;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(31, 98);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(62, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "附加说明";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_GeneralCharge, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 98);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(671, 21);
            this.xfMulTxtBoxRemark.TabIndex = 10;
            // 
            // xfTxtBtnPaymentAccountID
            // 
            this.xfTxtBtnPaymentAccountID.BtnShow = true;
            this.xfTxtBtnPaymentAccountID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_GeneralCharge, "PaymentAccountID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnPaymentAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnPaymentAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPaymentAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnPaymentAccountID.IsMaxShow = true;
            this.xfTxtBtnPaymentAccountID.Key = 0;
            this.xfTxtBtnPaymentAccountID.Location = new System.Drawing.Point(64, 8);
            this.xfTxtBtnPaymentAccountID.Name = "xfTxtBtnPaymentAccountID";
            this.xfTxtBtnPaymentAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnPaymentAccountID.objectIDValue = null;
            this.xfTxtBtnPaymentAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnPaymentAccountID.objectNameValue = null;
            this.xfTxtBtnPaymentAccountID.Size = new System.Drawing.Size(120, 21);
            this.xfTxtBtnPaymentAccountID.TabIndex = 6;
            this.xfTxtBtnPaymentAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnPaymentAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnPaymentAccountID_ButtonClick);
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(5, 8);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 8;
            this.xfLblPaymentAccountID.Text = "付款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(22, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 20;
            this.xfLblTitle.Text = "一般费用单";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_GeneralCharge, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(442, 44);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(325, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 21;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(36, 44);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 25;
            this.xfLable1.Text = "单位类型";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxCompType
            // 
            this.xfComBoxCompType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCW_GeneralCharge, "CompanyTypeID", true));
            this.xfComBoxCompType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_GeneralCharge, "CompanyTypeID", true));
            this.xfComBoxCompType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsCW_GeneralCharge, "CompanyTypeID", true));
            this.xfComBoxCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCompType.FormattingEnabled = true;
            this.xfComBoxCompType.Items.AddRange(new object[] {
            "客户",
            "供应商",
            "物流公司"});
            this.xfComBoxCompType.Location = new System.Drawing.Point(96, 45);
            this.xfComBoxCompType.Name = "xfComBoxCompType";
            this.xfComBoxCompType.Size = new System.Drawing.Size(150, 20);
            this.xfComBoxCompType.TabIndex = 26;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Controls.Add(this.xfTxtBoxRealPay);
            this.xfPanelBottom.Controls.Add(this.xfLblRealPay);
            this.xfPanelBottom.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfPanelBottom.Controls.Add(this.xfLblPaymentAccountID);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 423);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(795, 69);
            this.xfPanelBottom.TabIndex = 41;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_GeneralCharge, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_GeneralCharge, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_GeneralCharge, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_GeneralCharge, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_GeneralCharge, "inComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 9, 26, 15, 11, 23, 203);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 37);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(795, 32);
            this.ucBillDeptUserDate1.TabIndex = 25;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfTxtBoxRealPay
            // 
            this.xfTxtBoxRealPay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_GeneralCharge, "RealPay", true));
            this.xfTxtBoxRealPay.Location = new System.Drawing.Point(250, 8);
            this.xfTxtBoxRealPay.MaxLength = 60;
            this.xfTxtBoxRealPay.Name = "xfTxtBoxRealPay";
            this.xfTxtBoxRealPay.Size = new System.Drawing.Size(121, 21);
            this.xfTxtBoxRealPay.TabIndex = 24;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfComBoxCompType);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblGChargeID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxGChargeID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSummary);
            this.xfPanelTop.Controls.Add(this.xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblSummary);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(795, 129);
            this.xfPanelTop.TabIndex = 42;
            // 
            // xfdgCW_GeneralChargeDtl
            // 
            this.xfdgCW_GeneralChargeDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_GeneralChargeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_GeneralChargeDtl.CellClickColumnName = "SubjectName";
            this.xfdgCW_GeneralChargeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_GeneralChargeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_GeneralChargeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCW_GeneralChargeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_GeneralChargeDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCW_GeneralChargeDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCW_GeneralChargeDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_GeneralChargeDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_GeneralChargeDtl.FormName = "";
            this.xfdgCW_GeneralChargeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_GeneralChargeDtl.InObjectIDName = "";
            this.xfdgCW_GeneralChargeDtl.IsEnterToTab = true;
            this.xfdgCW_GeneralChargeDtl.IsOpenGoods = true;
            this.xfdgCW_GeneralChargeDtl.IsShowSelectBtn = true;
            this.xfdgCW_GeneralChargeDtl.IsUseEditCell = true;
            this.xfdgCW_GeneralChargeDtl.Location = new System.Drawing.Point(0, 129);
            this.xfdgCW_GeneralChargeDtl.MainObjectName = "";
            this.xfdgCW_GeneralChargeDtl.ModelName = "";
            this.xfdgCW_GeneralChargeDtl.ModoleDGName = "";
            this.xfdgCW_GeneralChargeDtl.MultiSelect = false;
            this.xfdgCW_GeneralChargeDtl.Name = "xfdgCW_GeneralChargeDtl";
            this.xfdgCW_GeneralChargeDtl.ObjectDataSet = null;
            this.xfdgCW_GeneralChargeDtl.OwnerForm = null;
            this.xfdgCW_GeneralChargeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_GeneralChargeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_GeneralChargeDtl.RowTemplate.Height = 23;
            this.xfdgCW_GeneralChargeDtl.Size = new System.Drawing.Size(795, 294);
            this.xfdgCW_GeneralChargeDtl.StatisticsTypeName = "";
            this.xfdgCW_GeneralChargeDtl.SubInIDName = "";
            this.xfdgCW_GeneralChargeDtl.SubObjectName = "";
            this.xfdgCW_GeneralChargeDtl.TabIndex = 43;
            this.xfdgCW_GeneralChargeDtl.UCBillDefItems = null;
            this.xfdgCW_GeneralChargeDtl.UCBillQtyMoney = null;
            this.xfdgCW_GeneralChargeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_GeneralChargeDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_GeneralChargeDtl_CellButtonClick);
            // 
            // CW_GeneralChargeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 517);
            this.Name = "CW_GeneralChargeView";
            this.TabText = "";
            this.Text = "一般费用单编辑";
            this.Load += new System.EventHandler(this.CW_GeneralChargeView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_GeneralCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GeneralCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GeneralChargeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GeneralCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GeneralChargeDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelBottom.PerformLayout();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_GeneralChargeDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataTable dtCW_GeneralCharge;
        private System.Data.DataColumn InGChargeID0;
        private System.Data.DataColumn GChargeID1;
        private System.Data.DataColumn BillTime2;
        private System.Data.DataColumn InCompanyID3;
        private System.Data.DataColumn CompanyTypeID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn PaymentAccountID7;
        private System.Data.DataColumn RealPay8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Summary10;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        private System.Data.DataTable dtCW_GeneralChargeDtl;
        private System.Data.DataColumn SysNo14;
        private System.Data.DataColumn InSubjectID15;
        private System.Data.DataColumn Money16;
        private System.Data.DataColumn Remark17;
        private System.Windows.Forms.BindingSource bsCW_GeneralCharge;
        private System.Windows.Forms.BindingSource bsCW_GeneralChargeDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGChargeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGChargeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRealPay;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSummary;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSummary;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentAccountID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnPaymentAccountID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private System.Data.DataColumn SubjectID;
        private System.Data.DataColumn SubjectName;
        private System.Data.DataColumn InGChargeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxCompType;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRealPay;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_GeneralChargeDtl;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn inComID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
    }
}
