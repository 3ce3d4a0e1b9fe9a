namespace MELVIMEX.AntiChannelConflict.View.View {
    partial class CH_SelectChannelView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCH_SelectChannel = new System.Data.DataSet();
            this.dtCH_SelectChannel = new System.Data.DataTable();
            this.InSelectChannelID0 = new System.Data.DataColumn();
            this.SelectChannelID1 = new System.Data.DataColumn();
            this.BarCodeValue2 = new System.Data.DataColumn();
            this.SelectUser3 = new System.Data.DataColumn();
            this.SelectTime4 = new System.Data.DataColumn();
            this.Phone5 = new System.Data.DataColumn();
            this.Area6 = new System.Data.DataColumn();
            this.SaleArea7 = new System.Data.DataColumn();
            this.DealUserID8 = new System.Data.DataColumn();
            this.Result9 = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.dtGoods = new System.Data.DataTable();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.PassDays = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.bsCH_SelectChannel = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblSelectChannelID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSelectChannelID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSelectTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSelectTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDealUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDealUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfdgSaleBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvSaleBill = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsGoods = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsType = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPassDays = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTabConTraceInfo = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsCK_StorageOutBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.dsCK_StorageOutBill = new System.Data.DataSet();
            this.dtCK_StorageOutBill = new System.Data.DataTable();
            this.InStorageOutBillID = new System.Data.DataColumn();
            this.StorageOutBillID = new System.Data.DataColumn();
            this.StorageBillTime = new System.Data.DataColumn();
            this.ClientNameB = new System.Data.DataColumn();
            this.Contacter6 = new System.Data.DataColumn();
            this.Phone7 = new System.Data.DataColumn();
            this.DoTime = new System.Data.DataColumn();
            this.RegionNameB = new System.Data.DataColumn();
            this.TransportName = new System.Data.DataColumn();
            this.DeptName = new System.Data.DataColumn();
            this.SalesMan9 = new System.Data.DataColumn();
            this.dtCK_StorageOutBillDtl = new System.Data.DataTable();
            this.GoodsName16 = new System.Data.DataColumn();
            this.GoodsID17 = new System.Data.DataColumn();
            this.Quantity22 = new System.Data.DataColumn();
            this.Price23 = new System.Data.DataColumn();
            this.Discount24 = new System.Data.DataColumn();
            this.DiscountPrice25 = new System.Data.DataColumn();
            this.TaxRate26 = new System.Data.DataColumn();
            this.TaxMoney27 = new System.Data.DataColumn();
            this.TotalMoney28 = new System.Data.DataColumn();
            this.bsCK_StorageOutBill = new System.Windows.Forms.BindingSource(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxResult = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSelectUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSelectUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblArea = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxArea = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSaleArea = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblResult = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel4 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCH_SelectChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCH_SelectChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCH_SelectChannel)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSaleBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleBill)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).BeginInit();
            this.xfTabConTraceInfo.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.xfPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(212, 8);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanel4);
            this.pnlBaseInfo.Controls.Add(this.xfPanel2);
            this.pnlBaseInfo.Controls.Add(this.xfPanel3);
            this.pnlBaseInfo.Size = new System.Drawing.Size(774, 449);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel3, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel4, 0);
            // 
            // dsCH_SelectChannel
            // 
            this.dsCH_SelectChannel.DataSetName = "dsCH_SelectChannel";
            this.dsCH_SelectChannel.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCH_SelectChannel,
            this.dtGoods});
            // 
            // dtCH_SelectChannel
            // 
            this.dtCH_SelectChannel.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSelectChannelID0,
            this.SelectChannelID1,
            this.BarCodeValue2,
            this.SelectUser3,
            this.SelectTime4,
            this.Phone5,
            this.Area6,
            this.SaleArea7,
            this.DealUserID8,
            this.Result9,
            this.Remark,
            this.DoBillUser10,
            this.DoBillDate11});
            this.dtCH_SelectChannel.TableName = "CH_SelectChannel";
            // 
            // InSelectChannelID0
            // 
            this.InSelectChannelID0.ColumnName = "InSelectChannelID";
            this.InSelectChannelID0.DataType = typeof(int);
            // 
            // SelectChannelID1
            // 
            this.SelectChannelID1.ColumnName = "SelectChannelID";
            this.SelectChannelID1.MaxLength = 30;
            // 
            // BarCodeValue2
            // 
            this.BarCodeValue2.ColumnName = "BarCodeValue";
            this.BarCodeValue2.MaxLength = 50;
            // 
            // SelectUser3
            // 
            this.SelectUser3.ColumnName = "SelectUser";
            this.SelectUser3.MaxLength = 30;
            // 
            // SelectTime4
            // 
            this.SelectTime4.ColumnName = "SelectTime";
            this.SelectTime4.DataType = typeof(System.DateTime);
            // 
            // Phone5
            // 
            this.Phone5.ColumnName = "Phone";
            this.Phone5.MaxLength = 30;
            // 
            // Area6
            // 
            this.Area6.ColumnName = "Area";
            this.Area6.MaxLength = 100;
            // 
            // SaleArea7
            // 
            this.SaleArea7.ColumnName = "SaleArea";
            this.SaleArea7.MaxLength = 30;
            // 
            // DealUserID8
            // 
            this.DealUserID8.ColumnName = "DealUserID";
            this.DealUserID8.DataType = typeof(int);
            // 
            // Result9
            // 
            this.Result9.ColumnName = "Result";
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // DoBillUser10
            // 
            this.DoBillUser10.ColumnName = "DoBillUser";
            this.DoBillUser10.MaxLength = 4;
            // 
            // DoBillDate11
            // 
            this.DoBillDate11.ColumnName = "DoBillDate";
            this.DoBillDate11.DataType = typeof(System.DateTime);
            // 
            // dtGoods
            // 
            this.dtGoods.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsID,
            this.GoodsName,
            this.GoodsTypeName,
            this.Spec,
            this.PassDays,
            this.UnitName});
            this.dtGoods.TableName = "dtGoods";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // PassDays
            // 
            this.PassDays.ColumnName = "PassDays";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // bsCH_SelectChannel
            // 
            this.bsCH_SelectChannel.DataMember = "CH_SelectChannel";
            this.bsCH_SelectChannel.DataSource = this.dsCH_SelectChannel;
            // 
            // xfLblSelectChannelID
            // 
            this.xfLblSelectChannelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSelectChannelID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSelectChannelID.ForeColor = System.Drawing.Color.White;
            this.xfLblSelectChannelID.Location = new System.Drawing.Point(354, 8);
            this.xfLblSelectChannelID.Name = "xfLblSelectChannelID";
            this.xfLblSelectChannelID.Size = new System.Drawing.Size(34, 21);
            this.xfLblSelectChannelID.TabIndex = 2;
            this.xfLblSelectChannelID.Text = "单号";
            this.xfLblSelectChannelID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfTxtBoxSelectChannelID
            // 
            this.xfTxtBoxSelectChannelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxSelectChannelID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCH_SelectChannel, "InSelectChannelID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSelectChannelID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "SelectChannelID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSelectChannelID.Location = new System.Drawing.Point(391, 8);
            this.xfTxtBoxSelectChannelID.MaxLength = 30;
            this.xfTxtBoxSelectChannelID.Name = "xfTxtBoxSelectChannelID";
            this.xfTxtBoxSelectChannelID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSelectChannelID.TabIndex = 0;
            // 
            // xfLblSelectTime
            // 
            this.xfLblSelectTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSelectTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSelectTime.ForeColor = System.Drawing.Color.White;
            this.xfLblSelectTime.Location = new System.Drawing.Point(546, 8);
            this.xfLblSelectTime.Name = "xfLblSelectTime";
            this.xfLblSelectTime.Size = new System.Drawing.Size(59, 21);
            this.xfLblSelectTime.TabIndex = 5;
            this.xfLblSelectTime.Text = "开单日期";
            this.xfLblSelectTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfDatTimPicSelectTime
            // 
            this.xfDatTimPicSelectTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicSelectTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "SelectTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSelectTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCH_SelectChannel, "SelectTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSelectTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSelectTime.Location = new System.Drawing.Point(608, 8);
            this.xfDatTimPicSelectTime.Name = "xfDatTimPicSelectTime";
            this.xfDatTimPicSelectTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSelectTime.TabIndex = 3;
            // 
            // xfLblDealUserID
            // 
            this.xfLblDealUserID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblDealUserID.Location = new System.Drawing.Point(8, 9);
            this.xfLblDealUserID.Name = "xfLblDealUserID";
            this.xfLblDealUserID.Size = new System.Drawing.Size(45, 21);
            this.xfLblDealUserID.TabIndex = 9;
            this.xfLblDealUserID.Text = "处理人";
            this.xfLblDealUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDealUserID
            // 
            this.xfTxtBtnDealUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDealUserID.BtnShow = true;
            this.xfTxtBtnDealUserID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCH_SelectChannel, "DealUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDealUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnDealUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDealUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnDealUserID.IsMaxShow = true;
            this.xfTxtBtnDealUserID.Key = 0;
            this.xfTxtBtnDealUserID.Location = new System.Drawing.Point(59, 9);
            this.xfTxtBtnDealUserID.Name = "xfTxtBtnDealUserID";
            this.xfTxtBtnDealUserID.ObjectIDName = "UserID";
            this.xfTxtBtnDealUserID.objectIDValue = null;
            this.xfTxtBtnDealUserID.ObjectName = "UserName";
            this.xfTxtBtnDealUserID.objectNameValue = null;
            this.xfTxtBtnDealUserID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDealUserID.TabIndex = 7;
            this.xfTxtBtnDealUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnDealUserID.ButtonClick += new System.EventHandler(this.xfTxtBtnDealUserID_ButtonClick);
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(219, 11);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 11;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCH_SelectChannel, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(299, 9);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 9;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(452, 9);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoBillDate.TabIndex = 12;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCH_SelectChannel, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(515, 9);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 10;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(25, 7);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "窜货查询单";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xfdgSaleBillDtl);
            this.tabPage2.Controls.Add(this.xfdgvSaleBill);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(784, 348);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "SALESBILL";
            this.tabPage2.Text = "销售发货出库单信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfdgSaleBillDtl
            // 
            this.xfdgSaleBillDtl.AllowUserToAddRows = false;
            this.xfdgSaleBillDtl.AllowUserToDeleteRows = false;
            this.xfdgSaleBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSaleBillDtl.CellClickColumnName = "";
            this.xfdgSaleBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSaleBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSaleBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSaleBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSaleBillDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSaleBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSaleBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgSaleBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgSaleBillDtl.FormName = "";
            this.xfdgSaleBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSaleBillDtl.InObjectIDName = "";
            this.xfdgSaleBillDtl.IsEnterToTab = true;
            this.xfdgSaleBillDtl.IsOpenGoods = true;
            this.xfdgSaleBillDtl.IsShowSelectBtn = true;
            this.xfdgSaleBillDtl.IsUseEditCell = true;
            this.xfdgSaleBillDtl.Location = new System.Drawing.Point(3, 123);
            this.xfdgSaleBillDtl.MainObjectName = "";
            this.xfdgSaleBillDtl.ModelName = "";
            this.xfdgSaleBillDtl.ModoleDGName = "";
            this.xfdgSaleBillDtl.MultiSelect = false;
            this.xfdgSaleBillDtl.Name = "xfdgSaleBillDtl";
            this.xfdgSaleBillDtl.ObjectDataSet = null;
            this.xfdgSaleBillDtl.OwnerForm = null;
            this.xfdgSaleBillDtl.ReadOnly = true;
            this.xfdgSaleBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSaleBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSaleBillDtl.RowTemplate.Height = 23;
            this.xfdgSaleBillDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSaleBillDtl.Size = new System.Drawing.Size(778, 222);
            this.xfdgSaleBillDtl.StatisticsTypeName = "";
            this.xfdgSaleBillDtl.SubInIDName = "";
            this.xfdgSaleBillDtl.SubObjectName = "";
            this.xfdgSaleBillDtl.TabIndex = 3;
            this.xfdgSaleBillDtl.UCBillDefItems = null;
            this.xfdgSaleBillDtl.UCBillQtyMoney = null;
            this.xfdgSaleBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvSaleBill
            // 
            this.xfdgvSaleBill.AllowUserToAddRows = false;
            this.xfdgvSaleBill.AllowUserToDeleteRows = false;
            this.xfdgvSaleBill.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSaleBill.CellClickColumnName = "";
            this.xfdgvSaleBill.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSaleBill.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvSaleBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSaleBill.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvSaleBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvSaleBill.EditShowDropDownGoodsForm = false;
            this.xfdgvSaleBill.EnableHeadersVisualStyles = false;
            this.xfdgvSaleBill.FormName = "";
            this.xfdgvSaleBill.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSaleBill.InObjectIDName = "";
            this.xfdgvSaleBill.IsEnterToTab = true;
            this.xfdgvSaleBill.IsOpenGoods = true;
            this.xfdgvSaleBill.IsShowSelectBtn = true;
            this.xfdgvSaleBill.IsUseEditCell = true;
            this.xfdgvSaleBill.Location = new System.Drawing.Point(3, 3);
            this.xfdgvSaleBill.MainObjectName = "";
            this.xfdgvSaleBill.ModelName = "";
            this.xfdgvSaleBill.ModoleDGName = "";
            this.xfdgvSaleBill.MultiSelect = false;
            this.xfdgvSaleBill.Name = "xfdgvSaleBill";
            this.xfdgvSaleBill.ObjectDataSet = null;
            this.xfdgvSaleBill.OwnerForm = null;
            this.xfdgvSaleBill.ReadOnly = true;
            this.xfdgvSaleBill.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvSaleBill.RowTemplate.Height = 23;
            this.xfdgvSaleBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvSaleBill.Size = new System.Drawing.Size(778, 120);
            this.xfdgvSaleBill.StatisticsTypeName = "";
            this.xfdgvSaleBill.SubInIDName = "";
            this.xfdgvSaleBill.SubObjectName = "";
            this.xfdgvSaleBill.TabIndex = 2;
            this.xfdgvSaleBill.UCBillDefItems = null;
            this.xfdgvSaleBill.UCBillQtyMoney = null;
            this.xfdgvSaleBill.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvSaleBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvSaleBill_CellDoubleClick);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(766, 256);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "GOODS";
            this.tabPage1.Text = "货品信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblPassDays);
            this.xfPanel1.Controls.Add(this.xfLblSpec);
            this.xfPanel1.Controls.Add(this.xfLblGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInUnitID);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel1.Controls.Add(this.xfLblGoodsName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxUnitName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsType);
            this.xfPanel1.Controls.Add(this.xfTxtBoxPassDays);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(3, 3);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(760, 250);
            this.xfPanel1.TabIndex = 51;
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsID", true));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(93, 21);
            this.xfTxtBoxGoodsID.MaxLength = 30;
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.ReadOnly = true;
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsID.TabIndex = 40;
            // 
            // bsGoods
            // 
            this.bsGoods.DataMember = "dtGoods";
            this.bsGoods.DataSource = this.dsCH_SelectChannel;
            // 
            // xfLblPassDays
            // 
            this.xfLblPassDays.BackColor = System.Drawing.Color.Transparent;
            this.xfLblPassDays.Location = new System.Drawing.Point(273, 107);
            this.xfLblPassDays.Name = "xfLblPassDays";
            this.xfLblPassDays.Size = new System.Drawing.Size(74, 21);
            this.xfLblPassDays.TabIndex = 50;
            this.xfLblPassDays.Text = "有效期";
            this.xfLblPassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.BackColor = System.Drawing.Color.Transparent;
            this.xfLblSpec.Location = new System.Drawing.Point(38, 106);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(53, 21);
            this.xfLblSpec.TabIndex = 45;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblGoodsID.Location = new System.Drawing.Point(36, 21);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblGoodsID.TabIndex = 39;
            this.xfLblGoodsID.Text = "货品编码";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUnitID
            // 
            this.xfLblInUnitID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInUnitID.Location = new System.Drawing.Point(294, 78);
            this.xfLblInUnitID.Name = "xfLblInUnitID";
            this.xfLblInUnitID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUnitID.TabIndex = 47;
            this.xfLblInUnitID.Text = "计量单位";
            this.xfLblInUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(19, 80);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInGoodsTypeID.TabIndex = 43;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsName", true));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(93, 51);
            this.xfTxtBoxGoodsName.MaxLength = 30;
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.ReadOnly = true;
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsName.TabIndex = 42;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.BackColor = System.Drawing.Color.Transparent;
            this.xfLblGoodsName.Location = new System.Drawing.Point(38, 49);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 21);
            this.xfLblGoodsName.TabIndex = 41;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "UnitName", true));
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(351, 78);
            this.xfTxtBoxUnitName.MaxLength = 30;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.ReadOnly = true;
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxUnitName.TabIndex = 46;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "Spec", true));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(93, 107);
            this.xfTxtBoxSpec.MaxLength = 30;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.ReadOnly = true;
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSpec.TabIndex = 46;
            // 
            // xfTxtBoxGoodsType
            // 
            this.xfTxtBoxGoodsType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsTypeName", true));
            this.xfTxtBoxGoodsType.Location = new System.Drawing.Point(93, 80);
            this.xfTxtBoxGoodsType.MaxLength = 30;
            this.xfTxtBoxGoodsType.Name = "xfTxtBoxGoodsType";
            this.xfTxtBoxGoodsType.ReadOnly = true;
            this.xfTxtBoxGoodsType.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxGoodsType.TabIndex = 46;
            // 
            // xfTxtBoxPassDays
            // 
            this.xfTxtBoxPassDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "PassDays", true));
            this.xfTxtBoxPassDays.Location = new System.Drawing.Point(351, 106);
            this.xfTxtBoxPassDays.MaxLength = 30;
            this.xfTxtBoxPassDays.Name = "xfTxtBoxPassDays";
            this.xfTxtBoxPassDays.ReadOnly = true;
            this.xfTxtBoxPassDays.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPassDays.TabIndex = 46;
            // 
            // xfTabConTraceInfo
            // 
            this.xfTabConTraceInfo.Controls.Add(this.tabPage1);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage2);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage3);
            this.xfTabConTraceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTabConTraceInfo.Location = new System.Drawing.Point(0, 0);
            this.xfTabConTraceInfo.Name = "xfTabConTraceInfo";
            this.xfTabConTraceInfo.SelectedIndex = 0;
            this.xfTabConTraceInfo.Size = new System.Drawing.Size(774, 281);
            this.xfTabConTraceInfo.TabIndex = 18;
            this.xfTabConTraceInfo.SelectedIndexChanged += new System.EventHandler(this.xfTabConTraceInfo_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage3.Controls.Add(this.xfTxtBoxRemark);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(784, 348);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "备注";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "Remark", true));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(18, 13);
            this.xfTxtBoxRemark.MaxLength = 50;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(706, 202);
            this.xfTxtBoxRemark.TabIndex = 2;
            // 
            // bsCK_StorageOutBillDtl
            // 
            this.bsCK_StorageOutBillDtl.DataMember = "CK_StorageOutBillDtl";
            this.bsCK_StorageOutBillDtl.DataSource = this.dsCK_StorageOutBill;
            // 
            // dsCK_StorageOutBill
            // 
            this.dsCK_StorageOutBill.DataSetName = "dsCK_StorageOutBill";
            this.dsCK_StorageOutBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageOutBill,
            this.dtCK_StorageOutBillDtl});
            // 
            // dtCK_StorageOutBill
            // 
            this.dtCK_StorageOutBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageOutBillID,
            this.StorageOutBillID,
            this.StorageBillTime,
            this.ClientNameB,
            this.Contacter6,
            this.Phone7,
            this.DoTime,
            this.RegionNameB,
            this.TransportName,
            this.DeptName,
            this.SalesMan9});
            this.dtCK_StorageOutBill.TableName = "CK_StorageOutBill";
            // 
            // InStorageOutBillID
            // 
            this.InStorageOutBillID.ColumnName = "InStorageOutBillID";
            // 
            // StorageOutBillID
            // 
            this.StorageOutBillID.ColumnName = "StorageOutBillID";
            this.StorageOutBillID.MaxLength = 30;
            // 
            // StorageBillTime
            // 
            this.StorageBillTime.ColumnName = "StorageBillTime";
            this.StorageBillTime.DataType = typeof(System.DateTime);
            // 
            // ClientNameB
            // 
            this.ClientNameB.ColumnName = "ClientName";
            // 
            // Contacter6
            // 
            this.Contacter6.ColumnName = "Contacter";
            this.Contacter6.MaxLength = 20;
            // 
            // Phone7
            // 
            this.Phone7.ColumnName = "Phone";
            this.Phone7.MaxLength = 30;
            // 
            // DoTime
            // 
            this.DoTime.ColumnName = "DoTime";
            this.DoTime.DataType = typeof(System.DateTime);
            // 
            // RegionNameB
            // 
            this.RegionNameB.ColumnName = "RegionName";
            // 
            // TransportName
            // 
            this.TransportName.ColumnName = "TransportName";
            // 
            // DeptName
            // 
            this.DeptName.ColumnName = "DeptName";
            // 
            // SalesMan9
            // 
            this.SalesMan9.ColumnName = "SalesManName";
            // 
            // dtCK_StorageOutBillDtl
            // 
            this.dtCK_StorageOutBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsName16,
            this.GoodsID17,
            this.Quantity22,
            this.Price23,
            this.Discount24,
            this.DiscountPrice25,
            this.TaxRate26,
            this.TaxMoney27,
            this.TotalMoney28});
            this.dtCK_StorageOutBillDtl.TableName = "CK_StorageOutBillDtl";
            // 
            // GoodsName16
            // 
            this.GoodsName16.ColumnName = "GoodsName";
            // 
            // GoodsID17
            // 
            this.GoodsID17.ColumnName = "GoodsID";
            // 
            // Quantity22
            // 
            this.Quantity22.ColumnName = "Quantity";
            this.Quantity22.DataType = typeof(decimal);
            // 
            // Price23
            // 
            this.Price23.ColumnName = "Price";
            this.Price23.DataType = typeof(decimal);
            // 
            // Discount24
            // 
            this.Discount24.ColumnName = "Discount";
            this.Discount24.DataType = typeof(decimal);
            // 
            // DiscountPrice25
            // 
            this.DiscountPrice25.ColumnName = "DiscountPrice";
            this.DiscountPrice25.DataType = typeof(decimal);
            // 
            // TaxRate26
            // 
            this.TaxRate26.ColumnName = "TaxRate";
            this.TaxRate26.DataType = typeof(decimal);
            // 
            // TaxMoney27
            // 
            this.TaxMoney27.ColumnName = "TaxMoney";
            this.TaxMoney27.DataType = typeof(decimal);
            // 
            // TotalMoney28
            // 
            this.TotalMoney28.ColumnName = "TotalMoney";
            this.TotalMoney28.DataType = typeof(decimal);
            // 
            // bsCK_StorageOutBill
            // 
            this.bsCK_StorageOutBill.DataMember = "CK_StorageOutBill";
            this.bsCK_StorageOutBill.DataSource = this.dsCK_StorageOutBill;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfPanel2.Controls.Add(this.xfCmbBoxResult);
            this.xfPanel2.Controls.Add(this.xfBtnSelect);
            this.xfPanel2.Controls.Add(this.xfLblBarCodeValue);
            this.xfPanel2.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfPanel2.Controls.Add(this.xfLblSelectUser);
            this.xfPanel2.Controls.Add(this.xfTxtBoxSelectUser);
            this.xfPanel2.Controls.Add(this.xfTxtBoxPhone);
            this.xfPanel2.Controls.Add(this.xfLblPhone);
            this.xfPanel2.Controls.Add(this.xfLblArea);
            this.xfPanel2.Controls.Add(this.xfTxtBoxArea);
            this.xfPanel2.Controls.Add(this.xfLblSaleArea);
            this.xfPanel2.Controls.Add(this.xfLblResult);
            this.xfPanel2.Controls.Add(this.xfDatTimPicSelectTime);
            this.xfPanel2.Controls.Add(this.xfLblSelectTime);
            this.xfPanel2.Controls.Add(this.xfTxtBoxSelectChannelID);
            this.xfPanel2.Controls.Add(this.xfLblSelectChannelID);
            this.xfPanel2.Controls.Add(this.xfLblTitle);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(774, 131);
            this.xfPanel2.TabIndex = 22;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = false;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCH_SelectChannel, "SaleArea", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInRegionID.Enabled = false;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(497, 47);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(181, 22);
            this.xfComBoxTreInRegionID.TabIndex = 34;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfCmbBoxResult
            // 
            this.xfCmbBoxResult.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "Result", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxResult.FormattingEnabled = true;
            this.xfCmbBoxResult.Items.AddRange(new object[] {
            "正品未窜货",
            "正品窜货",
            "假冒伪劣货品"});
            this.xfCmbBoxResult.Location = new System.Drawing.Point(497, 101);
            this.xfCmbBoxResult.Name = "xfCmbBoxResult";
            this.xfCmbBoxResult.Size = new System.Drawing.Size(181, 20);
            this.xfCmbBoxResult.TabIndex = 33;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.ForeColor = System.Drawing.Color.Red;
            this.xfBtnSelect.Location = new System.Drawing.Point(351, 46);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(58, 23);
            this.xfBtnSelect.TabIndex = 32;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(22, 47);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(74, 21);
            this.xfLblBarCodeValue.TabIndex = 24;
            this.xfLblBarCodeValue.Text = "查询条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(102, 47);
            this.xfTxtBoxBarCodeValue.MaxLength = 50;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(228, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 22;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfLblSelectUser
            // 
            this.xfLblSelectUser.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSelectUser.Location = new System.Drawing.Point(54, 75);
            this.xfLblSelectUser.Name = "xfLblSelectUser";
            this.xfLblSelectUser.Size = new System.Drawing.Size(42, 21);
            this.xfLblSelectUser.TabIndex = 26;
            this.xfLblSelectUser.Text = "消费者";
            this.xfLblSelectUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSelectUser
            // 
            this.xfTxtBoxSelectUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "SelectUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSelectUser.Location = new System.Drawing.Point(102, 75);
            this.xfTxtBoxSelectUser.MaxLength = 30;
            this.xfTxtBoxSelectUser.Name = "xfTxtBoxSelectUser";
            this.xfTxtBoxSelectUser.Size = new System.Drawing.Size(228, 21);
            this.xfTxtBoxSelectUser.TabIndex = 23;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "Phone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(102, 101);
            this.xfTxtBoxPhone.MaxLength = 30;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(228, 21);
            this.xfTxtBoxPhone.TabIndex = 25;
            // 
            // xfLblPhone
            // 
            this.xfLblPhone.ForeColor = System.Drawing.Color.Blue;
            this.xfLblPhone.Location = new System.Drawing.Point(1, 101);
            this.xfLblPhone.Name = "xfLblPhone";
            this.xfLblPhone.Size = new System.Drawing.Size(95, 21);
            this.xfLblPhone.TabIndex = 28;
            this.xfLblPhone.Text = "消费者固定电话";
            this.xfLblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblArea
            // 
            this.xfLblArea.ForeColor = System.Drawing.Color.Blue;
            this.xfLblArea.Location = new System.Drawing.Point(387, 75);
            this.xfLblArea.Name = "xfLblArea";
            this.xfLblArea.Size = new System.Drawing.Size(108, 21);
            this.xfLblArea.TabIndex = 29;
            this.xfLblArea.Text = "消费者购买地";
            this.xfLblArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxArea
            // 
            this.xfTxtBoxArea.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCH_SelectChannel, "Area", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxArea.Location = new System.Drawing.Point(497, 75);
            this.xfTxtBoxArea.MaxLength = 100;
            this.xfTxtBoxArea.Name = "xfTxtBoxArea";
            this.xfTxtBoxArea.Size = new System.Drawing.Size(180, 21);
            this.xfTxtBoxArea.TabIndex = 27;
            // 
            // xfLblSaleArea
            // 
            this.xfLblSaleArea.ForeColor = System.Drawing.Color.Black;
            this.xfLblSaleArea.Location = new System.Drawing.Point(436, 48);
            this.xfLblSaleArea.Name = "xfLblSaleArea";
            this.xfLblSaleArea.Size = new System.Drawing.Size(55, 21);
            this.xfLblSaleArea.TabIndex = 30;
            this.xfLblSaleArea.Text = "销售区域";
            this.xfLblSaleArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblResult
            // 
            this.xfLblResult.ForeColor = System.Drawing.Color.Blue;
            this.xfLblResult.Location = new System.Drawing.Point(438, 101);
            this.xfLblResult.Name = "xfLblResult";
            this.xfLblResult.Size = new System.Drawing.Size(53, 21);
            this.xfLblResult.TabIndex = 31;
            this.xfLblResult.Text = "查询结果";
            this.xfLblResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel3.Controls.Add(this.xfDatTimPicDoBillDate);
            this.xfPanel3.Controls.Add(this.xfLblDoBillUser);
            this.xfPanel3.Controls.Add(this.xfLblDoBillDate);
            this.xfPanel3.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfPanel3.Controls.Add(this.xfTxtBtnDealUserID);
            this.xfPanel3.Controls.Add(this.xfLblDealUserID);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel3.Location = new System.Drawing.Point(0, 412);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(774, 37);
            this.xfPanel3.TabIndex = 23;
            // 
            // xfPanel4
            // 
            this.xfPanel4.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel4.Controls.Add(this.xfTabConTraceInfo);
            this.xfPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel4.Location = new System.Drawing.Point(0, 131);
            this.xfPanel4.Name = "xfPanel4";
            this.xfPanel4.Size = new System.Drawing.Size(774, 281);
            this.xfPanel4.TabIndex = 24;
            // 
            // CH_SelectChannelView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 474);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CH_SelectChannelView";
            this.TabText = "窜货查询";
            this.Text = "窜货查询编辑";
            this.Load += new System.EventHandler(this.CH_SelectChannelView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCH_SelectChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCH_SelectChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCH_SelectChannel)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSaleBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleBill)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).EndInit();
            this.xfTabConTraceInfo.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.xfPanel3.PerformLayout();
            this.xfPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Data.DataSet dsCH_SelectChannel;
        private System.Data.DataTable dtCH_SelectChannel;
        private System.Data.DataColumn InSelectChannelID0;
        private System.Data.DataColumn SelectChannelID1;
        private System.Data.DataColumn BarCodeValue2;
        private System.Data.DataColumn SelectUser3;
        private System.Data.DataColumn SelectTime4;
        private System.Data.DataColumn Phone5;
        private System.Data.DataColumn Area6;
        private System.Data.DataColumn SaleArea7;
        private System.Data.DataColumn DealUserID8;
        private System.Data.DataColumn Result9;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        private System.Windows.Forms.BindingSource bsCH_SelectChannel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSelectChannelID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSelectChannelID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSelectTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSelectTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDealUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDealUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabConTraceInfo;
        private System.Windows.Forms.TabPage tabPage1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPassDays;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsType;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPassDays;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSaleBillDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSaleBill;
        private System.Windows.Forms.BindingSource bsCK_StorageOutBillDtl;
        public System.Data.DataSet dsCK_StorageOutBill;
        private System.Data.DataTable dtCK_StorageOutBill;
        private System.Data.DataColumn StorageOutBillID;
        private System.Data.DataColumn StorageBillTime;
        private System.Data.DataColumn Contacter6;
        private System.Data.DataColumn Phone7;
        private System.Data.DataColumn DeptName;
        private System.Data.DataColumn SalesMan9;
        private System.Data.DataColumn DoTime;
        private System.Data.DataColumn ClientNameB;
        private System.Data.DataColumn RegionNameB;
        private System.Data.DataColumn TransportName;
        private System.Data.DataTable dtCK_StorageOutBillDtl;
        private System.Data.DataColumn GoodsName16;
        private System.Data.DataColumn GoodsID17;
        private System.Data.DataColumn Quantity22;
        private System.Data.DataColumn Price23;
        private System.Data.DataColumn Discount24;
        private System.Data.DataColumn DiscountPrice25;
        private System.Data.DataColumn TaxRate26;
        private System.Data.DataColumn TaxMoney27;
        private System.Data.DataColumn TotalMoney28;
        private System.Windows.Forms.BindingSource bsCK_StorageOutBill;
        private System.Data.DataTable dtGoods;
        private System.Windows.Forms.BindingSource bsGoods;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn GoodsTypeName;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn PassDays;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn InStorageOutBillID;
        private System.Windows.Forms.TabPage tabPage3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRemark;
        private System.Data.DataColumn Remark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInRegionID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxResult;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSelectUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSelectUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblArea;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxArea;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleArea;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblResult;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel4;
    }
}
