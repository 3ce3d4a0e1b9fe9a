namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_UserView
    {
        /// <summary>
        /// 释放所有正在使用的资源。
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
            this.dsBase_User = new System.Data.DataSet();
            this.dtBase_User = new System.Data.DataTable();
            this.InUserID0 = new System.Data.DataColumn();
            this.UserID1 = new System.Data.DataColumn();
            this.UserName2 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InJobID5 = new System.Data.DataColumn();
            this.UserLevel6 = new System.Data.DataColumn();
            this.Birthday9 = new System.Data.DataColumn();
            this.Sex10 = new System.Data.DataColumn();
            this.Eduction11 = new System.Data.DataColumn();
            this.BirthPlace12 = new System.Data.DataColumn();
            this.IDCard13 = new System.Data.DataColumn();
            this.Phone14 = new System.Data.DataColumn();
            this.Mobile15 = new System.Data.DataColumn();
            this.PostCode16 = new System.Data.DataColumn();
            this.Address17 = new System.Data.DataColumn();
            this.Email18 = new System.Data.DataColumn();
            this.MSN19 = new System.Data.DataColumn();
            this.Skype20 = new System.Data.DataColumn();
            this.QQ21 = new System.Data.DataColumn();
            this.Remark22 = new System.Data.DataColumn();
            this.InDate23 = new System.Data.DataColumn();
            this.HigherUp25 = new System.Data.DataColumn();
            this.DoBillUser26 = new System.Data.DataColumn();
            this.DoBillDate27 = new System.Data.DataColumn();
            this.InCompanyID27 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.Photo = new System.Data.DataColumn();
            this.bsBase_User = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInJobID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserLevel = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblEmail = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblMSN = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSkype = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSkype = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblQQ = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblHigherUp = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnHigherUp = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfInJobID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfDateTimePicOutDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBirthPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboxEduction = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblEduction = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicBirthday = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblBirthday = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSex = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPnlMain = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox5 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfPicBoxSelectImage = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfConMenStrImage = new MELVIMEX.UI.Win.Controls.XFContextMenuStrip(this.components);
            this.tsMenItemUpLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.xfGroupBox4 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLblIDCard = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxIDCard = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxUserLevel = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfDateTimePicInDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfCmbBoxBirthPlace = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxMSN = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxQQ = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxEmail = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_User)).BeginInit();
            this.xfPnlMain.SuspendLayout();
            this.xfGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxSelectImage)).BeginInit();
            this.xfConMenStrImage.SuspendLayout();
            this.xfGroupBox4.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPnlMain);
            this.pnlBaseInfo.Size = new System.Drawing.Size(744, 443);
            // 
            // dsBase_User
            // 
            this.dsBase_User.DataSetName = "dsBase_User";
            this.dsBase_User.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_User});
            // 
            // dtBase_User
            // 
            this.dtBase_User.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUserID0,
            this.UserID1,
            this.UserName2,
            this.InDeptID4,
            this.InJobID5,
            this.UserLevel6,
            this.Birthday9,
            this.Sex10,
            this.Eduction11,
            this.BirthPlace12,
            this.IDCard13,
            this.Phone14,
            this.Mobile15,
            this.PostCode16,
            this.Address17,
            this.Email18,
            this.MSN19,
            this.Skype20,
            this.QQ21,
            this.Remark22,
            this.InDate23,
            this.HigherUp25,
            this.DoBillUser26,
            this.DoBillDate27,
            this.InCompanyID27,
            this.dataColumn1,
            this.Photo,
            this.UploadStatus,
            this.OldID});
            this.dtBase_User.TableName = "Base_User";
            // 
            // InUserID0
            // 
            this.InUserID0.ColumnName = "InUserID";
            // 
            // UserID1
            // 
            this.UserID1.ColumnName = "UserID";
            this.UserID1.DefaultValue = "";
            // 
            // UserName2
            // 
            this.UserName2.ColumnName = "UserName";
            this.UserName2.DefaultValue = "";
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            this.InDeptID4.DefaultValue = 0;
            // 
            // InJobID5
            // 
            this.InJobID5.ColumnName = "InJobID";
            this.InJobID5.DataType = typeof(int);
            this.InJobID5.DefaultValue = 0;
            // 
            // UserLevel6
            // 
            this.UserLevel6.ColumnName = "UserLevel";
            this.UserLevel6.DataType = typeof(int);
            // 
            // Birthday9
            // 
            this.Birthday9.ColumnName = "Birthday";
            this.Birthday9.DataType = typeof(System.DateTime);
            // 
            // Sex10
            // 
            this.Sex10.ColumnName = "Sex";
            // 
            // Eduction11
            // 
            this.Eduction11.ColumnName = "Eduction";
            // 
            // BirthPlace12
            // 
            this.BirthPlace12.ColumnName = "BirthPlace";
            this.BirthPlace12.DefaultValue = "";
            // 
            // IDCard13
            // 
            this.IDCard13.ColumnName = "IDCard";
            this.IDCard13.DefaultValue = "";
            // 
            // Phone14
            // 
            this.Phone14.ColumnName = "Phone";
            this.Phone14.DefaultValue = "";
            // 
            // Mobile15
            // 
            this.Mobile15.ColumnName = "Mobile";
            this.Mobile15.DefaultValue = "";
            // 
            // PostCode16
            // 
            this.PostCode16.ColumnName = "PostCode";
            this.PostCode16.DefaultValue = "";
            // 
            // Address17
            // 
            this.Address17.ColumnName = "Address";
            this.Address17.DefaultValue = "";
            // 
            // Email18
            // 
            this.Email18.ColumnName = "Email";
            this.Email18.DefaultValue = "";
            // 
            // MSN19
            // 
            this.MSN19.ColumnName = "MSN";
            this.MSN19.DefaultValue = "";
            // 
            // Skype20
            // 
            this.Skype20.ColumnName = "Skype";
            this.Skype20.DefaultValue = "";
            // 
            // QQ21
            // 
            this.QQ21.ColumnName = "QQ";
            this.QQ21.DefaultValue = "";
            // 
            // Remark22
            // 
            this.Remark22.ColumnName = "Remark";
            this.Remark22.DefaultValue = "";
            // 
            // InDate23
            // 
            this.InDate23.ColumnName = "InDate";
            this.InDate23.DataType = typeof(System.DateTime);
            // 
            // HigherUp25
            // 
            this.HigherUp25.ColumnName = "HigherUp";
            this.HigherUp25.DefaultValue = "";
            // 
            // DoBillUser26
            // 
            this.DoBillUser26.ColumnName = "DoBillUser";
            // 
            // DoBillDate27
            // 
            this.DoBillDate27.ColumnName = "DoBillDate";
            this.DoBillDate27.DataType = typeof(System.DateTime);
            // 
            // InCompanyID27
            // 
            this.InCompanyID27.ColumnName = "InCompanyID";
            this.InCompanyID27.DataType = typeof(int);
            this.InCompanyID27.DefaultValue = 0;
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "OutDate";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // Photo
            // 
            this.Photo.ColumnName = "Photo";
            this.Photo.DataType = typeof(byte[]);
            // 
            // bsBase_User
            // 
            this.bsBase_User.DataMember = "Base_User";
            this.bsBase_User.DataSource = this.dsBase_User;
            // 
            // xfLblUserID
            // 
            this.xfLblUserID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblUserID.Location = new System.Drawing.Point(-3, 22);
            this.xfLblUserID.Name = "xfLblUserID";
            this.xfLblUserID.Size = new System.Drawing.Size(75, 19);
            this.xfLblUserID.TabIndex = 1;
            this.xfLblUserID.Text = "登录用户名";
            this.xfLblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserID
            // 
            this.xfTxtBoxUserID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "UserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxUserID.Location = new System.Drawing.Point(75, 21);
            this.xfTxtBoxUserID.MaxLength = 30;
            this.xfTxtBoxUserID.Name = "xfTxtBoxUserID";
            this.xfTxtBoxUserID.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBoxUserID.TabIndex = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInDeptID.Location = new System.Drawing.Point(37, 18);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(34, 19);
            this.xfLblInDeptID.TabIndex = 4;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInJobID
            // 
            this.xfLblInJobID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInJobID.Location = new System.Drawing.Point(290, 18);
            this.xfLblInJobID.Name = "xfLblInJobID";
            this.xfLblInJobID.Size = new System.Drawing.Size(32, 19);
            this.xfLblInJobID.TabIndex = 5;
            this.xfLblInJobID.Text = "职务";
            this.xfLblInJobID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserLevel
            // 
            this.xfLblUserLevel.ForeColor = System.Drawing.Color.Blue;
            this.xfLblUserLevel.Location = new System.Drawing.Point(17, 97);
            this.xfLblUserLevel.Name = "xfLblUserLevel";
            this.xfLblUserLevel.Size = new System.Drawing.Size(54, 19);
            this.xfLblUserLevel.TabIndex = 6;
            this.xfLblUserLevel.Text = "职务级别";
            this.xfLblUserLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblMobile.Location = new System.Drawing.Point(267, 23);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(55, 19);
            this.xfLblMobile.TabIndex = 15;
            this.xfLblMobile.Text = "移动电话";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblEmail
            // 
            this.xfLblEmail.Location = new System.Drawing.Point(17, 23);
            this.xfLblEmail.Name = "xfLblEmail";
            this.xfLblEmail.Size = new System.Drawing.Size(54, 19);
            this.xfLblEmail.TabIndex = 18;
            this.xfLblEmail.Text = "电子邮箱";
            this.xfLblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblMSN
            // 
            this.xfLblMSN.Location = new System.Drawing.Point(483, 49);
            this.xfLblMSN.Name = "xfLblMSN";
            this.xfLblMSN.Size = new System.Drawing.Size(64, 19);
            this.xfLblMSN.TabIndex = 19;
            this.xfLblMSN.Text = "MSN号";
            this.xfLblMSN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblSkype
            // 
            this.xfLblSkype.Location = new System.Drawing.Point(20, 43);
            this.xfLblSkype.Name = "xfLblSkype";
            this.xfLblSkype.Size = new System.Drawing.Size(51, 19);
            this.xfLblSkype.TabIndex = 20;
            this.xfLblSkype.Text = "Skype号";
            this.xfLblSkype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSkype
            // 
            this.xfTxtBoxSkype.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Skype", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSkype.Location = new System.Drawing.Point(75, 45);
            this.xfTxtBoxSkype.MaxLength = 50;
            this.xfTxtBoxSkype.Name = "xfTxtBoxSkype";
            this.xfTxtBoxSkype.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBoxSkype.TabIndex = 16;
            // 
            // xfLblQQ
            // 
            this.xfLblQQ.Location = new System.Drawing.Point(258, 47);
            this.xfLblQQ.Name = "xfLblQQ";
            this.xfLblQQ.Size = new System.Drawing.Size(64, 19);
            this.xfLblQQ.TabIndex = 21;
            this.xfLblQQ.Text = "QQ号";
            this.xfLblQQ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblInDate
            // 
            this.xfLblInDate.Location = new System.Drawing.Point(15, 71);
            this.xfLblInDate.Name = "xfLblInDate";
            this.xfLblInDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblInDate.TabIndex = 23;
            this.xfLblInDate.Text = "入职时间";
            this.xfLblInDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblHigherUp
            // 
            this.xfLblHigherUp.Location = new System.Drawing.Point(18, 44);
            this.xfLblHigherUp.Name = "xfLblHigherUp";
            this.xfLblHigherUp.Size = new System.Drawing.Size(53, 19);
            this.xfLblHigherUp.TabIndex = 25;
            this.xfLblHigherUp.Text = "上级领导";
            this.xfLblHigherUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnHigherUp
            // 
            this.xfTxtBtnHigherUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnHigherUp.BtnShow = true;
            this.xfTxtBtnHigherUp.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_User, "HigherUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnHigherUp.FunctionName = "Base_UserView";
            this.xfTxtBtnHigherUp.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnHigherUp.InObjectIDName = "InUserID";
            this.xfTxtBtnHigherUp.IsMaxShow = true;
            this.xfTxtBtnHigherUp.Key = 0;
            this.xfTxtBtnHigherUp.Location = new System.Drawing.Point(75, 42);
            this.xfTxtBtnHigherUp.Name = "xfTxtBtnHigherUp";
            this.xfTxtBtnHigherUp.ObjectIDName = "UserID";
            this.xfTxtBtnHigherUp.objectIDValue = null;
            this.xfTxtBtnHigherUp.ObjectName = "UserName";
            this.xfTxtBtnHigherUp.objectNameValue = null;
            this.xfTxtBtnHigherUp.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBtnHigherUp.TabIndex = 8;
            this.xfTxtBtnHigherUp.TableNameOrViewName = "Base_User";
            this.xfTxtBtnHigherUp.ButtonClick += new System.EventHandler(this.xfTxtBtnHigherUp_ButtonClick);
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_User, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(75, 14);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(149, 22);
            this.xfComBoxTreInDeptID.TabIndex = 6;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfInJobID
            // 
            this.xfInJobID.AcceptsReturn = false;
            this.xfInJobID.AllowUserAdd = true;
            this.xfInJobID.BackColor = System.Drawing.Color.White;
            this.xfInJobID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfInJobID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_User, "InJobID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfInJobID.Filter = "";
            this.xfInJobID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfInJobID.ForeColor = System.Drawing.Color.Blue;
            this.xfInJobID.HotColor = System.Drawing.Color.Blue;
            this.xfInJobID.Imagelist = null;
            this.xfInJobID.InObjectIDName = "InJobID";
            this.xfInJobID.Key = 0;
            this.xfInJobID.Location = new System.Drawing.Point(325, 15);
            this.xfInJobID.Name = "xfInJobID";
            this.xfInJobID.ObjectIDName = "JobID";
            this.xfInJobID.ObjectName = "JobName";
            this.xfInJobID.ParentInObjectIDName = "ParentJobID";
            this.xfInJobID.RootCaption = "职务信息";
            this.xfInJobID.Size = new System.Drawing.Size(161, 22);
            this.xfInJobID.TabIndex = 7;
            this.xfInJobID.TableNameOrViewName = "Base_Job";
            this.xfInJobID.WidthAdd = 0;
            // 
            // xfDateTimePicOutDate
            // 
            this.xfDateTimePicOutDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_User, "OutDate", true));
            this.xfDateTimePicOutDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "OutDate", true));
            this.xfDateTimePicOutDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicOutDate.Location = new System.Drawing.Point(325, 69);
            this.xfDateTimePicOutDate.Name = "xfDateTimePicOutDate";
            this.xfDateTimePicOutDate.Size = new System.Drawing.Size(161, 21);
            this.xfDateTimePicOutDate.TabIndex = 11;
            this.xfDateTimePicOutDate.Value = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(248, 71);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(74, 19);
            this.xfLable1.TabIndex = 25;
            this.xfLable1.Text = "离职时间";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBirthPlace
            // 
            this.xfLblBirthPlace.Location = new System.Drawing.Point(39, 98);
            this.xfLblBirthPlace.Name = "xfLblBirthPlace";
            this.xfLblBirthPlace.Size = new System.Drawing.Size(32, 19);
            this.xfLblBirthPlace.TabIndex = 12;
            this.xfLblBirthPlace.Text = "籍贯";
            this.xfLblBirthPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboxEduction
            // 
            this.xfComboxEduction.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Eduction", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComboxEduction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxEduction.FormattingEnabled = true;
            this.xfComboxEduction.Items.AddRange(new object[] {
            "博士研究生",
            "硕士研究生",
            "本科",
            "大专",
            "技校",
            "中专",
            "职高",
            "高中",
            "初中",
            "小学"});
            this.xfComboxEduction.Location = new System.Drawing.Point(325, 21);
            this.xfComboxEduction.Name = "xfComboxEduction";
            this.xfComboxEduction.Size = new System.Drawing.Size(89, 20);
            this.xfComboxEduction.TabIndex = 1;
            // 
            // xfLblEduction
            // 
            this.xfLblEduction.Location = new System.Drawing.Point(267, 22);
            this.xfLblEduction.Name = "xfLblEduction";
            this.xfLblEduction.Size = new System.Drawing.Size(55, 19);
            this.xfLblEduction.TabIndex = 1;
            this.xfLblEduction.Text = "教育程度";
            this.xfLblEduction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicBirthday
            // 
            this.xfDatTimPicBirthday.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_User, "Birthday", true));
            this.xfDatTimPicBirthday.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Birthday", true));
            this.xfDatTimPicBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBirthday.Location = new System.Drawing.Point(325, 50);
            this.xfDatTimPicBirthday.Name = "xfDatTimPicBirthday";
            this.xfDatTimPicBirthday.Size = new System.Drawing.Size(161, 21);
            this.xfDatTimPicBirthday.TabIndex = 4;
            this.xfDatTimPicBirthday.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // xfLblBirthday
            // 
            this.xfLblBirthday.Location = new System.Drawing.Point(248, 50);
            this.xfLblBirthday.Name = "xfLblBirthday";
            this.xfLblBirthday.Size = new System.Drawing.Size(74, 19);
            this.xfLblBirthday.TabIndex = 9;
            this.xfLblBirthday.Text = "出生日期";
            this.xfLblBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.Location = new System.Drawing.Point(265, 70);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(57, 22);
            this.xfLblAddress.TabIndex = 17;
            this.xfLblAddress.Text = "联系地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSex
            // 
            this.xfLblSex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblSex.Location = new System.Drawing.Point(411, 23);
            this.xfLblSex.Name = "xfLblSex";
            this.xfLblSex.Size = new System.Drawing.Size(31, 19);
            this.xfLblSex.TabIndex = 100;
            this.xfLblSex.Text = "性别";
            this.xfLblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(17, 73);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(54, 19);
            this.xfLblPostCode.TabIndex = 16;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPhone
            // 
            this.xfLblPhone.Location = new System.Drawing.Point(492, 21);
            this.xfLblPhone.Name = "xfLblPhone";
            this.xfLblPhone.Size = new System.Drawing.Size(54, 19);
            this.xfLblPhone.TabIndex = 14;
            this.xfLblPhone.Text = "固定电话";
            this.xfLblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPnlMain
            // 
            this.xfPnlMain.BackColor = System.Drawing.Color.Transparent;
            this.xfPnlMain.Controls.Add(this.xfComboBox1);
            this.xfPnlMain.Controls.Add(this.xfLable4);
            this.xfPnlMain.Controls.Add(this.xfLblRemark);
            this.xfPnlMain.Controls.Add(this.xfGroupBox5);
            this.xfPnlMain.Controls.Add(this.xfGroupBox4);
            this.xfPnlMain.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPnlMain.Controls.Add(this.xfGroupBox2);
            this.xfPnlMain.Controls.Add(this.xfGroupBox1);
            this.xfPnlMain.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfPnlMain.Controls.Add(this.xfLblDoBillUser);
            this.xfPnlMain.Controls.Add(this.xfLblDoBillDate);
            this.xfPnlMain.Controls.Add(this.xfDateTimePicDoBillDate);
            this.xfPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPnlMain.Location = new System.Drawing.Point(0, 0);
            this.xfPnlMain.Name = "xfPnlMain";
            this.xfPnlMain.Size = new System.Drawing.Size(744, 443);
            this.xfPnlMain.TabIndex = 28;
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Sex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_User, "Sex", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase_User, "Sex", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.xfComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsBase_User, "Sex", true));
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Items.AddRange(new object[] {
            "女",
            "男"});
            this.xfComboBox1.Location = new System.Drawing.Point(458, 25);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.Size = new System.Drawing.Size(45, 20);
            this.xfComboBox1.TabIndex = 2;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(536, 226);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(191, 12);
            this.xfLable4.TabIndex = 77;
            this.xfLable4.Text = "双击照片框,上传图片(154*194)...";
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(55, 382);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(31, 19);
            this.xfLblRemark.TabIndex = 66;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfGroupBox5
            // 
            this.xfGroupBox5.Controls.Add(this.xfPicBoxSelectImage);
            this.xfGroupBox5.ForeColor = System.Drawing.Color.Black;
            this.xfGroupBox5.Location = new System.Drawing.Point(552, 12);
            this.xfGroupBox5.Name = "xfGroupBox5";
            this.xfGroupBox5.Size = new System.Drawing.Size(160, 214);
            this.xfGroupBox5.TabIndex = 76;
            this.xfGroupBox5.TabStop = false;
            this.xfGroupBox5.Text = "照片";
            // 
            // xfPicBoxSelectImage
            // 
            this.xfPicBoxSelectImage.ContextMenuStrip = this.xfConMenStrImage;
            this.xfPicBoxSelectImage.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_User, "Photo", true));
            this.xfPicBoxSelectImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPicBoxSelectImage.Key = 0;
            this.xfPicBoxSelectImage.Location = new System.Drawing.Point(3, 17);
            this.xfPicBoxSelectImage.Name = "xfPicBoxSelectImage";
            this.xfPicBoxSelectImage.Size = new System.Drawing.Size(154, 194);
            this.xfPicBoxSelectImage.TabIndex = 0;
            this.xfPicBoxSelectImage.TabStop = false;
            this.xfPicBoxSelectImage.DoubleClick += new System.EventHandler(this.xfPicBoxSelectImage_DoubleClick);
            this.xfPicBoxSelectImage.MouseLeave += new System.EventHandler(this.xfPicBoxSelectImage_MouseLeave);
            this.xfPicBoxSelectImage.MouseEnter += new System.EventHandler(this.xfPicBoxSelectImage_MouseEnter);
            // 
            // xfConMenStrImage
            // 
            this.xfConMenStrImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenItemUpLoad,
            this.toolStripMenuItem1,
            this.tsMenItemDelete});
            this.xfConMenStrImage.Name = "xfConMenStrImage";
            this.xfConMenStrImage.Size = new System.Drawing.Size(119, 54);
            // 
            // tsMenItemUpLoad
            // 
            this.tsMenItemUpLoad.Name = "tsMenItemUpLoad";
            this.tsMenItemUpLoad.Size = new System.Drawing.Size(118, 22);
            this.tsMenItemUpLoad.Text = "上传图片";
            this.tsMenItemUpLoad.Click += new System.EventHandler(this.tsMenItemUpLoad_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(115, 6);
            // 
            // tsMenItemDelete
            // 
            this.tsMenItemDelete.Name = "tsMenItemDelete";
            this.tsMenItemDelete.Size = new System.Drawing.Size(118, 22);
            this.tsMenItemDelete.Text = "删除图片";
            this.tsMenItemDelete.Click += new System.EventHandler(this.tsMenItemDelete_Click);
            // 
            // xfGroupBox4
            // 
            this.xfGroupBox4.Controls.Add(this.xfLblIDCard);
            this.xfGroupBox4.Controls.Add(this.xfLblUserID);
            this.xfGroupBox4.Controls.Add(this.xfTxtBoxUserID);
            this.xfGroupBox4.Controls.Add(this.xfTxtBoxUserName);
            this.xfGroupBox4.Controls.Add(this.xfLable2);
            this.xfGroupBox4.Controls.Add(this.xfComboxEduction);
            this.xfGroupBox4.Controls.Add(this.xfLblSex);
            this.xfGroupBox4.Controls.Add(this.xfLblEduction);
            this.xfGroupBox4.Controls.Add(this.xfDatTimPicBirthday);
            this.xfGroupBox4.Controls.Add(this.xfLblBirthday);
            this.xfGroupBox4.Controls.Add(this.xfTxtBoxIDCard);
            this.xfGroupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfGroupBox4.Location = new System.Drawing.Point(16, 3);
            this.xfGroupBox4.Name = "xfGroupBox4";
            this.xfGroupBox4.Size = new System.Drawing.Size(507, 107);
            this.xfGroupBox4.TabIndex = 75;
            this.xfGroupBox4.TabStop = false;
            this.xfGroupBox4.Text = "基本信息";
            // 
            // xfLblIDCard
            // 
            this.xfLblIDCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblIDCard.Location = new System.Drawing.Point(18, 79);
            this.xfLblIDCard.Name = "xfLblIDCard";
            this.xfLblIDCard.Size = new System.Drawing.Size(53, 19);
            this.xfLblIDCard.TabIndex = 71;
            this.xfLblIDCard.Text = "身份证号";
            this.xfLblIDCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserName
            // 
            this.xfTxtBoxUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "UserName", true));
            this.xfTxtBoxUserName.Location = new System.Drawing.Point(75, 50);
            this.xfTxtBoxUserName.MaxLength = 30;
            this.xfTxtBoxUserName.Name = "xfTxtBoxUserName";
            this.xfTxtBoxUserName.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBoxUserName.TabIndex = 3;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(15, 50);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(56, 19);
            this.xfLable2.TabIndex = 70;
            this.xfLable2.Text = "用户姓名";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxIDCard
            // 
            this.xfTxtBoxIDCard.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "IDCard", true));
            this.xfTxtBoxIDCard.Location = new System.Drawing.Point(75, 77);
            this.xfTxtBoxIDCard.MaxLength = 30;
            this.xfTxtBoxIDCard.Name = "xfTxtBoxIDCard";
            this.xfTxtBoxIDCard.Size = new System.Drawing.Size(411, 21);
            this.xfTxtBoxIDCard.TabIndex = 5;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(91, 377);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(626, 29);
            this.xfMulTxtBoxRemark.TabIndex = 23;
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfLable3);
            this.xfGroupBox2.Controls.Add(this.xfTextBox1);
            this.xfGroupBox2.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfGroupBox2.Controls.Add(this.xfLblInDeptID);
            this.xfGroupBox2.Controls.Add(this.xfInJobID);
            this.xfGroupBox2.Controls.Add(this.xfLblInJobID);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnHigherUp);
            this.xfGroupBox2.Controls.Add(this.xfLblHigherUp);
            this.xfGroupBox2.Controls.Add(this.xfComBoxUserLevel);
            this.xfGroupBox2.Controls.Add(this.xfLblUserLevel);
            this.xfGroupBox2.Controls.Add(this.xfDateTimePicInDate);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfGroupBox2.Controls.Add(this.xfLblInCompanyID);
            this.xfGroupBox2.Controls.Add(this.xfDateTimePicOutDate);
            this.xfGroupBox2.Controls.Add(this.xfLable1);
            this.xfGroupBox2.Controls.Add(this.xfLblInDate);
            this.xfGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.xfGroupBox2.Location = new System.Drawing.Point(16, 116);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(507, 122);
            this.xfGroupBox2.TabIndex = 0;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "岗位信息";
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(145, 97);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(176, 19);
            this.xfLable3.TabIndex = 79;
            this.xfLable3.Text = "(由低到高，数字越大职务越大)";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTextBox1
            // 
            this.xfTextBox1.Location = new System.Drawing.Point(587, 89);
            this.xfTextBox1.MaxLength = 60;
            this.xfTextBox1.Name = "xfTextBox1";
            this.xfTextBox1.ReadOnly = true;
            this.xfTextBox1.Size = new System.Drawing.Size(133, 21);
            this.xfTextBox1.TabIndex = 78;
            // 
            // xfComBoxUserLevel
            // 
            this.xfComBoxUserLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "UserLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.xfComBoxUserLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxUserLevel.FormattingEnabled = true;
            this.xfComBoxUserLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.xfComBoxUserLevel.Location = new System.Drawing.Point(75, 96);
            this.xfComBoxUserLevel.Name = "xfComBoxUserLevel";
            this.xfComBoxUserLevel.Size = new System.Drawing.Size(67, 20);
            this.xfComBoxUserLevel.TabIndex = 12;
            // 
            // xfDateTimePicInDate
            // 
            this.xfDateTimePicInDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_User, "InDate", true));
            this.xfDateTimePicInDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "InDate", true));
            this.xfDateTimePicInDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicInDate.Location = new System.Drawing.Point(75, 69);
            this.xfDateTimePicInDate.Name = "xfDateTimePicInDate";
            this.xfDateTimePicInDate.Size = new System.Drawing.Size(149, 21);
            this.xfDateTimePicInDate.TabIndex = 10;
            this.xfDateTimePicInDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_User, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(325, 42);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 9;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(248, 43);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(74, 20);
            this.xfLblInCompanyID.TabIndex = 64;
            this.xfLblInCompanyID.Text = "所属公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfCmbBoxBirthPlace);
            this.xfGroupBox1.Controls.Add(this.xfMasTxtBoxPostCode);
            this.xfGroupBox1.Controls.Add(this.xfLblBirthPlace);
            this.xfGroupBox1.Controls.Add(this.xfLblMobile);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxAddress);
            this.xfGroupBox1.Controls.Add(this.xfLblAddress);
            this.xfGroupBox1.Controls.Add(this.xfLblPhone);
            this.xfGroupBox1.Controls.Add(this.xfLblQQ);
            this.xfGroupBox1.Controls.Add(this.xfLblSkype);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxPhone);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxMSN);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxMobile);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxQQ);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxEmail);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxSkype);
            this.xfGroupBox1.Controls.Add(this.xfLblEmail);
            this.xfGroupBox1.Controls.Add(this.xfLblMSN);
            this.xfGroupBox1.Controls.Add(this.xfLblPostCode);
            this.xfGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.xfGroupBox1.Location = new System.Drawing.Point(16, 243);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(720, 128);
            this.xfGroupBox1.TabIndex = 0;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "联系方式";
            // 
            // xfCmbBoxBirthPlace
            // 
            this.xfCmbBoxBirthPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "BirthPlace", true));
            this.xfCmbBoxBirthPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxBirthPlace.FormattingEnabled = true;
            this.xfCmbBoxBirthPlace.Items.AddRange(new object[] {
            "北京市",
            "天津市",
            "上海市",
            "重庆市  ",
            "河北省 ",
            "山西省 ",
            "辽宁省",
            "吉林省",
            "黑龙江省",
            "江苏省",
            "浙江省",
            "安徽省",
            "福建省",
            "江西省",
            "山东省",
            "河南省",
            "湖北省",
            "湖南省",
            "广东省",
            "海南省",
            "四川省",
            "贵州省",
            "云南省",
            "陕西省",
            "甘肃省",
            "青海省",
            "广西壮族自治区",
            "西藏自治区",
            "宁夏回族自治区",
            "新疆维吾尔自治区",
            "内蒙古自治区",
            "香港特别行政区",
            "澳门特别行政区",
            "台湾省"});
            this.xfCmbBoxBirthPlace.Location = new System.Drawing.Point(75, 98);
            this.xfCmbBoxBirthPlace.Name = "xfCmbBoxBirthPlace";
            this.xfCmbBoxBirthPlace.Size = new System.Drawing.Size(149, 20);
            this.xfCmbBoxBirthPlace.TabIndex = 22;
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "PostCode", true));
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(75, 70);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.PostCode;
            this.xfMasTxtBoxPostCode.Mask = "000000";
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(149, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 20;
            // 
            // xfTxtBoxAddress
            // 
            this.xfTxtBoxAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAddress.Location = new System.Drawing.Point(325, 71);
            this.xfTxtBoxAddress.MaxLength = 100;
            this.xfTxtBoxAddress.Name = "xfTxtBoxAddress";
            this.xfTxtBoxAddress.Size = new System.Drawing.Size(376, 21);
            this.xfTxtBoxAddress.TabIndex = 21;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Phone", true));
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(552, 18);
            this.xfTxtBoxPhone.MaxLength = 50;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBoxPhone.TabIndex = 15;
            // 
            // xfTxtBoxMSN
            // 
            this.xfTxtBoxMSN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "MSN", true));
            this.xfTxtBoxMSN.Location = new System.Drawing.Point(552, 44);
            this.xfTxtBoxMSN.MaxLength = 50;
            this.xfTxtBoxMSN.Name = "xfTxtBoxMSN";
            this.xfTxtBoxMSN.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBoxMSN.TabIndex = 18;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Mobile", true));
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(325, 18);
            this.xfTxtBoxMobile.MaxLength = 50;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxMobile.TabIndex = 14;
            // 
            // xfTxtBoxQQ
            // 
            this.xfTxtBoxQQ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "QQ", true));
            this.xfTxtBoxQQ.Location = new System.Drawing.Point(325, 45);
            this.xfTxtBoxQQ.MaxLength = 50;
            this.xfTxtBoxQQ.Name = "xfTxtBoxQQ";
            this.xfTxtBoxQQ.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxQQ.TabIndex = 17;
            // 
            // xfTxtBoxEmail
            // 
            this.xfTxtBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "Email", true));
            this.xfTxtBoxEmail.Location = new System.Drawing.Point(75, 19);
            this.xfTxtBoxEmail.MaxLength = 50;
            this.xfTxtBoxEmail.Name = "xfTxtBoxEmail";
            this.xfTxtBoxEmail.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBoxEmail.TabIndex = 13;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_User, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(341, 412);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(149, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 24;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(285, 415);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(53, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(492, 414);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(64, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_User, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_User, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(562, 412);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(149, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 25;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // Base_UserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(744, 468);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_UserView";
            this.Text = "员工信息编辑";
            this.Controls.SetChildIndex(this.pnlBaseInfo, 0);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_User)).EndInit();
            this.xfPnlMain.ResumeLayout(false);
            this.xfPnlMain.PerformLayout();
            this.xfGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxSelectImage)).EndInit();
            this.xfConMenStrImage.ResumeLayout(false);
            this.xfGroupBox4.ResumeLayout(false);
            this.xfGroupBox4.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private MELVIMEX.BaseInfo.Logic.Base_UserManager _Base_UserManager = new MELVIMEX.BaseInfo.Logic.Base_UserManager();
        public System.Data.DataSet dsBase_User;
        private System.Data.DataTable dtBase_User;
        private System.Data.DataColumn InUserID0;
        private System.Data.DataColumn UserID1;
        private System.Data.DataColumn UserName2;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InJobID5;
        private System.Data.DataColumn UserLevel6;
        private System.Data.DataColumn Birthday9;
        private System.Data.DataColumn Sex10;
        private System.Data.DataColumn Eduction11;
        private System.Data.DataColumn BirthPlace12;
        private System.Data.DataColumn IDCard13;
        private System.Data.DataColumn Phone14;
        private System.Data.DataColumn Mobile15;
        private System.Data.DataColumn PostCode16;
        private System.Data.DataColumn Address17;
        private System.Data.DataColumn Email18;
        private System.Data.DataColumn MSN19;
        private System.Data.DataColumn Skype20;
        private System.Data.DataColumn QQ21;
        private System.Data.DataColumn Remark22;
        private System.Data.DataColumn InDate23;
        private System.Data.DataColumn HigherUp25;
        private System.Windows.Forms.BindingSource bsBase_User;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInJobID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfInJobID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserLevel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblEmail;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMSN;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSkype;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSkype;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQQ;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblHigherUp;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnHigherUp;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlMain;
        private System.Data.DataColumn DoBillUser26;
        private System.Data.DataColumn DoBillDate27;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxUserLevel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBirthPlace;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxEduction;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblEduction;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicBirthday;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBirthday;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSex;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPostCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPhone;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private System.Data.DataColumn InCompanyID27;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicOutDate;
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAddress;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox4;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox5;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPicBoxSelectImage;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIDCard;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox1;
        private System.Data.DataColumn Photo;        
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxPostCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxBirthPlace;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicInDate;


        /// <summary>
        /// 上下文菜单
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFContextMenuStrip xfConMenStrImage;

        private System.Windows.Forms.ToolStripMenuItem tsMenItemDelete;
        private System.Windows.Forms.ToolStripMenuItem tsMenItemUpLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxQQ;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxEmail;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMSN;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxIDCard;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBox1;
        private System.Data.DataColumn UploadStatus;
        private System.Data.DataColumn OldID;
    }
}
