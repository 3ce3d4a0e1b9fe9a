namespace MELVIMEX.CW.View.View
{
    partial class CW_GatheringBackView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCW_Gathering = new System.Data.DataSet();
            this.dtCW_Gathering = new System.Data.DataTable();
            this.InGatheringID0 = new System.Data.DataColumn();
            this.GatheringID1 = new System.Data.DataColumn();
            this.BillTime2 = new System.Data.DataColumn();
            this.InCompanyID3 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.GatheringMoney8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Summary10 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.DoBillUser12 = new System.Data.DataColumn();
            this.DoBillDate13 = new System.Data.DataColumn();
            this.InBillTypeID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.IsUseAdvPay = new System.Data.DataColumn();
            this.Fee = new System.Data.DataColumn();
            this.dtCW_GatheringDtl = new System.Data.DataTable();
            this.SysNo14 = new System.Data.DataColumn();
            this.InSubjectID15 = new System.Data.DataColumn();
            this.SubjectID = new System.Data.DataColumn();
            this.SubjectName = new System.Data.DataColumn();
            this.Money16 = new System.Data.DataColumn();
            this.Remark17 = new System.Data.DataColumn();
            this.InGatheringID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.FeeDtl = new System.Data.DataColumn();
            this.dtCW_GatheringBillDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InGatheringID10 = new System.Data.DataColumn();
            this.InSalesBillID = new System.Data.DataColumn();
            this.SalesBillID = new System.Data.DataColumn();
            this.SalesBillTime = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.LastMoney = new System.Data.DataColumn();
            this.GatheringMoney = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.Type = new System.Data.DataColumn();
            this.bsCW_Gathering = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_GatheringDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblGatheringID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGatheringID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGatheringMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSummary = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSummary = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCW_GatheringBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfDatTimPicBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.bsCW_GatheringBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDecTxtBoxBalance = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGatheringFee = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblFee = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanel5 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxNeedMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxLastMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxGatheringMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfPanelTable2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanelTable1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgCW_GatheringDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Gathering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Gathering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GatheringDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GatheringBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Gathering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GatheringDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_GatheringBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GatheringBillDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.xfPanel5.SuspendLayout();
            this.xfPanelTable2.SuspendLayout();
            this.xfPanelTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_GatheringDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(144, 4);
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
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel5, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTable2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_Gathering
            // 
            this.dsCW_Gathering.DataSetName = "dsCW_Gathering";
            this.dsCW_Gathering.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_Gathering,
            this.dtCW_GatheringDtl,
            this.dtCW_GatheringBillDtl});
            // 
            // dtCW_Gathering
            // 
            this.dtCW_Gathering.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGatheringID0,
            this.GatheringID1,
            this.BillTime2,
            this.InCompanyID3,
            this.InUserID5,
            this.InDeptID6,
            this.GatheringMoney8,
            this.RatifyState9,
            this.Summary10,
            this.Remark11,
            this.DoBillUser12,
            this.DoBillDate13,
            this.InBillTypeID,
            this.InComID,
            this.IsUseAdvPay,
            this.Fee});
            this.dtCW_Gathering.TableName = "CW_Gathering";
            this.InGatheringID0.ColumnName = "InGatheringID";
            this.InGatheringID0.DataType = typeof(int);
            this.GatheringID1.ColumnName = "GatheringID";
            this.GatheringID1.MaxLength = 30;
            this.BillTime2.ColumnName = "BillTime";
            this.BillTime2.DataType = typeof(System.DateTime);
            this.InCompanyID3.ColumnName = "InCompanyID";
            this.InCompanyID3.DataType = typeof(int);
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            this.InDeptID6.ColumnName = "InDeptID";
            this.InDeptID6.DataType = typeof(int);
            this.GatheringMoney8.ColumnName = "GatheringMoney";
            this.GatheringMoney8.DataType = typeof(decimal);
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            this.Summary10.ColumnName = "Summary";
            this.Summary10.MaxLength = 1000;
            this.Remark11.ColumnName = "Remark";
            this.Remark11.MaxLength = 1000;
            this.DoBillUser12.ColumnName = "DoBillUser";
            this.DoBillUser12.DataType = typeof(int);
            this.DoBillDate13.ColumnName = "DoBillDate";
            this.DoBillDate13.DataType = typeof(System.DateTime);
            this.InBillTypeID.ColumnName = "InBillTypeID";
            this.InBillTypeID.DataType = typeof(int);
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            this.IsUseAdvPay.ColumnName = "IsUseAdvPay";
            this.IsUseAdvPay.DataType = typeof(bool);
            this.Fee.Caption = "fee";
            this.Fee.ColumnName = "Fee";
            this.Fee.DataType = typeof(decimal);
            // 
            // dtCW_GatheringDtl
            // 
            this.dtCW_GatheringDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo14,
            this.InSubjectID15,
            this.SubjectID,
            this.SubjectName,
            this.Money16,
            this.Remark17,
            this.InGatheringID,
            this.dataColumn1,
            this.FeeDtl});
            this.dtCW_GatheringDtl.TableName = "CW_GatheringDtl";
            this.SysNo14.ColumnName = "SysNo";
            this.SysNo14.DataType = typeof(int);
            this.InSubjectID15.ColumnName = "InSubjectID";
            this.InSubjectID15.DataType = typeof(int);
            this.SubjectID.ColumnName = "SubjectID";
            this.SubjectName.ColumnName = "SubjectName";
            this.Money16.ColumnName = "Money";
            this.Money16.DataType = typeof(decimal);
            this.Remark17.ColumnName = "Remark";
            this.Remark17.MaxLength = 100;
            this.InGatheringID.ColumnName = "InGatheringID";
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            this.FeeDtl.ColumnName = "FeeDtl";
            this.FeeDtl.DataType = typeof(decimal);
            // 
            // dtCW_GatheringBillDtl
            // 
            this.dtCW_GatheringBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InGatheringID10,
            this.InSalesBillID,
            this.SalesBillID,
            this.SalesBillTime,
            this.TotalMainMoney,
            this.LastMoney,
            this.GatheringMoney,
            this.dataColumn2,
            this.Type});
            this.dtCW_GatheringBillDtl.TableName = "CW_GatheringBillDtl";
            this.SysNo.ColumnName = "SysNo";
            this.InGatheringID10.ColumnName = "InGatheringID";
            this.InSalesBillID.ColumnName = "InSalesBillID";
            this.SalesBillID.ColumnName = "SalesBillID";
            this.SalesBillTime.ColumnName = "SalesBillTime";
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            this.LastMoney.ColumnName = "LastMoney";
            this.LastMoney.DataType = typeof(decimal);
            this.GatheringMoney.ColumnName = "GatheringMoney";
            this.GatheringMoney.DataType = typeof(decimal);
            this.dataColumn2.ColumnName = "Dr";
            this.dataColumn2.DataType = typeof(bool);
            this.dataColumn2.DefaultValue = false;
            this.Type.ColumnName = "Type";
            this.Type.DataType = typeof(int);
            // 
            // bsCW_Gathering
            // 
            this.bsCW_Gathering.DataMember = "CW_Gathering";
            this.bsCW_Gathering.DataSource = this.dsCW_Gathering;
            // 
            // bsCW_GatheringDtl
            // 
            this.bsCW_GatheringDtl.DataMember = "CW_GatheringDtl";
            this.bsCW_GatheringDtl.DataSource = this.dsCW_Gathering;
            // 
            // xfLblGatheringID
            // 
            this.xfLblGatheringID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblGatheringID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblGatheringID.ForeColor = System.Drawing.Color.White;
            this.xfLblGatheringID.Location = new System.Drawing.Point(410, 9);
            this.xfLblGatheringID.Name = "xfLblGatheringID";
            this.xfLblGatheringID.Size = new System.Drawing.Size(32, 21);
            this.xfLblGatheringID.TabIndex = 2;
            this.xfLblGatheringID.Text = "单号";
            this.xfLblGatheringID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGatheringID
            // 
            this.xfTxtBoxGatheringID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxGatheringID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_Gathering, "InGatheringID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGatheringID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Gathering, "GatheringID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGatheringID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGatheringID.Location = new System.Drawing.Point(444, 9);
            this.xfTxtBoxGatheringID.MaxLength = 30;
            this.xfTxtBoxGatheringID.Name = "xfTxtBoxGatheringID";
            this.xfTxtBoxGatheringID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBoxGatheringID.TabIndex = 0;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblBillTime.Location = new System.Drawing.Point(584, 9);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblBillTime.TabIndex = 3;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(49, 49);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(35, 21);
            this.xfLblInCompanyID.TabIndex = 4;
            this.xfLblInCompanyID.Text = "客户";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGatheringMoney
            // 
            this.xfLblGatheringMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblGatheringMoney.Location = new System.Drawing.Point(617, 5);
            this.xfLblGatheringMoney.Name = "xfLblGatheringMoney";
            this.xfLblGatheringMoney.Size = new System.Drawing.Size(60, 21);
            this.xfLblGatheringMoney.TabIndex = 9;
            this.xfLblGatheringMoney.Text = "实退金额";
            this.xfLblGatheringMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSummary
            // 
            this.xfLblSummary.Location = new System.Drawing.Point(49, 78);
            this.xfLblSummary.Name = "xfLblSummary";
            this.xfLblSummary.Size = new System.Drawing.Size(33, 21);
            this.xfLblSummary.TabIndex = 11;
            this.xfLblSummary.Text = "摘要";
            this.xfLblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSummary
            // 
            this.xfTxtBoxSummary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Gathering, "Summary", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSummary.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSummary.Location = new System.Drawing.Point(88, 78);
            this.xfTxtBoxSummary.MaxLength = 1000;
            this.xfTxtBoxSummary.Multiline = true;
            this.xfTxtBoxSummary.Name = "xfTxtBoxSummary";
            this.xfTxtBoxSummary.Size = new System.Drawing.Size(491, 21);
            this.xfTxtBoxSummary.TabIndex = 9;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(28, 106);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(56, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "附加说明";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(21, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 20;
            this.xfLblTitle.Text = "销售退款单";
            // 
            // xfdgCW_GatheringBillDtl
            // 
            this.xfdgCW_GatheringBillDtl.AllowUserToAddRows = false;
            this.xfdgCW_GatheringBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_GatheringBillDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCW_GatheringBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_GatheringBillDtl.CellClickColumnName = "";
            this.xfdgCW_GatheringBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_GatheringBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_GatheringBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCW_GatheringBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_GatheringBillDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_GatheringBillDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCW_GatheringBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCW_GatheringBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_GatheringBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_GatheringBillDtl.FormName = "";
            this.xfdgCW_GatheringBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_GatheringBillDtl.InObjectIDName = "";
            this.xfdgCW_GatheringBillDtl.IsEnterToTab = true;
            this.xfdgCW_GatheringBillDtl.IsOpenGoods = true;
            this.xfdgCW_GatheringBillDtl.IsShowSelectBtn = true;
            this.xfdgCW_GatheringBillDtl.IsUseEditCell = true;
            this.xfdgCW_GatheringBillDtl.IsUserDelete = true;
            this.xfdgCW_GatheringBillDtl.Location = new System.Drawing.Point(0, 0);
            this.xfdgCW_GatheringBillDtl.MainObjectName = "";
            this.xfdgCW_GatheringBillDtl.ModelName = "";
            this.xfdgCW_GatheringBillDtl.ModoleDGName = "";
            this.xfdgCW_GatheringBillDtl.MultiSelect = false;
            this.xfdgCW_GatheringBillDtl.Name = "xfdgCW_GatheringBillDtl";
            this.xfdgCW_GatheringBillDtl.ObjectDataSet = null;
            this.xfdgCW_GatheringBillDtl.OwnerForm = null;
            this.xfdgCW_GatheringBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_GatheringBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_GatheringBillDtl.RowTemplate.Height = 23;
            this.xfdgCW_GatheringBillDtl.Size = new System.Drawing.Size(794, 145);
            this.xfdgCW_GatheringBillDtl.StatisticsTypeName = "";
            this.xfdgCW_GatheringBillDtl.SubInIDName = "";
            this.xfdgCW_GatheringBillDtl.SubObjectName = "";
            this.xfdgCW_GatheringBillDtl.TabIndex = 21;
            this.xfdgCW_GatheringBillDtl.UCBillDefItems = null;
            this.xfdgCW_GatheringBillDtl.UCBillQtyMoney = null;
            this.xfdgCW_GatheringBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_GatheringBillDtl.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCW_GatheringBillDtl_CellValueChanged);
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_Gathering, "InCompanyID", true));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(88, 51);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(491, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 27;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Gathering, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_Gathering, "BillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new System.Drawing.Point(642, 9);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new System.Drawing.Size(128, 21);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // bsCW_GatheringBillDtl
            // 
            this.bsCW_GatheringBillDtl.DataMember = "CW_GatheringBillDtl";
            this.bsCW_GatheringBillDtl.DataSource = this.dsCW_Gathering;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(7, 4);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(55, 21);
            this.xfLable1.TabIndex = 31;
            this.xfLable1.Text = "应退金额";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable2.Location = new System.Drawing.Point(442, 5);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(74, 21);
            this.xfLable2.TabIndex = 40;
            this.xfLable2.Text = "可分配金额";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 471);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(794, 72);
            this.xfPanelBottom.TabIndex = 42;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_Gathering, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_Gathering, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_Gathering, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_Gathering, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_Gathering, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 18, 11, 8, 14, 343);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 40);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 51;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfDecTxtBoxBalance);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxGatheringFee);
            this.xfPanelTop.Controls.Add(this.xfLblFee);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSummary);
            this.xfPanelTop.Controls.Add(this.xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxGatheringID);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblGatheringID);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfLblSummary);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 135);
            this.xfPanelTop.TabIndex = 43;
            // 
            // xfDecTxtBoxBalance
            // 
            this.xfDecTxtBoxBalance.Enabled = false;
            this.xfDecTxtBoxBalance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxBalance.IsInput = true;
            this.xfDecTxtBoxBalance.Location = new System.Drawing.Point(686, 76);
            this.xfDecTxtBoxBalance.Name = "xfDecTxtBoxBalance";
            this.xfDecTxtBoxBalance.ReadOnly = true;
            this.xfDecTxtBoxBalance.Size = new System.Drawing.Size(100, 21);
            this.xfDecTxtBoxBalance.TabIndex = 55;
            this.xfDecTxtBoxBalance.Text = "0.00";
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(630, 77);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(57, 21);
            this.xfLable5.TabIndex = 54;
            this.xfLable5.Text = "账户余额";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGatheringFee
            // 
            this.xfTxtBoxGatheringFee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Gathering, "Fee", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGatheringFee.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxGatheringFee.IsInput = true;
            this.xfTxtBoxGatheringFee.Location = new System.Drawing.Point(686, 104);
            this.xfTxtBoxGatheringFee.Name = "xfTxtBoxGatheringFee";
            this.xfTxtBoxGatheringFee.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxGatheringFee.TabIndex = 55;
            this.xfTxtBoxGatheringFee.Text = "0.00";
            // 
            // xfLblFee
            // 
            this.xfLblFee.ForeColor = System.Drawing.Color.Black;
            this.xfLblFee.Location = new System.Drawing.Point(646, 105);
            this.xfLblFee.Name = "xfLblFee";
            this.xfLblFee.Size = new System.Drawing.Size(41, 21);
            this.xfLblFee.TabIndex = 54;
            this.xfLblFee.Text = "手续费";
            this.xfLblFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Gathering, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(88, 107);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(491, 21);
            this.xfMulTxtBoxRemark.TabIndex = 32;
            // 
            // xfPanel5
            // 
            this.xfPanel5.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel5.Controls.Add(this.xfTxtBoxNeedMoney);
            this.xfPanel5.Controls.Add(this.xfTxtBoxLastMoney);
            this.xfPanel5.Controls.Add(this.xfTxtBoxGatheringMoney);
            this.xfPanel5.Controls.Add(this.xfLable1);
            this.xfPanel5.Controls.Add(this.xfLblGatheringMoney);
            this.xfPanel5.Controls.Add(this.xfLable2);
            this.xfPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel5.Location = new System.Drawing.Point(0, 297);
            this.xfPanel5.Name = "xfPanel5";
            this.xfPanel5.Size = new System.Drawing.Size(794, 29);
            this.xfPanel5.TabIndex = 46;
            // 
            // xfTxtBoxNeedMoney
            // 
            this.xfTxtBoxNeedMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNeedMoney.IsInput = true;
            this.xfTxtBoxNeedMoney.Location = new System.Drawing.Point(62, 4);
            this.xfTxtBoxNeedMoney.Name = "xfTxtBoxNeedMoney";
            this.xfTxtBoxNeedMoney.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxNeedMoney.TabIndex = 47;
            this.xfTxtBoxNeedMoney.Text = "0.00";
            // 
            // xfTxtBoxLastMoney
            // 
            this.xfTxtBoxLastMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxLastMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxLastMoney.IsInput = true;
            this.xfTxtBoxLastMoney.Location = new System.Drawing.Point(515, 4);
            this.xfTxtBoxLastMoney.Name = "xfTxtBoxLastMoney";
            this.xfTxtBoxLastMoney.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxLastMoney.TabIndex = 46;
            this.xfTxtBoxLastMoney.Text = "0.00";
            // 
            // xfTxtBoxGatheringMoney
            // 
            this.xfTxtBoxGatheringMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxGatheringMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_Gathering, "GatheringMoney", true));
            this.xfTxtBoxGatheringMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxGatheringMoney.IsInput = true;
            this.xfTxtBoxGatheringMoney.Location = new System.Drawing.Point(679, 4);
            this.xfTxtBoxGatheringMoney.Name = "xfTxtBoxGatheringMoney";
            this.xfTxtBoxGatheringMoney.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxGatheringMoney.TabIndex = 45;
            this.xfTxtBoxGatheringMoney.Text = "0.00";
            // 
            // xfPanelTable2
            // 
            this.xfPanelTable2.BackColor = System.Drawing.Color.White;
            this.xfPanelTable2.Controls.Add(this.xfdgCW_GatheringBillDtl);
            this.xfPanelTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTable2.Location = new System.Drawing.Point(0, 326);
            this.xfPanelTable2.Name = "xfPanelTable2";
            this.xfPanelTable2.Size = new System.Drawing.Size(794, 145);
            this.xfPanelTable2.TabIndex = 47;
            // 
            // xfPanelTable1
            // 
            this.xfPanelTable1.BackColor = System.Drawing.Color.White;
            this.xfPanelTable1.Controls.Add(this.xfdgCW_GatheringDtl);
            this.xfPanelTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTable1.Location = new System.Drawing.Point(0, 135);
            this.xfPanelTable1.Name = "xfPanelTable1";
            this.xfPanelTable1.Size = new System.Drawing.Size(794, 162);
            this.xfPanelTable1.TabIndex = 45;
            // 
            // xfdgCW_GatheringDtl
            // 
            this.xfdgCW_GatheringDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_GatheringDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCW_GatheringDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_GatheringDtl.CellClickColumnName = "SubjectName";
            this.xfdgCW_GatheringDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_GatheringDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_GatheringDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgCW_GatheringDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_GatheringDtl.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_GatheringDtl.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgCW_GatheringDtl.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgCW_GatheringDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_GatheringDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_GatheringDtl.FormName = "";
            this.xfdgCW_GatheringDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_GatheringDtl.InObjectIDName = "";
            this.xfdgCW_GatheringDtl.IsEnterToTab = true;
            this.xfdgCW_GatheringDtl.IsOpenGoods = true;
            this.xfdgCW_GatheringDtl.IsShowSelectBtn = true;
            this.xfdgCW_GatheringDtl.IsUseEditCell = true;
            this.xfdgCW_GatheringDtl.IsUserDelete = true;
            this.xfdgCW_GatheringDtl.Location = new System.Drawing.Point(0, 0);
            this.xfdgCW_GatheringDtl.MainObjectName = "";
            this.xfdgCW_GatheringDtl.ModelName = "";
            this.xfdgCW_GatheringDtl.ModoleDGName = "";
            this.xfdgCW_GatheringDtl.MultiSelect = false;
            this.xfdgCW_GatheringDtl.Name = "xfdgCW_GatheringDtl";
            this.xfdgCW_GatheringDtl.ObjectDataSet = null;
            this.xfdgCW_GatheringDtl.OwnerForm = null;
            this.xfdgCW_GatheringDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_GatheringDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgCW_GatheringDtl.RowTemplate.Height = 23;
            this.xfdgCW_GatheringDtl.Size = new System.Drawing.Size(794, 162);
            this.xfdgCW_GatheringDtl.StatisticsTypeName = "";
            this.xfdgCW_GatheringDtl.SubInIDName = "";
            this.xfdgCW_GatheringDtl.SubObjectName = "";
            this.xfdgCW_GatheringDtl.TabIndex = 15;
            this.xfdgCW_GatheringDtl.UCBillDefItems = null;
            this.xfdgCW_GatheringDtl.UCBillQtyMoney = null;
            this.xfdgCW_GatheringDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_GatheringDtl.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCW_GatheringDtl_CellValueChanged);
            this.xfdgCW_GatheringDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_GatheringDtl_CellButtonClick);
            // 
            // CW_GatheringBackView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CW_GatheringBackView";
            this.TabText = "销售退款编辑";
            this.Text = "销售退款编辑";
            this.Load += new System.EventHandler(this.CW_GatheringView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_Gathering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_Gathering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GatheringDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_GatheringBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_Gathering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GatheringDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_GatheringBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_GatheringBillDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanel5.ResumeLayout(false);
            this.xfPanel5.PerformLayout();
            this.xfPanelTable2.ResumeLayout(false);
            this.xfPanelTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_GatheringDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsCW_Gathering;
        private System.Data.DataTable dtCW_Gathering;
        private System.Data.DataColumn InGatheringID0;
        private System.Data.DataColumn GatheringID1;
        private System.Data.DataColumn BillTime2;
        private System.Data.DataColumn InCompanyID3;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn GatheringMoney8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Summary10;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        private System.Data.DataTable dtCW_GatheringDtl;
        private System.Data.DataColumn SysNo14;
        private System.Data.DataColumn InSubjectID15;
        private System.Data.DataColumn Money16;
        private System.Data.DataColumn Remark17;
        private System.Windows.Forms.BindingSource bsCW_Gathering;
        private System.Windows.Forms.BindingSource bsCW_GatheringDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGatheringID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGatheringID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGatheringMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSummary;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSummary;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_GatheringBillDtl;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private System.Data.DataColumn SubjectID;
        private System.Data.DataColumn SubjectName;
        private System.Data.DataColumn InGatheringID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicBillTime;
        private System.Data.DataTable dtCW_GatheringBillDtl;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InGatheringID10;
        private System.Data.DataColumn InSalesBillID;
        private System.Data.DataColumn GatheringMoney;
        private System.Windows.Forms.BindingSource bsCW_GatheringBillDtl;
        private System.Data.DataColumn SalesBillID;
        private System.Data.DataColumn SalesBillTime;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn LastMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel5;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTable2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTable1;
        private System.Data.DataColumn InBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNeedMoney;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxLastMoney;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxGatheringMoney;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_GatheringDtl;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn IsUseAdvPay;
        private System.Data.DataColumn Fee;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFee;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxGatheringFee;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxBalance;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private System.Data.DataColumn Type;
        private System.Data.DataColumn FeeDtl;
    }
}
