namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_ConsumerView
    {
        //
        // Summary:
        //     Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_Consumer = new System.Data.DataSet();
            this.dtBase_Consumer = new System.Data.DataTable();
            this.InConsumerID0 = new System.Data.DataColumn();
            this.ConsumerID = new System.Data.DataColumn();
            this.ClientID = new System.Data.DataColumn();
            this.ClientName = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.TelePhone = new System.Data.DataColumn();
            this.Mobile = new System.Data.DataColumn();
            this.Address4 = new System.Data.DataColumn();
            this.Sex = new System.Data.DataColumn();
            this.Age = new System.Data.DataColumn();
            this.Region = new System.Data.DataColumn();
            this.PostCode = new System.Data.DataColumn();
            this.Email = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.StorageOutBillID = new System.Data.DataColumn();
            this.StorageInBillTime = new System.Data.DataColumn();
            this.StorageOutBillTime = new System.Data.DataColumn();
            this.SaleClientName = new System.Data.DataColumn();
            this.SaleContactor = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.bsBase_Consumer = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumner = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumner = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumerPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumerAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerAddress = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsPrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblConsumerRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSaleDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblConsumerDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTelephone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxEmail = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxRegion = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBoxStorageOut = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtS_Contacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxSaleGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageIn = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnCodeInfo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Consumer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Consumer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Consumer)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfGroupBox1);
            this.pnlBaseInfo.Controls.Add(this.xfComboBox1);
            this.pnlBaseInfo.Controls.Add(this.xfBtnCodeInfo);
            this.pnlBaseInfo.Controls.Add(this.xfBtnSelect);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLblBarCodeValue);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumner);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerPhone);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumner);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerAddress);
            this.pnlBaseInfo.Controls.Add(this.xfLable4);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTelephone);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPostCode);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerPhone);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxEmail);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxMobile);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerAddress);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRegion);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsName);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsPrice);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLable3);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLable2);
            this.pnlBaseInfo.Controls.Add(this.xfLblSaleDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            // 
            // dsBase_Consumer
            // 
            this.dsBase_Consumer.DataSetName = "dsBase_Consumer";
            this.dsBase_Consumer.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Consumer});
            // 
            // dtBase_Consumer
            // 
            this.dtBase_Consumer.Columns.AddRange(new System.Data.DataColumn[] {
            this.InConsumerID0,
            this.ConsumerID,
            this.ClientID,
            this.ClientName,
            this.BarCodeValue1,
            this.TelePhone,
            this.Mobile,
            this.Address4,
            this.Sex,
            this.Age,
            this.Region,
            this.PostCode,
            this.Email,
            this.Remark,
            this.DoBillUser10,
            this.DoBillDate11,
            this.StorageInBillID,
            this.StorageOutBillID,
            this.StorageInBillTime,
            this.StorageOutBillTime,
            this.SaleClientName,
            this.SaleContactor,
            this.GoodsName});
            this.dtBase_Consumer.TableName = "Base_Consumer";
            // 
            // InConsumerID0
            // 
            this.InConsumerID0.ColumnName = "InConsumerID";
            this.InConsumerID0.DataType = typeof(int);
            // 
            // ConsumerID
            // 
            this.ConsumerID.ColumnName = "ConsumerID";
            this.ConsumerID.MaxLength = 30;
            // 
            // ClientID
            // 
            this.ClientID.ColumnName = "ClientID";
            // 
            // ClientName
            // 
            this.ClientName.ColumnName = "ClientName";
            this.ClientName.MaxLength = 30;
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            this.BarCodeValue1.MaxLength = 30;
            // 
            // TelePhone
            // 
            this.TelePhone.ColumnName = "TelePhone";
            this.TelePhone.MaxLength = 15;
            // 
            // Mobile
            // 
            this.Mobile.ColumnName = "Mobile";
            // 
            // Address4
            // 
            this.Address4.ColumnName = "Address";
            this.Address4.MaxLength = 100;
            // 
            // Sex
            // 
            this.Sex.ColumnName = "Sex";
            // 
            // Age
            // 
            this.Age.ColumnName = "Age";
            // 
            // Region
            // 
            this.Region.ColumnName = "Region";
            // 
            // PostCode
            // 
            this.PostCode.ColumnName = "PostCode";
            this.PostCode.MaxLength = 6;
            // 
            // Email
            // 
            this.Email.ColumnName = "Email";
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            this.Remark.MaxLength = 1000;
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
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // StorageOutBillID
            // 
            this.StorageOutBillID.ColumnName = "StorageOutBillID";
            // 
            // StorageInBillTime
            // 
            this.StorageInBillTime.ColumnName = "StorageInBillTime";
            this.StorageInBillTime.DataType = typeof(System.DateTime);
            // 
            // StorageOutBillTime
            // 
            this.StorageOutBillTime.ColumnName = "StorageOutBillTime";
            this.StorageOutBillTime.DataType = typeof(System.DateTime);
            // 
            // SaleClientName
            // 
            this.SaleClientName.ColumnName = "SaleClientName";
            // 
            // SaleContactor
            // 
            this.SaleContactor.ColumnName = "SaleContactor";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // bsBase_Consumer
            // 
            this.bsBase_Consumer.DataMember = "Base_Consumer";
            this.bsBase_Consumer.DataSource = this.dsBase_Consumer;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(95, 69);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(74, 21);
            this.xfLblBarCodeValue.TabIndex = 2;
            this.xfLblBarCodeValue.Text = "条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(175, 69);
            this.xfTxtBoxBarCodeValue.MaxLength = 30;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(263, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            // 
            // xfLblConsumner
            // 
            this.xfLblConsumner.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblConsumner.Location = new System.Drawing.Point(85, 237);
            this.xfLblConsumner.Name = "xfLblConsumner";
            this.xfLblConsumner.Size = new System.Drawing.Size(84, 21);
            this.xfLblConsumner.TabIndex = 3;
            this.xfLblConsumner.Text = "消费用户编号";
            this.xfLblConsumner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumner
            // 
            this.xfTxtBoxConsumner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "ClientID", true));
            this.xfTxtBoxConsumner.Location = new System.Drawing.Point(175, 236);
            this.xfTxtBoxConsumner.MaxLength = 30;
            this.xfTxtBoxConsumner.Name = "xfTxtBoxConsumner";
            this.xfTxtBoxConsumner.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxConsumner.TabIndex = 2;
            // 
            // xfLblConsumerPhone
            // 
            this.xfLblConsumerPhone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblConsumerPhone.Location = new System.Drawing.Point(418, 235);
            this.xfLblConsumerPhone.Name = "xfLblConsumerPhone";
            this.xfLblConsumerPhone.Size = new System.Drawing.Size(94, 21);
            this.xfLblConsumerPhone.TabIndex = 4;
            this.xfLblConsumerPhone.Text = "消费用户姓名";
            this.xfLblConsumerPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerPhone
            // 
            this.xfTxtBoxConsumerPhone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumerPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "ClientName", true));
            this.xfTxtBoxConsumerPhone.Location = new System.Drawing.Point(518, 233);
            this.xfTxtBoxConsumerPhone.MaxLength = 15;
            this.xfTxtBoxConsumerPhone.Name = "xfTxtBoxConsumerPhone";
            this.xfTxtBoxConsumerPhone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxConsumerPhone.TabIndex = 3;
            this.xfTxtBoxConsumerPhone.TabStop = false;
            // 
            // xfLblConsumerAddress
            // 
            this.xfLblConsumerAddress.Location = new System.Drawing.Point(94, 368);
            this.xfLblConsumerAddress.Name = "xfLblConsumerAddress";
            this.xfLblConsumerAddress.Size = new System.Drawing.Size(74, 21);
            this.xfLblConsumerAddress.TabIndex = 5;
            this.xfLblConsumerAddress.Text = "用户联系地址";
            this.xfLblConsumerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerAddress
            // 
            this.xfTxtBoxConsumerAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumerAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "Address", true));
            this.xfTxtBoxConsumerAddress.Location = new System.Drawing.Point(175, 367);
            this.xfTxtBoxConsumerAddress.MaxLength = 100;
            this.xfTxtBoxConsumerAddress.Name = "xfTxtBoxConsumerAddress";
            this.xfTxtBoxConsumerAddress.Size = new System.Drawing.Size(497, 21);
            this.xfTxtBoxConsumerAddress.TabIndex = 11;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Location = new System.Drawing.Point(94, 264);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(74, 21);
            this.xfLblGoodsName.TabIndex = 6;
            this.xfLblGoodsName.Text = "年龄";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "Age", true));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(175, 263);
            this.xfTxtBoxGoodsName.MaxLength = 30;
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxGoodsName.TabIndex = 4;
            // 
            // xfLblGoodsPrice
            // 
            this.xfLblGoodsPrice.Location = new System.Drawing.Point(439, 262);
            this.xfLblGoodsPrice.Name = "xfLblGoodsPrice";
            this.xfLblGoodsPrice.Size = new System.Drawing.Size(74, 21);
            this.xfLblGoodsPrice.TabIndex = 7;
            this.xfLblGoodsPrice.Text = "性别";
            this.xfLblGoodsPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblConsumerRemark
            // 
            this.xfLblConsumerRemark.Location = new System.Drawing.Point(75, 395);
            this.xfLblConsumerRemark.Name = "xfLblConsumerRemark";
            this.xfLblConsumerRemark.Size = new System.Drawing.Size(93, 21);
            this.xfLblConsumerRemark.TabIndex = 8;
            this.xfLblConsumerRemark.Text = "备注";
            this.xfLblConsumerRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerRemark
            // 
            this.xfTxtBoxConsumerRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumerRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "Remark", true));
            this.xfTxtBoxConsumerRemark.Location = new System.Drawing.Point(175, 395);
            this.xfTxtBoxConsumerRemark.MaxLength = 1000;
            this.xfTxtBoxConsumerRemark.Multiline = true;
            this.xfTxtBoxConsumerRemark.Name = "xfTxtBoxConsumerRemark";
            this.xfTxtBoxConsumerRemark.Size = new System.Drawing.Size(497, 107);
            this.xfTxtBoxConsumerRemark.TabIndex = 12;
            // 
            // xfLblSaleDate
            // 
            this.xfLblSaleDate.Location = new System.Drawing.Point(95, 290);
            this.xfLblSaleDate.Name = "xfLblSaleDate";
            this.xfLblSaleDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblSaleDate.TabIndex = 10;
            this.xfLblSaleDate.Text = "固定电话";
            this.xfLblSaleDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(437, 513);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 11;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Consumer, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(517, 512);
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
            this.xfLblDoBillDate.Location = new System.Drawing.Point(94, 512);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 12;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Consumer, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(175, 512);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 10;
            // 
            // xfLable1
            // 
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(538, 14);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(36, 21);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerID
            // 
            this.xfTxtBoxConsumerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumerID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "ConsumerID", true));
            this.xfTxtBoxConsumerID.Location = new System.Drawing.Point(580, 14);
            this.xfTxtBoxConsumerID.MaxLength = 30;
            this.xfTxtBoxConsumerID.Name = "xfTxtBoxConsumerID";
            this.xfTxtBoxConsumerID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxConsumerID.TabIndex = 0;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(12, 14);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(208, 21);
            this.xfLblTitle.TabIndex = 15;
            this.xfLblTitle.Text = "消费用户信息登记表";
            // 
            // xfLblConsumerDate
            // 
            this.xfLblConsumerDate.Location = new System.Drawing.Point(439, 288);
            this.xfLblConsumerDate.Name = "xfLblConsumerDate";
            this.xfLblConsumerDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblConsumerDate.TabIndex = 9;
            this.xfLblConsumerDate.Text = "手机号码";
            this.xfLblConsumerDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTelephone
            // 
            this.xfTxtBoxTelephone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTelephone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "TelePhone", true));
            this.xfTxtBoxTelephone.Location = new System.Drawing.Point(175, 290);
            this.xfTxtBoxTelephone.MaxLength = 30;
            this.xfTxtBoxTelephone.Name = "xfTxtBoxTelephone";
            this.xfTxtBoxTelephone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTelephone.TabIndex = 6;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "Mobile", true));
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(518, 288);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxMobile.TabIndex = 7;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(95, 317);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(74, 21);
            this.xfLable2.TabIndex = 10;
            this.xfLable2.Text = "邮政编码";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(439, 315);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(74, 21);
            this.xfLable3.TabIndex = 9;
            this.xfLable3.Text = "电子邮件";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxEmail
            // 
            this.xfTxtBoxEmail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "Email", true));
            this.xfTxtBoxEmail.Location = new System.Drawing.Point(518, 315);
            this.xfTxtBoxEmail.MaxLength = 30;
            this.xfTxtBoxEmail.Name = "xfTxtBoxEmail";
            this.xfTxtBoxEmail.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxEmail.TabIndex = 9;
            // 
            // xfTxtBoxPostCode
            // 
            this.xfTxtBoxPostCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "PostCode", true));
            this.xfTxtBoxPostCode.Location = new System.Drawing.Point(175, 317);
            this.xfTxtBoxPostCode.MaxLength = 6;
            this.xfTxtBoxPostCode.Name = "xfTxtBoxPostCode";
            this.xfTxtBoxPostCode.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPostCode.TabIndex = 8;
            // 
            // xfTxtBoxRegion
            // 
            this.xfTxtBoxRegion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "Region", true));
            this.xfTxtBoxRegion.Location = new System.Drawing.Point(175, 342);
            this.xfTxtBoxRegion.MaxLength = 100;
            this.xfTxtBoxRegion.Name = "xfTxtBoxRegion";
            this.xfTxtBoxRegion.Size = new System.Drawing.Size(497, 21);
            this.xfTxtBoxRegion.TabIndex = 10;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(83, 343);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(85, 21);
            this.xfLable4.TabIndex = 5;
            this.xfLable4.Text = "用户所在省市";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(444, 68);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(64, 23);
            this.xfBtnSelect.TabIndex = 16;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "Sex", true));
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Items.AddRange(new object[] {
            "男",
            "女"});
            this.xfComboBox1.Location = new System.Drawing.Point(518, 261);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.Size = new System.Drawing.Size(156, 20);
            this.xfComboBox1.TabIndex = 5;
            // 
            // xfTxtBoxStorageOut
            // 
            this.xfTxtBoxStorageOut.BackColor = System.Drawing.SystemColors.Control;
            this.xfTxtBoxStorageOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxStorageOut.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "StorageOutBillTime", true));
            this.xfTxtBoxStorageOut.Enabled = false;
            this.xfTxtBoxStorageOut.Location = new System.Drawing.Point(479, 47);
            this.xfTxtBoxStorageOut.MaxLength = 20;
            this.xfTxtBoxStorageOut.Name = "xfTxtBoxStorageOut";
            this.xfTxtBoxStorageOut.ReadOnly = true;
            this.xfTxtBoxStorageOut.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBoxStorageOut.TabIndex = 49;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "SaleClientName", true));
            this.xfTxtBoxClientName.Enabled = false;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(137, 75);
            this.xfTxtBoxClientName.MaxLength = 30;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.ReadOnly = true;
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxClientName.TabIndex = 50;
            // 
            // xfTxtS_Contacter
            // 
            this.xfTxtS_Contacter.BackColor = System.Drawing.SystemColors.Control;
            this.xfTxtS_Contacter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtS_Contacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "SaleContactor", true));
            this.xfTxtS_Contacter.Enabled = false;
            this.xfTxtS_Contacter.Location = new System.Drawing.Point(479, 75);
            this.xfTxtS_Contacter.MaxLength = 20;
            this.xfTxtS_Contacter.Name = "xfTxtS_Contacter";
            this.xfTxtS_Contacter.ReadOnly = true;
            this.xfTxtS_Contacter.Size = new System.Drawing.Size(155, 21);
            this.xfTxtS_Contacter.TabIndex = 47;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(432, 75);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(45, 21);
            this.xfLable5.TabIndex = 45;
            this.xfLable5.Text = "联系人";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.Location = new System.Drawing.Point(81, 75);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(54, 21);
            this.xfLable6.TabIndex = 48;
            this.xfLable6.Text = "客户";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.BackColor = System.Drawing.Color.Transparent;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(421, 48);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(55, 21);
            this.xfLable7.TabIndex = 46;
            this.xfLable7.Text = "出单日期";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable8
            // 
            this.xfLable8.BackColor = System.Drawing.Color.Transparent;
            this.xfLable8.ForeColor = System.Drawing.Color.Black;
            this.xfLable8.Location = new System.Drawing.Point(81, 47);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(54, 21);
            this.xfLable8.TabIndex = 43;
            this.xfLable8.Text = "出库单号";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xftxtStorageOutBillID
            // 
            this.xftxtStorageOutBillID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xftxtStorageOutBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "StorageOutBillID", true));
            this.xftxtStorageOutBillID.Enabled = false;
            this.xftxtStorageOutBillID.Location = new System.Drawing.Point(137, 47);
            this.xftxtStorageOutBillID.MaxLength = 30;
            this.xftxtStorageOutBillID.Name = "xftxtStorageOutBillID";
            this.xftxtStorageOutBillID.ReadOnly = true;
            this.xftxtStorageOutBillID.Size = new System.Drawing.Size(154, 21);
            this.xftxtStorageOutBillID.TabIndex = 44;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxSaleGoodsName);
            this.xfGroupBox1.Controls.Add(this.xfLable9);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxStorageIn);
            this.xfGroupBox1.Controls.Add(this.xfLblSalesBillTime);
            this.xfGroupBox1.Controls.Add(this.xfLblStorageInBillID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfGroupBox1.Controls.Add(this.xftxtStorageOutBillID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxStorageOut);
            this.xfGroupBox1.Controls.Add(this.xfLable8);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxClientName);
            this.xfGroupBox1.Controls.Add(this.xfLable7);
            this.xfGroupBox1.Controls.Add(this.xfTxtS_Contacter);
            this.xfGroupBox1.Controls.Add(this.xfLable6);
            this.xfGroupBox1.Controls.Add(this.xfLable5);
            this.xfGroupBox1.Location = new System.Drawing.Point(38, 96);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(710, 131);
            this.xfGroupBox1.TabIndex = 51;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Tag = "00";
            this.xfGroupBox1.Text = "出入库信息";
            // 
            // xfTxtBoxSaleGoodsName
            // 
            this.xfTxtBoxSaleGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSaleGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "GoodsName", true));
            this.xfTxtBoxSaleGoodsName.Enabled = false;
            this.xfTxtBoxSaleGoodsName.Location = new System.Drawing.Point(137, 101);
            this.xfTxtBoxSaleGoodsName.MaxLength = 30;
            this.xfTxtBoxSaleGoodsName.Name = "xfTxtBoxSaleGoodsName";
            this.xfTxtBoxSaleGoodsName.ReadOnly = true;
            this.xfTxtBoxSaleGoodsName.Size = new System.Drawing.Size(497, 21);
            this.xfTxtBoxSaleGoodsName.TabIndex = 56;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(77, 101);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(54, 21);
            this.xfLable9.TabIndex = 55;
            this.xfLable9.Text = "产品名称";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageIn
            // 
            this.xfTxtBoxStorageIn.BackColor = System.Drawing.SystemColors.Control;
            this.xfTxtBoxStorageIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxStorageIn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "StorageInBillTime", true));
            this.xfTxtBoxStorageIn.Enabled = false;
            this.xfTxtBoxStorageIn.Location = new System.Drawing.Point(479, 20);
            this.xfTxtBoxStorageIn.MaxLength = 20;
            this.xfTxtBoxStorageIn.Name = "xfTxtBoxStorageIn";
            this.xfTxtBoxStorageIn.ReadOnly = true;
            this.xfTxtBoxStorageIn.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBoxStorageIn.TabIndex = 54;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.BackColor = System.Drawing.Color.Transparent;
            this.xfLblSalesBillTime.ForeColor = System.Drawing.Color.Black;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(418, 20);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblSalesBillTime.TabIndex = 53;
            this.xfLblSalesBillTime.Text = "入单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Black;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(79, 20);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(54, 21);
            this.xfLblStorageInBillID.TabIndex = 51;
            this.xfLblStorageInBillID.Text = "入库单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxStorageInBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Consumer, "StorageInBillID", true));
            this.xfTxtBoxStorageInBillID.Enabled = false;
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(137, 20);
            this.xfTxtBoxStorageInBillID.MaxLength = 30;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.ReadOnly = true;
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 52;
            // 
            // xfBtnCodeInfo
            // 
            this.xfBtnCodeInfo.Location = new System.Drawing.Point(518, 68);
            this.xfBtnCodeInfo.Name = "xfBtnCodeInfo";
            this.xfBtnCodeInfo.Size = new System.Drawing.Size(64, 23);
            this.xfBtnCodeInfo.TabIndex = 16;
            this.xfBtnCodeInfo.Text = "查询详情";
            this.xfBtnCodeInfo.UseVisualStyleBackColor = true;
            this.xfBtnCodeInfo.Click += new System.EventHandler(this.xfBtnCodeInfo_Click);
            // 
            // Base_ConsumerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_ConsumerView";
            this.TabText = "消费用户资料";
            this.Text = "消费用户资料";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Consumer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Consumer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Consumer)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }        

        public System.Data.DataSet dsBase_Consumer;
        private System.Data.DataTable dtBase_Consumer;
        private System.Data.DataColumn InConsumerID0;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn ConsumerID;
        private System.Data.DataColumn TelePhone;
        private System.Data.DataColumn Address4;
        private System.Data.DataColumn ClientName;
        private System.Data.DataColumn ClientID;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        private System.Windows.Forms.BindingSource bsBase_Consumer;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumner;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumner;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerAddress;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsPrice;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerID;
        private System.Data.DataColumn Sex;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn Age;
        private System.Data.DataColumn Region;
        private System.Data.DataColumn PostCode;
        private System.Data.DataColumn Email;
        private System.Data.DataColumn Mobile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelephone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPostCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxEmail;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegion;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBox1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtStorageOutBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageOut;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtS_Contacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageIn;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageInBillID;
        private System.Data.DataColumn StorageInBillID;
        private System.Data.DataColumn StorageOutBillID;
        private System.Data.DataColumn StorageInBillTime;
        private System.Data.DataColumn StorageOutBillTime;
        private System.Data.DataColumn SaleClientName;
        private System.Data.DataColumn SaleContactor;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSaleGoodsName;
        private System.Data.DataColumn GoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCodeInfo;
    }
}
