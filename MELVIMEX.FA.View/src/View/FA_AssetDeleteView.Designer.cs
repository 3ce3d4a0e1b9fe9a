namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetDeleteView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetDeleteView));
            this.dsFA_AssetDelete = new System.Data.DataSet();
            this.dtFA_AssetDelete = new System.Data.DataTable();
            this.InAssetDeleteID0 = new System.Data.DataColumn();
            this.AssetDeleteID1 = new System.Data.DataColumn();
            this.DeleteDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.RatifyState12 = new System.Data.DataColumn();
            this.Remark13 = new System.Data.DataColumn();
            this.Dr14 = new System.Data.DataColumn();
            this.dtFA_AssetDeleteDtl = new System.Data.DataTable();
            this.SysNo15 = new System.Data.DataColumn();
            this.InAssetDeleteID16 = new System.Data.DataColumn();
            this.AssetBarCode17 = new System.Data.DataColumn();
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
            this.Remark18 = new System.Data.DataColumn();
            this.Dr19 = new System.Data.DataColumn();
            this.bsFA_AssetDelete = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetDeleteDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetDeleteID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicDeleteDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgFA_AssetDeleteDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDeleteDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDeleteDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetDeleteDtl)).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetDeleteDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetDeleteDtl, 0);
            // 
            // dsFA_AssetDelete
            // 
            this.dsFA_AssetDelete.DataSetName = "dsFA_AssetDelete";
            this.dsFA_AssetDelete.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetDelete,
            this.dtFA_AssetDeleteDtl});
            // 
            // dtFA_AssetDelete
            // 
            this.dtFA_AssetDelete.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetDeleteID0,
            this.AssetDeleteID1,
            this.DeleteDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.DoBillUser10,
            this.DoBillDate11,
            this.RatifyState12,
            this.Remark13,
            this.Dr14});
            this.dtFA_AssetDelete.TableName = "FA_AssetDelete";
            // 
            // InAssetDeleteID0
            // 
            this.InAssetDeleteID0.ColumnName = "InAssetDeleteID";
            this.InAssetDeleteID0.DataType = typeof(int);
            // 
            // AssetDeleteID1
            // 
            this.AssetDeleteID1.ColumnName = "AssetDeleteID";
            this.AssetDeleteID1.MaxLength = 30;
            // 
            // DeleteDate2
            // 
            this.DeleteDate2.ColumnName = "DeleteDate";
            this.DeleteDate2.DataType = typeof(System.DateTime);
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
            // DoBillUser10
            // 
            this.DoBillUser10.ColumnName = "DoBillUser";
            this.DoBillUser10.DataType = typeof(int);
            // 
            // DoBillDate11
            // 
            this.DoBillDate11.ColumnName = "DoBillDate";
            this.DoBillDate11.DataType = typeof(System.DateTime);
            // 
            // RatifyState12
            // 
            this.RatifyState12.ColumnName = "RatifyState";
            this.RatifyState12.DataType = typeof(int);
            // 
            // Remark13
            // 
            this.Remark13.ColumnName = "Remark";
            this.Remark13.MaxLength = 200;
            // 
            // Dr14
            // 
            this.Dr14.ColumnName = "Dr";
            this.Dr14.DataType = typeof(short);
            // 
            // dtFA_AssetDeleteDtl
            // 
            this.dtFA_AssetDeleteDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo15,
            this.InAssetDeleteID16,
            this.AssetBarCode17,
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
            this.Remark18,
            this.Dr19});
            this.dtFA_AssetDeleteDtl.TableName = "FA_AssetDeleteDtl";
            // 
            // SysNo15
            // 
            this.SysNo15.ColumnName = "SysNo";
            this.SysNo15.DataType = typeof(int);
            // 
            // InAssetDeleteID16
            // 
            this.InAssetDeleteID16.ColumnName = "InAssetDeleteID";
            this.InAssetDeleteID16.DataType = typeof(int);
            // 
            // AssetBarCode17
            // 
            this.AssetBarCode17.ColumnName = "AssetBarCode";
            this.AssetBarCode17.MaxLength = 100;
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
            // Remark18
            // 
            this.Remark18.ColumnName = "Remark";
            this.Remark18.MaxLength = 100;
            // 
            // Dr19
            // 
            this.Dr19.ColumnName = "Dr";
            this.Dr19.DataType = typeof(short);
            // 
            // bsFA_AssetDelete
            // 
            this.bsFA_AssetDelete.DataMember = "FA_AssetDelete";
            this.bsFA_AssetDelete.DataSource = this.dsFA_AssetDelete;
            // 
            // bsFA_AssetDeleteDtl
            // 
            this.bsFA_AssetDeleteDtl.DataMember = "FA_AssetDeleteDtl";
            this.bsFA_AssetDeleteDtl.DataSource = this.dsFA_AssetDelete;
            // 
            // xfTxtBoxAssetDeleteID
            // 
            this.xfTxtBoxAssetDeleteID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetDeleteID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetDelete, "InAssetDeleteID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetDeleteID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDelete, "AssetDeleteID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetDeleteID.Location = new System.Drawing.Point(412, 10);
            this.xfTxtBoxAssetDeleteID.MaxLength = 30;
            this.xfTxtBoxAssetDeleteID.Name = "xfTxtBoxAssetDeleteID";
            this.xfTxtBoxAssetDeleteID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetDeleteID.TabIndex = 0;
            // 
            // xfDatTimPicDeleteDate
            // 
            this.xfDatTimPicDeleteDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicDeleteDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetDelete, "DeleteDate", true));
            this.xfDatTimPicDeleteDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDeleteDate.Location = new System.Drawing.Point(625, 10);
            this.xfDatTimPicDeleteDate.Name = "xfDatTimPicDeleteDate";
            this.xfDatTimPicDeleteDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDeleteDate.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(58, 60);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(32, 21);
            this.xfLblRemark.TabIndex = 15;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetDelete, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(96, 60);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(429, 20);
            this.xfTxtBoxRemark.TabIndex = 12;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetDeleteID);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicDeleteDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 95);
            this.xfPanelTop.TabIndex = 17;
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(568, 10);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 24;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(378, 9);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 23;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(27, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "资产删除单";
            // 
            // xfdgFA_AssetDeleteDtl
            // 
            this.xfdgFA_AssetDeleteDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetDeleteDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetDeleteDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetDeleteDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetDeleteDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetDeleteDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgFA_AssetDeleteDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetDeleteDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetDeleteDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgFA_AssetDeleteDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetDeleteDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetDeleteDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetDeleteDtl.FormName = "";
            this.xfdgFA_AssetDeleteDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetDeleteDtl.InObjectIDName = "";
            this.xfdgFA_AssetDeleteDtl.IsEnterToTab = true;
            this.xfdgFA_AssetDeleteDtl.IsOpenGoods = true;
            this.xfdgFA_AssetDeleteDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetDeleteDtl.IsUseEditCell = true;
            this.xfdgFA_AssetDeleteDtl.Location = new System.Drawing.Point(0, 120);
            this.xfdgFA_AssetDeleteDtl.MainObjectName = "";
            this.xfdgFA_AssetDeleteDtl.ModelName = "";
            this.xfdgFA_AssetDeleteDtl.ModoleDGName = "";
            this.xfdgFA_AssetDeleteDtl.Name = "xfdgFA_AssetDeleteDtl";
            this.xfdgFA_AssetDeleteDtl.ObjectDataSet = null;
            this.xfdgFA_AssetDeleteDtl.OwnerForm = null;
            this.xfdgFA_AssetDeleteDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetDeleteDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetDeleteDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetDeleteDtl.Size = new System.Drawing.Size(792, 396);
            this.xfdgFA_AssetDeleteDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetDeleteDtl.SubInIDName = "";
            this.xfdgFA_AssetDeleteDtl.SubObjectName = "";
            this.xfdgFA_AssetDeleteDtl.TabIndex = 18;
            this.xfdgFA_AssetDeleteDtl.UCBillDefItems = null;
            this.xfdgFA_AssetDeleteDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetDeleteDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgFA_AssetDeleteDtl.CellButtonClick += new System.EventHandler(this.xfdgFA_AssetDeleteDtl_CellButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetDelete, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetDelete, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetDelete, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetDelete, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetDelete, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 26, 30, 46);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 19;
            this.ucBillDeptUserDate1.UserText = "经办人";
            // 
            // ucAssetBarCode1
            // 
            this.ucAssetBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucAssetBarCode1.BillIDValue = null;
            this.ucAssetBarCode1.BindingSource = null;
            this.ucAssetBarCode1.Controls.Add(this.toolStrip1);
            this.ucAssetBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAssetBarCode1.DsBillSource = null;
            this.ucAssetBarCode1.InObjectIDName = null;
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 95);
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
            this.ucAssetBarCode1.ScannerAssetBillType = default(MELVIMEX.Scanner.EnumScannerAssetBillType);
            this.ucAssetBarCode1.Size = new System.Drawing.Size(792, 25);
            this.ucAssetBarCode1.SQLFilter = "select * from v_FA_AssetInfo";
            this.ucAssetBarCode1.SubObjectName = null;
            this.ucAssetBarCode1.TabIndex = 22;
            this.ucAssetBarCode1.XfDgv = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FA_AssetDeleteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetDeleteView";
            this.TabText = "资产删除";
            this.Text = "资产删除编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetDeleteDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetDeleteDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetDeleteDtl)).EndInit();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsFA_AssetDelete;
        private System.Data.DataTable dtFA_AssetDelete;
        private System.Data.DataColumn InAssetDeleteID0;
        private System.Data.DataColumn AssetDeleteID1;
        private System.Data.DataColumn DeleteDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        private System.Data.DataColumn RatifyState12;
        private System.Data.DataColumn Remark13;
        private System.Data.DataColumn Dr14;
        private System.Data.DataTable dtFA_AssetDeleteDtl;
        private System.Data.DataColumn SysNo15;
        private System.Data.DataColumn InAssetDeleteID16;
        private System.Data.DataColumn AssetBarCode17;
        private System.Data.DataColumn Remark18;
        private System.Data.DataColumn Dr19;
        private System.Windows.Forms.BindingSource bsFA_AssetDelete;
        private System.Windows.Forms.BindingSource bsFA_AssetDeleteDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetDeleteID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDeleteDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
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
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgFA_AssetDeleteDtl;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private System.Data.DataColumn AssetInfoID;
        private MELVIMEX.UI.Win.Common.UCAssetBarCode ucAssetBarCode1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip toolStrip1;
    }
}
