namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_RegionView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_Region = new System.Data.DataSet();
            this.dtBase_Region = new System.Data.DataTable();
            this.InRegionID0 = new System.Data.DataColumn();
            this.RegionID1 = new System.Data.DataColumn();
            this.RegionName2 = new System.Data.DataColumn();
            this.ParentRegionID3 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.Charger7 = new System.Data.DataColumn();
            this.TelPhone8 = new System.Data.DataColumn();
            this.bsBase_Region = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblRegionName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRegionName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblParentRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTelpone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTelPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRegionID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Region)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Region)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Region)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnCharger);
            this.pnlBaseInfo.Controls.Add(this.xfLblRegionID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRegionID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTelpone);
            this.pnlBaseInfo.Controls.Add(this.xfLblTelPhone);
            this.pnlBaseInfo.Controls.Add(this.xfLblCharger);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblRegionName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRegionName);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentRegionID);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentRegionID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(447, 203);
            // 
            // dsBase_Region
            // 
            this.dsBase_Region.DataSetName = "dsBase_Region";
            this.dsBase_Region.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Region});
            // 
            // dtBase_Region
            // 
            this.dtBase_Region.Columns.AddRange(new System.Data.DataColumn[] {
            this.InRegionID0,
            this.RegionID1,
            this.RegionName2,
            this.ParentRegionID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4,
            this.Charger7,
            this.TelPhone8});
            this.dtBase_Region.TableName = "Base_Region";
            // 
            // InRegionID0
            // 
            this.InRegionID0.ColumnName = "InRegionID";
            // 
            // RegionID1
            // 
            this.RegionID1.ColumnName = "RegionID";
            this.RegionID1.DefaultValue = "";
            // 
            // RegionName2
            // 
            this.RegionName2.ColumnName = "RegionName";
            this.RegionName2.DefaultValue = "";
            // 
            // ParentRegionID3
            // 
            this.ParentRegionID3.ColumnName = "ParentRegionID";
            this.ParentRegionID3.DataType = typeof(int);
            this.ParentRegionID3.DefaultValue = 0;
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            // 
            // Charger7
            // 
            this.Charger7.ColumnName = "Charger";
            this.Charger7.DataType = typeof(int);
            this.Charger7.DefaultValue = 0;
            // 
            // TelPhone8
            // 
            this.TelPhone8.ColumnName = "TelPhone";
            this.TelPhone8.DefaultValue = "";
            // 
            // bsBase_Region
            // 
            this.bsBase_Region.DataMember = "Base_Region";
            this.bsBase_Region.DataSource = this.dsBase_Region;
            // 
            // xfLblRegionName
            // 
            this.xfLblRegionName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblRegionName.Location = new System.Drawing.Point(29, 43);
            this.xfLblRegionName.Name = "xfLblRegionName";
            this.xfLblRegionName.Size = new System.Drawing.Size(62, 19);
            this.xfLblRegionName.TabIndex = 2;
            this.xfLblRegionName.Text = "地区名称";
            this.xfLblRegionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRegionName
            // 
            this.xfTxtBoxRegionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegionName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Region, "RegionName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRegionName.Location = new System.Drawing.Point(93, 43);
            this.xfTxtBoxRegionName.MaxLength = 30;
            this.xfTxtBoxRegionName.Name = "xfTxtBoxRegionName";
            this.xfTxtBoxRegionName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxRegionName.TabIndex = 1;
            // 
            // xfLblParentRegionID
            // 
            this.xfLblParentRegionID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblParentRegionID.Location = new System.Drawing.Point(9, 72);
            this.xfLblParentRegionID.Name = "xfLblParentRegionID";
            this.xfLblParentRegionID.Size = new System.Drawing.Size(82, 19);
            this.xfLblParentRegionID.TabIndex = 3;
            this.xfLblParentRegionID.Text = "上级地区";
            this.xfLblParentRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentRegionID
            // 
            this.xfComBoxTreParentRegionID.AcceptsReturn = false;
            this.xfComBoxTreParentRegionID.AllowUserAdd = true;
            this.xfComBoxTreParentRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreParentRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Region, "ParentRegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreParentRegionID.Filter = "";
            this.xfComBoxTreParentRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentRegionID.ForeColor = System.Drawing.Color.Black;
            this.xfComBoxTreParentRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentRegionID.Imagelist = null;
            this.xfComBoxTreParentRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreParentRegionID.Key = 0;
            this.xfComBoxTreParentRegionID.Location = new System.Drawing.Point(93, 72);
            this.xfComBoxTreParentRegionID.Name = "xfComBoxTreParentRegionID";
            this.xfComBoxTreParentRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreParentRegionID.ObjectName = "RegionName";
            this.xfComBoxTreParentRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreParentRegionID.RootCaption = "地区资料";
            this.xfComBoxTreParentRegionID.Size = new System.Drawing.Size(129, 22);
            this.xfComBoxTreParentRegionID.TabIndex = 2;
            this.xfComBoxTreParentRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreParentRegionID.WidthAdd = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(46, 133);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(45, 19);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Region, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(93, 133);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(328, 30);
            this.xfMulTxtBoxRemark.TabIndex = 5;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Region, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(306, 170);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(115, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 5;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(238, 173);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(62, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Region, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(93, 170);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 4;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(17, 170);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblCharger.Location = new System.Drawing.Point(232, 73);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(48, 19);
            this.xfLblCharger.TabIndex = 41;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTelpone
            // 
            this.xfTxtBoxTelpone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTelpone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Region, "TelPhone", true));
            this.xfTxtBoxTelpone.Location = new System.Drawing.Point(93, 102);
            this.xfTxtBoxTelpone.MaxLength = 50;
            this.xfTxtBoxTelpone.Name = "xfTxtBoxTelpone";
            this.xfTxtBoxTelpone.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxTelpone.TabIndex = 4;
            // 
            // xfLblTelPhone
            // 
            this.xfLblTelPhone.Location = new System.Drawing.Point(27, 104);
            this.xfLblTelPhone.Name = "xfLblTelPhone";
            this.xfLblTelPhone.Size = new System.Drawing.Size(64, 19);
            this.xfLblTelPhone.TabIndex = 55;
            this.xfLblTelPhone.Text = "固定电话";
            this.xfLblTelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRegionID
            // 
            this.xfLblRegionID.Location = new System.Drawing.Point(17, 13);
            this.xfLblRegionID.Name = "xfLblRegionID";
            this.xfLblRegionID.Size = new System.Drawing.Size(74, 19);
            this.xfLblRegionID.TabIndex = 58;
            this.xfLblRegionID.Text = "地区编号";
            this.xfLblRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRegionID
            // 
            this.xfTxtBoxRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Region, "InRegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Region, "RegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRegionID.Location = new System.Drawing.Point(93, 13);
            this.xfTxtBoxRegionID.MaxLength = 30;
            this.xfTxtBoxRegionID.Name = "xfTxtBoxRegionID";
            this.xfTxtBoxRegionID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxRegionID.TabIndex = 0;
            // 
            // xfTxtBtnCharger
            // 
            this.xfTxtBtnCharger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCharger.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Region, "Charger", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnCharger.FunctionName = "Base_UserView";
            this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCharger.InObjectIDName = "InUserID";
            this.xfTxtBtnCharger.IsMaxShow = true;
            this.xfTxtBtnCharger.Key = 0;
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(286, 72);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnCharger.TabIndex = 59;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            // 
            // Base_RegionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 228);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_RegionView";
            this.TabText = "地区资料编辑";
            this.Text = "地区资料编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Region)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Region)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Region)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataTable dtBase_Region;
        private System.Data.DataColumn InRegionID0;
        private System.Data.DataColumn RegionID1;
        private System.Data.DataColumn RegionName2;
        private System.Data.DataColumn ParentRegionID3;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_Region;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRegionName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegionName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentRegionID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        private System.Data.DataColumn Charger7;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelpone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTelPhone;
        private System.Data.DataColumn TelPhone8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRegionID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegionID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCharger;

    }
}
