namespace MELVIMEX.SystemSet.View.View
{
    partial class RatifyList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dataTable1 = new System.Data.DataTable();
            this.RatifyUser0 = new System.Data.DataColumn();
            this.DoBillUser1 = new System.Data.DataColumn();
            this.xfLblTableName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTableName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblKeyColumnName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxKeyColumnName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblKeyColumnValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxKeyColumnValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRatifyDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicRatifyDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRatifyState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRatifyUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnRatifyUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfComboBoxRatifyDate = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfComboBoxBillDate = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 125;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(125, 548);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxBillDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxRatifyDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDateTimePicDoBillDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRatifyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnRatifyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTableName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTableName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblKeyColumnName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxKeyColumnName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblKeyColumnValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxKeyColumnValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRatifyDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicRatifyDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRatifyState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRatifyState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDoBillUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDoBillDate);
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dataTable1});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.RatifyUser0,
            this.DoBillUser1});
            this.dataTable1.TableName = "dtSelect";
            // 
            // RatifyUser0
            // 
            this.RatifyUser0.ColumnName = "RatifyUser";
            // 
            // DoBillUser1
            // 
            this.DoBillUser1.ColumnName = "DoBillUser";
            // 
            // xfLblTableName
            // 
            this.xfLblTableName.Location = new System.Drawing.Point(10, 17);
            this.xfLblTableName.Name = "xfLblTableName";
            this.xfLblTableName.Size = new System.Drawing.Size(54, 16);
            this.xfLblTableName.TabIndex = 3;
            this.xfLblTableName.Text = "表名";
            // 
            // xfTxtBoxTableName
            // 
            this.xfTxtBoxTableName.Location = new System.Drawing.Point(12, 36);
            this.xfTxtBoxTableName.MaxLength = 30;
            this.xfTxtBoxTableName.Name = "xfTxtBoxTableName";
            this.xfTxtBoxTableName.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxTableName.TabIndex = 3;
            // 
            // xfLblKeyColumnName
            // 
            this.xfLblKeyColumnName.Location = new System.Drawing.Point(10, 60);
            this.xfLblKeyColumnName.Name = "xfLblKeyColumnName";
            this.xfLblKeyColumnName.Size = new System.Drawing.Size(54, 16);
            this.xfLblKeyColumnName.TabIndex = 4;
            this.xfLblKeyColumnName.Text = "关键字";
            // 
            // xfTxtBoxKeyColumnName
            // 
            this.xfTxtBoxKeyColumnName.Location = new System.Drawing.Point(12, 79);
            this.xfTxtBoxKeyColumnName.MaxLength = 30;
            this.xfTxtBoxKeyColumnName.Name = "xfTxtBoxKeyColumnName";
            this.xfTxtBoxKeyColumnName.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxKeyColumnName.TabIndex = 4;
            // 
            // xfLblKeyColumnValue
            // 
            this.xfLblKeyColumnValue.Location = new System.Drawing.Point(10, 103);
            this.xfLblKeyColumnValue.Name = "xfLblKeyColumnValue";
            this.xfLblKeyColumnValue.Size = new System.Drawing.Size(126, 16);
            this.xfLblKeyColumnValue.TabIndex = 5;
            this.xfLblKeyColumnValue.Text = "关键字段值";
            // 
            // xfTxtBoxKeyColumnValue
            // 
            this.xfTxtBoxKeyColumnValue.Location = new System.Drawing.Point(12, 122);
            this.xfTxtBoxKeyColumnValue.MaxLength = 30;
            this.xfTxtBoxKeyColumnValue.Name = "xfTxtBoxKeyColumnValue";
            this.xfTxtBoxKeyColumnValue.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxKeyColumnValue.TabIndex = 5;
            // 
            // xfLblRatifyDate
            // 
            this.xfLblRatifyDate.Location = new System.Drawing.Point(10, 189);
            this.xfLblRatifyDate.Name = "xfLblRatifyDate";
            this.xfLblRatifyDate.Size = new System.Drawing.Size(54, 12);
            this.xfLblRatifyDate.TabIndex = 7;
            this.xfLblRatifyDate.Text = "审核日期";
            // 
            // xfDatTimPicRatifyDate
            // 
            this.xfDatTimPicRatifyDate.Location = new System.Drawing.Point(54, 204);
            this.xfDatTimPicRatifyDate.Name = "xfDatTimPicRatifyDate";
            this.xfDatTimPicRatifyDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicRatifyDate.TabIndex = 7;
            this.xfDatTimPicRatifyDate.Value = new System.DateTime(2010, 6, 21, 0, 0, 0, 0);
            // 
            // xfLblRatifyState
            // 
            this.xfLblRatifyState.Location = new System.Drawing.Point(10, 231);
            this.xfLblRatifyState.Name = "xfLblRatifyState";
            this.xfLblRatifyState.Size = new System.Drawing.Size(144, 16);
            this.xfLblRatifyState.TabIndex = 8;
            this.xfLblRatifyState.Text = "审核状态";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(11, 276);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(143, 16);
            this.xfLblDoBillUser.TabIndex = 10;
            this.xfLblDoBillUser.Text = "审核申请人";
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(13, 295);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 10;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(10, 319);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(144, 16);
            this.xfLblDoBillDate.TabIndex = 11;
            this.xfLblDoBillDate.Text = "审核申请日期";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxRatifyState
            // 
            this.xfTxtBoxRatifyState.Location = new System.Drawing.Point(12, 250);
            this.xfTxtBoxRatifyState.MaxLength = 30;
            this.xfTxtBoxRatifyState.Name = "xfTxtBoxRatifyState";
            this.xfTxtBoxRatifyState.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxRatifyState.TabIndex = 8;
            // 
            // xfLblRatifyUser
            // 
            this.xfLblRatifyUser.Location = new System.Drawing.Point(11, 146);
            this.xfLblRatifyUser.Name = "xfLblRatifyUser";
            this.xfLblRatifyUser.Size = new System.Drawing.Size(143, 16);
            this.xfLblRatifyUser.TabIndex = 13;
            this.xfLblRatifyUser.Text = "审核人";
            // 
            // xfTxtBtnRatifyUser
            // 
            this.xfTxtBtnRatifyUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnRatifyUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "RatifyUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnRatifyUser.FunctionName = null;
            this.xfTxtBtnRatifyUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnRatifyUser.InObjectIDName = "InUserID";
            this.xfTxtBtnRatifyUser.Key = 0;
            this.xfTxtBtnRatifyUser.Location = new System.Drawing.Point(12, 165);
            this.xfTxtBtnRatifyUser.Name = "xfTxtBtnRatifyUser";
            this.xfTxtBtnRatifyUser.ObjectIDName = "UserID";
            this.xfTxtBtnRatifyUser.ObjectName = "UserName";
            this.xfTxtBtnRatifyUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnRatifyUser.TabIndex = 12;
            this.xfTxtBtnRatifyUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnRatifyUser.ButtonClick += new System.EventHandler(this.xfTxtBtnRatifyUser_ButtonClick);
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(54, 338);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(100, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 14;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 21, 0, 0, 0, 0);
            // 
            // xfComboBoxRatifyDate
            // 
            this.xfComboBoxRatifyDate.FormattingEnabled = true;
            this.xfComboBoxRatifyDate.Items.AddRange(new object[] {
            "",
            "=",
            ">",
            "<"});
            this.xfComboBoxRatifyDate.Location = new System.Drawing.Point(13, 204);
            this.xfComboBoxRatifyDate.Name = "xfComboBoxRatifyDate";
            this.xfComboBoxRatifyDate.Size = new System.Drawing.Size(35, 20);
            this.xfComboBoxRatifyDate.TabIndex = 16;
            // 
            // xfComboBoxBillDate
            // 
            this.xfComboBoxBillDate.FormattingEnabled = true;
            this.xfComboBoxBillDate.Items.AddRange(new object[] {
            "",
            "=",
            ">",
            "<"});
            this.xfComboBoxBillDate.Location = new System.Drawing.Point(13, 339);
            this.xfComboBoxBillDate.Name = "xfComboBoxBillDate";
            this.xfComboBoxBillDate.Size = new System.Drawing.Size(35, 20);
            this.xfComboBoxBillDate.TabIndex = 17;
            // 
            // RatifyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "RatifyList";
            this.TabText = "审核单据";
            this.Text = "审核单据";
            this.Load += new System.EventHandler(this.RatifyList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTableName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTableName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblKeyColumnName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxKeyColumnName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblKeyColumnValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxKeyColumnValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRatifyDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicRatifyDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRatifyState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRatifyState;
        private System.Windows.Forms.BindingSource bsSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRatifyUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnRatifyUser;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn RatifyUser0;
        private System.Data.DataColumn DoBillUser1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxBillDate;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxRatifyDate;
    }
}
