namespace MELVIMEX.CW.View.View
{
    partial class CW_PaymentBackView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCW_Payment = new System.Data.DataSet();
            this.dtCW_Payment = new System.Data.DataTable();
            this.InPaymentID0 = new System.Data.DataColumn();
            this.PaymentID1 = new System.Data.DataColumn();
            this.BillTime2 = new System.Data.DataColumn();
            this.InCompanyID3 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.RealPay8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Summary10 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.DoBillUser12 = new System.Data.DataColumn();
            this.DoBillDate13 = new System.Data.DataColumn();
            this.InBillTypeID = new System.Data.DataColumn();
            this.inComID = new System.Data.DataColumn();
            this.IsUseAdvPay = new System.Data.DataColumn();
            this.Fee = new System.Data.DataColumn();
            this.dtCW_PaymentDtl = new System.Data.DataTable();
            this.SysNo14 = new System.Data.DataColumn();
            this.InSubjectID15 = new System.Data.DataColumn();
            this.SubjectID = new System.Data.DataColumn();
            this.SubjectName = new System.Data.DataColumn();
            this.Money16 = new System.Data.DataColumn();
            this.Remark17 = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.FeeDtl = new System.Data.DataColumn();
            this.dtCW_PaymentBillDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InPaymentID10 = new System.Data.DataColumn();
            this.InPurchaseBillID = new System.Data.DataColumn();
            this.PurchaseBillID = new System.Data.DataColumn();
            this.PurchaseBillTime = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.LastMoney = new System.Data.DataColumn();
            this.PaymentMoney = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.Type = new System.Data.DataColumn();
            this.bsCW_Payment = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_PaymentDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPaymentID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRealPay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSummary = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSummary = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCW_PaymentDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgCW_PaymentBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.bsCW_PaymentBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDecTxtBoxBalance = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFee = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblFee = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTable1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel5 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxLastMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxNeedMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxRealPay = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfPanelTable2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentBillDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.xfPanelTable1.SuspendLayout();
            this.xfPanel5.SuspendLayout();
            this.xfPanelTable2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTable2);
            this.pnlBaseInfo.Controls.Add(this.xfPanel5);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTable1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel5, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable2, 0);
            // 
            // dsCW_Payment
            // 
            this.dsCW_Payment.DataSetName = "dsCW_Payment";
            this.dsCW_Payment.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_Payment,
            this.dtCW_PaymentDtl,
            this.dtCW_PaymentBillDtl});
            // 
            // dtCW_Payment
            // 
            this.dtCW_Payment.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPaymentID0,
            this.PaymentID1,
            this.BillTime2,
            this.InCompanyID3,
            this.InUserID5,
            this.InDeptID6,
            this.RealPay8,
            this.RatifyState9,
            this.Summary10,
            this.Remark11,
            this.DoBillUser12,
            this.DoBillDate13,
            this.InBillTypeID,
            this.inComID,
            this.IsUseAdvPay,
            this.Fee});
            this.dtCW_Payment.TableName = "CW_Payment";
            // 
            // InPaymentID0
            // 
            this.InPaymentID0.ColumnName = "InPaymentID";
            this.InPaymentID0.DataType = typeof(int);
            // 
            // PaymentID1
            // 
            this.PaymentID1.ColumnName = "PaymentID";
            this.PaymentID1.MaxLength = 30;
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
            // RealPay8
            // 
            this.RealPay8.ColumnName = "RealPay";
            this.RealPay8.DataType = typeof(decimal);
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
            this.Remark11.Namespace = "";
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
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            this.InBillTypeID.DataType = typeof(int);
            // 
            // inComID
            // 
            this.inComID.ColumnName = "inComID";
            this.inComID.DataType = typeof(int);
            // 
            // IsUseAdvPay
            // 
            this.IsUseAdvPay.ColumnName = "IsUseAdvPay";
            this.IsUseAdvPay.DataType = typeof(bool);
            // 
            // Fee
            // 
            this.Fee.Caption = "fee";
            this.Fee.ColumnName = "Fee";
            this.Fee.DataType = typeof(decimal);
            // 
            // dtCW_PaymentDtl
            // 
            this.dtCW_PaymentDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo14,
            this.InSubjectID15,
            this.SubjectID,
            this.SubjectName,
            this.Money16,
            this.Remark17,
            this.InPaymentID,
            this.dataColumn1,
            this.FeeDtl});
            this.dtCW_PaymentDtl.TableName = "CW_PaymentDtl";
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
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // FeeDtl
            // 
            this.FeeDtl.ColumnName = "FeeDtl";
            this.FeeDtl.DataType = typeof(decimal);
            // 
            // dtCW_PaymentBillDtl
            // 
            this.dtCW_PaymentBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InPaymentID10,
            this.InPurchaseBillID,
            this.PurchaseBillID,
            this.PurchaseBillTime,
            this.TotalMainMoney,
            this.LastMoney,
            this.PaymentMoney,
            this.dataColumn2,
            this.Type});
            this.dtCW_PaymentBillDtl.TableName = "CW_PaymentBillDtl";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            // 
            // InPaymentID10
            // 
            this.InPaymentID10.ColumnName = "InPaymentID";
            // 
            // InPurchaseBillID
            // 
            this.InPurchaseBillID.ColumnName = "InPurchaseBillID";
            // 
            // PurchaseBillID
            // 
            this.PurchaseBillID.ColumnName = "PurchaseBillID";
            // 
            // PurchaseBillTime
            // 
            this.PurchaseBillTime.ColumnName = "PurchaseBillTime";
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // LastMoney
            // 
            this.LastMoney.ColumnName = "LastMoney";
            this.LastMoney.DataType = typeof(decimal);
            // 
            // PaymentMoney
            // 
            this.PaymentMoney.ColumnName = "PaymentMoney";
            this.PaymentMoney.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Dr";
            this.dataColumn2.DataType = typeof(bool);
            this.dataColumn2.DefaultValue = false;
            // 
            // Type
            // 
            this.Type.ColumnName = "Type";
            this.Type.DataType = typeof(int);
            // 
            // bsCW_Payment
            // 
            this.bsCW_Payment.DataMember = "CW_Payment";
            this.bsCW_Payment.DataSource = this.dsCW_Payment;
            // 
            // bsCW_PaymentDtl
            // 
            this.bsCW_PaymentDtl.DataMember = "CW_PaymentDtl";
            this.bsCW_PaymentDtl.DataSource = this.dsCW_Payment;
            // 
            // xfLblPaymentID
            // 
            this.xfLblPaymentID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPaymentID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPaymentID.ForeColor = System.Drawing.Color.White;
            this.xfLblPaymentID.Location = new System.Drawing.Point(398, 9);
            this.xfLblPaymentID.Name = "xfLblPaymentID";
            this.xfLblPaymentID.Size = new System.Drawing.Size(31, 21);
            this.xfLblPaymentID.TabIndex = 2;
            this.xfLblPaymentID.Text = "单号";
            this.xfLblPaymentID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPaymentID
            // 
            this.xfTxtBoxPaymentID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_Payment, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Payment, "PaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPaymentID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPaymentID.Location = new System.Drawing.Point(430, 9);
            this.xfTxtBoxPaymentID.MaxLength = 30;
            this.xfTxtBoxPaymentID.Name = "xfTxtBoxPaymentID";
            this.xfTxtBoxPaymentID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPaymentID.TabIndex = 0;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblBillTime.Location = new System.Drawing.Point(590, 8);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(53, 21);
            this.xfLblBillTime.TabIndex = 3;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Payment, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_Payment, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new System.Drawing.Point(644, 8);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(33, 49);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(41, 21);
            this.xfLblInCompanyID.TabIndex = 4;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblRealPay.Location = new System.Drawing.Point(624, 5);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new System.Drawing.Size(57, 21);
            this.xfLblRealPay.TabIndex = 9;
            this.xfLblRealPay.Text = "实退金额";
            this.xfLblRealPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSummary
            // 
            this.xfLblSummary.Location = new System.Drawing.Point(31, 77);
            this.xfLblSummary.Name = "xfLblSummary";
            this.xfLblSummary.Size = new System.Drawing.Size(43, 21);
            this.xfLblSummary.TabIndex = 11;
            this.xfLblSummary.Text = "摘要";
            this.xfLblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSummary
            // 
            this.xfTxtBoxSummary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Payment, "Summary", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSummary.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSummary.Location = new System.Drawing.Point(76, 77);
            this.xfTxtBoxSummary.MaxLength = 1000;
            this.xfTxtBoxSummary.Multiline = true;
            this.xfTxtBoxSummary.Name = "xfTxtBoxSummary";
            this.xfTxtBoxSummary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxSummary.Size = new System.Drawing.Size(508, 21);
            this.xfTxtBoxSummary.TabIndex = 9;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(17, 106);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(55, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "附加说明";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Payment, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.LineColor = System.Drawing.Color.Black;
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(76, 106);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(508, 21);
            this.xfMulTxtBoxRemark.TabIndex = 10;
            // 
            // xfdgCW_PaymentDtl
            // 
            this.xfdgCW_PaymentDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_PaymentDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_PaymentDtl.CellClickColumnName = "SubjectName";
            this.xfdgCW_PaymentDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_PaymentDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_PaymentDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCW_PaymentDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_PaymentDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_PaymentDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCW_PaymentDtl.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgCW_PaymentDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_PaymentDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_PaymentDtl.FormName = "";
            this.xfdgCW_PaymentDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_PaymentDtl.InObjectIDName = "";
            this.xfdgCW_PaymentDtl.IsEnterToTab = true;
            this.xfdgCW_PaymentDtl.IsOpenGoods = true;
            this.xfdgCW_PaymentDtl.IsShowSelectBtn = true;
            this.xfdgCW_PaymentDtl.IsUseEditCell = true;
            this.xfdgCW_PaymentDtl.IsUserDelete = true;
            this.xfdgCW_PaymentDtl.Location = new System.Drawing.Point(0, 0);
            this.xfdgCW_PaymentDtl.MainObjectName = "";
            this.xfdgCW_PaymentDtl.ModelName = "";
            this.xfdgCW_PaymentDtl.ModoleDGName = "";
            this.xfdgCW_PaymentDtl.MultiSelect = false;
            this.xfdgCW_PaymentDtl.Name = "xfdgCW_PaymentDtl";
            this.xfdgCW_PaymentDtl.ObjectDataSet = null;
            this.xfdgCW_PaymentDtl.OwnerForm = null;
            this.xfdgCW_PaymentDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_PaymentDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_PaymentDtl.RowTemplate.Height = 23;
            this.xfdgCW_PaymentDtl.Size = new System.Drawing.Size(794, 136);
            this.xfdgCW_PaymentDtl.StatisticsTypeName = "";
            this.xfdgCW_PaymentDtl.SubInIDName = "";
            this.xfdgCW_PaymentDtl.SubObjectName = "";
            this.xfdgCW_PaymentDtl.TabIndex = 15;
            this.xfdgCW_PaymentDtl.UCBillDefItems = null;
            this.xfdgCW_PaymentDtl.UCBillQtyMoney = null;
            this.xfdgCW_PaymentDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_PaymentDtl.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCW_PaymentDtl_CellValueChanged);
            this.xfdgCW_PaymentDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_PaymentDtl_CellButtonClick);
            // 
            // xfdgCW_PaymentBillDtl
            // 
            this.xfdgCW_PaymentBillDtl.AllowUserToAddRows = false;
            this.xfdgCW_PaymentBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_PaymentBillDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCW_PaymentBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_PaymentBillDtl.CellClickColumnName = "";
            this.xfdgCW_PaymentBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_PaymentBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_PaymentBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgCW_PaymentBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_PaymentBillDtl.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_PaymentBillDtl.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgCW_PaymentBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCW_PaymentBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_PaymentBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_PaymentBillDtl.FormName = "";
            this.xfdgCW_PaymentBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_PaymentBillDtl.InObjectIDName = "";
            this.xfdgCW_PaymentBillDtl.IsEnterToTab = true;
            this.xfdgCW_PaymentBillDtl.IsOpenGoods = true;
            this.xfdgCW_PaymentBillDtl.IsShowSelectBtn = true;
            this.xfdgCW_PaymentBillDtl.IsUseEditCell = true;
            this.xfdgCW_PaymentBillDtl.IsUserDelete = true;
            this.xfdgCW_PaymentBillDtl.Location = new System.Drawing.Point(0, 0);
            this.xfdgCW_PaymentBillDtl.MainObjectName = "";
            this.xfdgCW_PaymentBillDtl.ModelName = "";
            this.xfdgCW_PaymentBillDtl.ModoleDGName = "";
            this.xfdgCW_PaymentBillDtl.MultiSelect = false;
            this.xfdgCW_PaymentBillDtl.Name = "xfdgCW_PaymentBillDtl";
            this.xfdgCW_PaymentBillDtl.ObjectDataSet = null;
            this.xfdgCW_PaymentBillDtl.OwnerForm = null;
            this.xfdgCW_PaymentBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_PaymentBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgCW_PaymentBillDtl.RowTemplate.Height = 23;
            this.xfdgCW_PaymentBillDtl.Size = new System.Drawing.Size(794, 175);
            this.xfdgCW_PaymentBillDtl.StatisticsTypeName = "";
            this.xfdgCW_PaymentBillDtl.SubInIDName = "";
            this.xfdgCW_PaymentBillDtl.SubObjectName = "";
            this.xfdgCW_PaymentBillDtl.TabIndex = 16;
            this.xfdgCW_PaymentBillDtl.UCBillDefItems = null;
            this.xfdgCW_PaymentBillDtl.UCBillQtyMoney = null;
            this.xfdgCW_PaymentBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_PaymentBillDtl.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCW_PaymentBillDtl_CellValueChanged);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(22, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "采购退款单";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_Payment, "InCompanyID", true));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(76, 49);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(508, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 27;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // bsCW_PaymentBillDtl
            // 
            this.bsCW_PaymentBillDtl.DataMember = "CW_PaymentBillDtl";
            this.bsCW_PaymentBillDtl.DataSource = this.dsCW_Payment;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(5, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(55, 21);
            this.xfLable1.TabIndex = 33;
            this.xfLable1.Text = "应退金额";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable2.Location = new System.Drawing.Point(444, 5);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(69, 21);
            this.xfLable2.TabIndex = 42;
            this.xfLable2.Text = "可分配金额";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 476);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(794, 67);
            this.xfPanelBottom.TabIndex = 44;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_Payment, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_Payment, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_Payment, "inComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_Payment, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_Payment, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 18, 11, 5, 58, 109);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 35);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 53;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfDecTxtBoxBalance);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFee);
            this.xfPanelTop.Controls.Add(this.xfLblFee);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSummary);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblSummary);
            this.xfPanelTop.Controls.Add(this.xfLblPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 135);
            this.xfPanelTop.TabIndex = 45;
            // 
            // xfDecTxtBoxBalance
            // 
            this.xfDecTxtBoxBalance.Enabled = false;
            this.xfDecTxtBoxBalance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxBalance.IsInput = true;
            this.xfDecTxtBoxBalance.Location = new System.Drawing.Point(681, 76);
            this.xfDecTxtBoxBalance.Name = "xfDecTxtBoxBalance";
            this.xfDecTxtBoxBalance.ReadOnly = true;
            this.xfDecTxtBoxBalance.Size = new System.Drawing.Size(100, 21);
            this.xfDecTxtBoxBalance.TabIndex = 57;
            this.xfDecTxtBoxBalance.Text = "0.00";
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(625, 77);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(57, 21);
            this.xfLable5.TabIndex = 56;
            this.xfLable5.Text = "账户余额";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFee
            // 
            this.xfTxtBoxFee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Payment, "Fee", true));
            this.xfTxtBoxFee.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxFee.IsInput = true;
            this.xfTxtBoxFee.Location = new System.Drawing.Point(681, 103);
            this.xfTxtBoxFee.Name = "xfTxtBoxFee";
            this.xfTxtBoxFee.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxFee.TabIndex = 16;
            this.xfTxtBoxFee.Text = "0.00";
            // 
            // xfLblFee
            // 
            this.xfLblFee.ForeColor = System.Drawing.Color.Black;
            this.xfLblFee.Location = new System.Drawing.Point(638, 103);
            this.xfLblFee.Name = "xfLblFee";
            this.xfLblFee.Size = new System.Drawing.Size(41, 21);
            this.xfLblFee.TabIndex = 52;
            this.xfLblFee.Text = "手续费";
            this.xfLblFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelTable1
            // 
            this.xfPanelTable1.BackColor = System.Drawing.Color.White;
            this.xfPanelTable1.Controls.Add(this.xfdgCW_PaymentDtl);
            this.xfPanelTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTable1.Location = new System.Drawing.Point(0, 135);
            this.xfPanelTable1.Name = "xfPanelTable1";
            this.xfPanelTable1.Size = new System.Drawing.Size(794, 136);
            this.xfPanelTable1.TabIndex = 47;
            // 
            // xfPanel5
            // 
            this.xfPanel5.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel5.Controls.Add(this.xfTxtBoxLastMoney);
            this.xfPanel5.Controls.Add(this.xfTxtBoxNeedMoney);
            this.xfPanel5.Controls.Add(this.xfTxtBoxRealPay);
            this.xfPanel5.Controls.Add(this.xfLblRealPay);
            this.xfPanel5.Controls.Add(this.xfLable1);
            this.xfPanel5.Controls.Add(this.xfLable2);
            this.xfPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel5.Location = new System.Drawing.Point(0, 271);
            this.xfPanel5.Name = "xfPanel5";
            this.xfPanel5.Size = new System.Drawing.Size(794, 30);
            this.xfPanel5.TabIndex = 48;
            // 
            // xfTxtBoxLastMoney
            // 
            this.xfTxtBoxLastMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxLastMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxLastMoney.IsInput = true;
            this.xfTxtBoxLastMoney.Location = new System.Drawing.Point(515, 4);
            this.xfTxtBoxLastMoney.Name = "xfTxtBoxLastMoney";
            this.xfTxtBoxLastMoney.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxLastMoney.TabIndex = 50;
            this.xfTxtBoxLastMoney.Text = "0.00";
            // 
            // xfTxtBoxNeedMoney
            // 
            this.xfTxtBoxNeedMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNeedMoney.IsInput = true;
            this.xfTxtBoxNeedMoney.Location = new System.Drawing.Point(67, 4);
            this.xfTxtBoxNeedMoney.Name = "xfTxtBoxNeedMoney";
            this.xfTxtBoxNeedMoney.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxNeedMoney.TabIndex = 49;
            this.xfTxtBoxNeedMoney.Text = "0.00";
            // 
            // xfTxtBoxRealPay
            // 
            this.xfTxtBoxRealPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRealPay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Payment, "RealPay", true));
            this.xfTxtBoxRealPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxRealPay.IsInput = true;
            this.xfTxtBoxRealPay.Location = new System.Drawing.Point(685, 4);
            this.xfTxtBoxRealPay.Name = "xfTxtBoxRealPay";
            this.xfTxtBoxRealPay.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxRealPay.TabIndex = 47;
            this.xfTxtBoxRealPay.Text = "0.00";
            // 
            // xfPanelTable2
            // 
            this.xfPanelTable2.BackColor = System.Drawing.Color.White;
            this.xfPanelTable2.Controls.Add(this.xfdgCW_PaymentBillDtl);
            this.xfPanelTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTable2.Location = new System.Drawing.Point(0, 301);
            this.xfPanelTable2.Name = "xfPanelTable2";
            this.xfPanelTable2.Size = new System.Drawing.Size(794, 175);
            this.xfPanelTable2.TabIndex = 49;
            // 
            // CW_PaymentBackView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CW_PaymentBackView";
            this.TabText = "";
            this.Text = "采购退款单编辑";
            this.Load += new System.EventHandler(this.CW_PaymentView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PaymentBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PaymentBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PaymentBillDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanelTable1.ResumeLayout(false);
            this.xfPanel5.ResumeLayout(false);
            this.xfPanel5.PerformLayout();
            this.xfPanelTable2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsCW_Payment;
        private System.Data.DataTable dtCW_Payment;
        private System.Data.DataColumn InPaymentID0;
        private System.Data.DataColumn PaymentID1;
        private System.Data.DataColumn BillTime2;
        private System.Data.DataColumn InCompanyID3;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn RealPay8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Summary10;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        private System.Data.DataTable dtCW_PaymentDtl;
        private System.Data.DataColumn SysNo14;
        private System.Data.DataColumn InSubjectID15;
        private System.Data.DataColumn Money16;
        private System.Data.DataColumn Remark17;
        private System.Windows.Forms.BindingSource bsCW_Payment;
        private System.Windows.Forms.BindingSource bsCW_PaymentDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPaymentID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRealPay;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSummary;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSummary;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_PaymentDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_PaymentBillDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private System.Data.DataColumn SubjectID;
        private System.Data.DataColumn SubjectName;
        private System.Data.DataColumn InPaymentID;
        private System.Data.DataTable dtCW_PaymentBillDtl;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InPaymentID10;
        private System.Data.DataColumn InPurchaseBillID;
        private System.Data.DataColumn PaymentMoney;
        private System.Windows.Forms.BindingSource bsCW_PaymentBillDtl;
        private System.Data.DataColumn PurchaseBillID;
        private System.Data.DataColumn PurchaseBillTime;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn LastMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTable1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel5;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTable2;
        private System.Data.DataColumn InBillTypeID;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNeedMoney;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxRealPay;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxLastMoney;
        private System.Data.DataColumn inComID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn IsUseAdvPay;
        private System.Data.DataColumn Fee;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFee;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxFee;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxBalance;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private System.Data.DataColumn Type;
        private System.Data.DataColumn FeeDtl;
    }
}
