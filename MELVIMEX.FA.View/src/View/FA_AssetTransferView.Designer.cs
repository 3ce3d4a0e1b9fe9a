namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetTransferView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    

        #region Windows 窗体设计器生成的代码

 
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetTransferView));
            this.dsFA_AssetTransfer = new System.Data.DataSet();
            this.dtFA_AssetTransfer = new System.Data.DataTable();
            this.InAssetTransferID0 = new System.Data.DataColumn();
            this.AssetTransferID1 = new System.Data.DataColumn();
            this.TransferDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.TagInComID6 = new System.Data.DataColumn();
            this.TagInDeptID7 = new System.Data.DataColumn();
            this.TagKeeper8 = new System.Data.DataColumn();
            this.StoragePlace9 = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.RatifyState12 = new System.Data.DataColumn();
            this.Remark13 = new System.Data.DataColumn();
            this.Dr14 = new System.Data.DataColumn();
            this.dtFA_AssetTransferDtl = new System.Data.DataTable();
            this.SysNo15 = new System.Data.DataColumn();
            this.InAssetTransferID16 = new System.Data.DataColumn();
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
            this.bsFA_AssetTransfer = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetTransferDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetTransferID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicTransferDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTagInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagKeeper = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStoragePlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfdgFA_AssetTransferDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnTagKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfComBoxTagInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnTagInComID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTransferDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTransferDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetTransferDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetTransferDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(822, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetTransferDtl, 0);
            // 
            // dsFA_AssetTransfer
            // 
            this.dsFA_AssetTransfer.DataSetName = "dsFA_AssetTransfer";
            this.dsFA_AssetTransfer.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetTransfer,
            this.dtFA_AssetTransferDtl});
            // 
            // dtFA_AssetTransfer
            // 
            this.dtFA_AssetTransfer.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetTransferID0,
            this.AssetTransferID1,
            this.TransferDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.TagInComID6,
            this.TagInDeptID7,
            this.TagKeeper8,
            this.StoragePlace9,
            this.DoBillUser10,
            this.DoBillDate11,
            this.RatifyState12,
            this.Remark13,
            this.Dr14});
            this.dtFA_AssetTransfer.TableName = "FA_AssetTransfer";
            // 
            // InAssetTransferID0
            // 
            this.InAssetTransferID0.ColumnName = "InAssetTransferID";
            this.InAssetTransferID0.DataType = typeof(int);
            // 
            // AssetTransferID1
            // 
            this.AssetTransferID1.ColumnName = "AssetTransferID";
            this.AssetTransferID1.MaxLength = 30;
            // 
            // TransferDate2
            // 
            this.TransferDate2.ColumnName = "TransferDate";
            this.TransferDate2.DataType = typeof(System.DateTime);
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
            // TagInComID6
            // 
            this.TagInComID6.ColumnName = "TagInComID";
            this.TagInComID6.DataType = typeof(int);
            // 
            // TagInDeptID7
            // 
            this.TagInDeptID7.ColumnName = "TagInDeptID";
            this.TagInDeptID7.DataType = typeof(int);
            // 
            // TagKeeper8
            // 
            this.TagKeeper8.ColumnName = "TagKeeper";
            this.TagKeeper8.DataType = typeof(int);
            // 
            // StoragePlace9
            // 
            this.StoragePlace9.ColumnName = "StoragePlace";
            this.StoragePlace9.MaxLength = 200;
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
            // dtFA_AssetTransferDtl
            // 
            this.dtFA_AssetTransferDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo15,
            this.InAssetTransferID16,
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
            this.dtFA_AssetTransferDtl.TableName = "FA_AssetTransferDtl";
            // 
            // SysNo15
            // 
            this.SysNo15.ColumnName = "SysNo";
            this.SysNo15.DataType = typeof(int);
            // 
            // InAssetTransferID16
            // 
            this.InAssetTransferID16.ColumnName = "InAssetTransferID";
            this.InAssetTransferID16.DataType = typeof(int);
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
            // bsFA_AssetTransfer
            // 
            this.bsFA_AssetTransfer.DataMember = "FA_AssetTransfer";
            this.bsFA_AssetTransfer.DataSource = this.dsFA_AssetTransfer;
            // 
            // bsFA_AssetTransferDtl
            // 
            this.bsFA_AssetTransferDtl.DataMember = "FA_AssetTransferDtl";
            this.bsFA_AssetTransferDtl.DataSource = this.dsFA_AssetTransfer;
            // 
            // xfTxtBoxAssetTransferID
            // 
            this.xfTxtBoxAssetTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetTransferID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetTransfer, "InAssetTransferID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetTransferID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTransfer, "AssetTransferID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetTransferID.Location = new System.Drawing.Point(425, 8);
            this.xfTxtBoxAssetTransferID.MaxLength = 30;
            this.xfTxtBoxAssetTransferID.Name = "xfTxtBoxAssetTransferID";
            this.xfTxtBoxAssetTransferID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetTransferID.TabIndex = 0;
            // 
            // xfDatTimPicTransferDate
            // 
            this.xfDatTimPicTransferDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTransferDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetTransfer, "TransferDate", true));
            this.xfDatTimPicTransferDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTransfer, "TransferDate", true));
            this.xfDatTimPicTransferDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTransferDate.Location = new System.Drawing.Point(641, 9);
            this.xfDatTimPicTransferDate.Name = "xfDatTimPicTransferDate";
            this.xfDatTimPicTransferDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicTransferDate.TabIndex = 1;
            // 
            // xfLblTagInComID
            // 
            this.xfLblTagInComID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblTagInComID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTagInComID.Location = new System.Drawing.Point(19, 53);
            this.xfLblTagInComID.Name = "xfLblTagInComID";
            this.xfLblTagInComID.Size = new System.Drawing.Size(74, 21);
            this.xfLblTagInComID.TabIndex = 8;
            this.xfLblTagInComID.Text = "调入公司";
            this.xfLblTagInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagInDeptID
            // 
            this.xfLblTagInDeptID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblTagInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTagInDeptID.Location = new System.Drawing.Point(297, 53);
            this.xfLblTagInDeptID.Name = "xfLblTagInDeptID";
            this.xfLblTagInDeptID.Size = new System.Drawing.Size(74, 21);
            this.xfLblTagInDeptID.TabIndex = 9;
            this.xfLblTagInDeptID.Text = "调入部门";
            this.xfLblTagInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagKeeper
            // 
            this.xfLblTagKeeper.BackColor = System.Drawing.Color.Transparent;
            this.xfLblTagKeeper.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTagKeeper.Location = new System.Drawing.Point(561, 53);
            this.xfLblTagKeeper.Name = "xfLblTagKeeper";
            this.xfLblTagKeeper.Size = new System.Drawing.Size(74, 21);
            this.xfLblTagKeeper.TabIndex = 10;
            this.xfLblTagKeeper.Text = "保管人";
            this.xfLblTagKeeper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStoragePlace
            // 
            this.xfLblStoragePlace.Location = new System.Drawing.Point(19, 82);
            this.xfLblStoragePlace.Name = "xfLblStoragePlace";
            this.xfLblStoragePlace.Size = new System.Drawing.Size(74, 21);
            this.xfLblStoragePlace.TabIndex = 11;
            this.xfLblStoragePlace.Text = "存放地";
            this.xfLblStoragePlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlace
            // 
            this.xfTxtBoxStoragePlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTransfer, "StoragePlace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStoragePlace.Location = new System.Drawing.Point(99, 82);
            this.xfTxtBoxStoragePlace.MaxLength = 200;
            this.xfTxtBoxStoragePlace.Name = "xfTxtBoxStoragePlace";
            this.xfTxtBoxStoragePlace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxStoragePlace.Size = new System.Drawing.Size(429, 21);
            this.xfTxtBoxStoragePlace.TabIndex = 8;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetTransfer, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetTransfer, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetTransfer, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetTransfer, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetTransfer, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 30, 47, 875);
            this.ucBillDeptUserDate1.DoBillUser = ((long)(0));
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(822, 32);
            this.ucBillDeptUserDate1.TabIndex = 16;
            this.ucBillDeptUserDate1.UserText = "经办人";
            // 
            // xfdgFA_AssetTransferDtl
            // 
            this.xfdgFA_AssetTransferDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetTransferDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetTransferDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetTransferDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetTransferDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetTransferDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgFA_AssetTransferDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetTransferDtl.DataFilter = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetTransferDtl.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgFA_AssetTransferDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetTransferDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetTransferDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetTransferDtl.FormName = "";
            this.xfdgFA_AssetTransferDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetTransferDtl.InObjectIDName = "";
            this.xfdgFA_AssetTransferDtl.IsEnterToTab = true;
            this.xfdgFA_AssetTransferDtl.IsOpenGoods = true;
            this.xfdgFA_AssetTransferDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetTransferDtl.IsUseEditCell = true;
            this.xfdgFA_AssetTransferDtl.Location = new System.Drawing.Point(0, 170);
            this.xfdgFA_AssetTransferDtl.MainObjectName = "";
            this.xfdgFA_AssetTransferDtl.ModelName = "";
            this.xfdgFA_AssetTransferDtl.ModoleDGName = "";
            this.xfdgFA_AssetTransferDtl.Name = "xfdgFA_AssetTransferDtl";
            this.xfdgFA_AssetTransferDtl.ObjectDataSet = null;
            this.xfdgFA_AssetTransferDtl.OwnerForm = null;
            this.xfdgFA_AssetTransferDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetTransferDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgFA_AssetTransferDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetTransferDtl.Size = new System.Drawing.Size(822, 346);
            this.xfdgFA_AssetTransferDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetTransferDtl.SubInIDName = "";
            this.xfdgFA_AssetTransferDtl.SubObjectName = "";
            this.xfdgFA_AssetTransferDtl.TabIndex = 17;
            this.xfdgFA_AssetTransferDtl.UCBillDefItems = null;
            this.xfdgFA_AssetTransferDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetTransferDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBtnTagKeeper);
            this.xfPanel1.Controls.Add(this.xfComBoxTagInDeptID);
            this.xfPanel1.Controls.Add(this.xfLblTransferTime);
            this.xfPanel1.Controls.Add(this.xfLblTransferID);
            this.xfPanel1.Controls.Add(this.xfLblTitle);
            this.xfPanel1.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfLblRemark);
            this.xfPanel1.Controls.Add(this.xfTxtBoxStoragePlace);
            this.xfPanel1.Controls.Add(this.xfTxtBoxAssetTransferID);
            this.xfPanel1.Controls.Add(this.xfLblStoragePlace);
            this.xfPanel1.Controls.Add(this.xfLblTagKeeper);
            this.xfPanel1.Controls.Add(this.xfDatTimPicTransferDate);
            this.xfPanel1.Controls.Add(this.xfLblTagInDeptID);
            this.xfPanel1.Controls.Add(this.xfTxtBtnTagInComID);
            this.xfPanel1.Controls.Add(this.xfLblTagInComID);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(822, 145);
            this.xfPanel1.TabIndex = 18;
            // 
            // xfTxtBtnTagKeeper
            // 
            this.xfTxtBtnTagKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTagKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagKeeper.BtnShow = true;
            this.xfTxtBtnTagKeeper.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetTransfer, "TagKeeper", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnTagKeeper.FilterSql = "";
            this.xfTxtBtnTagKeeper.FunctionName = "Base_UserView";
            this.xfTxtBtnTagKeeper.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTagKeeper.InObjectIDName = "InUserID";
            this.xfTxtBtnTagKeeper.IsMaxShow = true;
            this.xfTxtBtnTagKeeper.Key = 0;
            this.xfTxtBtnTagKeeper.Location = new System.Drawing.Point(635, 53);
            this.xfTxtBtnTagKeeper.Name = "xfTxtBtnTagKeeper";
            this.xfTxtBtnTagKeeper.ObjectIDName = "UserID";
            this.xfTxtBtnTagKeeper.objectIDValue = null;
            this.xfTxtBtnTagKeeper.ObjectName = "UserName";
            this.xfTxtBtnTagKeeper.objectNameValue = null;
            this.xfTxtBtnTagKeeper.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBtnTagKeeper.TabIndex = 22;
            this.xfTxtBtnTagKeeper.TableNameOrViewName = "Base_User";
            this.xfTxtBtnTagKeeper.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnTagKeeper_ButtonClickBefore);
            this.xfTxtBtnTagKeeper.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnTagKeeper_SelectComplete);
            // 
            // xfComBoxTagInDeptID
            // 
            this.xfComBoxTagInDeptID.AcceptsReturn = false;
            this.xfComBoxTagInDeptID.AllowUserAdd = true;
            this.xfComBoxTagInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTagInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetTransfer, "TagInDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTagInDeptID.Filter = "";
            this.xfComBoxTagInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTagInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTagInDeptID.Imagelist = null;
            this.xfComBoxTagInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTagInDeptID.Key = 0;
            this.xfComBoxTagInDeptID.Location = new System.Drawing.Point(374, 53);
            this.xfComBoxTagInDeptID.Name = "xfComBoxTagInDeptID";
            this.xfComBoxTagInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTagInDeptID.ObjectName = "DeptName";
            this.xfComBoxTagInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTagInDeptID.RootCaption = "部门";
            this.xfComBoxTagInDeptID.Size = new System.Drawing.Size(154, 22);
            this.xfComBoxTagInDeptID.TabIndex = 21;
            this.xfComBoxTagInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTagInDeptID.WidthAdd = 0;
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(584, 8);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 20;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(392, 8);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 19;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(28, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 18;
            this.xfLblTitle.Text = "资产调拨单";
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetTransfer, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(99, 110);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(429, 20);
            this.xfTxtBoxRemark.TabIndex = 12;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(19, 109);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 15;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnTagInComID
            // 
            this.xfTxtBtnTagInComID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTagInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagInComID.BtnShow = true;
            this.xfTxtBtnTagInComID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetTransfer, "TagInComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnTagInComID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnTagInComID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTagInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnTagInComID.IsMaxShow = true;
            this.xfTxtBtnTagInComID.Key = 0;
            this.xfTxtBtnTagInComID.Location = new System.Drawing.Point(99, 53);
            this.xfTxtBtnTagInComID.Name = "xfTxtBtnTagInComID";
            this.xfTxtBtnTagInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnTagInComID.objectIDValue = null;
            this.xfTxtBtnTagInComID.ObjectName = "CompanyName";
            this.xfTxtBtnTagInComID.objectNameValue = null;
            this.xfTxtBtnTagInComID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnTagInComID.TabIndex = 5;
            this.xfTxtBtnTagInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnTagInComID.ButtonClick += new System.EventHandler(this.xfTxtBtnTagInComID_ButtonClick);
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
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 145);
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
            this.ucAssetBarCode1.ScannerAssetBillType = MELVIMEX.Scanner.EnumScannerAssetBillType.None;
            this.ucAssetBarCode1.Size = new System.Drawing.Size(822, 25);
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
            this.toolStrip1.Size = new System.Drawing.Size(822, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FA_AssetTransferView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 573);
            this.Name = "FA_AssetTransferView";
            this.TabText = "资产调拨";
            this.Text = "资产调拨编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetTransferDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetTransferDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetTransferDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsFA_AssetTransfer;
        private System.Data.DataTable dtFA_AssetTransfer;
        private System.Data.DataColumn InAssetTransferID0;
        private System.Data.DataColumn AssetTransferID1;
        private System.Data.DataColumn TransferDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn TagInComID6;
        private System.Data.DataColumn TagInDeptID7;
        private System.Data.DataColumn TagKeeper8;
        private System.Data.DataColumn StoragePlace9;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        private System.Data.DataColumn RatifyState12;
        private System.Data.DataColumn Remark13;
        private System.Data.DataColumn Dr14;
        private System.Data.DataTable dtFA_AssetTransferDtl;
        private System.Data.DataColumn SysNo15;
        private System.Data.DataColumn InAssetTransferID16;
        private System.Data.DataColumn AssetBarCode17;
        private System.Data.DataColumn Remark18;
        private System.Data.DataColumn Dr19;
        private System.Windows.Forms.BindingSource bsFA_AssetTransfer;
        private System.Windows.Forms.BindingSource bsFA_AssetTransferDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTransferID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTransferDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagKeeper;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlace;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlace;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgFA_AssetTransferDtl;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTagInDeptID;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnTagKeeper;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnTagInComID;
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
        private System.Data.DataColumn AssetInfoID;
        private MELVIMEX.UI.Win.Common.UCAssetBarCode ucAssetBarCode1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip toolStrip1;

    }
}
