namespace MELVIMEX.CW.View.View
{
    partial class CW_ChangeSupPaymentView
    {
        public System.Data.DataSet dsCW_ChangeSupPayment;
        private System.Data.DataTable dtCW_ChangeSupPayment;
        private System.Data.DataColumn InNeedPaymentID;
        private System.Data.DataColumn NeedPaymentID;
        private System.Data.DataColumn PaymentDate;
        private System.Data.DataColumn FromInSupplierID;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        private System.Windows.Forms.BindingSource bsCW_ChangeSupPayment;
        
        private System.Windows.Forms.BindingSource bsCW_ChangeSupPaymentDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxNeedPaymentID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPaymentDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRealPay;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_ChangeSupPaymentDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTable2;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxChangeMoney;
        private System.Data.DataColumn inComID;
        private System.Data.DataColumn ToInSupplierID;
        private System.Data.DataColumn ChangeMoney;
        private System.Data.DataColumn IsFinish;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtbtnToInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtBtnFromInSupplierID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataTable dtCW_ChangeSupPaymentDtl;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InNeedPaymentID1;
        private System.Data.DataColumn inStorageInBillID;
        private System.Data.DataColumn ChangeMoney1;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn StorageInBillID;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn BillPaySumMoney;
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
            this.dsCW_ChangeSupPayment = new System.Data.DataSet();
            this.dtCW_ChangeSupPayment = new System.Data.DataTable();
            this.InNeedPaymentID = new System.Data.DataColumn();
            this.NeedPaymentID = new System.Data.DataColumn();
            this.PaymentDate = new System.Data.DataColumn();
            this.FromInSupplierID = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.DoBillUser12 = new System.Data.DataColumn();
            this.DoBillDate13 = new System.Data.DataColumn();
            this.inComID = new System.Data.DataColumn();
            this.ToInSupplierID = new System.Data.DataColumn();
            this.ChangeMoney = new System.Data.DataColumn();
            this.IsFinish = new System.Data.DataColumn();
            this.dtCW_ChangeSupPaymentDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InNeedPaymentID1 = new System.Data.DataColumn();
            this.inStorageInBillID = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.BillPaySumMoney = new System.Data.DataColumn();
            this.ChangeMoney1 = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.bsCW_ChangeSupPayment = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_ChangeSupPaymentDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPaymentID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxNeedPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPaymentDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRealPay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCW_ChangeSupPaymentDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtbtnToInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfTxtBtnFromInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfTxtBoxChangeMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfPanelTable2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChangeSupPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChangeSupPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChangeSupPaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChangeSupPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChangeSupPaymentDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_ChangeSupPaymentDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.xfPanelTable2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTable2);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable2, 0);
            // 
            // dsCW_ChangeSupPayment
            // 
            this.dsCW_ChangeSupPayment.DataSetName = "dsCW_ChangeSupPayment";
            this.dsCW_ChangeSupPayment.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_ChangeSupPayment,
            this.dtCW_ChangeSupPaymentDtl});
            // 
            // dtCW_ChangeSupPayment
            // 
            this.dtCW_ChangeSupPayment.Columns.AddRange(new System.Data.DataColumn[] {
            this.InNeedPaymentID,
            this.NeedPaymentID,
            this.PaymentDate,
            this.FromInSupplierID,
            this.InUserID5,
            this.InDeptID6,
            this.RatifyState9,
            this.Remark11,
            this.DoBillUser12,
            this.DoBillDate13,
            this.inComID,
            this.ToInSupplierID,
            this.ChangeMoney,
            this.IsFinish});
            this.dtCW_ChangeSupPayment.TableName = "CW_ChangeSupPayment";
            // 
            // InNeedPaymentID
            // 
            this.InNeedPaymentID.ColumnName = "InNeedPaymentID";
            this.InNeedPaymentID.DataType = typeof(int);
            // 
            // NeedPaymentID
            // 
            this.NeedPaymentID.ColumnName = "NeedPaymentID";
            this.NeedPaymentID.MaxLength = 30;
            // 
            // PaymentDate
            // 
            this.PaymentDate.ColumnName = "PaymentDate";
            this.PaymentDate.DataType = typeof(System.DateTime);
            // 
            // FromInSupplierID
            // 
            this.FromInSupplierID.ColumnName = "FromInSupplierID";
            this.FromInSupplierID.DataType = typeof(int);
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
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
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
            // inComID
            // 
            this.inComID.ColumnName = "inComID";
            this.inComID.DataType = typeof(int);
            // 
            // ToInSupplierID
            // 
            this.ToInSupplierID.ColumnName = "ToInSupplierID";
            this.ToInSupplierID.DataType = typeof(int);
            // 
            // ChangeMoney
            // 
            this.ChangeMoney.ColumnName = "ChangeMoney";
            this.ChangeMoney.DataType = typeof(decimal);
            // 
            // IsFinish
            // 
            this.IsFinish.Caption = "IsFinish";
            this.IsFinish.ColumnName = "IsFinish";
            this.IsFinish.DataType = typeof(bool);
            // 
            // dtCW_ChangeSupPaymentDtl
            // 
            this.dtCW_ChangeSupPaymentDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InNeedPaymentID1,
            this.inStorageInBillID,
            this.StorageInBillID,
            this.TotalMainMoney,
            this.BillPaySumMoney,
            this.ChangeMoney1,
            this.Remark});
            this.dtCW_ChangeSupPaymentDtl.TableName = "CW_ChangeSupPaymentDtl";
            // 
            // SysNo
            // 
            this.SysNo.Caption = "SysNo";
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // InNeedPaymentID1
            // 
            this.InNeedPaymentID1.Caption = "InNeedPaymentID";
            this.InNeedPaymentID1.ColumnName = "InNeedPaymentID";
            this.InNeedPaymentID1.DataType = typeof(int);
            // 
            // inStorageInBillID
            // 
            this.inStorageInBillID.ColumnName = "inStorageInBillID";
            this.inStorageInBillID.DataType = typeof(int);
            // 
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // BillPaySumMoney
            // 
            this.BillPaySumMoney.ColumnName = "BillPaySumMoney";
            this.BillPaySumMoney.DataType = typeof(decimal);
            // 
            // ChangeMoney1
            // 
            this.ChangeMoney1.ColumnName = "ChangeMoney";
            this.ChangeMoney1.DataType = typeof(decimal);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // bsCW_ChangeSupPayment
            // 
            this.bsCW_ChangeSupPayment.DataMember = "CW_ChangeSupPayment";
            this.bsCW_ChangeSupPayment.DataSource = this.dsCW_ChangeSupPayment;
            // 
            // bsCW_ChangeSupPaymentDtl
            // 
            this.bsCW_ChangeSupPaymentDtl.DataMember = "CW_ChangeSupPaymentDtl";
            this.bsCW_ChangeSupPaymentDtl.DataSource = this.dsCW_ChangeSupPayment;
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
            // xfTxtBoxNeedPaymentID
            // 
            this.xfTxtBoxNeedPaymentID.AcceptsReturn = true;
            this.xfTxtBoxNeedPaymentID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxNeedPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupPayment, "NeedPaymentID", true));
            this.xfTxtBoxNeedPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_ChangeSupPayment, "InNeedPaymentID", true));
            this.xfTxtBoxNeedPaymentID.Location = new System.Drawing.Point(430, 9);
            this.xfTxtBoxNeedPaymentID.MaxLength = 30;
            this.xfTxtBoxNeedPaymentID.Name = "xfTxtBoxNeedPaymentID";
            this.xfTxtBoxNeedPaymentID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxNeedPaymentID.TabIndex = 0;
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
            // xfDatTimPicPaymentDate
            // 
            this.xfDatTimPicPaymentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicPaymentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_ChangeSupPayment, "PaymentDate", true));
            this.xfDatTimPicPaymentDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupPayment, "PaymentDate", true));
            this.xfDatTimPicPaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPaymentDate.Location = new System.Drawing.Point(644, 8);
            this.xfDatTimPicPaymentDate.Name = "xfDatTimPicPaymentDate";
            this.xfDatTimPicPaymentDate.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicPaymentDate.TabIndex = 1;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(26, 49);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(66, 21);
            this.xfLblInCompanyID.TabIndex = 4;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.Location = new System.Drawing.Point(604, 50);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new System.Drawing.Size(57, 21);
            this.xfLblRealPay.TabIndex = 9;
            this.xfLblRealPay.Text = "减少金额";
            this.xfLblRealPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(34, 76);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(55, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupPayment, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(95, 77);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(670, 50);
            this.xfMulTxtBoxRemark.TabIndex = 10;
            // 
            // xfdgCW_ChangeSupPaymentDtl
            // 
            this.xfdgCW_ChangeSupPaymentDtl.AllowUserToAddRows = true;
            this.xfdgCW_ChangeSupPaymentDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_ChangeSupPaymentDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCW_ChangeSupPaymentDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            
            this.xfdgCW_ChangeSupPaymentDtl.CellClickColumnName = "StorageInBillID";
            this.xfdgCW_ChangeSupPaymentDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_ChangeSupPaymentDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_ChangeSupPaymentDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCW_ChangeSupPaymentDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_ChangeSupPaymentDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCW_ChangeSupPaymentDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCW_ChangeSupPaymentDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_ChangeSupPaymentDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_ChangeSupPaymentDtl.FormName = "";
            this.xfdgCW_ChangeSupPaymentDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_ChangeSupPaymentDtl.InObjectIDName = "";
            this.xfdgCW_ChangeSupPaymentDtl.IsEnterToTab = true;
            this.xfdgCW_ChangeSupPaymentDtl.IsOpenGoods = true;
            this.xfdgCW_ChangeSupPaymentDtl.IsShowSelectBtn = true;
            this.xfdgCW_ChangeSupPaymentDtl.IsUseEditCell = true;
            this.xfdgCW_ChangeSupPaymentDtl.Location = new System.Drawing.Point(0, 0);
            this.xfdgCW_ChangeSupPaymentDtl.MainObjectName = "";
            this.xfdgCW_ChangeSupPaymentDtl.ModelName = "";
            this.xfdgCW_ChangeSupPaymentDtl.ModoleDGName = "";
            this.xfdgCW_ChangeSupPaymentDtl.MultiSelect = false;
            this.xfdgCW_ChangeSupPaymentDtl.Name = "xfdgCW_ChangeSupPaymentDtl";
            this.xfdgCW_ChangeSupPaymentDtl.ObjectDataSet = null;
            this.xfdgCW_ChangeSupPaymentDtl.OwnerForm = null;
            this.xfdgCW_ChangeSupPaymentDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_ChangeSupPaymentDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_ChangeSupPaymentDtl.RowTemplate.Height = 23;
            this.xfdgCW_ChangeSupPaymentDtl.Size = new System.Drawing.Size(794, 373);
            this.xfdgCW_ChangeSupPaymentDtl.StatisticsTypeName = "";
            this.xfdgCW_ChangeSupPaymentDtl.SubInIDName = "";
            this.xfdgCW_ChangeSupPaymentDtl.SubObjectName = "";
            this.xfdgCW_ChangeSupPaymentDtl.TabIndex = 16;
            this.xfdgCW_ChangeSupPaymentDtl.UCBillDefItems = null;
            this.xfdgCW_ChangeSupPaymentDtl.UCBillQtyMoney = null;
            this.xfdgCW_ChangeSupPaymentDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_ChangeSupPaymentDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_ChangeSupPaymentDtl_CellButtonClick);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(22, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "应付款减少单";
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 508);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(794, 35);
            this.xfPanelBottom.TabIndex = 44;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_ChangeSupPayment, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_ChangeSupPayment, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_ChangeSupPayment, "inComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_ChangeSupPayment, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_ChangeSupPayment, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 29, 14, 24, 22, 765);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 3);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtbtnToInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnFromInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxChangeMoney);
            this.xfPanelTop.Controls.Add(this.xfLblRealPay);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPaymentDate);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxNeedPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 135);
            this.xfPanelTop.TabIndex = 45;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(306, 49);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(96, 21);
            this.xfLable2.TabIndex = 49;
            this.xfLable2.Text = "第三方供应商";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtbtnToInSupplierID
            // 
            this.xfTxtbtnToInSupplierID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtbtnToInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtbtnToInSupplierID.BtnShow = true;
            this.xfTxtbtnToInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChangeSupPayment, "ToInSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtbtnToInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtbtnToInSupplierID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.xfTxtbtnToInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtbtnToInSupplierID.IsMaxShow = true;
            this.xfTxtbtnToInSupplierID.Key = 0;
            this.xfTxtbtnToInSupplierID.Location = new System.Drawing.Point(404, 50);
            this.xfTxtbtnToInSupplierID.Name = "xfTxtbtnToInSupplierID";
            this.xfTxtbtnToInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtbtnToInSupplierID.objectIDValue = null;
            this.xfTxtbtnToInSupplierID.ObjectName = "SupplierName";
            this.xfTxtbtnToInSupplierID.objectNameValue = null;
            this.xfTxtbtnToInSupplierID.Size = new System.Drawing.Size(177, 21);
            this.xfTxtbtnToInSupplierID.TabIndex = 48;
            this.xfTxtbtnToInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtbtnToInSupplierID.Tag = "00";
            // 
            // xfTxtBtnFromInSupplierID
            // 
            this.xfTxtBtnFromInSupplierID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnFromInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnFromInSupplierID.BtnShow = true;
            this.xfTxtBtnFromInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChangeSupPayment, "FromInSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnFromInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnFromInSupplierID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.xfTxtBtnFromInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnFromInSupplierID.IsMaxShow = true;
            this.xfTxtBtnFromInSupplierID.Key = 0;
            this.xfTxtBtnFromInSupplierID.Location = new System.Drawing.Point(95, 49);
            this.xfTxtBtnFromInSupplierID.Name = "xfTxtBtnFromInSupplierID";
            this.xfTxtBtnFromInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnFromInSupplierID.objectIDValue = null;
            this.xfTxtBtnFromInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnFromInSupplierID.objectNameValue = null;
            this.xfTxtBtnFromInSupplierID.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBtnFromInSupplierID.TabIndex = 48;
            this.xfTxtBtnFromInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // xfTxtBoxChangeMoney
            // 
            this.xfTxtBoxChangeMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupPayment, "ChangeMoney", true));
            this.xfTxtBoxChangeMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxChangeMoney.IsInput = false;
            this.xfTxtBoxChangeMoney.Location = new System.Drawing.Point(665, 49);
            this.xfTxtBoxChangeMoney.Name = "xfTxtBoxChangeMoney";
            this.xfTxtBoxChangeMoney.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxChangeMoney.TabIndex = 47;
            this.xfTxtBoxChangeMoney.Text = "0.00";
            // 
            // xfPanelTable2
            // 
            this.xfPanelTable2.BackColor = System.Drawing.Color.White;
            this.xfPanelTable2.Controls.Add(this.xfdgCW_ChangeSupPaymentDtl);
            this.xfPanelTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTable2.Location = new System.Drawing.Point(0, 135);
            this.xfPanelTable2.Name = "xfPanelTable2";
            this.xfPanelTable2.Size = new System.Drawing.Size(794, 373);
            this.xfPanelTable2.TabIndex = 49;
            // 
            // CW_ChangeSupPaymentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CW_ChangeSupPaymentView";
            this.TabText = "";
            this.Text = "应付款减少单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChangeSupPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChangeSupPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChangeSupPaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChangeSupPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChangeSupPaymentDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_ChangeSupPaymentDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanelTable2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
