namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// MELVIMEX.BaseInfo.View.View.Base_CheckAcceptView
    /// </summary>
    partial class Base_CheckAcceptView
    {
        /// <summary>
        /// disposing为true表示托管资源（Managed）被释放，
        /// disposing为false表示非托管资源（Unmanaged）被释放。
        /// </summary>
        /// <param name="disposing">
        /// 如果应释放托管资源和非托管资源，则为 true；如果只应释放非托管资源，则为 false。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 自动生成代码的主方法，不能修改，该方法内容示意界面的大体构成
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_CheckAccept = new System.Data.DataSet();
            this.dtBase_CheckAccept = new System.Data.DataTable();
            this.InCheckAcceptID0 = new System.Data.DataColumn();
            this.CheckAcceptID1 = new System.Data.DataColumn();
            this.CheckAcceptName2 = new System.Data.DataColumn();
            this.ParentCheckAcceptID3 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.bsBase_CheckAccept = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblCheckAcceptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckAcceptID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCheckAcceptName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckAcceptName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_CheckAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_CheckAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_CheckAccept)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblCheckAcceptID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCheckAcceptID);
            this.pnlBaseInfo.Controls.Add(this.xfLblCheckAcceptName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCheckAcceptName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCheckAcceptName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCheckAcceptName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCheckAcceptID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCheckAcceptID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            // 
            // dsBase_CheckAccept
            // 
            this.dsBase_CheckAccept.DataSetName = "dsBase_CheckAccept";
            this.dsBase_CheckAccept.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_CheckAccept});
            // 
            // dtBase_CheckAccept
            // 
            this.dtBase_CheckAccept.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCheckAcceptID0,
            this.CheckAcceptID1,
            this.CheckAcceptName2,
            this.ParentCheckAcceptID3,
            this.Remark4,
            this.DoBillUser5,
            this.DoBillDate6});
            this.dtBase_CheckAccept.TableName = "Base_CheckAccept";
            // 
            // InCheckAcceptID0
            // 
            this.InCheckAcceptID0.ColumnName = "InCheckAcceptID";
            // 
            // CheckAcceptID1
            // 
            this.CheckAcceptID1.ColumnName = "CheckAcceptID";
            this.CheckAcceptID1.DefaultValue = "";
            // 
            // CheckAcceptName2
            // 
            this.CheckAcceptName2.ColumnName = "CheckAcceptName";
            this.CheckAcceptName2.DefaultValue = "";
            // 
            // ParentCheckAcceptID3
            // 
            this.ParentCheckAcceptID3.ColumnName = "ParentCheckAcceptID";
            this.ParentCheckAcceptID3.DataType = typeof(int);
            this.ParentCheckAcceptID3.DefaultValue = 0;
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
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
            // bsBase_CheckAccept
            // 
            this.bsBase_CheckAccept.DataMember = "Base_CheckAccept";
            this.bsBase_CheckAccept.DataSource = this.dsBase_CheckAccept;
            // 
            // xfLblCheckAcceptID
            // 
            this.xfLblCheckAcceptID.Location = new System.Drawing.Point(6, 15);
            this.xfLblCheckAcceptID.Name = "xfLblCheckAcceptID";
            this.xfLblCheckAcceptID.Size = new System.Drawing.Size(81, 19);
            this.xfLblCheckAcceptID.TabIndex = 1;
            this.xfLblCheckAcceptID.Text = "验收方式编号";
            this.xfLblCheckAcceptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckAcceptID
            // 
            this.xfTxtBoxCheckAcceptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCheckAcceptID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_CheckAccept, "InCheckAcceptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckAcceptID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CheckAccept, "CheckAcceptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckAcceptID.Location = new System.Drawing.Point(90, 16);
            this.xfTxtBoxCheckAcceptID.MaxLength = 30;
            this.xfTxtBoxCheckAcceptID.Name = "xfTxtBoxCheckAcceptID";
            this.xfTxtBoxCheckAcceptID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxCheckAcceptID.TabIndex = 0;
            // 
            // xfLblCheckAcceptName
            // 
            this.xfLblCheckAcceptName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCheckAcceptName.Location = new System.Drawing.Point(13, 46);
            this.xfLblCheckAcceptName.Name = "xfLblCheckAcceptName";
            this.xfLblCheckAcceptName.Size = new System.Drawing.Size(74, 19);
            this.xfLblCheckAcceptName.TabIndex = 2;
            this.xfLblCheckAcceptName.Text = "验收方式";
            this.xfLblCheckAcceptName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckAcceptName
            // 
            this.xfTxtBoxCheckAcceptName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCheckAcceptName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CheckAccept, "CheckAcceptName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckAcceptName.Location = new System.Drawing.Point(89, 46);
            this.xfTxtBoxCheckAcceptName.MaxLength = 30;
            this.xfTxtBoxCheckAcceptName.Name = "xfTxtBoxCheckAcceptName";
            this.xfTxtBoxCheckAcceptName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxCheckAcceptName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(13, 76);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 19);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_CheckAccept, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(89, 76);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(329, 34);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_CheckAccept, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(292, 119);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(125, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 4;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(223, 121);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(64, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_CheckAccept, "DoBillUser", true));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(89, 119);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(125, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(13, 121);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_CheckAcceptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_CheckAcceptView";
            this.TabText = "验收方式编辑";
            this.Text = "验收方式编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_CheckAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_CheckAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_CheckAccept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsBase_CheckAccept;
        private System.Data.DataTable dtBase_CheckAccept;
        private System.Data.DataColumn InCheckAcceptID0;
        private System.Data.DataColumn CheckAcceptID1;
        private System.Data.DataColumn CheckAcceptName2;
        private System.Data.DataColumn ParentCheckAcceptID3;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_CheckAccept;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckAcceptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckAcceptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckAcceptName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckAcceptName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
    }
}
