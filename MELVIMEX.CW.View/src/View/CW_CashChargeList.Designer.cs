namespace MELVIMEX.CW.View.View
{
    partial class CW_CashChargeList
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dsSelect = new System.Data.DataSet();
            this.dtSelect = new System.Data.DataTable();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxCashID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCashID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCashID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCashID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 83;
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // dsSelect
            // 
            this.dsSelect.DataSetName = "dsSelect";
            this.dsSelect.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSelect});
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUserID,
            this.InDeptID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(591, 57);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnUser.TabIndex = 28;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnUser.ButtonClick += new System.EventHandler(this.xfTxtBtnUser_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(539, 57);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(49, 21);
            this.xfLable3.TabIndex = 26;
            this.xfLable3.Text = "业务员";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Location = new System.Drawing.Point(40, 34);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(54, 19);
            this.xfLblBillTime.TabIndex = 1;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 68;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 66;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 64;
            // 
            // xfTxtBoxCashID
            // 
            this.xfTxtBoxCashID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCashID.Location = new System.Drawing.Point(95, 57);
            this.xfTxtBoxCashID.MaxLength = 60;
            this.xfTxtBoxCashID.Name = "xfTxtBoxCashID";
            this.xfTxtBoxCashID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxCashID.TabIndex = 70;
            // 
            // xfLblCashID
            // 
            this.xfLblCashID.Location = new System.Drawing.Point(58, 58);
            this.xfLblCashID.Name = "xfLblCashID";
            this.xfLblCashID.Size = new System.Drawing.Size(36, 19);
            this.xfLblCashID.TabIndex = 69;
            this.xfLblCashID.Text = "单号";
            this.xfLblCashID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 56);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 72;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(322, 57);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(29, 21);
            this.xfLable4.TabIndex = 71;
            this.xfLable4.Text = "部门";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 73;
            // 
            // CW_CashChargeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_CashChargeList";
            this.TabText = "现金费用单管理";
            this.Text = "现金费用单管理";
            this.Load += new System.EventHandler(this.CW_CashChargeList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        public System.Data.DataSet dsSelect;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn InDeptID;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCashID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCashID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
    }
}
