namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetTransferList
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetTransferID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTransferDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTransferDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTagKeeper = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRatifyState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfRatifyState = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDr = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicTransferDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfComBoxTagInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnTagInComID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRatifyState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfRatifyState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRemark);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRemark);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDr);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDr);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnKeeper);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicTransferDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTransferDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicTransferDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetTransferID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTagInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetTransferID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTagInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTagInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTagKeeper);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTagInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 117;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfLblAssetTransferID
            // 
            this.xfLblAssetTransferID.Location = new System.Drawing.Point(267, 35);
            this.xfLblAssetTransferID.Name = "xfLblAssetTransferID";
            this.xfLblAssetTransferID.Size = new System.Drawing.Size(88, 19);
            this.xfLblAssetTransferID.TabIndex = 70;
            this.xfLblAssetTransferID.Text = "调拨单号";
            this.xfLblAssetTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetTransferID
            // 
            this.xfTxtBoxAssetTransferID.Location = new System.Drawing.Point(357, 34);
            this.xfTxtBoxAssetTransferID.MaxLength = 60;
            this.xfTxtBoxAssetTransferID.Name = "xfTxtBoxAssetTransferID";
            this.xfTxtBoxAssetTransferID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxAssetTransferID.TabIndex = 0;
            // 
            // xfLblTransferDate
            // 
            this.xfLblTransferDate.Location = new System.Drawing.Point(40, 35);
            this.xfLblTransferDate.Name = "xfLblTransferDate";
            this.xfLblTransferDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblTransferDate.TabIndex = 71;
            this.xfLblTransferDate.Text = "开单日期";
            this.xfLblTransferDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicTransferDate1
            // 
            this.xfDatTimPicTransferDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTransferDate1.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicTransferDate1.Name = "xfDatTimPicTransferDate1";
            this.xfDatTimPicTransferDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicTransferDate1.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(38, 61);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(301, 60);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 74;
            this.xfLblInUserID.Text = "经办人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagInComID
            // 
            this.xfLblTagInComID.Location = new System.Drawing.Point(38, 89);
            this.xfLblTagInComID.Name = "xfLblTagInComID";
            this.xfLblTagInComID.Size = new System.Drawing.Size(54, 19);
            this.xfLblTagInComID.TabIndex = 75;
            this.xfLblTagInComID.Text = "调入公司";
            this.xfLblTagInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagInDeptID
            // 
            this.xfLblTagInDeptID.Location = new System.Drawing.Point(299, 86);
            this.xfLblTagInDeptID.Name = "xfLblTagInDeptID";
            this.xfLblTagInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblTagInDeptID.TabIndex = 76;
            this.xfLblTagInDeptID.Text = "调入部门";
            this.xfLblTagInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTagKeeper
            // 
            this.xfLblTagKeeper.Location = new System.Drawing.Point(540, 86);
            this.xfLblTagKeeper.Name = "xfLblTagKeeper";
            this.xfLblTagKeeper.Size = new System.Drawing.Size(54, 19);
            this.xfLblTagKeeper.TabIndex = 77;
            this.xfLblTagKeeper.Text = "保管人";
            this.xfLblTagKeeper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRatifyState
            // 
            this.xfLblRatifyState.Location = new System.Drawing.Point(7, 259);
            this.xfLblRatifyState.Name = "xfLblRatifyState";
            this.xfLblRatifyState.Size = new System.Drawing.Size(54, 19);
            this.xfLblRatifyState.TabIndex = 81;
            this.xfLblRatifyState.Text = "审核状态";
            this.xfLblRatifyState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfRatifyState
            // 
            this.xfRatifyState.Location = new System.Drawing.Point(62, 259);
            this.xfRatifyState.Name = "xfRatifyState";
            this.xfRatifyState.Size = new System.Drawing.Size(100, 21);
            this.xfRatifyState.TabIndex = 11;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 282);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 82;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(62, 282);
            this.xfTxtBoxRemark.MaxLength = 60;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxRemark.TabIndex = 12;
            // 
            // xfLblDr
            // 
            this.xfLblDr.Location = new System.Drawing.Point(7, 305);
            this.xfLblDr.Name = "xfLblDr";
            this.xfLblDr.Size = new System.Drawing.Size(54, 19);
            this.xfLblDr.TabIndex = 83;
            this.xfLblDr.Text = "删除标志";
            this.xfLblDr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDr
            // 
            this.xfDr.Location = new System.Drawing.Point(62, 305);
            this.xfDr.Name = "xfDr";
            this.xfDr.Size = new System.Drawing.Size(100, 21);
            this.xfDr.TabIndex = 13;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicTransferDate2
            // 
            this.xfDatTimPicTransferDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTransferDate2.Location = new System.Drawing.Point(178, 33);
            this.xfDatTimPicTransferDate2.Name = "xfDatTimPicTransferDate2";
            this.xfDatTimPicTransferDate2.Size = new System.Drawing.Size(82, 21);
            this.xfDatTimPicTransferDate2.TabIndex = 1;
            // 
            // xfComBoxTagInDeptID
            // 
            this.xfComBoxTagInDeptID.AcceptsReturn = false;
            this.xfComBoxTagInDeptID.AllowUserAdd = true;
            this.xfComBoxTagInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTagInDeptID.Filter = "";
            this.xfComBoxTagInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTagInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTagInDeptID.Imagelist = null;
            this.xfComBoxTagInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTagInDeptID.Key = 0;
            this.xfComBoxTagInDeptID.Location = new System.Drawing.Point(356, 87);
            this.xfComBoxTagInDeptID.Name = "xfComBoxTagInDeptID";
            this.xfComBoxTagInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTagInDeptID.ObjectName = "DeptName";
            this.xfComBoxTagInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTagInDeptID.RootCaption = "部门";
            this.xfComBoxTagInDeptID.Size = new System.Drawing.Size(166, 22);
            this.xfComBoxTagInDeptID.TabIndex = 84;
            this.xfComBoxTagInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTagInDeptID.WidthAdd = 0;
            // 
            // xfCmbBoxInDeptID
            // 
            this.xfCmbBoxInDeptID.AcceptsReturn = false;
            this.xfCmbBoxInDeptID.AllowUserAdd = true;
            this.xfCmbBoxInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxInDeptID.Filter = "";
            this.xfCmbBoxInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxInDeptID.Imagelist = null;
            this.xfCmbBoxInDeptID.InObjectIDName = "InDeptID";
            this.xfCmbBoxInDeptID.Key = 0;
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(95, 60);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(166, 22);
            this.xfCmbBoxInDeptID.TabIndex = 84;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 38);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 86;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(556, 34);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(208, 21);
            this.ucRatifyState1.TabIndex = 87;
            // 
            // xfTxtBtnTagInComID
            // 
            this.xfTxtBtnTagInComID.AcceptsReturn = false;
            this.xfTxtBtnTagInComID.AllowUserAdd = true;
            this.xfTxtBtnTagInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagInComID.Filter = "";
            this.xfTxtBtnTagInComID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnTagInComID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnTagInComID.Imagelist = null;
            this.xfTxtBtnTagInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnTagInComID.Key = 0;
            this.xfTxtBtnTagInComID.Location = new System.Drawing.Point(95, 89);
            this.xfTxtBtnTagInComID.Name = "xfTxtBtnTagInComID";
            this.xfTxtBtnTagInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnTagInComID.ObjectName = "CompanyName";
            this.xfTxtBtnTagInComID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnTagInComID.RootCaption = "保管公司";
            this.xfTxtBtnTagInComID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBtnTagInComID.TabIndex = 104;
            this.xfTxtBtnTagInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnTagInComID.WidthAdd = 0;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FilterSql = "";
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(357, 60);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInUserID.TabIndex = 105;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnKeeper
            // 
            this.xfTxtBtnKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnKeeper.BtnShow = true;
            this.xfTxtBtnKeeper.FilterSql = "";
            this.xfTxtBtnKeeper.FunctionName = "Base_UserView";
            this.xfTxtBtnKeeper.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnKeeper.InObjectIDName = "InUserID";
            this.xfTxtBtnKeeper.IsMaxShow = true;
            this.xfTxtBtnKeeper.Key = 0;
            this.xfTxtBtnKeeper.Location = new System.Drawing.Point(597, 87);
            this.xfTxtBtnKeeper.Name = "xfTxtBtnKeeper";
            this.xfTxtBtnKeeper.ObjectIDName = "UserID";
            this.xfTxtBtnKeeper.objectIDValue = null;
            this.xfTxtBtnKeeper.ObjectName = "UserName";
            this.xfTxtBtnKeeper.objectNameValue = null;
            this.xfTxtBtnKeeper.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnKeeper.TabIndex = 105;
            this.xfTxtBtnKeeper.TableNameOrViewName = "Base_User";
            // 
            // FA_AssetTransferList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetTransferList";
            this.TabText = "资产调拨管理";
            this.Text = "资产调拨管理";
            this.Load += new System.EventHandler(this.FA_AssetTransferList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetTransferID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTransferID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTransferDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTagKeeper;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRatifyState;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfRatifyState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDr;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfDr;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTransferDate2;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTagInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnTagInComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnKeeper;

    }
}
