namespace MELVIMEX.CW.View.View
{
    partial class CW_AccountantSubjectView
    {
        public System.Data.DataSet dsCW_AccountantSubject;
        private System.Data.DataTable dtCW_AccountantSubject;
        private System.Data.DataColumn InSubjectID0;
        private System.Data.DataColumn SubjectID1;
        private System.Data.DataColumn SubjectName2;
        private System.Data.DataColumn SubjectShortName3;
        private System.Data.DataColumn Remark4;
        private System.Data.DataColumn ParentSubjectID5;
        private System.Data.DataColumn DoBillUser6;
        private System.Data.DataColumn DoBillDate7;
        private System.Windows.Forms.BindingSource bsCW_AccountantSubject;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectShortName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentSubjectID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentSubjectID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private System.Data.DataColumn IsSys;
        private System.Data.DataColumn TotalMoney;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePayment;
        private System.Data.DataColumn InPaymentID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCW_AccountantSubject = new System.Data.DataSet();
            this.dtCW_AccountantSubject = new System.Data.DataTable();
            this.InSubjectID0 = new System.Data.DataColumn();
            this.SubjectID1 = new System.Data.DataColumn();
            this.SubjectName2 = new System.Data.DataColumn();
            this.SubjectShortName3 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.ParentSubjectID5 = new System.Data.DataColumn();
            this.IsSys = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.TotalMoney = new System.Data.DataColumn();
            this.bsCW_AccountantSubject = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblSubjectID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSubjectName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSubjectShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblParentSubjectID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.InPaymentID = new System.Data.DataColumn();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_AccountantSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_AccountantSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_AccountantSubject)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfCmbBoxTrePayment);
            this.pnlBaseInfo.Controls.Add(this.xfLable9);
            this.pnlBaseInfo.Controls.Add(this.xfLblSubjectID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxSubjectID);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLblSubjectName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxSubjectName);
            this.pnlBaseInfo.Controls.Add(this.xfLblSubjectShortName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxSubjectShortName);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentSubjectID);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentSubjectID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Size = new System.Drawing.Size(536, 200);
            // 
            // dsCW_AccountantSubject
            // 
            this.dsCW_AccountantSubject.DataSetName = "dsCW_AccountantSubject";
            this.dsCW_AccountantSubject.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_AccountantSubject});
            // 
            // dtCW_AccountantSubject
            // 
            this.dtCW_AccountantSubject.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSubjectID0,
            this.SubjectID1,
            this.SubjectName2,
            this.SubjectShortName3,
            this.Remark4,
            this.ParentSubjectID5,
            this.IsSys,
            this.DoBillUser6,
            this.DoBillDate7,
            this.TotalMoney,
            this.InPaymentID});
            this.dtCW_AccountantSubject.TableName = "CW_AccountantSubject";
            // 
            // InSubjectID0
            // 
            this.InSubjectID0.ColumnName = "InSubjectID";
            this.InSubjectID0.DataType = typeof(int);
            // 
            // SubjectID1
            // 
            this.SubjectID1.ColumnName = "SubjectID";
            this.SubjectID1.MaxLength = 30;
            // 
            // SubjectName2
            // 
            this.SubjectName2.ColumnName = "SubjectName";
            this.SubjectName2.MaxLength = 30;
            // 
            // SubjectShortName3
            // 
            this.SubjectShortName3.ColumnName = "SubjectShortName";
            this.SubjectShortName3.MaxLength = 30;
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.MaxLength = 100;
            // 
            // ParentSubjectID5
            // 
            this.ParentSubjectID5.ColumnName = "ParentSubjectID";
            this.ParentSubjectID5.DataType = typeof(int);
            this.ParentSubjectID5.DefaultValue = 0;
            // 
            // IsSys
            // 
            this.IsSys.ColumnName = "IsSys";
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // TotalMoney
            // 
            this.TotalMoney.ColumnName = "TotalMoney";
            this.TotalMoney.DataType = typeof(decimal);
            // 
            // bsCW_AccountantSubject
            // 
            this.bsCW_AccountantSubject.DataMember = "CW_AccountantSubject";
            this.bsCW_AccountantSubject.DataSource = this.dsCW_AccountantSubject;
            // 
            // xfLblSubjectID
            // 
            this.xfLblSubjectID.Location = new System.Drawing.Point(5, 14);
            this.xfLblSubjectID.Name = "xfLblSubjectID";
            this.xfLblSubjectID.Size = new System.Drawing.Size(74, 21);
            this.xfLblSubjectID.TabIndex = 2;
            this.xfLblSubjectID.Text = "科目编号";
            this.xfLblSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectID
            // 
            this.xfTxtBoxSubjectID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_AccountantSubject, "InSubjectID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSubjectID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AccountantSubject, "SubjectID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSubjectID.Location = new System.Drawing.Point(85, 14);
            this.xfTxtBoxSubjectID.MaxLength = 30;
            this.xfTxtBoxSubjectID.Name = "xfTxtBoxSubjectID";
            this.xfTxtBoxSubjectID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSubjectID.TabIndex = 0;
            // 
            // xfLblSubjectName
            // 
            this.xfLblSubjectName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSubjectName.Location = new System.Drawing.Point(265, 14);
            this.xfLblSubjectName.Name = "xfLblSubjectName";
            this.xfLblSubjectName.Size = new System.Drawing.Size(74, 21);
            this.xfLblSubjectName.TabIndex = 3;
            this.xfLblSubjectName.Text = "科目名称";
            this.xfLblSubjectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectName
            // 
            this.xfTxtBoxSubjectName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AccountantSubject, "SubjectName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSubjectName.Location = new System.Drawing.Point(345, 14);
            this.xfTxtBoxSubjectName.MaxLength = 30;
            this.xfTxtBoxSubjectName.Name = "xfTxtBoxSubjectName";
            this.xfTxtBoxSubjectName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSubjectName.TabIndex = 1;
            // 
            // xfLblSubjectShortName
            // 
            this.xfLblSubjectShortName.Location = new System.Drawing.Point(5, 43);
            this.xfLblSubjectShortName.Name = "xfLblSubjectShortName";
            this.xfLblSubjectShortName.Size = new System.Drawing.Size(74, 21);
            this.xfLblSubjectShortName.TabIndex = 4;
            this.xfLblSubjectShortName.Text = "科目简称";
            this.xfLblSubjectShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectShortName
            // 
            this.xfTxtBoxSubjectShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AccountantSubject, "SubjectShortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSubjectShortName.Location = new System.Drawing.Point(85, 43);
            this.xfTxtBoxSubjectShortName.MaxLength = 30;
            this.xfTxtBoxSubjectShortName.Name = "xfTxtBoxSubjectShortName";
            this.xfTxtBoxSubjectShortName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSubjectShortName.TabIndex = 2;
            // 
            // xfLblParentSubjectID
            // 
            this.xfLblParentSubjectID.Location = new System.Drawing.Point(265, 44);
            this.xfLblParentSubjectID.Name = "xfLblParentSubjectID";
            this.xfLblParentSubjectID.Size = new System.Drawing.Size(74, 21);
            this.xfLblParentSubjectID.TabIndex = 6;
            this.xfLblParentSubjectID.Text = "上级科目";
            this.xfLblParentSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentSubjectID
            // 
            this.xfComBoxTreParentSubjectID.AcceptsReturn = false;
            this.xfComBoxTreParentSubjectID.AllowUserAdd = true;
            this.xfComBoxTreParentSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentSubjectID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_AccountantSubject, "ParentSubjectID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreParentSubjectID.Filter = "";
            this.xfComBoxTreParentSubjectID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentSubjectID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreParentSubjectID.Imagelist = null;
            this.xfComBoxTreParentSubjectID.InObjectIDName = "InSubjectID";
            this.xfComBoxTreParentSubjectID.Key = 0;
            this.xfComBoxTreParentSubjectID.Location = new System.Drawing.Point(345, 44);
            this.xfComBoxTreParentSubjectID.Name = "xfComBoxTreParentSubjectID";
            this.xfComBoxTreParentSubjectID.ObjectIDName = "SubjectID";
            this.xfComBoxTreParentSubjectID.ObjectName = "SubjectName";
            this.xfComBoxTreParentSubjectID.ParentInObjectIDName = "ParentSubjectID";
            this.xfComBoxTreParentSubjectID.RootCaption = "科目父ID";
            this.xfComBoxTreParentSubjectID.Size = new System.Drawing.Size(154, 22);
            this.xfComBoxTreParentSubjectID.TabIndex = 4;
            this.xfComBoxTreParentSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfComBoxTreParentSubjectID.WidthAdd = 0;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_AccountantSubject, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(85, 167);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 6;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_AccountantSubject, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(345, 167);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 5;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(265, 167);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 7;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_AccountantSubject, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(85, 105);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(414, 52);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(5, 103);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(5, 167);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(74, 21);
            this.xfLable1.TabIndex = 9;
            this.xfLable1.Text = "制单日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_AccountantSubject, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(85, 73);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(154, 22);
            this.xfCmbBoxTrePayment.TabIndex = 108;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(22, 72);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(57, 21);
            this.xfLable9.TabIndex = 109;
            this.xfLable9.Text = "结算方式";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            // 
            // CW_AccountantSubjectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 225);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_AccountantSubjectView";
            this.TabText = "";
            this.Text = "会计科目编辑";
            this.Load += new System.EventHandler(this.CW_AccountantSubjectView_Load);
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_AccountantSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_AccountantSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_AccountantSubject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
