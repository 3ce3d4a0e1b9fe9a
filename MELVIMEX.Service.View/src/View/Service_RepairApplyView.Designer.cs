namespace MELVIMEX.Service.View.View
{
    partial class Service_RepairApplyView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsService_RepairApply = new System.Data.DataSet();
            this.dtService_RepairApply = new System.Data.DataTable();
            this.InRepairApplyID0 = new System.Data.DataColumn();
            this.RepairApplyID1 = new System.Data.DataColumn();
            this.BarCodeValue2 = new System.Data.DataColumn();
            this.InStorageOutBillID = new System.Data.DataColumn();
            this.InClientID4 = new System.Data.DataColumn();
            this.InGoodsID5 = new System.Data.DataColumn();
            this.SalesTime6 = new System.Data.DataColumn();
            this.SendTime7 = new System.Data.DataColumn();
            this.IsUrgency8 = new System.Data.DataColumn();
            this.SignUser9 = new System.Data.DataColumn();
            this.SignTime10 = new System.Data.DataColumn();
            this.FactoryPassDays11 = new System.Data.DataColumn();
            this.SalePassDays12 = new System.Data.DataColumn();
            this.DoBillUser13 = new System.Data.DataColumn();
            this.DoBillDate14 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.LastRepairTime = new System.Data.DataColumn();
            this.RepairReason = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.RepairUser = new System.Data.DataColumn();
            this.IsOver = new System.Data.DataColumn();
            this.IsFinish = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.RepairType = new System.Data.DataColumn();
            this.ServiceDate = new System.Data.DataColumn();
            this.dtService_RepairApplyPic = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InRepairApplyID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsService_RepairApply = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblRepairApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRepairApplyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInSalesOrderID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInStorageOutBillID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSendTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSendTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChkBoxIsUrgency = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSignUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSignTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSignTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblFactoryPassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfFactoryPassDays = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblSalePassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSalePassDays = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components); 
            this.xfTxtBtnSignUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxRepairType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnGetInfo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnViewHistory = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfChkBoxIsOver = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDateTimePicker2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDateTimePicker1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRepairReason = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucPictureBox1 = new MELVIMEX.UI.Win.Common.UCPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsService_RepairApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairApplyPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsService_RepairApply)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(183, 5);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(243, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.ucPictureBox1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucPictureBox1, 0);
            // 
            // dsService_RepairApply
            // 
            this.dsService_RepairApply.DataSetName = "dsService_RepairApply";
            this.dsService_RepairApply.Tables.AddRange(new System.Data.DataTable[] {
            this.dtService_RepairApply,
            this.dtService_RepairApplyPic});
            // 
            // dtService_RepairApply
            // 
            this.dtService_RepairApply.Columns.AddRange(new System.Data.DataColumn[] {
            this.InRepairApplyID0,
            this.RepairApplyID1,
            this.BarCodeValue2,
            this.InStorageOutBillID,
            this.InClientID4,
            this.InGoodsID5,
            this.SalesTime6,
            this.SendTime7,
            this.IsUrgency8,
            this.SignUser9,
            this.SignTime10,
            this.FactoryPassDays11,
            this.SalePassDays12,
            this.DoBillUser13,
            this.DoBillDate14,
            this.Remark15,
            this.LastRepairTime,
            this.RepairReason,
            this.InDeptID,
            this.RepairUser,
            this.IsOver,
            this.IsFinish,
            this.RatifyState,
            this.InComID,
            this.RepairType,
            this.ServiceDate});
            this.dtService_RepairApply.TableName = "Service_RepairApply";
            // 
            // InRepairApplyID0
            // 
            this.InRepairApplyID0.ColumnName = "InRepairApplyID";
            this.InRepairApplyID0.DataType = typeof(int);
            // 
            // RepairApplyID1
            // 
            this.RepairApplyID1.ColumnName = "RepairApplyID";
            // 
            // BarCodeValue2
            // 
            this.BarCodeValue2.ColumnName = "BarCodeValue";
            // 
            // InStorageOutBillID
            // 
            this.InStorageOutBillID.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID.DataType = typeof(int);
            // 
            // InClientID4
            // 
            this.InClientID4.ColumnName = "InClientID";
            this.InClientID4.DataType = typeof(int);
            // 
            // InGoodsID5
            // 
            this.InGoodsID5.ColumnName = "InGoodsID";
            this.InGoodsID5.DataType = typeof(int);
            // 
            // SalesTime6
            // 
            this.SalesTime6.ColumnName = "SalesTime";
            this.SalesTime6.DataType = typeof(System.DateTime);
            // 
            // SendTime7
            // 
            this.SendTime7.ColumnName = "SendTime";
            this.SendTime7.DataType = typeof(System.DateTime);
            // 
            // IsUrgency8
            // 
            this.IsUrgency8.ColumnName = "IsUrgency";
            this.IsUrgency8.DataType = typeof(bool);
            // 
            // SignUser9
            // 
            this.SignUser9.ColumnName = "SignUser";
            this.SignUser9.DataType = typeof(int);
            // 
            // SignTime10
            // 
            this.SignTime10.ColumnName = "SignTime";
            this.SignTime10.DataType = typeof(System.DateTime);
            // 
            // FactoryPassDays11
            // 
            this.FactoryPassDays11.ColumnName = "FactoryPassDays";
            this.FactoryPassDays11.DataType = typeof(int);
            // 
            // SalePassDays12
            // 
            this.SalePassDays12.ColumnName = "SalePassDays";
            this.SalePassDays12.DataType = typeof(int);
            // 
            // DoBillUser13
            // 
            this.DoBillUser13.ColumnName = "DoBillUser";
            this.DoBillUser13.DataType = typeof(int);
            // 
            // DoBillDate14
            // 
            this.DoBillDate14.ColumnName = "DoBillDate";
            this.DoBillDate14.DataType = typeof(System.DateTime);
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            // 
            // LastRepairTime
            // 
            this.LastRepairTime.ColumnName = "LastRepairTime";
            this.LastRepairTime.DataType = typeof(System.DateTime);
            // 
            // RepairReason
            // 
            this.RepairReason.ColumnName = "RepairReason";
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // RepairUser
            // 
            this.RepairUser.ColumnName = "RepairUser";
            this.RepairUser.DataType = typeof(int);
            // 
            // IsOver
            // 
            this.IsOver.ColumnName = "IsOver";
            this.IsOver.DataType = typeof(bool);
            // 
            // IsFinish
            // 
            this.IsFinish.ColumnName = "IsFinish";
            this.IsFinish.DataType = typeof(bool);
            this.IsFinish.DefaultValue = false;
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // RepairType
            // 
            this.RepairType.ColumnName = "RepairType";
            this.RepairType.DataType = typeof(int);
            // 
            // ServiceDate
            // 
            this.ServiceDate.Caption = "ServiceDate";
            this.ServiceDate.ColumnName = "ServiceDate";
            this.ServiceDate.DataType = typeof(System.DateTime);
            // 
            // dtService_RepairApplyPic
            // 
            this.dtService_RepairApplyPic.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InRepairApplyID,
            this.dataColumn1});
            this.dtService_RepairApplyPic.TableName = "Service_RepairApplyPic";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // InRepairApplyID
            // 
            this.InRepairApplyID.ColumnName = "InRepairApplyID";
            this.InRepairApplyID.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ImageByte";
            this.dataColumn1.DataType = typeof(byte[]);
            // 
            // bsService_RepairApply
            // 
            this.bsService_RepairApply.DataMember = "Service_RepairApply";
            this.bsService_RepairApply.DataSource = this.dsService_RepairApply;
            // 
            // xfLblRepairApplyID
            // 
            this.xfLblRepairApplyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblRepairApplyID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblRepairApplyID.ForeColor = System.Drawing.Color.White;
            this.xfLblRepairApplyID.Location = new System.Drawing.Point(353, 11);
            this.xfLblRepairApplyID.Name = "xfLblRepairApplyID";
            this.xfLblRepairApplyID.Size = new System.Drawing.Size(35, 21);
            this.xfLblRepairApplyID.TabIndex = 3;
            this.xfLblRepairApplyID.Text = "单号";
            this.xfLblRepairApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfTxtBoxRepairApplyID
            // 
            this.xfTxtBoxRepairApplyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRepairApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsService_RepairApply, "InRepairApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRepairApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairApply, "RepairApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRepairApplyID.Location = new System.Drawing.Point(389, 11);
            this.xfTxtBoxRepairApplyID.MaxLength = 30;
            this.xfTxtBoxRepairApplyID.Name = "xfTxtBoxRepairApplyID";
            this.xfTxtBoxRepairApplyID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxRepairApplyID.TabIndex = 0;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(30, 68);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(69, 21);
            this.xfLblBarCodeValue.TabIndex = 4;
            this.xfLblBarCodeValue.Text = "产品条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairApply, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(105, 68);
            this.xfTxtBoxBarCodeValue.MaxLength = 50;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(152, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 1;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfLblInSalesOrderID
            // 
            this.xfLblInSalesOrderID.Location = new System.Drawing.Point(547, 70);
            this.xfLblInSalesOrderID.Name = "xfLblInSalesOrderID";
            this.xfLblInSalesOrderID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInSalesOrderID.TabIndex = 5;
            this.xfLblInSalesOrderID.Text = "出库开单";
            this.xfLblInSalesOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInStorageOutBillID
            // 
            this.xfTxtBtnInStorageOutBillID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInStorageOutBillID.BtnShow = false;
            this.xfTxtBtnInStorageOutBillID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsService_RepairApply, "InStorageOutBillID", true));
            this.xfTxtBtnInStorageOutBillID.FunctionName = "CK_StorageOutBillView";
            this.xfTxtBtnInStorageOutBillID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStorageOutBillID.InObjectIDName = "InStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.IsMaxShow = true;
            this.xfTxtBtnInStorageOutBillID.Key = 0;
            this.xfTxtBtnInStorageOutBillID.Location = new System.Drawing.Point(626, 69);
            this.xfTxtBtnInStorageOutBillID.Name = "xfTxtBtnInStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.ObjectIDName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectIDValue = null;
            this.xfTxtBtnInStorageOutBillID.ObjectName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectNameValue = null;
            this.xfTxtBtnInStorageOutBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInStorageOutBillID.TabIndex = 2;
            this.xfTxtBtnInStorageOutBillID.TableNameOrViewName = "CK_StorageOutBill";
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(30, 94);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(69, 21);
            this.xfLblInClientID.TabIndex = 6;
            this.xfLblInClientID.Text = "销售客户";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = false;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsService_RepairApply, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(105, 94);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(152, 21);
            this.xfTxtBtnInClientID.TabIndex = 3;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(549, 96);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(73, 21);
            this.xfLblInGoodsID.TabIndex = 7;
            this.xfLblInGoodsID.Text = "产品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSalesTime
            // 
            this.xfLblSalesTime.Location = new System.Drawing.Point(25, 122);
            this.xfLblSalesTime.Name = "xfLblSalesTime";
            this.xfLblSalesTime.Size = new System.Drawing.Size(74, 21);
            this.xfLblSalesTime.TabIndex = 8;
            this.xfLblSalesTime.Text = "购买日期";
            this.xfLblSalesTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesTime
            // 
            this.xfDatTimPicSalesTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsService_RepairApply, "SalesTime", true));
            this.xfDatTimPicSalesTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesTime.Location = new System.Drawing.Point(105, 122);
            this.xfDatTimPicSalesTime.Name = "xfDatTimPicSalesTime";
            this.xfDatTimPicSalesTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSalesTime.TabIndex = 5;
            // 
            // xfLblSendTime
            // 
            this.xfLblSendTime.Location = new System.Drawing.Point(563, 123);
            this.xfLblSendTime.Name = "xfLblSendTime";
            this.xfLblSendTime.Size = new System.Drawing.Size(58, 21);
            this.xfLblSendTime.TabIndex = 9;
            this.xfLblSendTime.Text = "送修日期";
            this.xfLblSendTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSendTime
            // 
            this.xfDatTimPicSendTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsService_RepairApply, "SendTime", true));
            this.xfDatTimPicSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSendTime.Location = new System.Drawing.Point(626, 122);
            this.xfDatTimPicSendTime.Name = "xfDatTimPicSendTime";
            this.xfDatTimPicSendTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSendTime.TabIndex = 6;
            // 
            // xfChkBoxIsUrgency
            // 
            this.xfChkBoxIsUrgency.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsService_RepairApply, "IsUrgency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChkBoxIsUrgency.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsService_RepairApply, "IsUrgency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChkBoxIsUrgency.Location = new System.Drawing.Point(265, 148);
            this.xfChkBoxIsUrgency.Name = "xfChkBoxIsUrgency";
            this.xfChkBoxIsUrgency.Size = new System.Drawing.Size(54, 21);
            this.xfChkBoxIsUrgency.TabIndex = 7;
            this.xfChkBoxIsUrgency.Text = "紧急";
            // 
            // xfLblSignUser
            // 
            this.xfLblSignUser.Location = new System.Drawing.Point(25, 146);
            this.xfLblSignUser.Name = "xfLblSignUser";
            this.xfLblSignUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblSignUser.TabIndex = 11;
            this.xfLblSignUser.Text = "签收人员";
            this.xfLblSignUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSignTime
            // 
            this.xfLblSignTime.Location = new System.Drawing.Point(552, 148);
            this.xfLblSignTime.Name = "xfLblSignTime";
            this.xfLblSignTime.Size = new System.Drawing.Size(69, 21);
            this.xfLblSignTime.TabIndex = 12;
            this.xfLblSignTime.Text = "签收日期";
            this.xfLblSignTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSignTime
            // 
            this.xfDatTimPicSignTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsService_RepairApply, "SignTime", true));
            this.xfDatTimPicSignTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSignTime.Location = new System.Drawing.Point(626, 148);
            this.xfDatTimPicSignTime.Name = "xfDatTimPicSignTime";
            this.xfDatTimPicSignTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSignTime.TabIndex = 9;
            // 
            // xfLblFactoryPassDays
            // 
            this.xfLblFactoryPassDays.Location = new System.Drawing.Point(329, 96);
            this.xfLblFactoryPassDays.Name = "xfLblFactoryPassDays";
            this.xfLblFactoryPassDays.Size = new System.Drawing.Size(69, 21);
            this.xfLblFactoryPassDays.TabIndex = 13;
            this.xfLblFactoryPassDays.Text = "厂商保修期";
            this.xfLblFactoryPassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfFactoryPassDays
            // 
            this.xfFactoryPassDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairApply, "FactoryPassDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfFactoryPassDays.Location = new System.Drawing.Point(404, 95);
            this.xfFactoryPassDays.Name = "xfFactoryPassDays";
            this.xfFactoryPassDays.Size = new System.Drawing.Size(153, 21);
            this.xfFactoryPassDays.TabIndex = 10;
            // 
            // xfLblSalePassDays
            // 
            this.xfLblSalePassDays.Location = new System.Drawing.Point(324, 122);
            this.xfLblSalePassDays.Name = "xfLblSalePassDays";
            this.xfLblSalePassDays.Size = new System.Drawing.Size(74, 21);
            this.xfLblSalePassDays.TabIndex = 14;
            this.xfLblSalePassDays.Text = "销售保修期";
            this.xfLblSalePassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfSalePassDays
            // 
            this.xfSalePassDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairApply, "SalePassDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfSalePassDays.Location = new System.Drawing.Point(404, 122);
            this.xfSalePassDays.Name = "xfSalePassDays";
            this.xfSalePassDays.Size = new System.Drawing.Size(153, 21);
            this.xfSalePassDays.TabIndex = 11;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(25, 243);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 17;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairApply, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(105, 243);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(675, 32);
            this.xfMulTxtBoxRemark.TabIndex = 14;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent; 
            this.xfPanelTop.Controls.Add(this.xfTxtBtnSignUser);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfComBoxRepairType);
            this.xfPanelTop.Controls.Add(this.xfBtnGetInfo);
            this.xfPanelTop.Controls.Add(this.xfBtnViewHistory);
            this.xfPanelTop.Controls.Add(this.xfChkBoxIsOver);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfDateTimePicker2);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDateTimePicker1);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRepairReason);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRepairApplyID);
            this.xfPanelTop.Controls.Add(this.xfLblRepairApplyID);
            this.xfPanelTop.Controls.Add(this.xfLblFactoryPassDays);
            this.xfPanelTop.Controls.Add(this.xfChkBoxIsUrgency);
            this.xfPanelTop.Controls.Add(this.xfFactoryPassDays);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfPanelTop.Controls.Add(this.xfLblSalePassDays);
            this.xfPanelTop.Controls.Add(this.xfLblSendTime);
            this.xfPanelTop.Controls.Add(this.xfSalePassDays);
            this.xfPanelTop.Controls.Add(this.xfLblSignUser);
            this.xfPanelTop.Controls.Add(this.xfLblSalesTime);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSendTime);
            this.xfPanelTop.Controls.Add(this.xfLblSignTime);
            this.xfPanelTop.Controls.Add(this.xfLblBarCodeValue);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSignTime);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesTime);
            this.xfPanelTop.Controls.Add(this.xfLblInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblInSalesOrderID);
            this.xfPanelTop.Controls.Add(this.xfLblInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInStorageOutBillID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 281);
            this.xfPanelTop.TabIndex = 18;
            // 
            // xfTxtBtnSignUser
            // 
            this.xfTxtBtnSignUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSignUser.BtnShow = true;
            this.xfTxtBtnSignUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsService_RepairApply, "SignUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSignUser.FilterSql = "";
            this.xfTxtBtnSignUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSignUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSignUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSignUser.IsMaxShow = true;
            this.xfTxtBtnSignUser.Key = 0;
            this.xfTxtBtnSignUser.Location = new System.Drawing.Point(105, 148);
            this.xfTxtBtnSignUser.Name = "xfTxtBtnSignUser";
            this.xfTxtBtnSignUser.ObjectIDName = "UserID";
            this.xfTxtBtnSignUser.objectIDValue = null;
            this.xfTxtBtnSignUser.ObjectName = "UserName";
            this.xfTxtBtnSignUser.objectNameValue = null;
            this.xfTxtBtnSignUser.Size = new System.Drawing.Size(152, 21);
            this.xfTxtBtnSignUser.TabIndex = 44;
            this.xfTxtBtnSignUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsService_RepairApply, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(626, 95);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 43;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(47, 46);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 42;
            this.xfLable4.Text = "维修类型";
            // 
            // xfComBoxRepairType
            // 
            this.xfComBoxRepairType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsService_RepairApply, "RepairType", true));
            this.xfComBoxRepairType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxRepairType.FormattingEnabled = true;
            this.xfComBoxRepairType.Location = new System.Drawing.Point(105, 43);
            this.xfComBoxRepairType.Name = "xfComBoxRepairType";
            this.xfComBoxRepairType.Size = new System.Drawing.Size(152, 20);
            this.xfComBoxRepairType.TabIndex = 41;
            // 
            // xfBtnGetInfo
            // 
            this.xfBtnGetInfo.Location = new System.Drawing.Point(265, 68);
            this.xfBtnGetInfo.Name = "xfBtnGetInfo";
            this.xfBtnGetInfo.Size = new System.Drawing.Size(68, 23);
            this.xfBtnGetInfo.TabIndex = 32;
            this.xfBtnGetInfo.Text = "获取信息";
            this.xfBtnGetInfo.UseVisualStyleBackColor = true;
            this.xfBtnGetInfo.Click += new System.EventHandler(this.xfBtnGetInfo_Click);
            // 
            // xfBtnViewHistory
            // 
            this.xfBtnViewHistory.Location = new System.Drawing.Point(339, 67);
            this.xfBtnViewHistory.Name = "xfBtnViewHistory";
            this.xfBtnViewHistory.Size = new System.Drawing.Size(110, 23);
            this.xfBtnViewHistory.TabIndex = 31;
            this.xfBtnViewHistory.Text = "查看历史维修信息";
            this.xfBtnViewHistory.UseVisualStyleBackColor = true;
            this.xfBtnViewHistory.Click += new System.EventHandler(this.xfBtnViewHistory_Click);
            // 
            // xfChkBoxIsOver
            // 
            this.xfChkBoxIsOver.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsService_RepairApply, "IsOver", true));
            this.xfChkBoxIsOver.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsService_RepairApply, "IsOver", true));
            this.xfChkBoxIsOver.Location = new System.Drawing.Point(265, 121);
            this.xfChkBoxIsOver.Name = "xfChkBoxIsOver";
            this.xfChkBoxIsOver.Size = new System.Drawing.Size(55, 21);
            this.xfChkBoxIsOver.TabIndex = 30;
            this.xfChkBoxIsOver.Text = "过保";
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(312, 147);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(89, 21);
            this.xfLable2.TabIndex = 26;
            this.xfLable2.Text = "最迟维修日期";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDateTimePicker2
            // 
            this.xfDateTimePicker2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsService_RepairApply, "LastRepairTime", true));
            this.xfDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicker2.Location = new System.Drawing.Point(404, 148);
            this.xfDateTimePicker2.Name = "xfDateTimePicker2";
            this.xfDateTimePicker2.Size = new System.Drawing.Size(154, 21);
            this.xfDateTimePicker2.TabIndex = 25;
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(569, 11);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(56, 21);
            this.xfLable1.TabIndex = 24;
            this.xfLable1.Text = "开单日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(30, 182);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(69, 21);
            this.xfLable3.TabIndex = 17;
            this.xfLable3.Text = "故障原因";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDateTimePicker1
            // 
            this.xfDateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsService_RepairApply, "ServiceDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicker1.Location = new System.Drawing.Point(626, 11);
            this.xfDateTimePicker1.Name = "xfDateTimePicker1";
            this.xfDateTimePicker1.Size = new System.Drawing.Size(154, 21);
            this.xfDateTimePicker1.TabIndex = 23;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(45, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 22;
            this.xfLblTitle.Text = "申请维修单";
            // 
            // xfMulTxtBoxRepairReason
            // 
            this.xfMulTxtBoxRepairReason.AcceptsReturn = true;
            this.xfMulTxtBoxRepairReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairApply, "RepairReason", true));
            this.xfMulTxtBoxRepairReason.Location = new System.Drawing.Point(105, 181);
            this.xfMulTxtBoxRepairReason.MaxLength = 2000;
            this.xfMulTxtBoxRepairReason.Multiline = true;
            this.xfMulTxtBoxRepairReason.Name = "xfMulTxtBoxRepairReason";
            this.xfMulTxtBoxRepairReason.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRepairReason.Size = new System.Drawing.Size(675, 56);
            this.xfMulTxtBoxRepairReason.TabIndex = 14;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsService_RepairApply, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsService_RepairApply, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsService_RepairApply, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsService_RepairApply, "RepairUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsService_RepairApply, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 5, 14, 50, 32, 515);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 509);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 19;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucPictureBox1
            // 
            this.ucPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ucPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPictureBox1.DtBillPic = null;
            this.ucPictureBox1.InObjectID = 0;
            this.ucPictureBox1.Location = new System.Drawing.Point(0, 281);
            this.ucPictureBox1.MainObjectName = null;
            this.ucPictureBox1.Name = "ucPictureBox1";
            this.ucPictureBox1.Size = new System.Drawing.Size(792, 228);
            this.ucPictureBox1.TabIndex = 20;
            // 
            // Service_RepairApplyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Service_RepairApplyView";
            this.TabText = "申请维修单";
            this.Text = "申请维修单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsService_RepairApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairApplyPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsService_RepairApply)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       

        #endregion

        public System.Data.DataSet dsService_RepairApply;
        private System.Data.DataTable dtService_RepairApply;
        private System.Data.DataColumn InRepairApplyID0;
        private System.Data.DataColumn RepairApplyID1;
        private System.Data.DataColumn BarCodeValue2;
        private System.Data.DataColumn InStorageOutBillID;
        private System.Data.DataColumn InClientID4;
        private System.Data.DataColumn InGoodsID5;
        private System.Data.DataColumn SalesTime6;
        private System.Data.DataColumn SendTime7;
        private System.Data.DataColumn IsUrgency8;
        private System.Data.DataColumn SignUser9;
        private System.Data.DataColumn SignTime10;
        private System.Data.DataColumn FactoryPassDays11;
        private System.Data.DataColumn SalePassDays12;
        private System.Data.DataColumn DoBillUser13;
        private System.Data.DataColumn DoBillDate14;
        private System.Data.DataColumn Remark15;
        private System.Windows.Forms.BindingSource bsService_RepairApply;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRepairApplyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRepairApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSalesOrderID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInStorageOutBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSendTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSendTime;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsUrgency;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSignUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSignTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSignTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFactoryPassDays;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfFactoryPassDays;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalePassDays;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfSalePassDays;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop; 
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicker1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicker2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRepairReason; 
        private System.Data.DataColumn LastRepairTime;
        private System.Data.DataColumn RepairReason;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn RepairUser;
        private System.Data.DataTable dtService_RepairApplyPic;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InRepairApplyID;
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Common.UCPictureBox ucPictureBox1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsOver;
        private System.Data.DataColumn IsOver;
        private System.Data.DataColumn IsFinish;
        private System.Data.DataColumn RatifyState;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnGetInfo;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnViewHistory;
        private System.Data.DataColumn InComID; 
        private System.Data.DataColumn RepairType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxRepairType;
        private UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        private UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSignUser;
        private System.Data.DataColumn ServiceDate;
    }
}
