using System.Windows.Forms;

namespace MELVIMEX.CW.View.View
{
    partial class CW_CashChargeView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCW_CashCharge = new System.Data.DataSet();
            this.dtCW_CashCharge = new System.Data.DataTable();
            this.InCashID0 = new System.Data.DataColumn();
            this.CashID1 = new System.Data.DataColumn();
            this.BillTime2 = new System.Data.DataColumn();
            this.InUserID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.RatifyState5 = new System.Data.DataColumn();
            this.Summary6 = new System.Data.DataColumn();
            this.Remark7 = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.RealPay = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtCW_CashChargeDtl = new System.Data.DataTable();
            this.SysNo10 = new System.Data.DataColumn();
            this.InSubjectID11 = new System.Data.DataColumn();
            this.SubjectID = new System.Data.DataColumn();
            this.SubjectName = new System.Data.DataColumn();
            this.Money12 = new System.Data.DataColumn();
            this.Remark13 = new System.Data.DataColumn();
            this.InCashID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsCW_CashCharge = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_CashChargeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblCashID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCashID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSummary = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSummary = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCW_CashChargeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblRealPay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRealPay = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfLblMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.InSubjectID = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_CashCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_CashCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_CashChargeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_CashCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_CashChargeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_CashChargeDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCW_CashChargeDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(811, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCW_CashChargeDtl, 0);
            //
            // dsCW_CashCharge
            // 
            this.dsCW_CashCharge.DataSetName = "dsCW_CashCharge";
            this.dsCW_CashCharge.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_CashCharge,
            this.dtCW_CashChargeDtl});
            // 
            // dtCW_CashCharge
            // 
            this.dtCW_CashCharge.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCashID0,
            this.CashID1,
            this.BillTime2,
            this.InUserID3,
            this.InDeptID4,
            this.RatifyState5,
            this.Summary6,
            this.Remark7,
            this.DoBillUser8,
            this.DoBillDate9,
            this.RealPay, 
            this.InComID,
            this.InSubjectID});
            this.dtCW_CashCharge.TableName = "CW_CashCharge";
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
            // InUserID3
            // 
            this.InUserID3.ColumnName = "InUserID";
            this.InUserID3.DataType = typeof(int);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // RatifyState5
            // 
            this.RatifyState5.ColumnName = "RatifyState";
            this.RatifyState5.DataType = typeof(int);
            // 
            // Summary6
            // 
            this.Summary6.ColumnName = "Summary";
            this.Summary6.MaxLength = 1000;
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            this.Remark7.MaxLength = 1000;
            // 
            // DoBillUser8
            // 
            this.DoBillUser8.ColumnName = "DoBillUser";
            this.DoBillUser8.DataType = typeof(int);
            // 
            // DoBillDate9
            // 
            this.DoBillDate9.ColumnName = "DoBillDate";
            this.DoBillDate9.DataType = typeof(System.DateTime);
            // 
            // RealPay
            // 
            this.RealPay.ColumnName = "RealPay";
            this.RealPay.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtCW_CashChargeDtl
            // 
            this.dtCW_CashChargeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo10,
            this.InSubjectID11,
            this.SubjectID,
            this.SubjectName,
            this.Money12,
            this.Remark13,
            this.InCashID,
            this.dataColumn1});
            this.dtCW_CashChargeDtl.TableName = "CW_CashChargeDtl";
            // 
            // SysNo10
            // 
            this.SysNo10.ColumnName = "SysNo";
            this.SysNo10.DataType = typeof(int);
            // 
            // InSubjectID11
            // 
            this.InSubjectID11.ColumnName = "InSubjectID";
            this.InSubjectID11.DataType = typeof(int);
            // 
            // SubjectID
            // 
            this.SubjectID.ColumnName = "SubjectID";
            // 
            // SubjectName
            // 
            this.SubjectName.ColumnName = "SubjectName";
            // 
            // Money12
            // 
            this.Money12.ColumnName = "Money";
            this.Money12.DataType = typeof(decimal);
            // 
            // Remark13
            // 
            this.Remark13.ColumnName = "Remark";
            this.Remark13.MaxLength = 100;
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
            // bsCW_CashCharge
            // 
            this.bsCW_CashCharge.DataMember = "CW_CashCharge";
            this.bsCW_CashCharge.DataSource = this.dsCW_CashCharge;
            // 
            // bsCW_CashChargeDtl
            // 
            this.bsCW_CashChargeDtl.DataMember = "CW_CashChargeDtl";
            this.bsCW_CashChargeDtl.DataSource = this.dsCW_CashCharge;
            // 
            // xfLblCashID
            // 
            this.xfLblCashID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblCashID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblCashID.ForeColor = System.Drawing.Color.White;
            this.xfLblCashID.Location = new System.Drawing.Point(410, 10);
            this.xfLblCashID.Name = "xfLblCashID";
            this.xfLblCashID.Size = new System.Drawing.Size(35, 21);
            this.xfLblCashID.TabIndex = 2;
            this.xfLblCashID.Text = "单号";
            this.xfLblCashID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCashID
            // 
            this.xfTxtBoxCashID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxCashID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_CashCharge, "InCashID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCashID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_CashCharge, "CashID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCashID.Location = new System.Drawing.Point(446, 9);
            this.xfTxtBoxCashID.MaxLength = 30;
            this.xfTxtBoxCashID.Name = "xfTxtBoxCashID";
            this.xfTxtBoxCashID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxCashID.TabIndex = 0;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblBillTime.Location = new System.Drawing.Point(607, 9);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblBillTime.TabIndex = 3;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_CashCharge, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_CashCharge, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new System.Drawing.Point(664, 9);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // xfLblSummary
            // 
            this.xfLblSummary.Location = new System.Drawing.Point(50, 50);
            this.xfLblSummary.Name = "xfLblSummary";
            this.xfLblSummary.Size = new System.Drawing.Size(36, 21);
            this.xfLblSummary.TabIndex = 7;
            this.xfLblSummary.Text = "摘要";
            this.xfLblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSummary
            // 
            this.xfTxtBoxSummary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_CashCharge, "Summary", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSummary.Location = new System.Drawing.Point(92, 50);
            this.xfTxtBoxSummary.MaxLength = 1000;
            this.xfTxtBoxSummary.Multiline = true;
            this.xfTxtBoxSummary.Name = "xfTxtBoxSummary";
            this.xfTxtBoxSummary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxSummary.Size = new System.Drawing.Size(637, 21);
            this.xfTxtBoxSummary.TabIndex = 5;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(24, 79);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(62, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "附加说明";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgCW_CashChargeDtl
            // 
            this.xfdgCW_CashChargeDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_CashChargeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_CashChargeDtl.CellClickColumnName = "SubjectName";
            this.xfdgCW_CashChargeDtl.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_CashChargeDtl.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.xfdgCW_CashChargeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCW_CashChargeDtl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.xfdgCW_CashChargeDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCW_CashChargeDtl.Dock = DockStyle.Fill;
            this.xfdgCW_CashChargeDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_CashChargeDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_CashChargeDtl.FormName = "";
            this.xfdgCW_CashChargeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_CashChargeDtl.InObjectIDName = "";
            this.xfdgCW_CashChargeDtl.IsEnterToTab = true;
            this.xfdgCW_CashChargeDtl.IsOpenGoods = true;
            this.xfdgCW_CashChargeDtl.IsShowSelectBtn = true;
            this.xfdgCW_CashChargeDtl.IsUseEditCell = true;
            this.xfdgCW_CashChargeDtl.Location = new System.Drawing.Point(0, 106);
            this.xfdgCW_CashChargeDtl.MainObjectName = "";
            this.xfdgCW_CashChargeDtl.ModelName = "";
            this.xfdgCW_CashChargeDtl.ModoleDGName = "";
            this.xfdgCW_CashChargeDtl.MultiSelect = false;
            this.xfdgCW_CashChargeDtl.Name = "xfdgCW_CashChargeDtl";
            this.xfdgCW_CashChargeDtl.ObjectDataSet = null;
            this.xfdgCW_CashChargeDtl.OwnerForm = null;
            this.xfdgCW_CashChargeDtl.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.xfdgCW_CashChargeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_CashChargeDtl.RowTemplate.Height = 23;
            this.xfdgCW_CashChargeDtl.Size = new System.Drawing.Size(811, 319);
            this.xfdgCW_CashChargeDtl.StatisticsTypeName = "";
            this.xfdgCW_CashChargeDtl.SubInIDName = "";
            this.xfdgCW_CashChargeDtl.SubObjectName = "";
            this.xfdgCW_CashChargeDtl.TabIndex = 11;
            this.xfdgCW_CashChargeDtl.UCBillDefItems = null;
            this.xfdgCW_CashChargeDtl.UCBillQtyMoney = null;
            this.xfdgCW_CashChargeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_CashChargeDtl.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCW_CashChargeDtl_CellValueChanged);
            this.xfdgCW_CashChargeDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_CashChargeDtl_CellButtonClick);
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.Location = new System.Drawing.Point(9, 8);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new System.Drawing.Size(55, 21);
            this.xfLblRealPay.TabIndex = 23;
            this.xfLblRealPay.Text = "实付金额";
            this.xfLblRealPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRealPay
            // 
            this.xfTxtBoxRealPay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_CashCharge, "RealPay", true));
            this.xfTxtBoxRealPay.Location = new System.Drawing.Point(65, 8);
            this.xfTxtBoxRealPay.MaxLength = 8;
            this.xfTxtBoxRealPay.Name = "xfTxtBoxRealPay";
            this.xfTxtBoxRealPay.Size = new System.Drawing.Size(131, 21);
            this.xfTxtBoxRealPay.TabIndex = 21;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(20, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 19;
            this.xfLblTitle.Text = "现金费用单";
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Controls.Add(this.xfLblMoney);
            this.xfPanelBottom.Controls.Add(this.xfLblRealPay);
            this.xfPanelBottom.Controls.Add(this.xfTxtBoxRealPay);
            this.xfPanelBottom.Dock = DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 425);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(811, 67);
            this.xfPanelBottom.TabIndex = 42;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_CashCharge, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_CashCharge, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_CashCharge, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_CashCharge, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_CashCharge, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 9, 26, 15, 10, 3, 109);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 35);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(811, 32);
            this.ucBillDeptUserDate1.TabIndex = 27;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfLblMoney
            // 
            this.xfLblMoney.AutoSize = true;
            this.xfLblMoney.Location = new System.Drawing.Point(209, 15);
            this.xfLblMoney.Name = "xfLblMoney";
            this.xfLblMoney.Size = new System.Drawing.Size(41, 12);
            this.xfLblMoney.TabIndex = 26;
            this.xfLblMoney.Text = "金额:0";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSummary);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblSummary);
            this.xfPanelTop.Controls.Add(this.xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCashID);
            this.xfPanelTop.Controls.Add(this.xfLblCashID);
            this.xfPanelTop.Dock = DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(811, 106);
            this.xfPanelTop.TabIndex = 43;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_CashCharge, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(92, 79);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(637, 21);
            this.xfMulTxtBoxRemark.TabIndex = 33;
            // 
            // InSubjectID
            // 
            this.InSubjectID.ColumnName = "InSubjectID";
            this.InSubjectID.DataType = typeof(int);
            // 
            // CW_CashChargeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 517);
            this.Name = "CW_CashChargeView";
            this.TabText = "";
            this.Text = "现金费用单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_CashCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_CashCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_CashChargeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_CashCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_CashChargeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_CashChargeDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelBottom.PerformLayout();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public System.Data.DataSet dsCW_CashCharge;
        private System.Data.DataTable dtCW_CashCharge;
        private System.Data.DataColumn InCashID0;
        private System.Data.DataColumn CashID1;
        private System.Data.DataColumn BillTime2;
        private System.Data.DataColumn InUserID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn RatifyState5;
        private System.Data.DataColumn Summary6;
        private System.Data.DataColumn Remark7;
        private System.Data.DataColumn DoBillUser8;
        private System.Data.DataColumn DoBillDate9;
        private System.Data.DataTable dtCW_CashChargeDtl;
        private System.Data.DataColumn SysNo10;
        private System.Data.DataColumn InSubjectID11;
        private System.Data.DataColumn Money12;
        private System.Data.DataColumn Remark13;
        private System.Windows.Forms.BindingSource bsCW_CashCharge;
        private System.Windows.Forms.BindingSource bsCW_CashChargeDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCashID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCashID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSummary;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSummary;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_CashChargeDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRealPay;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRealPay;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn InCashID;
        private System.Data.DataColumn SubjectID;
        private System.Data.DataColumn SubjectName;
        private System.Data.DataColumn RealPay;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoney;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InSubjectID;
    }
}
