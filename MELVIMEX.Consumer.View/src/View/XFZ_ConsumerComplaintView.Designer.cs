namespace MELVIMEX.Consumer.View.View
{
    partial class XFZ_ConsumerComplaintView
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
            this.dsXFZ_ConsumerComplaint = new System.Data.DataSet();
            this.dtXFZ_ConsumerComplaint = new System.Data.DataTable();
            this.InConsumerID0 = new System.Data.DataColumn();
            this.ConsumerID = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.Consumner2 = new System.Data.DataColumn();
            this.ConsumerPhone3 = new System.Data.DataColumn();
            this.ConsumerAddress4 = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsPrice6 = new System.Data.DataColumn();
            this.ConsumerRemark7 = new System.Data.DataColumn();
            this.ConsumerDate8 = new System.Data.DataColumn();
            this.SaleDate9 = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.defendant = new System.Data.DataColumn();
            this.IsFinish = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.dtXFZ_ConsumerComplaintPic = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InConsumerID = new System.Data.DataColumn();
            this.bsXFZ_ConsumerComplaint = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumner = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumner = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumerPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumerAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerAddress = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsPrice = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsPrice = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumerRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumerDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicConsumerDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSaleDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSaleDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucPictureBox1 = new MELVIMEX.UI.Win.Common.UCPictureBox();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblCheckUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCheckUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            System.Data.DataColumn ImageByte = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXFZ_ConsumerComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerComplaintPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXFZ_ConsumerComplaint)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfLblCheckUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnCheckUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInGoodsID);
            this.pnlBaseInfo.Controls.Add(this.ucPictureBox1);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLblBarCodeValue);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumner);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerPhone);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumner);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerAddress);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerPhone);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerAddress);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsName);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblGoodsPrice);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxGoodsPrice);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicConsumerDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblSaleDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicSaleDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicSaleDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblSaleDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxConsumerRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicConsumerDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblConsumerDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxGoodsPrice, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblGoodsPrice, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblConsumerRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblGoodsName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxConsumerAddress, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxConsumerPhone, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblConsumerAddress, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxConsumner, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblConsumerPhone, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblConsumner, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblBarCodeValue, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxBarCodeValue, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxConsumerID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucPictureBox1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInGoodsID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnCheckUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCheckUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            // 
            // ImageByte
            // 
            ImageByte.ColumnName = "ImageByte";
            ImageByte.DataType = typeof(byte[]);
            // 
            // dsXFZ_ConsumerComplaint
            // 
            this.dsXFZ_ConsumerComplaint.DataSetName = "dsXFZ_ConsumerComplaint";
            this.dsXFZ_ConsumerComplaint.Tables.AddRange(new System.Data.DataTable[] {
            this.dtXFZ_ConsumerComplaint,
            this.dtXFZ_ConsumerComplaintPic});
            // 
            // dtXFZ_ConsumerComplaint
            // 
            this.dtXFZ_ConsumerComplaint.Columns.AddRange(new System.Data.DataColumn[] {
            this.InConsumerID0,
            this.ConsumerID,
            this.RatifyState,
            this.BarCodeValue1,
            this.Consumner2,
            this.ConsumerPhone3,
            this.ConsumerAddress4,
            this.InGoodsID,
            this.GoodsPrice6,
            this.ConsumerRemark7,
            this.ConsumerDate8,
            this.SaleDate9,
            this.DoBillUser10,
            this.DoBillDate11,
            this.defendant,
            this.IsFinish,
            this.InComID,
            this.InDeptID,
            this.InUserID});
            this.dtXFZ_ConsumerComplaint.TableName = "XFZ_ConsumerComplaint";
            // 
            // InConsumerID0
            // 
            this.InConsumerID0.ColumnName = "InConsumerID";
            this.InConsumerID0.DataType = typeof(int);
            // 
            // ConsumerID
            // 
            this.ConsumerID.ColumnName = "ConsumerID";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            this.BarCodeValue1.MaxLength = 30;
            // 
            // Consumner2
            // 
            this.Consumner2.ColumnName = "Consumner";
            this.Consumner2.MaxLength = 30;
            // 
            // ConsumerPhone3
            // 
            this.ConsumerPhone3.ColumnName = "ConsumerPhone";
            this.ConsumerPhone3.MaxLength = 15;
            // 
            // ConsumerAddress4
            // 
            this.ConsumerAddress4.ColumnName = "ConsumerAddress";
            this.ConsumerAddress4.MaxLength = 100;
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // GoodsPrice6
            // 
            this.GoodsPrice6.ColumnName = "GoodsPrice";
            this.GoodsPrice6.DataType = typeof(float);
            // 
            // ConsumerRemark7
            // 
            this.ConsumerRemark7.ColumnName = "ConsumerRemark";
            this.ConsumerRemark7.MaxLength = 1000;
            // 
            // ConsumerDate8
            // 
            this.ConsumerDate8.ColumnName = "ConsumerDate";
            this.ConsumerDate8.DataType = typeof(System.DateTime);
            // 
            // SaleDate9
            // 
            this.SaleDate9.ColumnName = "SaleDate";
            this.SaleDate9.DataType = typeof(System.DateTime);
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
            // defendant
            // 
            this.defendant.ColumnName = "defendant";
            this.defendant.DataType = typeof(int);
            // 
            // IsFinish
            // 
            this.IsFinish.ColumnName = "IsFinish";
            this.IsFinish.DataType = typeof(bool);
            this.IsFinish.DefaultValue = false;
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.Caption = "InuserID";
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // dtXFZ_ConsumerComplaintPic
            // 
            this.dtXFZ_ConsumerComplaintPic.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InConsumerID,
            ImageByte});
            this.dtXFZ_ConsumerComplaintPic.TableName = "XFZ_ConsumerComplaintPic";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            // 
            // InConsumerID
            // 
            this.InConsumerID.ColumnName = "InConsumerID";
            this.InConsumerID.DataType = typeof(int);
            // 
            // bsXFZ_ConsumerComplaint
            // 
            this.bsXFZ_ConsumerComplaint.DataMember = "XFZ_ConsumerComplaint";
            this.bsXFZ_ConsumerComplaint.DataSource = this.dsXFZ_ConsumerComplaint;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(15, 53);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(74, 21);
            this.xfLblBarCodeValue.TabIndex = 2;
            this.xfLblBarCodeValue.Text = "条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(95, 53);
            this.xfTxtBoxBarCodeValue.MaxLength = 30;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(414, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            // 
            // xfLblConsumner
            // 
            this.xfLblConsumner.ForeColor = System.Drawing.Color.Blue;
            this.xfLblConsumner.Location = new System.Drawing.Point(532, 51);
            this.xfLblConsumner.Name = "xfLblConsumner";
            this.xfLblConsumner.Size = new System.Drawing.Size(74, 21);
            this.xfLblConsumner.TabIndex = 3;
            this.xfLblConsumner.Text = "投诉人";
            this.xfLblConsumner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumner
            // 
            this.xfTxtBoxConsumner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "Consumner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxConsumner.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxConsumner.Location = new System.Drawing.Point(612, 51);
            this.xfTxtBoxConsumner.MaxLength = 30;
            this.xfTxtBoxConsumner.Name = "xfTxtBoxConsumner";
            this.xfTxtBoxConsumner.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxConsumner.TabIndex = 1;
            // 
            // xfLblConsumerPhone
            // 
            this.xfLblConsumerPhone.ForeColor = System.Drawing.Color.Blue;
            this.xfLblConsumerPhone.Location = new System.Drawing.Point(532, 78);
            this.xfLblConsumerPhone.Name = "xfLblConsumerPhone";
            this.xfLblConsumerPhone.Size = new System.Drawing.Size(74, 21);
            this.xfLblConsumerPhone.TabIndex = 4;
            this.xfLblConsumerPhone.Text = "投诉电话";
            this.xfLblConsumerPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerPhone
            // 
            this.xfTxtBoxConsumerPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "ConsumerPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxConsumerPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxConsumerPhone.Location = new System.Drawing.Point(612, 78);
            this.xfTxtBoxConsumerPhone.MaxLength = 15;
            this.xfTxtBoxConsumerPhone.Name = "xfTxtBoxConsumerPhone";
            this.xfTxtBoxConsumerPhone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxConsumerPhone.TabIndex = 2;
            // 
            // xfLblConsumerAddress
            // 
            this.xfLblConsumerAddress.Location = new System.Drawing.Point(15, 80);
            this.xfLblConsumerAddress.Name = "xfLblConsumerAddress";
            this.xfLblConsumerAddress.Size = new System.Drawing.Size(74, 21);
            this.xfLblConsumerAddress.TabIndex = 5;
            this.xfLblConsumerAddress.Text = "投诉地址";
            this.xfLblConsumerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerAddress
            // 
            this.xfTxtBoxConsumerAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "ConsumerAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxConsumerAddress.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxConsumerAddress.Location = new System.Drawing.Point(95, 80);
            this.xfTxtBoxConsumerAddress.MaxLength = 100;
            this.xfTxtBoxConsumerAddress.Name = "xfTxtBoxConsumerAddress";
            this.xfTxtBoxConsumerAddress.Size = new System.Drawing.Size(414, 21);
            this.xfTxtBoxConsumerAddress.TabIndex = 3;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblGoodsName.Location = new System.Drawing.Point(15, 105);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(74, 21);
            this.xfLblGoodsName.TabIndex = 6;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsPrice
            // 
            this.xfLblGoodsPrice.Location = new System.Drawing.Point(275, 107);
            this.xfLblGoodsPrice.Name = "xfLblGoodsPrice";
            this.xfLblGoodsPrice.Size = new System.Drawing.Size(74, 21);
            this.xfLblGoodsPrice.TabIndex = 7;
            this.xfLblGoodsPrice.Text = "货品价格";
            this.xfLblGoodsPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsPrice
            // 
            this.xfTxtBoxGoodsPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "GoodsPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxGoodsPrice.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsPrice.Location = new System.Drawing.Point(355, 107);
            this.xfTxtBoxGoodsPrice.MaxLength = 8;
            this.xfTxtBoxGoodsPrice.Name = "xfTxtBoxGoodsPrice";
            this.xfTxtBoxGoodsPrice.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxGoodsPrice.TabIndex = 5;
            // 
            // xfLblConsumerRemark
            // 
            this.xfLblConsumerRemark.ForeColor = System.Drawing.Color.Blue;
            this.xfLblConsumerRemark.Location = new System.Drawing.Point(14, 134);
            this.xfLblConsumerRemark.Name = "xfLblConsumerRemark";
            this.xfLblConsumerRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblConsumerRemark.TabIndex = 8;
            this.xfLblConsumerRemark.Text = "投诉内容";
            this.xfLblConsumerRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerRemark
            // 
            this.xfTxtBoxConsumerRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "ConsumerRemark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxConsumerRemark.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxConsumerRemark.Location = new System.Drawing.Point(94, 134);
            this.xfTxtBoxConsumerRemark.MaxLength = 1000;
            this.xfTxtBoxConsumerRemark.Multiline = true;
            this.xfTxtBoxConsumerRemark.Name = "xfTxtBoxConsumerRemark";
            this.xfTxtBoxConsumerRemark.Size = new System.Drawing.Size(672, 107);
            this.xfTxtBoxConsumerRemark.TabIndex = 6;
            // 
            // xfLblConsumerDate
            // 
            this.xfLblConsumerDate.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblConsumerDate.ForeColor = System.Drawing.Color.White;
            this.xfLblConsumerDate.Location = new System.Drawing.Point(549, 6);
            this.xfLblConsumerDate.Name = "xfLblConsumerDate";
            this.xfLblConsumerDate.Size = new System.Drawing.Size(61, 21);
            this.xfLblConsumerDate.TabIndex = 9;
            this.xfLblConsumerDate.Text = "投诉日期";
            this.xfLblConsumerDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicConsumerDate
            // 
            this.xfDatTimPicConsumerDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "ConsumerDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicConsumerDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXFZ_ConsumerComplaint, "ConsumerDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicConsumerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicConsumerDate.Location = new System.Drawing.Point(612, 6);
            this.xfDatTimPicConsumerDate.Name = "xfDatTimPicConsumerDate";
            this.xfDatTimPicConsumerDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicConsumerDate.TabIndex = 7;
            // 
            // xfLblSaleDate
            // 
            this.xfLblSaleDate.Location = new System.Drawing.Point(532, 105);
            this.xfLblSaleDate.Name = "xfLblSaleDate";
            this.xfLblSaleDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblSaleDate.TabIndex = 10;
            this.xfLblSaleDate.Text = "购买日期";
            this.xfLblSaleDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSaleDate
            // 
            this.xfDatTimPicSaleDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "SaleDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSaleDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXFZ_ConsumerComplaint, "SaleDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSaleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSaleDate.Location = new System.Drawing.Point(612, 106);
            this.xfDatTimPicSaleDate.Name = "xfDatTimPicSaleDate";
            this.xfDatTimPicSaleDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSaleDate.TabIndex = 8;
            // 
            // xfLable1
            // 
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(350, 6);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(36, 21);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumerID
            // 
            this.xfTxtBoxConsumerID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerComplaint, "ConsumerID", true));
            this.xfTxtBoxConsumerID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxConsumerID.Location = new System.Drawing.Point(389, 6);
            this.xfTxtBoxConsumerID.MaxLength = 30;
            this.xfTxtBoxConsumerID.Name = "xfTxtBoxConsumerID";
            this.xfTxtBoxConsumerID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxConsumerID.TabIndex = 0;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(26, 7);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 15;
            this.xfLblTitle.Text = "投诉单";
            // 
            // ucPictureBox1
            // 
            this.ucPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ucPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucPictureBox1.DtBillPic = null;
            this.ucPictureBox1.InObjectID = 0;
            this.ucPictureBox1.Location = new System.Drawing.Point(0, 274);
            this.ucPictureBox1.MainObjectName = null;
            this.ucPictureBox1.Name = "ucPictureBox1";
            this.ucPictureBox1.Size = new System.Drawing.Size(794, 236);
            this.ucPictureBox1.TabIndex = 16;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXFZ_ConsumerComplaint, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(95, 107);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 17;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblCheckUser
            // 
            this.xfLblCheckUser.AutoSize = true;
            this.xfLblCheckUser.ForeColor = System.Drawing.Color.Black;
            this.xfLblCheckUser.Location = new System.Drawing.Point(27, 251);
            this.xfLblCheckUser.Name = "xfLblCheckUser";
            this.xfLblCheckUser.Size = new System.Drawing.Size(65, 12);
            this.xfLblCheckUser.TabIndex = 19;
            this.xfLblCheckUser.Text = "被投诉对象";
            this.xfLblCheckUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCheckUser
            // 
            this.xfTxtBtnCheckUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCheckUser.BtnShow = true;
            this.xfTxtBtnCheckUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXFZ_ConsumerComplaint, "defendant", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnCheckUser.FunctionName = "Base_UserView";
            this.xfTxtBtnCheckUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckUser.InObjectIDName = "InUserID";
            this.xfTxtBtnCheckUser.IsMaxShow = true;
            this.xfTxtBtnCheckUser.Key = 0;
            this.xfTxtBtnCheckUser.Location = new System.Drawing.Point(94, 247);
            this.xfTxtBtnCheckUser.Name = "xfTxtBtnCheckUser";
            this.xfTxtBtnCheckUser.ObjectIDName = "UserID";
            this.xfTxtBtnCheckUser.objectIDValue = null;
            this.xfTxtBtnCheckUser.ObjectName = "UserName";
            this.xfTxtBtnCheckUser.objectNameValue = null;
            this.xfTxtBtnCheckUser.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBtnCheckUser.TabIndex = 18;
            this.xfTxtBtnCheckUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnCheckUser.ButtonClick += new System.EventHandler(this.xfTxtBtnCheckUser_ButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsXFZ_ConsumerComplaint, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsXFZ_ConsumerComplaint, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsXFZ_ConsumerComplaint, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsXFZ_ConsumerComplaint, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsXFZ_ConsumerComplaint, "InUserID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 44;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // XFZ_ConsumerComplaintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFZ_ConsumerComplaintView";
            this.TabText = "投诉单";
            this.Text = "投诉单编辑";
            this.Load += new System.EventHandler(this.XFZ_ConsumerComplaintView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXFZ_ConsumerComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerComplaintPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXFZ_ConsumerComplaint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsXFZ_ConsumerComplaint;
        private System.Data.DataTable dtXFZ_ConsumerComplaint;
        private System.Data.DataColumn InConsumerID0;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn Consumner2;
        private System.Data.DataColumn ConsumerPhone3;
        private System.Data.DataColumn ConsumerAddress4;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn GoodsPrice6;
        private System.Data.DataColumn ConsumerRemark7;
        private System.Data.DataColumn ConsumerDate8;
        private System.Data.DataColumn SaleDate9;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        private System.Windows.Forms.BindingSource bsXFZ_ConsumerComplaint;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumner;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumner;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerAddress;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsPrice;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsPrice;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicConsumerDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSaleDate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerID;
        private System.Data.DataColumn ConsumerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.UCPictureBox ucPictureBox1;
        private System.Data.DataTable dtXFZ_ConsumerComplaintPic;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InConsumerID;
        private System.Data.DataColumn RatifyState;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCheckUser;
        private System.Data.DataColumn defendant;
        private System.Data.DataColumn IsFinish;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InUserID;
    }
}
