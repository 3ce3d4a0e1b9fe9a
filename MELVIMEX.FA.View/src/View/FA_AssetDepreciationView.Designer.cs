namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetDepreciationView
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
            this.dsFA_AssetDepreciation = new System.Data.DataSet();
            this.dtFA_AssetDepreciation = new System.Data.DataTable();
            this.InAssetDepreciationID0 = new System.Data.DataColumn();
            this.AssetDepreciationID1 = new System.Data.DataColumn();
            this.DepreciationDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.DepreciationMonth6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.Dr11 = new System.Data.DataColumn();
            this.dtFA_AssetDepreciationDtl = new System.Data.DataTable();
            this.SysNo12 = new System.Data.DataColumn();
            this.InAssetDepreciationID13 = new System.Data.DataColumn();
            this.AssetBarCode14 = new System.Data.DataColumn();
            this.AssetTypeName0 = new System.Data.DataColumn();
            this.AssetInfoName0 = new System.Data.DataColumn();
            this.AssetInfoID = new System.Data.DataColumn();
            this.Spec0 = new System.Data.DataColumn();
            this.Model0 = new System.Data.DataColumn();
            this.Quantity0 = new System.Data.DataColumn();
            this.OriginalCost0 = new System.Data.DataColumn();
            this.BuyDate0 = new System.Data.DataColumn();
            this.CompanyName0 = new System.Data.DataColumn();
            this.DeptName0 = new System.Data.DataColumn();
            this.UserName0 = new System.Data.DataColumn();
            this.StoragePlaceName0 = new System.Data.DataColumn();
            this.ResidualsRate1 = new System.Data.DataColumn();
            this.MonthCarryDepreciation1 = new System.Data.DataColumn();
            this.AccumulatedDepreciation1 = new System.Data.DataColumn();
            this.NetWorth1 = new System.Data.DataColumn();
            this.MonthDepreciationValue1 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.Dr16 = new System.Data.DataColumn();
            this.UseYear = new System.Data.DataColumn();
            this.bsFA_AssetDepreciation = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetDepreciationDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetDepreciationID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicDepreciationDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblReturnDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDepreciationMonth = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfdgFA_AssetDepreciationDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.InDepreciationTypeID = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDepreciation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDepreciation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDepreciationDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDepreciation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDepreciationDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetDepreciationDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetDepreciationDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetDepreciationDtl, 0);
            // 
            // dsFA_AssetDepreciation
            // 
            this.dsFA_AssetDepreciation.DataSetName = "dsFA_AssetDepreciation";
            this.dsFA_AssetDepreciation.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetDepreciation,
            this.dtFA_AssetDepreciationDtl});
            // 
            // dtFA_AssetDepreciation
            // 
            this.dtFA_AssetDepreciation.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetDepreciationID0,
            this.AssetDepreciationID1,
            this.DepreciationDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.DepreciationMonth6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState9,
            this.Remark10,
            this.Dr11});
            this.dtFA_AssetDepreciation.TableName = "FA_AssetDepreciation";
            // 
            // InAssetDepreciationID0
            // 
            this.InAssetDepreciationID0.ColumnName = "InAssetDepreciationID";
            this.InAssetDepreciationID0.DataType = typeof(int);
            // 
            // AssetDepreciationID1
            // 
            this.AssetDepreciationID1.ColumnName = "AssetDepreciationID";
            this.AssetDepreciationID1.MaxLength = 30;
            // 
            // DepreciationDate2
            // 
            this.DepreciationDate2.ColumnName = "DepreciationDate";
            this.DepreciationDate2.DataType = typeof(System.DateTime);
            // 
            // InComID3
            // 
            this.InComID3.ColumnName = "InComID";
            this.InComID3.DataType = typeof(int);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            // 
            // DepreciationMonth6
            // 
            this.DepreciationMonth6.ColumnName = "DepreciationMonth";
            this.DepreciationMonth6.DataType = typeof(System.DateTime);
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            this.Remark10.MaxLength = 200;
            // 
            // Dr11
            // 
            this.Dr11.ColumnName = "Dr";
            this.Dr11.DataType = typeof(short);
            // 
            // dtFA_AssetDepreciationDtl
            // 
            this.dtFA_AssetDepreciationDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo12,
            this.InAssetDepreciationID13,
            this.AssetBarCode14,
            this.AssetTypeName0,
            this.AssetInfoName0,
            this.AssetInfoID,
            this.Spec0,
            this.Model0,
            this.Quantity0,
            this.OriginalCost0,
            this.BuyDate0,
            this.CompanyName0,
            this.DeptName0,
            this.UserName0,
            this.StoragePlaceName0,
            this.ResidualsRate1,
            this.MonthCarryDepreciation1,
            this.AccumulatedDepreciation1,
            this.NetWorth1,
            this.MonthDepreciationValue1,
            this.Remark15,
            this.Dr16,
            this.UseYear,
            this.InDepreciationTypeID});
            this.dtFA_AssetDepreciationDtl.TableName = "FA_AssetDepreciationDtl";
            // 
            // SysNo12
            // 
            this.SysNo12.ColumnName = "SysNo";
            this.SysNo12.DataType = typeof(int);
            // 
            // InAssetDepreciationID13
            // 
            this.InAssetDepreciationID13.ColumnName = "InAssetDepreciationID";
            this.InAssetDepreciationID13.DataType = typeof(int);
            // 
            // AssetBarCode14
            // 
            this.AssetBarCode14.ColumnName = "AssetBarCode";
            this.AssetBarCode14.MaxLength = 100;
            // 
            // AssetTypeName0
            // 
            this.AssetTypeName0.ColumnName = "AssetTypeName";
            // 
            // AssetInfoName0
            // 
            this.AssetInfoName0.ColumnName = "AssetInfoName";
            // 
            // AssetInfoID
            // 
            this.AssetInfoID.ColumnName = "AssetInfoID";
            // 
            // Spec0
            // 
            this.Spec0.ColumnName = "Spec";
            // 
            // Model0
            // 
            this.Model0.ColumnName = "Model";
            // 
            // Quantity0
            // 
            this.Quantity0.ColumnName = "Quantity";
            this.Quantity0.DataType = typeof(decimal);
            // 
            // OriginalCost0
            // 
            this.OriginalCost0.ColumnName = "OriginalCost";
            this.OriginalCost0.DataType = typeof(decimal);
            // 
            // BuyDate0
            // 
            this.BuyDate0.ColumnName = "BuyDate";
            this.BuyDate0.DataType = typeof(System.DateTime);
            // 
            // CompanyName0
            // 
            this.CompanyName0.ColumnName = "CompanyName";
            // 
            // DeptName0
            // 
            this.DeptName0.ColumnName = "DeptName";
            // 
            // UserName0
            // 
            this.UserName0.ColumnName = "UserName";
            // 
            // StoragePlaceName0
            // 
            this.StoragePlaceName0.ColumnName = "StoragePlaceName";
            // 
            // ResidualsRate1
            // 
            this.ResidualsRate1.ColumnName = "ResidualsRate";
            this.ResidualsRate1.DataType = typeof(decimal);
            // 
            // MonthCarryDepreciation1
            // 
            this.MonthCarryDepreciation1.ColumnName = "MonthCarryDepreciation";
            this.MonthCarryDepreciation1.DataType = typeof(decimal);
            // 
            // AccumulatedDepreciation1
            // 
            this.AccumulatedDepreciation1.ColumnName = "AccumulatedDepreciation";
            this.AccumulatedDepreciation1.DataType = typeof(decimal);
            // 
            // NetWorth1
            // 
            this.NetWorth1.ColumnName = "NetWorth";
            this.NetWorth1.DataType = typeof(decimal);
            // 
            // MonthDepreciationValue1
            // 
            this.MonthDepreciationValue1.ColumnName = "MonthDepreciationValue";
            this.MonthDepreciationValue1.DataType = typeof(decimal);
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            // 
            // Dr16
            // 
            this.Dr16.ColumnName = "Dr";
            this.Dr16.DataType = typeof(short);
            // 
            // UseYear
            // 
            this.UseYear.ColumnName = "UseYear";
            this.UseYear.DataType = typeof(decimal);
            // 
            // bsFA_AssetDepreciation
            // 
            this.bsFA_AssetDepreciation.DataMember = "FA_AssetDepreciation";
            this.bsFA_AssetDepreciation.DataSource = this.dsFA_AssetDepreciation;
            // 
            // bsFA_AssetDepreciationDtl
            // 
            this.bsFA_AssetDepreciationDtl.DataMember = "FA_AssetDepreciationDtl";
            this.bsFA_AssetDepreciationDtl.DataSource = this.dsFA_AssetDepreciation;
            // 
            // xfTxtBoxAssetDepreciationID
            // 
            this.xfTxtBoxAssetDepreciationID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetDepreciationID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetDepreciation, "InAssetDepreciationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetDepreciationID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDepreciation, "AssetDepreciationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetDepreciationID.Location = new System.Drawing.Point(418, 7);
            this.xfTxtBoxAssetDepreciationID.MaxLength = 30;
            this.xfTxtBoxAssetDepreciationID.Name = "xfTxtBoxAssetDepreciationID";
            this.xfTxtBoxAssetDepreciationID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetDepreciationID.TabIndex = 0;
            // 
            // xfDatTimPicDepreciationDate
            // 
            this.xfDatTimPicDepreciationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicDepreciationDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetDepreciation, "DepreciationDate", true));
            this.xfDatTimPicDepreciationDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDepreciation, "DepreciationDate", true));
            this.xfDatTimPicDepreciationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDepreciationDate.Location = new System.Drawing.Point(632, 7);
            this.xfDatTimPicDepreciationDate.Name = "xfDatTimPicDepreciationDate";
            this.xfDatTimPicDepreciationDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDepreciationDate.TabIndex = 1;
            // 
            // xfLblReturnDate
            // 
            this.xfLblReturnDate.Location = new System.Drawing.Point(23, 57);
            this.xfLblReturnDate.Name = "xfLblReturnDate";
            this.xfLblReturnDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblReturnDate.TabIndex = 8;
            this.xfLblReturnDate.Text = "折旧月份";
            this.xfLblReturnDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(23, 88);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDepreciation, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(103, 88);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(429, 20);
            this.xfTxtBoxRemark.TabIndex = 9;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetDepreciationID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicDepreciationDate);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicDepreciationMonth);
            this.xfPanelTop.Controls.Add(this.xfLblReturnDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 118);
            this.xfPanelTop.TabIndex = 14;
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(574, 7);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 22;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(385, 7);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 21;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(31, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "资产折旧单";
            // 
            // xfDatTimPicDepreciationMonth
            // 
            this.xfDatTimPicDepreciationMonth.CustomFormat = "yyyy-MM";
            this.xfDatTimPicDepreciationMonth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDepreciation, "DepreciationMonth", true));
            this.xfDatTimPicDepreciationMonth.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetDepreciation, "DepreciationMonth", true));
            this.xfDatTimPicDepreciationMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDepreciationMonth.Location = new System.Drawing.Point(103, 57);
            this.xfDatTimPicDepreciationMonth.Name = "xfDatTimPicDepreciationMonth";
            this.xfDatTimPicDepreciationMonth.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDepreciationMonth.TabIndex = 5;
            this.xfDatTimPicDepreciationMonth.ValueChanged += new System.EventHandler(this.xfDatTimPicDepreciationMonth_ValueChanged);
            // 
            // xfdgFA_AssetDepreciationDtl
            // 
            this.xfdgFA_AssetDepreciationDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetDepreciationDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetDepreciationDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetDepreciationDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetDepreciationDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetDepreciationDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgFA_AssetDepreciationDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetDepreciationDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetDepreciationDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgFA_AssetDepreciationDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetDepreciationDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetDepreciationDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetDepreciationDtl.FormName = "";
            this.xfdgFA_AssetDepreciationDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetDepreciationDtl.InObjectIDName = "";
            this.xfdgFA_AssetDepreciationDtl.IsEnterToTab = true;
            this.xfdgFA_AssetDepreciationDtl.IsOpenGoods = true;
            this.xfdgFA_AssetDepreciationDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetDepreciationDtl.IsUseEditCell = true;
            this.xfdgFA_AssetDepreciationDtl.Location = new System.Drawing.Point(0, 118);
            this.xfdgFA_AssetDepreciationDtl.MainObjectName = "";
            this.xfdgFA_AssetDepreciationDtl.ModelName = "";
            this.xfdgFA_AssetDepreciationDtl.ModoleDGName = "";
            this.xfdgFA_AssetDepreciationDtl.Name = "xfdgFA_AssetDepreciationDtl";
            this.xfdgFA_AssetDepreciationDtl.ObjectDataSet = null;
            this.xfdgFA_AssetDepreciationDtl.OwnerForm = null;
            this.xfdgFA_AssetDepreciationDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetDepreciationDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetDepreciationDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetDepreciationDtl.Size = new System.Drawing.Size(792, 398);
            this.xfdgFA_AssetDepreciationDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetDepreciationDtl.SubInIDName = "";
            this.xfdgFA_AssetDepreciationDtl.SubObjectName = "";
            this.xfdgFA_AssetDepreciationDtl.TabIndex = 19;
            this.xfdgFA_AssetDepreciationDtl.UCBillDefItems = null;
            this.xfdgFA_AssetDepreciationDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetDepreciationDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgFA_AssetDepreciationDtl.CellButtonClick += new System.EventHandler(this.xfdgFA_AssetDepreciationDtl_CellButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetDepreciation, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetDepreciation, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetDepreciation, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetDepreciation, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetDepreciation, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 24, 14, 27, 44, 785);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 20;
            this.ucBillDeptUserDate1.UserText = "经办人";
            // 
            // InDepreciationTypeID
            // 
            this.InDepreciationTypeID.ColumnName = "InDepreciationTypeID";
            this.InDepreciationTypeID.DataType = typeof(int);
            // 
            // FA_AssetDepreciationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetDepreciationView";
            this.TabText = "资产折旧";
            this.Text = "资产折旧编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDepreciation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDepreciation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDepreciationDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDepreciation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDepreciationDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetDepreciationDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsFA_AssetDepreciation;
        private System.Data.DataTable dtFA_AssetDepreciation;
        private System.Data.DataColumn InAssetDepreciationID0;
        private System.Data.DataColumn AssetDepreciationID1;
        private System.Data.DataColumn DepreciationDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn DepreciationMonth6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn Dr11;
        private System.Data.DataTable dtFA_AssetDepreciationDtl;
        private System.Data.DataColumn SysNo12;
        private System.Data.DataColumn InAssetDepreciationID13;
        private System.Data.DataColumn AssetBarCode14;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn Dr16;
        private System.Windows.Forms.BindingSource bsFA_AssetDepreciation;
        private System.Windows.Forms.BindingSource bsFA_AssetDepreciationDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetDepreciationID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDepreciationDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblReturnDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgFA_AssetDepreciationDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn AssetTypeName0;
        private System.Data.DataColumn AssetInfoName0;
        private System.Data.DataColumn Spec0;
        private System.Data.DataColumn Model0;
        private System.Data.DataColumn Quantity0;
        private System.Data.DataColumn OriginalCost0;
        private System.Data.DataColumn BuyDate0;
        private System.Data.DataColumn CompanyName0;
        private System.Data.DataColumn DeptName0;
        private System.Data.DataColumn UserName0;
        private System.Data.DataColumn StoragePlaceName0;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDepreciationMonth;
        private System.Data.DataColumn ResidualsRate1;
        private System.Data.DataColumn MonthCarryDepreciation1;
        private System.Data.DataColumn AccumulatedDepreciation1;
        private System.Data.DataColumn NetWorth1;
        private System.Data.DataColumn MonthDepreciationValue1;
        private System.Data.DataColumn UseYear;
        private System.Data.DataColumn AssetInfoID;
        private System.Data.DataColumn InDepreciationTypeID;
    }
}
