namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_WareHouseView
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
            this.dsBase_WareHouse = new System.Data.DataSet();
            this.dtBase_WareHouse = new System.Data.DataTable();
            this.InWareHouseID0 = new System.Data.DataColumn();
            this.WareHouseID1 = new System.Data.DataColumn();
            this.WareHouseName2 = new System.Data.DataColumn();
            this.ParentWareHouseID3 = new System.Data.DataColumn();
            this.Place4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.Charger6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.TelPhone9 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.MaxQuantity = new System.Data.DataColumn();
            this.ISCanSeeOtherCom = new System.Data.DataColumn();
            this.SaveRejects = new System.Data.DataColumn();
            this.IsDefault = new System.Data.DataColumn();
            this.bsBase_WareHouse = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblWareHouseName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWareHouseName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTelPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTelpone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWareHouseID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxMaxQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblMaxQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfChkBoxISCanSeeOtherCom = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkSaveRejects = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkIsDefault = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_WareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_WareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_WareHouse)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfChkIsDefault);
            this.pnlBaseInfo.Controls.Add(this.xfChkSaveRejects);
            this.pnlBaseInfo.Controls.Add(this.xfChkBoxISCanSeeOtherCom);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.pnlBaseInfo.Controls.Add(this.xfDecTxtBoxMaxQuantity);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblWareHouseID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWareHouseID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTelpone);
            this.pnlBaseInfo.Controls.Add(this.xfLblTelPhone);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnCharger);
            this.pnlBaseInfo.Controls.Add(this.xfLblWareHouseName);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWareHouseName);
            this.pnlBaseInfo.Controls.Add(this.xfLblMaxQuantity);
            this.pnlBaseInfo.Controls.Add(this.xfLblPlace);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPlace);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblCharger);
            this.pnlBaseInfo.Size = new System.Drawing.Size(545, 287);
            // 
            // dsBase_WareHouse
            // 
            this.dsBase_WareHouse.DataSetName = "dsBase_WareHouse";
            this.dsBase_WareHouse.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_WareHouse});
            // 
            // dtBase_WareHouse
            // 
            this.dtBase_WareHouse.Columns.AddRange(new System.Data.DataColumn[] {
            this.InWareHouseID0,
            this.WareHouseID1,
            this.WareHouseName2,
            this.ParentWareHouseID3,
            this.Place4,
            this.Remark5,
            this.Charger6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.TelPhone9,
            this.InCompanyID,
            this.MaxQuantity,
            this.ISCanSeeOtherCom,
            this.SaveRejects,
            this.IsDefault,
            this.UploadStatus,
            this.OldID});
            this.dtBase_WareHouse.TableName = "Base_WareHouse";
            // 
            // InWareHouseID0
            // 
            this.InWareHouseID0.ColumnName = "InWareHouseID";
            // 
            // WareHouseID1
            // 
            this.WareHouseID1.ColumnName = "WareHouseID";
            this.WareHouseID1.DefaultValue = "";
            // 
            // WareHouseName2
            // 
            this.WareHouseName2.ColumnName = "WareHouseName";
            this.WareHouseName2.DefaultValue = "";
            // 
            // ParentWareHouseID3
            // 
            this.ParentWareHouseID3.ColumnName = "ParentWareHouseID";
            this.ParentWareHouseID3.DataType = typeof(int);
            this.ParentWareHouseID3.DefaultValue = 0;
            // 
            // Place4
            // 
            this.Place4.ColumnName = "Place";
            this.Place4.DefaultValue = "";
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            this.Remark5.DefaultValue = "";
            // 
            // Charger6
            // 
            this.Charger6.ColumnName = "Charger";
            this.Charger6.DataType = typeof(int);
            this.Charger6.DefaultValue = 0;
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // TelPhone9
            // 
            this.TelPhone9.ColumnName = "TelPhone";
            this.TelPhone9.DefaultValue = "";
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // MaxQuantity
            // 
            this.MaxQuantity.ColumnName = "MaxQuantity";
            this.MaxQuantity.DataType = typeof(decimal);
            // 
            // ISCanSeeOtherCom
            // 
            this.ISCanSeeOtherCom.ColumnName = "ISCanSeeOtherCom";
            this.ISCanSeeOtherCom.DataType = typeof(bool);
            // 
            // SaveRejects
            // 
            this.SaveRejects.ColumnName = "SaveRejects";
            this.SaveRejects.DataType = typeof(bool);
            // 
            // IsDefault
            // 
            this.IsDefault.Caption = "IsDefault";
            this.IsDefault.ColumnName = "IsDefault";
            this.IsDefault.DataType = typeof(bool);
            // 
            // bsBase_WareHouse
            // 
            this.bsBase_WareHouse.DataMember = "Base_WareHouse";
            this.bsBase_WareHouse.DataSource = this.dsBase_WareHouse;
            // 
            // xfLblWareHouseName
            // 
            this.xfLblWareHouseName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblWareHouseName.Location = new System.Drawing.Point(261, 14);
            this.xfLblWareHouseName.Name = "xfLblWareHouseName";
            this.xfLblWareHouseName.Size = new System.Drawing.Size(65, 19);
            this.xfLblWareHouseName.TabIndex = 2;
            this.xfLblWareHouseName.Text = "仓库名称";
            this.xfLblWareHouseName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWareHouseName
            // 
            this.xfTxtBoxWareHouseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_WareHouse, "WareHouseName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWareHouseName.Location = new System.Drawing.Point(332, 13);
            this.xfTxtBoxWareHouseName.MaxLength = 30;
            this.xfTxtBoxWareHouseName.Name = "xfTxtBoxWareHouseName";
            this.xfTxtBoxWareHouseName.Size = new System.Drawing.Size(156, 21);
            this.xfTxtBoxWareHouseName.TabIndex = 1;
            // 
            // xfLblPlace
            // 
            this.xfLblPlace.ForeColor = System.Drawing.Color.Black;
            this.xfLblPlace.Location = new System.Drawing.Point(8, 112);
            this.xfLblPlace.Name = "xfLblPlace";
            this.xfLblPlace.Size = new System.Drawing.Size(74, 19);
            this.xfLblPlace.TabIndex = 4;
            this.xfLblPlace.Text = "仓库位置";
            this.xfLblPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPlace
            // 
            this.xfTxtBoxPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_WareHouse, "Place", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPlace.Location = new System.Drawing.Point(87, 111);
            this.xfTxtBoxPlace.MaxLength = 100;
            this.xfTxtBoxPlace.Name = "xfTxtBoxPlace";
            this.xfTxtBoxPlace.Size = new System.Drawing.Size(400, 21);
            this.xfTxtBoxPlace.TabIndex = 4;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(8, 199);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 19);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_WareHouse, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(87, 198);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(400, 36);
            this.xfMulTxtBoxRemark.TabIndex = 9;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.ForeColor = System.Drawing.Color.Black;
            this.xfLblCharger.Location = new System.Drawing.Point(8, 142);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(74, 19);
            this.xfLblCharger.TabIndex = 6;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCharger
            // 
            this.xfTxtBtnCharger.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCharger.BtnShow = true;
            this.xfTxtBtnCharger.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_WareHouse, "Charger", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnCharger.FunctionName = "Base_UserView";
            this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCharger.InObjectIDName = "InUserID";
            this.xfTxtBtnCharger.IsMaxShow = true;
            this.xfTxtBtnCharger.Key = 0;
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(87, 141);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBtnCharger.TabIndex = 7;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            this.xfTxtBtnCharger.ButtonClick += new System.EventHandler(this.xfTxtBtnCharger_ButtonClick);
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_WareHouse, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(87, 247);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 5;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(15, 248);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(70, 19);
            this.xfLblDoBillUser.TabIndex = 40;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_WareHouse, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(332, 247);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(156, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 6;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(269, 249);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(62, 19);
            this.xfLblDoBillDate.TabIndex = 41;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTelPhone
            // 
            this.xfLblTelPhone.Location = new System.Drawing.Point(254, 143);
            this.xfLblTelPhone.Name = "xfLblTelPhone";
            this.xfLblTelPhone.Size = new System.Drawing.Size(74, 19);
            this.xfLblTelPhone.TabIndex = 43;
            this.xfLblTelPhone.Text = "固定电话";
            this.xfLblTelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTelpone
            // 
            this.xfTxtBoxTelpone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_WareHouse, "TelPhone", true));
            this.xfTxtBoxTelpone.Location = new System.Drawing.Point(331, 141);
            this.xfTxtBoxTelpone.MaxLength = 30;
            this.xfTxtBoxTelpone.Name = "xfTxtBoxTelpone";
            this.xfTxtBoxTelpone.Size = new System.Drawing.Size(156, 21);
            this.xfTxtBoxTelpone.TabIndex = 8;
            // 
            // xfLblWareHouseID
            // 
            this.xfLblWareHouseID.Location = new System.Drawing.Point(9, 14);
            this.xfLblWareHouseID.Name = "xfLblWareHouseID";
            this.xfLblWareHouseID.Size = new System.Drawing.Size(74, 19);
            this.xfLblWareHouseID.TabIndex = 56;
            this.xfLblWareHouseID.Text = "仓库编号";
            this.xfLblWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWareHouseID
            // 
            this.xfTxtBoxWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_WareHouse, "InWareHouseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_WareHouse, "WareHouseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWareHouseID.Location = new System.Drawing.Point(87, 13);
            this.xfTxtBoxWareHouseID.MaxLength = 30;
            this.xfTxtBoxWareHouseID.Name = "xfTxtBoxWareHouseID";
            this.xfTxtBoxWareHouseID.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxWareHouseID.TabIndex = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(271, 47);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(56, 19);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "上级仓库";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_WareHouse, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(87, 80);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(399, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 2;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(27, 81);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(58, 20);
            this.xfLblInCompanyID.TabIndex = 67;
            this.xfLblInCompanyID.Text = "所属公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxMaxQuantity
            // 
            this.xfDecTxtBoxMaxQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_WareHouse, "MaxQuantity", true));
            this.xfDecTxtBoxMaxQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxMaxQuantity.IsInput = true;
            this.xfDecTxtBoxMaxQuantity.Location = new System.Drawing.Point(87, 47);
            this.xfDecTxtBoxMaxQuantity.Name = "xfDecTxtBoxMaxQuantity";
            this.xfDecTxtBoxMaxQuantity.Size = new System.Drawing.Size(160, 21);
            this.xfDecTxtBoxMaxQuantity.TabIndex = 6;
            this.xfDecTxtBoxMaxQuantity.Text = "0.00";
            // 
            // xfLblMaxQuantity
            // 
            this.xfLblMaxQuantity.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.bsBase_WareHouse, "MaxQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfLblMaxQuantity.ForeColor = System.Drawing.Color.Black;
            this.xfLblMaxQuantity.Location = new System.Drawing.Point(7, 48);
            this.xfLblMaxQuantity.Name = "xfLblMaxQuantity";
            this.xfLblMaxQuantity.Size = new System.Drawing.Size(74, 19);
            this.xfLblMaxQuantity.TabIndex = 4;
            this.xfLblMaxQuantity.Text = "最大存储量";
            this.xfLblMaxQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_WareHouse, "ParentWareHouseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(332, 45);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(156, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 3;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfChkBoxISCanSeeOtherCom
            // 
            this.xfChkBoxISCanSeeOtherCom.AutoSize = true;
            this.xfChkBoxISCanSeeOtherCom.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_WareHouse, "ISCanSeeOtherCom", true));
            this.xfChkBoxISCanSeeOtherCom.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsBase_WareHouse, "ISCanSeeOtherCom", true));
            this.xfChkBoxISCanSeeOtherCom.Location = new System.Drawing.Point(87, 172);
            this.xfChkBoxISCanSeeOtherCom.Name = "xfChkBoxISCanSeeOtherCom";
            this.xfChkBoxISCanSeeOtherCom.Size = new System.Drawing.Size(84, 16);
            this.xfChkBoxISCanSeeOtherCom.TabIndex = 68;
            this.xfChkBoxISCanSeeOtherCom.Text = "跨公司可见";
            this.xfChkBoxISCanSeeOtherCom.UseVisualStyleBackColor = true;
            // 
            // xfChkSaveRejects
            // 
            this.xfChkSaveRejects.AutoSize = true;
            this.xfChkSaveRejects.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_WareHouse, "SaveRejects", true));
            this.xfChkSaveRejects.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsBase_WareHouse, "SaveRejects", true));
            this.xfChkSaveRejects.Location = new System.Drawing.Point(215, 172);
            this.xfChkSaveRejects.Name = "xfChkSaveRejects";
            this.xfChkSaveRejects.Size = new System.Drawing.Size(72, 16);
            this.xfChkSaveRejects.TabIndex = 69;
            this.xfChkSaveRejects.Text = "存放次品";
            this.xfChkSaveRejects.UseVisualStyleBackColor = true;

            // 
            // xfChkIsDefault
            // 
            this.xfChkIsDefault.AutoSize = true;
            this.xfChkIsDefault.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase_WareHouse, "IsDefault", true));
            this.xfChkIsDefault.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsBase_WareHouse, "IsDefault", true));
            this.xfChkIsDefault.Location = new System.Drawing.Point(331, 172);
            this.xfChkIsDefault.Name = "xfChkIsDefault";
            this.xfChkIsDefault.Size = new System.Drawing.Size(72, 16);
            this.xfChkIsDefault.TabIndex = 70;
            this.xfChkIsDefault.Text = "默认仓库";
            this.xfChkIsDefault.UseVisualStyleBackColor = true;
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // Base_WareHouseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 312);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_WareHouseView";
            this.Text = "仓库资料编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_WareHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_WareHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_WareHouse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Data.DataSet dsBase_WareHouse;
        private System.Data.DataTable dtBase_WareHouse;
        private System.Data.DataColumn InWareHouseID0;
        private System.Data.DataColumn WareHouseID1;
        private System.Data.DataColumn WareHouseName2;
        private System.Data.DataColumn ParentWareHouseID3;
        private System.Data.DataColumn Place4;
        private System.Data.DataColumn Remark5;
        private System.Data.DataColumn Charger6;
        private System.Windows.Forms.BindingSource bsBase_WareHouse;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn TelPhone9;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn MaxQuantity;
        private System.Data.DataColumn ISCanSeeOtherCom;
        private System.Data.DataColumn SaveRejects;
        private System.Data.DataColumn IsDefault;
        private System.Data.DataColumn UploadStatus;
        private System.Data.DataColumn OldID;

        private UI.Win.Controls.XFLable xfLblWareHouseName;
        private UI.Win.Controls.XFTextBox xfTxtBoxWareHouseName;
        private UI.Win.Controls.XFLable xfLblPlace;
        private UI.Win.Controls.XFTextBox xfTxtBoxPlace;
        private UI.Win.Controls.XFLable xfLblRemark;
        private UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private UI.Win.Controls.XFLable xfLblCharger;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnCharger;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private UI.Win.Controls.XFLable xfLblDoBillUser;
        private UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private UI.Win.Controls.XFLable xfLblDoBillDate;
        private UI.Win.Controls.XFLable xfLblTelPhone;
        private UI.Win.Controls.XFTextBox xfTxtBoxTelpone;
        private UI.Win.Controls.XFLable xfLblWareHouseID;
        private UI.Win.Controls.XFTextBox xfTxtBoxWareHouseID;
        private UI.Win.Controls.XFLable xfLable1;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private UI.Win.Controls.XFLable xfLblInCompanyID;
        private UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxMaxQuantity;
        private UI.Win.Controls.XFLable xfLblMaxQuantity;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private UI.Win.Controls.XFCheckBox xfChkSaveRejects;
        private UI.Win.Controls.XFCheckBox xfChkBoxISCanSeeOtherCom;
        private UI.Win.Controls.XFCheckBox xfChkIsDefault;
    }
}
