namespace MELVIMEX.CW.View.View
{
    partial class CW_OtherChargeView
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MELVIMEX.UI.Win.Controls.XFLable xfLblCashID;
            MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCW_OtherCharge = new System.Data.DataSet();
            this.dtCW_OtherCharge = new System.Data.DataTable();
            this.InCashID0 = new System.Data.DataColumn();
            this.CashID1 = new System.Data.DataColumn();
            this.BillTime2 = new System.Data.DataColumn();
            this.InCompanyID3 = new System.Data.DataColumn();
            this.CompanyTypeID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.GatheringAccountID7 = new System.Data.DataColumn();
            this.GatheringMoney8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Summary10 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.DoBillUser12 = new System.Data.DataColumn();
            this.DoBillDate13 = new System.Data.DataColumn();
            this.dtCW_OtherChargeDtl = new System.Data.DataTable();
            this.SysNo14 = new System.Data.DataColumn();
            this.InSubjectID15 = new System.Data.DataColumn();
            this.SubjectID = new System.Data.DataColumn();
            this.SubjectName = new System.Data.DataColumn();
            this.Money16 = new System.Data.DataColumn();
            this.Remark17 = new System.Data.DataColumn();
            this.InCashID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsCW_OtherCharge = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_OtherChargeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxCashID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGatheringAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnGatheringAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblGatheringMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSummary = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSummary = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCW_OtherChargeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxGatheringMoney = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfComBoxCompType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.inComID = new System.Data.DataColumn();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            xfLblCashID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_OtherCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_OtherCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_OtherChargeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_OtherCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_OtherChargeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_OtherChargeDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCW_OtherChargeDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(788, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCW_OtherChargeDtl, 0);
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(185, 7);
            // 
            // xfLblCashID
            // 
            xfLblCashID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xfLblCashID.BackColor = System.Drawing.Color.CornflowerBlue;
            xfLblCashID.ForeColor = System.Drawing.Color.White;
            xfLblCashID.Location = new System.Drawing.Point(383, 9);
            xfLblCashID.Name = "xfLblCashID";
            xfLblCashID.Size = new System.Drawing.Size(29, 21);
            xfLblCashID.TabIndex = 2;
            xfLblCashID.Text = "单号";
            xfLblCashID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBillTime
            // 
            xfLblBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xfLblBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            xfLblBillTime.ForeColor = System.Drawing.Color.White;
            xfLblBillTime.Location = new System.Drawing.Point(578, 9);
            xfLblBillTime.Name = "xfLblBillTime";
            xfLblBillTime.Size = new System.Drawing.Size(55, 21);
            xfLblBillTime.TabIndex = 3;
            xfLblBillTime.Text = "开单日期";
            xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsCW_OtherCharge
            // 
            this.dsCW_OtherCharge.DataSetName = "dsCW_OtherCharge";
            this.dsCW_OtherCharge.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_OtherCharge,
            this.dtCW_OtherChargeDtl});
            // 
            // dtCW_OtherCharge
            // 
            this.dtCW_OtherCharge.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCashID0,
            this.CashID1,
            this.BillTime2,
            this.InCompanyID3,
            this.CompanyTypeID4,
            this.InUserID5,
            this.InDeptID6,
            this.GatheringAccountID7,
            this.GatheringMoney8,
            this.RatifyState9,
            this.Summary10,
            this.Remark11,
            this.DoBillUser12,
            this.DoBillDate13,
            this.inComID});
            this.dtCW_OtherCharge.TableName = "CW_OtherCharge";
            // 
            // InCashID0
            // 
            this.InCashID0.ColumnName = "InCashID";
            this.InCashID0.DataType = typeof(int);
            // 
            // CashID1
            // 
            this.CashID1.ColumnName = "CashID";
            this.CashID1.MaxLength = 30;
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
            this.CompanyTypeID4.MaxLength = 20;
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
            // GatheringAccountID7
            // 
            this.GatheringAccountID7.ColumnName = "GatheringAccountID";
            this.GatheringAccountID7.DataType = typeof(int);
            // 
            // GatheringMoney8
            // 
            this.GatheringMoney8.ColumnName = "GatheringMoney";
            this.GatheringMoney8.DataType = typeof(decimal);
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
            // dtCW_OtherChargeDtl
            // 
            this.dtCW_OtherChargeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo14,
            this.InSubjectID15,
            this.SubjectID,
            this.SubjectName,
            this.Money16,
            this.Remark17,
            this.InCashID,
            this.dataColumn1});
            this.dtCW_OtherChargeDtl.TableName = "CW_OtherChargeDtl";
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
            // SubjectID
            // 
            this.SubjectID.ColumnName = "SubjectID";
            // 
            // SubjectName
            // 
            this.SubjectName.ColumnName = "SubjectName";
            // 
            // Money16
            // 
            this.Money16.ColumnName = "Money";
            this.Money16.DataType = typeof(decimal);
            // 
            // Remark17
            // 
            this.Remark17.ColumnName = "Remark";
            this.Remark17.MaxLength = 100;
            // 
            // InCashID
            // 
            this.InCashID.ColumnName = "InCashID";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // bsCW_OtherCharge
            // 
            this.bsCW_OtherCharge.DataMember = "CW_OtherCharge";
            this.bsCW_OtherCharge.DataSource = this.dsCW_OtherCharge;
            // 
            // bsCW_OtherChargeDtl
            // 
            this.bsCW_OtherChargeDtl.DataMember = "CW_OtherChargeDtl";
            this.bsCW_OtherChargeDtl.DataSource = this.dsCW_OtherCharge;
            // 
            // xfTxtBoxCashID
            // 
            this.xfTxtBoxCashID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxCashID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCashID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_OtherCharge, "InCashID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCashID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_OtherCharge, "CashID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCashID.Location = new System.Drawing.Point(413, 9);
            this.xfTxtBoxCashID.MaxLength = 30;
            this.xfTxtBoxCashID.Name = "xfTxtBoxCashID";
            this.xfTxtBoxCashID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxCashID.TabIndex = 0;
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_OtherCharge, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_OtherCharge, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new System.Drawing.Point(636, 9);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(320, 48);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(46, 21);
            this.xfLblInCompanyID.TabIndex = 4;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGatheringAccountID
            // 
            this.xfLblGatheringAccountID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblGatheringAccountID.Location = new System.Drawing.Point(10, 8);
            this.xfLblGatheringAccountID.Name = "xfLblGatheringAccountID";
            this.xfLblGatheringAccountID.Size = new System.Drawing.Size(58, 21);
            this.xfLblGatheringAccountID.TabIndex = 8;
            this.xfLblGatheringAccountID.Text = "收款账户";
            this.xfLblGatheringAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnGatheringAccountID
            // 
            this.xfTxtBtnGatheringAccountID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnGatheringAccountID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_OtherCharge, "GatheringAccountID", true));
            this.xfTxtBtnGatheringAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnGatheringAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGatheringAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnGatheringAccountID.IsMaxShow = true;
            this.xfTxtBtnGatheringAccountID.Key = 0;
            this.xfTxtBtnGatheringAccountID.Location = new System.Drawing.Point(70, 8);
            this.xfTxtBtnGatheringAccountID.Name = "xfTxtBtnGatheringAccountID";
            this.xfTxtBtnGatheringAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnGatheringAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnGatheringAccountID.Size = new System.Drawing.Size(119, 21);
            this.xfTxtBtnGatheringAccountID.TabIndex = 6;
            this.xfTxtBtnGatheringAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnGatheringAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnGatheringAccountID_ButtonClick);
            // 
            // xfLblGatheringMoney
            // 
            this.xfLblGatheringMoney.Location = new System.Drawing.Point(197, 8);
            this.xfLblGatheringMoney.Name = "xfLblGatheringMoney";
            this.xfLblGatheringMoney.Size = new System.Drawing.Size(54, 21);
            this.xfLblGatheringMoney.TabIndex = 9;
            this.xfLblGatheringMoney.Text = "收款金额";
            this.xfLblGatheringMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSummary
            // 
            this.xfLblSummary.Location = new System.Drawing.Point(35, 75);
            this.xfLblSummary.Name = "xfLblSummary";
            this.xfLblSummary.Size = new System.Drawing.Size(46, 21);
            this.xfLblSummary.TabIndex = 11;
            this.xfLblSummary.Text = "摘要";
            this.xfLblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSummary
            // 
            this.xfTxtBoxSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSummary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_OtherCharge, "Summary", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSummary.Location = new System.Drawing.Point(87, 75);
            this.xfTxtBoxSummary.MaxLength = 1000;
            this.xfTxtBoxSummary.Multiline = true;
            this.xfTxtBoxSummary.Name = "xfTxtBoxSummary";
            this.xfTxtBoxSummary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxSummary.Size = new System.Drawing.Size(637, 21);
            this.xfTxtBoxSummary.TabIndex = 9;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(22, 104);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(59, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "附加说明";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_OtherCharge, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(87, 104);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(637, 21);
            this.xfMulTxtBoxRemark.TabIndex = 10;
            // 
            // xfdgCW_OtherChargeDtl
            // 
            this.xfdgCW_OtherChargeDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_OtherChargeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_OtherChargeDtl.CellClickColumnName = "SubjectName";
            this.xfdgCW_OtherChargeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_OtherChargeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_OtherChargeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCW_OtherChargeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_OtherChargeDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCW_OtherChargeDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCW_OtherChargeDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_OtherChargeDtl.FormName = "";
            this.xfdgCW_OtherChargeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_OtherChargeDtl.InObjectIDName = "";
            this.xfdgCW_OtherChargeDtl.IsOpenGoods = true;
            this.xfdgCW_OtherChargeDtl.Location = new System.Drawing.Point(0, 135);
            this.xfdgCW_OtherChargeDtl.MainObjectName = "";
            this.xfdgCW_OtherChargeDtl.ModelName = "";
            this.xfdgCW_OtherChargeDtl.ModoleDGName = "";
            this.xfdgCW_OtherChargeDtl.MultiSelect = false;
            this.xfdgCW_OtherChargeDtl.Name = "xfdgCW_OtherChargeDtl";
            this.xfdgCW_OtherChargeDtl.ObjectDataSet = null;
            this.xfdgCW_OtherChargeDtl.OwnerForm = null;
            this.xfdgCW_OtherChargeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_OtherChargeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_OtherChargeDtl.RowTemplate.Height = 23;
            this.xfdgCW_OtherChargeDtl.Size = new System.Drawing.Size(788, 292);
            this.xfdgCW_OtherChargeDtl.StatisticsTypeName = "";
            this.xfdgCW_OtherChargeDtl.SubInIDName = "";
            this.xfdgCW_OtherChargeDtl.SubObjectName = "";
            this.xfdgCW_OtherChargeDtl.TabIndex = 15;
            this.xfdgCW_OtherChargeDtl.UCBillDefItems = null;
            this.xfdgCW_OtherChargeDtl.UCBillQtyMoney = null;
            this.xfdgCW_OtherChargeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_OtherChargeDtl.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCW_OtherChargeDtl_CellValueChanged);
            this.xfdgCW_OtherChargeDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_OtherChargeDtl_CellButtonClick);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "其它收入单";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_OtherCharge, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(369, 48);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(355, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 24;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBoxGatheringMoney
            // 
            this.xfTxtBoxGatheringMoney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGatheringMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_OtherCharge, "GatheringMoney", true));
            this.xfTxtBoxGatheringMoney.Location = new System.Drawing.Point(256, 8);
            this.xfTxtBoxGatheringMoney.Name = "xfTxtBoxGatheringMoney";
            this.xfTxtBoxGatheringMoney.Size = new System.Drawing.Size(120, 21);
            this.xfTxtBoxGatheringMoney.TabIndex = 27;
            // 
            // xfComBoxCompType
            // 
            this.xfComBoxCompType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCW_OtherCharge, "CompanyTypeID", true));
            this.xfComBoxCompType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsCW_OtherCharge, "CompanyTypeID", true));
            this.xfComBoxCompType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_OtherCharge, "CompanyTypeID", true));
            this.xfComBoxCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCompType.FormattingEnabled = true;
            this.xfComBoxCompType.Items.AddRange(new object[] {
            "客户",
            "供应商"});
            this.xfComBoxCompType.Location = new System.Drawing.Point(87, 49);
            this.xfComBoxCompType.Name = "xfComBoxCompType";
            this.xfComBoxCompType.Size = new System.Drawing.Size(167, 20);
            this.xfComBoxCompType.TabIndex = 29;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(24, 49);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 28;
            this.xfLable1.Text = "单位类型";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Controls.Add(this.xfTxtBoxGatheringMoney);
            this.xfPanelBottom.Controls.Add(this.xfLblGatheringMoney);
            this.xfPanelBottom.Controls.Add(this.xfTxtBtnGatheringAccountID);
            this.xfPanelBottom.Controls.Add(this.xfLblGatheringAccountID);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 427);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(788, 65);
            this.xfPanelBottom.TabIndex = 43;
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
            this.xfPanelTop.Controls.Add(xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCashID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSummary);
            this.xfPanelTop.Controls.Add(xfLblCashID);
            this.xfPanelTop.Controls.Add(this.xfLblSummary);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(788, 135);
            this.xfPanelTop.TabIndex = 44;
            // 
            // inComID
            // 
            this.inComID.ColumnName = "inComID";
            this.inComID.DataType = typeof(int);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_OtherCharge, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_OtherCharge, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_OtherCharge, "inComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_OtherCharge, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_OtherCharge, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(((long)(0)));
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 33);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(788, 32);
            this.ucBillDeptUserDate1.TabIndex = 28;
            // 
            // CW_OtherChargeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 517);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CW_OtherChargeView";
            this.TabText = "";
            this.Text = "其它收入单编辑";
            this.Load += new System.EventHandler(this.CW_OtherChargeView_Load);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_OtherCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_OtherCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_OtherChargeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_OtherCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_OtherChargeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_OtherChargeDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelBottom.PerformLayout();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsCW_OtherCharge;
        private System.Data.DataTable dtCW_OtherCharge;
        private System.Data.DataColumn InCashID0;
        private System.Data.DataColumn CashID1;
        private System.Data.DataColumn BillTime2;
        private System.Data.DataColumn InCompanyID3;
        private System.Data.DataColumn CompanyTypeID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn GatheringAccountID7;
        private System.Data.DataColumn GatheringMoney8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Summary10;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        private System.Data.DataTable dtCW_OtherChargeDtl;
        private System.Data.DataColumn SysNo14;
        private System.Data.DataColumn InSubjectID15;
        private System.Data.DataColumn Money16;
        private System.Data.DataColumn Remark17;
        private System.Windows.Forms.BindingSource bsCW_OtherCharge;
        private System.Windows.Forms.BindingSource bsCW_OtherChargeDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCashID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGatheringAccountID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnGatheringAccountID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGatheringMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSummary;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSummary;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_OtherChargeDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfTxtBoxGatheringMoney;
        private System.Data.DataColumn InCashID;
        private System.Data.DataColumn SubjectID;
        private System.Data.DataColumn SubjectName;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxCompType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn inComID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;



    }
}
