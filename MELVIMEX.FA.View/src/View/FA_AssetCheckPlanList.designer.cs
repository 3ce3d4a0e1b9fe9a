namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetCheckPlanList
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
            this.xfLblAssetCheckPlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetCheckPlanID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetCheckPlanName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetCheckPlanName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInCheckTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCheckTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblCheckDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicCheckDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoCheckDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoCheckDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicCheckDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicDoCheckDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChbIsWithTime1 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.ucRatifyState1.SuspendLayout();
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicCheckDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDoCheckDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetCheckPlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetCheckPlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDoCheckDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCheckTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCheckTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicCheckDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetCheckPlanName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetCheckPlanName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDoCheckDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 112;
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
            // xfLblAssetCheckPlanID
            // 
            this.xfLblAssetCheckPlanID.Location = new System.Drawing.Point(266, 36);
            this.xfLblAssetCheckPlanID.Name = "xfLblAssetCheckPlanID";
            this.xfLblAssetCheckPlanID.Size = new System.Drawing.Size(89, 19);
            this.xfLblAssetCheckPlanID.TabIndex = 70;
            this.xfLblAssetCheckPlanID.Text = "定检计划单号";
            this.xfLblAssetCheckPlanID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetCheckPlanID
            // 
            this.xfTxtBoxAssetCheckPlanID.Location = new System.Drawing.Point(356, 36);
            this.xfTxtBoxAssetCheckPlanID.MaxLength = 60;
            this.xfTxtBoxAssetCheckPlanID.Name = "xfTxtBoxAssetCheckPlanID";
            this.xfTxtBoxAssetCheckPlanID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetCheckPlanID.TabIndex = 0;
            // 
            // xfLblAssetCheckPlanName
            // 
            this.xfLblAssetCheckPlanName.Location = new System.Drawing.Point(530, 36);
            this.xfLblAssetCheckPlanName.Name = "xfLblAssetCheckPlanName";
            this.xfLblAssetCheckPlanName.Size = new System.Drawing.Size(77, 19);
            this.xfLblAssetCheckPlanName.TabIndex = 71;
            this.xfLblAssetCheckPlanName.Text = "定检计划名称";
            this.xfLblAssetCheckPlanName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetCheckPlanName
            // 
            this.xfTxtBoxAssetCheckPlanName.Location = new System.Drawing.Point(610, 36);
            this.xfTxtBoxAssetCheckPlanName.MaxLength = 60;
            this.xfTxtBoxAssetCheckPlanName.Name = "xfTxtBoxAssetCheckPlanName";
            this.xfTxtBoxAssetCheckPlanName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetCheckPlanName.TabIndex = 1;
            // 
            // xfLblInCheckTypeID
            // 
            this.xfLblInCheckTypeID.Location = new System.Drawing.Point(40, 86);
            this.xfLblInCheckTypeID.Name = "xfLblInCheckTypeID";
            this.xfLblInCheckTypeID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInCheckTypeID.TabIndex = 72;
            this.xfLblInCheckTypeID.Text = "定检类别";
            this.xfLblInCheckTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCheckTypeID
            // 
            this.xfTxtBtnInCheckTypeID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCheckTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCheckTypeID.BtnShow = true;
            this.xfTxtBtnInCheckTypeID.FunctionName = "FA_AssetCheckPlanView";
            this.xfTxtBtnInCheckTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCheckTypeID.InObjectIDName = "InAssetCheckPlanID";
            this.xfTxtBtnInCheckTypeID.IsMaxShow = true;
            this.xfTxtBtnInCheckTypeID.Key = 0;
            this.xfTxtBtnInCheckTypeID.Location = new System.Drawing.Point(95, 86);
            this.xfTxtBtnInCheckTypeID.Name = "xfTxtBtnInCheckTypeID";
            this.xfTxtBtnInCheckTypeID.ObjectIDName = "AssetCheckPlanID";
            this.xfTxtBtnInCheckTypeID.objectIDValue = null;
            this.xfTxtBtnInCheckTypeID.ObjectName = "AssetCheckPlanName";
            this.xfTxtBtnInCheckTypeID.objectNameValue = null;
            this.xfTxtBtnInCheckTypeID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInCheckTypeID.TabIndex = 2;
            this.xfTxtBtnInCheckTypeID.TableNameOrViewName = "FA_AssetCheckPlan";
            this.xfTxtBtnInCheckTypeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCheckTypeID_ButtonClick);
            // 
            // xfLblCheckDate
            // 
            this.xfLblCheckDate.Location = new System.Drawing.Point(40, 34);
            this.xfLblCheckDate.Name = "xfLblCheckDate";
            this.xfLblCheckDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblCheckDate.TabIndex = 74;
            this.xfLblCheckDate.Text = "开单时期";
            this.xfLblCheckDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicCheckDate1
            // 
            this.xfDatTimPicCheckDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCheckDate1.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicCheckDate1.Name = "xfDatTimPicCheckDate1";
            this.xfDatTimPicCheckDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicCheckDate1.TabIndex = 4;
            // 
            // xfLblDoCheckDate
            // 
            this.xfLblDoCheckDate.Location = new System.Drawing.Point(6, 59);
            this.xfLblDoCheckDate.Name = "xfLblDoCheckDate";
            this.xfLblDoCheckDate.Size = new System.Drawing.Size(88, 19);
            this.xfLblDoCheckDate.TabIndex = 75;
            this.xfLblDoCheckDate.Text = "计划检修日期";
            this.xfLblDoCheckDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoCheckDate1
            // 
            this.xfDatTimPicDoCheckDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoCheckDate1.Location = new System.Drawing.Point(95, 59);
            this.xfDatTimPicDoCheckDate1.Name = "xfDatTimPicDoCheckDate1";
            this.xfDatTimPicDoCheckDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDoCheckDate1.TabIndex = 5;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(296, 62);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 79;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(550, 62);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 80;
            this.xfLblInUserID.Text = "经办人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicCheckDate2
            // 
            this.xfDatTimPicCheckDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCheckDate2.Location = new System.Drawing.Point(177, 35);
            this.xfDatTimPicCheckDate2.Name = "xfDatTimPicCheckDate2";
            this.xfDatTimPicCheckDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicCheckDate2.TabIndex = 81;
            // 
            // xfDatTimPicDoCheckDate2
            // 
            this.xfDatTimPicDoCheckDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoCheckDate2.Location = new System.Drawing.Point(177, 59);
            this.xfDatTimPicDoCheckDate2.Name = "xfDatTimPicDoCheckDate2";
            this.xfDatTimPicDoCheckDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDoCheckDate2.TabIndex = 82;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfLable2);
            this.ucRatifyState1.Controls.Add(this.xfComboBox1);
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 86);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(218, 21);
            this.ucRatifyState1.TabIndex = 92;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(8, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "状态";
            // 
            // xfCmbBoxRatifyState
            // 
            this.xfCmbBoxRatifyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new System.Drawing.Point(41, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxRatifyState.Size = new System.Drawing.Size(164, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(8, 5);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(29, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "状态";
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Location = new System.Drawing.Point(41, 1);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfComboBox1.Size = new System.Drawing.Size(164, 20);
            this.xfComboBox1.TabIndex = 0;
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
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(356, 60);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxInDeptID.TabIndex = 91;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 93;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfChbIsWithTime1
            // 
            this.xfChbIsWithTime1.AutoSize = true;
            this.xfChbIsWithTime1.Location = new System.Drawing.Point(4, 61);
            this.xfChbIsWithTime1.Name = "xfChbIsWithTime1";
            this.xfChbIsWithTime1.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime1.TabIndex = 94;
            this.xfChbIsWithTime1.UseVisualStyleBackColor = true;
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
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(610, 61);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 95;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // FA_AssetCheckPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetCheckPlanList";
            this.TabText = "资产定检计划管理";
            this.Text = "资产定检计划管理";
            this.Load += new System.EventHandler(this.FA_AssetCheckPlanList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetCheckPlanID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckPlanID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetCheckPlanName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckPlanName;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCheckTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCheckTypeID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCheckDate1;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoCheckDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoCheckDate1;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCheckDate2;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoCheckDate2;

        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxRatifyState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBox1;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnInUserID;
    }
}
