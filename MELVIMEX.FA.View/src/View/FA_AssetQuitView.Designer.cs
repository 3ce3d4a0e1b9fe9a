namespace MELVIMEX.FA.View.View {
    partial class FA_AssetQuitView {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetQuitView));
            this.dsFA_AssetQuit = new System.Data.DataSet();
            this.dtFA_AssetQuit = new System.Data.DataTable();
            this.InAssetQuitID0 = new System.Data.DataColumn();
            this.AssetQuitID1 = new System.Data.DataColumn();
            this.QuitDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InAssetExitID6 = new System.Data.DataColumn();
            this.ResidualsValue7 = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.RatifyState10 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.Dr12 = new System.Data.DataColumn();
            this.dtFA_AssetQuitDtl = new System.Data.DataTable();
            this.SysNo13 = new System.Data.DataColumn();
            this.InAssetQuitID14 = new System.Data.DataColumn();
            this.AssetBarCode15 = new System.Data.DataColumn();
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
            this.Remark16 = new System.Data.DataColumn();
            this.Dr17 = new System.Data.DataColumn();
            this.bsFA_AssetQuit = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetQuitDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetQuitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicQuitDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInExitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInExitID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblResidualsValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDecTxtBoxResidualsValue = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfdgvFA_AssetQuitDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetQuitDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetQuitDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetQuitDtl)).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgvFA_AssetQuitDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgvFA_AssetQuitDtl, 0);
            // 
            // dsFA_AssetQuit
            // 
            this.dsFA_AssetQuit.DataSetName = "dsFA_AssetQuit";
            this.dsFA_AssetQuit.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetQuit,
            this.dtFA_AssetQuitDtl});
            // 
            // dtFA_AssetQuit
            // 
            this.dtFA_AssetQuit.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetQuitID0,
            this.AssetQuitID1,
            this.QuitDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.InAssetExitID6,
            this.ResidualsValue7,
            this.DoBillUser8,
            this.DoBillDate9,
            this.RatifyState10,
            this.Remark11,
            this.Dr12});
            this.dtFA_AssetQuit.TableName = "FA_AssetQuit";
            // 
            // InAssetQuitID0
            // 
            this.InAssetQuitID0.ColumnName = "InAssetQuitID";
            this.InAssetQuitID0.DataType = typeof(int);
            // 
            // AssetQuitID1
            // 
            this.AssetQuitID1.ColumnName = "AssetQuitID";
            this.AssetQuitID1.MaxLength = 30;
            // 
            // QuitDate2
            // 
            this.QuitDate2.ColumnName = "QuitDate";
            this.QuitDate2.DataType = typeof(System.DateTime);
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
            // InAssetExitID6
            // 
            this.InAssetExitID6.ColumnName = "InAssetExitID";
            this.InAssetExitID6.DataType = typeof(int);
            // 
            // ResidualsValue7
            // 
            this.ResidualsValue7.ColumnName = "ResidualsValue";
            this.ResidualsValue7.DataType = typeof(decimal);
            this.ResidualsValue7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            // RatifyState10
            // 
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.DataType = typeof(int);
            // 
            // Remark11
            // 
            this.Remark11.ColumnName = "Remark";
            this.Remark11.MaxLength = 200;
            // 
            // Dr12
            // 
            this.Dr12.ColumnName = "Dr";
            this.Dr12.DataType = typeof(short);
            this.Dr12.DefaultValue = ((short)(0));
            // 
            // dtFA_AssetQuitDtl
            // 
            this.dtFA_AssetQuitDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo13,
            this.InAssetQuitID14,
            this.AssetBarCode15,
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
            this.Remark16,
            this.Dr17});
            this.dtFA_AssetQuitDtl.TableName = "FA_AssetQuitDtl";
            // 
            // SysNo13
            // 
            this.SysNo13.ColumnName = "SysNo";
            this.SysNo13.DataType = typeof(int);
            // 
            // InAssetQuitID14
            // 
            this.InAssetQuitID14.ColumnName = "InAssetQuitID";
            this.InAssetQuitID14.DataType = typeof(int);
            // 
            // AssetBarCode15
            // 
            this.AssetBarCode15.ColumnName = "AssetBarCode";
            this.AssetBarCode15.MaxLength = 100;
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
            // Remark16
            // 
            this.Remark16.ColumnName = "Remark";
            this.Remark16.MaxLength = 100;
            // 
            // Dr17
            // 
            this.Dr17.ColumnName = "Dr";
            this.Dr17.DataType = typeof(short);
            // 
            // bsFA_AssetQuit
            // 
            this.bsFA_AssetQuit.DataMember = "FA_AssetQuit";
            this.bsFA_AssetQuit.DataSource = this.dsFA_AssetQuit;
            // 
            // bsFA_AssetQuitDtl
            // 
            this.bsFA_AssetQuitDtl.DataMember = "FA_AssetQuitDtl";
            this.bsFA_AssetQuitDtl.DataSource = this.dsFA_AssetQuit;
            // 
            // xfTxtBoxAssetQuitID
            // 
            this.xfTxtBoxAssetQuitID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetQuitID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetQuit, "InAssetQuitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetQuitID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetQuit, "AssetQuitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetQuitID.Location = new System.Drawing.Point(393, 6);
            this.xfTxtBoxAssetQuitID.MaxLength = 30;
            this.xfTxtBoxAssetQuitID.Name = "xfTxtBoxAssetQuitID";
            this.xfTxtBoxAssetQuitID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetQuitID.TabIndex = 0;
            // 
            // xfDatTimPicQuitDate
            // 
            this.xfDatTimPicQuitDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicQuitDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetQuit, "QuitDate", true));
            this.xfDatTimPicQuitDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetQuit, "QuitDate", true));
            this.xfDatTimPicQuitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicQuitDate.Location = new System.Drawing.Point(609, 6);
            this.xfDatTimPicQuitDate.Name = "xfDatTimPicQuitDate";
            this.xfDatTimPicQuitDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicQuitDate.TabIndex = 1;
            // 
            // xfLblInExitID
            // 
            this.xfLblInExitID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInExitID.Location = new System.Drawing.Point(26, 55);
            this.xfLblInExitID.Name = "xfLblInExitID";
            this.xfLblInExitID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInExitID.TabIndex = 8;
            this.xfLblInExitID.Text = "退出方式";
            this.xfLblInExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInExitID
            // 
            this.xfTxtBtnInExitID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInExitID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInExitID.BtnShow = true;
            this.xfTxtBtnInExitID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetQuit, "InAssetExitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInExitID.FunctionName = "FA_AssetExitView";
            this.xfTxtBtnInExitID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInExitID.InObjectIDName = "InAssetExitID";
            this.xfTxtBtnInExitID.IsMaxShow = true;
            this.xfTxtBtnInExitID.Key = 0;
            this.xfTxtBtnInExitID.Location = new System.Drawing.Point(106, 55);
            this.xfTxtBtnInExitID.Name = "xfTxtBtnInExitID";
            this.xfTxtBtnInExitID.ObjectIDName = "AssetExitID";
            this.xfTxtBtnInExitID.objectIDValue = null;
            this.xfTxtBtnInExitID.ObjectName = "AssetExitName";
            this.xfTxtBtnInExitID.objectNameValue = null;
            this.xfTxtBtnInExitID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInExitID.TabIndex = 5;
            this.xfTxtBtnInExitID.TableNameOrViewName = "FA_AssetExit";
            this.xfTxtBtnInExitID.ButtonClick += new System.EventHandler(this.xfTxtBtnInExitID_ButtonClick);
            // 
            // xfLblResidualsValue
            // 
            this.xfLblResidualsValue.Location = new System.Drawing.Point(312, 54);
            this.xfLblResidualsValue.Name = "xfLblResidualsValue";
            this.xfLblResidualsValue.Size = new System.Drawing.Size(74, 21);
            this.xfLblResidualsValue.TabIndex = 9;
            this.xfLblResidualsValue.Text = "残值收入";
            this.xfLblResidualsValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(26, 85);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 13;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetQuit, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(106, 84);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(438, 20);
            this.xfTxtBoxRemark.TabIndex = 10;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfDecTxtBoxResidualsValue);
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicQuitDate);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetQuitID);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblResidualsValue);
            this.xfPanelTop.Controls.Add(this.xfLblInExitID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInExitID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 115);
            this.xfPanelTop.TabIndex = 15;
            // 
            // xfDecTxtBoxResidualsValue
            // 
            this.xfDecTxtBoxResidualsValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetQuit, "ResidualsValue", true));
            this.xfDecTxtBoxResidualsValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxResidualsValue.IsInput = true;
            this.xfDecTxtBoxResidualsValue.Location = new System.Drawing.Point(392, 54);
            this.xfDecTxtBoxResidualsValue.Name = "xfDecTxtBoxResidualsValue";
            this.xfDecTxtBoxResidualsValue.Size = new System.Drawing.Size(155, 21);
            this.xfDecTxtBoxResidualsValue.TabIndex = 23;
            this.xfDecTxtBoxResidualsValue.Text = "0.00";
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(551, 6);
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
            this.xfLblTransferID.Location = new System.Drawing.Point(359, 6);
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
            this.xfLblTitle.Location = new System.Drawing.Point(24, 6);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "资产退出单";
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetQuit, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetQuit, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetQuit, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetQuit, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetQuit, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 29, 37, 0);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 17;
            this.ucBillDeptUserDate1.UserText = "经办人";
            // 
            // xfdgvFA_AssetQuitDtl
            // 
            this.xfdgvFA_AssetQuitDtl.AllowUserToDeleteRows = false;
            this.xfdgvFA_AssetQuitDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvFA_AssetQuitDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgvFA_AssetQuitDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvFA_AssetQuitDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetQuitDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvFA_AssetQuitDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvFA_AssetQuitDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvFA_AssetQuitDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvFA_AssetQuitDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvFA_AssetQuitDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvFA_AssetQuitDtl.EnableHeadersVisualStyles = false;
            this.xfdgvFA_AssetQuitDtl.FormName = "";
            this.xfdgvFA_AssetQuitDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvFA_AssetQuitDtl.InObjectIDName = "";
            this.xfdgvFA_AssetQuitDtl.IsEnterToTab = true;
            this.xfdgvFA_AssetQuitDtl.IsOpenGoods = true;
            this.xfdgvFA_AssetQuitDtl.IsShowSelectBtn = true;
            this.xfdgvFA_AssetQuitDtl.IsUseEditCell = true;
            this.xfdgvFA_AssetQuitDtl.Location = new System.Drawing.Point(0, 140);
            this.xfdgvFA_AssetQuitDtl.MainObjectName = "";
            this.xfdgvFA_AssetQuitDtl.ModelName = "";
            this.xfdgvFA_AssetQuitDtl.ModoleDGName = "";
            this.xfdgvFA_AssetQuitDtl.Name = "xfdgvFA_AssetQuitDtl";
            this.xfdgvFA_AssetQuitDtl.ObjectDataSet = null;
            this.xfdgvFA_AssetQuitDtl.OwnerForm = null;
            this.xfdgvFA_AssetQuitDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetQuitDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvFA_AssetQuitDtl.RowTemplate.Height = 23;
            this.xfdgvFA_AssetQuitDtl.Size = new System.Drawing.Size(792, 376);
            this.xfdgvFA_AssetQuitDtl.StatisticsTypeName = "";
            this.xfdgvFA_AssetQuitDtl.SubInIDName = "";
            this.xfdgvFA_AssetQuitDtl.SubObjectName = "";
            this.xfdgvFA_AssetQuitDtl.TabIndex = 16;
            this.xfdgvFA_AssetQuitDtl.UCBillDefItems = null;
            this.xfdgvFA_AssetQuitDtl.UCBillQtyMoney = null;
            this.xfdgvFA_AssetQuitDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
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
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 115);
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
            // FA_AssetQuitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetQuitView";
            this.TabText = "资产退出";
            this.Text = "资产退出编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetQuitDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetQuitDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetQuitDtl)).EndInit();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsFA_AssetQuit;
        private System.Data.DataTable dtFA_AssetQuit;
        private System.Data.DataColumn InAssetQuitID0;
        private System.Data.DataColumn AssetQuitID1;
        private System.Data.DataColumn QuitDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InAssetExitID6;
        private System.Data.DataColumn ResidualsValue7;
        private System.Data.DataColumn DoBillUser8;
        private System.Data.DataColumn DoBillDate9;
        private System.Data.DataColumn RatifyState10;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn Dr12;
        private System.Data.DataTable dtFA_AssetQuitDtl;
        private System.Data.DataColumn SysNo13;
        private System.Data.DataColumn InAssetQuitID14;
        private System.Data.DataColumn AssetBarCode15;
        private System.Data.DataColumn Remark16;
        private System.Data.DataColumn Dr17;
        private System.Windows.Forms.BindingSource bsFA_AssetQuit;
        private System.Windows.Forms.BindingSource bsFA_AssetQuitDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetQuitID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicQuitDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInExitID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInExitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblResidualsValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvFA_AssetQuitDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private System.Data.DataColumn AssetInfoID;
        private MELVIMEX.UI.Win.Common.UCAssetBarCode ucAssetBarCode1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip toolStrip1;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxResidualsValue;
    }
}
