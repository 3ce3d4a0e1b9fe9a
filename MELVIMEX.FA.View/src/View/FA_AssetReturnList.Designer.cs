namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetReturnList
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetReturnID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetReturnID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblReturnDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicReturnDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDr = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicReturnDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBorrowID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRemark);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRemark);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDr);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDr);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicReturnDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblReturnDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetReturnID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetReturnID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicReturnDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBorrowID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 84;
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
            // xfLblAssetReturnID
            // 
            this.xfLblAssetReturnID.Location = new System.Drawing.Point(284, 35);
            this.xfLblAssetReturnID.Name = "xfLblAssetReturnID";
            this.xfLblAssetReturnID.Size = new System.Drawing.Size(71, 19);
            this.xfLblAssetReturnID.TabIndex = 70;
            this.xfLblAssetReturnID.Text = "归还单号";
            this.xfLblAssetReturnID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetReturnID
            // 
            this.xfTxtBoxAssetReturnID.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxAssetReturnID.MaxLength = 60;
            this.xfTxtBoxAssetReturnID.Name = "xfTxtBoxAssetReturnID";
            this.xfTxtBoxAssetReturnID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetReturnID.TabIndex = 0;
            // 
            // xfLblReturnDate
            // 
            this.xfLblReturnDate.Location = new System.Drawing.Point(40, 35);
            this.xfLblReturnDate.Name = "xfLblReturnDate";
            this.xfLblReturnDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblReturnDate.TabIndex = 71;
            this.xfLblReturnDate.Text = "开单日期";
            this.xfLblReturnDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicReturnDate1
            // 
            this.xfDatTimPicReturnDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicReturnDate1.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicReturnDate1.Name = "xfDatTimPicReturnDate1";
            this.xfDatTimPicReturnDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicReturnDate1.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(40, 62);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "归还部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(285, 60);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(71, 19);
            this.xfLblInUserID.TabIndex = 74;
            this.xfLblInUserID.Text = "归还人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 213);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 79;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(62, 213);
            this.xfTxtBoxRemark.MaxLength = 60;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxRemark.TabIndex = 9;
            // 
            // xfLblDr
            // 
            this.xfLblDr.Location = new System.Drawing.Point(7, 236);
            this.xfLblDr.Name = "xfLblDr";
            this.xfLblDr.Size = new System.Drawing.Size(54, 19);
            this.xfLblDr.TabIndex = 80;
            this.xfLblDr.Text = "删除标志";
            this.xfLblDr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDr
            // 
            this.xfDr.Location = new System.Drawing.Point(62, 236);
            this.xfDr.Name = "xfDr";
            this.xfDr.Size = new System.Drawing.Size(100, 21);
            this.xfDr.TabIndex = 10;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicReturnDate2
            // 
            this.xfDatTimPicReturnDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicReturnDate2.Location = new System.Drawing.Point(178, 33);
            this.xfDatTimPicReturnDate2.Name = "xfDatTimPicReturnDate2";
            this.xfDatTimPicReturnDate2.Size = new System.Drawing.Size(82, 21);
            this.xfDatTimPicReturnDate2.TabIndex = 1;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 38);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 88;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfLable2);
            this.ucRatifyState1.Controls.Add(this.xfComboBox1);
            this.ucRatifyState1.Location = new System.Drawing.Point(570, 58);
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
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(95, 59);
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
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(357, 58);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 93;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnInUserID.ButtonClick += new System.EventHandler(this.xfTxtBtnInUserID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(538, 36);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(71, 19);
            this.xfLable3.TabIndex = 70;
            this.xfLable3.Text = "借用单号";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBorrowID
            // 
            this.xfTxtBoxAssetBorrowID.Location = new System.Drawing.Point(610, 34);
            this.xfTxtBoxAssetBorrowID.MaxLength = 60;
            this.xfTxtBoxAssetBorrowID.Name = "xfTxtBoxAssetBorrowID";
            this.xfTxtBoxAssetBorrowID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetBorrowID.TabIndex = 0;
            // 
            // FA_AssetReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetReturnList";
            this.TabText = "资产归还管理";
            this.Text = "资产归还管理";
            this.Load += new System.EventHandler(this.FA_AssetReturnList_Load);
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

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetReturnID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetReturnID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblReturnDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicReturnDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDr;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfDr;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicReturnDate2;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxRatifyState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBox1;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBorrowID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
    }
}
