namespace MELVIMEX.BaseInfo.View.View
{
	partial class Base_JobView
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
			this.dsBase_Job = new System.Data.DataSet();
			this.dtBase_Job = new System.Data.DataTable();
			this.InJobID0 = new System.Data.DataColumn();
			this.JobID1 = new System.Data.DataColumn();
			this.JobName2 = new System.Data.DataColumn();
			this.ParentJobID3 = new System.Data.DataColumn();
			this.DoBillUser5 = new System.Data.DataColumn();
			this.DoBillDate6 = new System.Data.DataColumn();
			this.Remark4 = new System.Data.DataColumn();
			this.bsBase_Job = new System.Windows.Forms.BindingSource(this.components);
			this.xfTxtBoxJobID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfLblJobName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
			this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxJobName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
			this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblJobID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.pnlBaseInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsBase_Job)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBase_Job)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBase_Job)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBaseInfo
			// 
			this.pnlBaseInfo.Controls.Add(this.xfTxtBoxJobID);
			this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
			this.pnlBaseInfo.Controls.Add(this.xfLblJobName);
			this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
			this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
			this.pnlBaseInfo.Controls.Add(this.xfTxtBoxJobName);
			this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
			this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
			this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
			this.pnlBaseInfo.Controls.Add(this.xfLblJobID);
			this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblJobID, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxJobName, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblJobName, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
			this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxJobID, 0);
			// 
			// dsBase_Job
			// 
			this.dsBase_Job.DataSetName = "dsBase_Job";
			this.dsBase_Job.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Job});
			// 
			// dtBase_Job
			// 
			this.dtBase_Job.Columns.AddRange(new System.Data.DataColumn[] {
            this.InJobID0,
            this.JobID1,
            this.JobName2,
            this.ParentJobID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4});
			this.dtBase_Job.TableName = "Base_Job";
			// 
			// InJobID0
			// 
			this.InJobID0.ColumnName = "InJobID";
			// 
			// JobID1
			// 
			this.JobID1.ColumnName = "JobID";
			this.JobID1.DefaultValue = "";
			// 
			// JobName2
			// 
			this.JobName2.ColumnName = "JobName";
			this.JobName2.DefaultValue = "";
			// 
			// ParentJobID3
			// 
			this.ParentJobID3.ColumnName = "ParentJobID";
			this.ParentJobID3.DataType = typeof(int);
			this.ParentJobID3.DefaultValue = 0;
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
			// bsBase_Job
			// 
			this.bsBase_Job.DataMember = "Base_Job";
			this.bsBase_Job.DataSource = this.dsBase_Job;
			// 
			// xfTxtBoxJobID
			// 
			this.xfTxtBoxJobID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBoxJobID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Job, "InJobID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBoxJobID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Job, "JobID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBoxJobID.Location = new System.Drawing.Point(75, 17);
			this.xfTxtBoxJobID.MaxLength = 30;
			this.xfTxtBoxJobID.Name = "xfTxtBoxJobID";
			this.xfTxtBoxJobID.Size = new System.Drawing.Size(153, 21);
			this.xfTxtBoxJobID.TabIndex = 0;
			// 
			// xfDatTimPicDoBillDate
			// 
			this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Job, "DoBillDate", true));
			this.xfDatTimPicDoBillDate.Enabled = false;
			this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(303, 122);
			this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
			this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(128, 21);
			this.xfDatTimPicDoBillDate.TabIndex = 73;
			// 
			// xfLblJobName
			// 
			this.xfLblJobName.BackColor = System.Drawing.Color.Transparent;
			this.xfLblJobName.ForeColor = System.Drawing.Color.Blue;
			this.xfLblJobName.Location = new System.Drawing.Point(11, 45);
			this.xfLblJobName.Name = "xfLblJobName";
			this.xfLblJobName.Size = new System.Drawing.Size(58, 19);
			this.xfLblJobName.TabIndex = 79;
			this.xfLblJobName.Text = "职务名称";
			this.xfLblJobName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfMulTxtBoxRemark
			// 
			this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Job, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(75, 74);
			this.xfMulTxtBoxRemark.MaxLength = 100;
			this.xfMulTxtBoxRemark.Multiline = true;
			this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
			this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(358, 38);
			this.xfMulTxtBoxRemark.TabIndex = 2;
			// 
			// xfLblDoBillDate
			// 
			this.xfLblDoBillDate.Location = new System.Drawing.Point(236, 123);
			this.xfLblDoBillDate.Name = "xfLblDoBillDate";
			this.xfLblDoBillDate.Size = new System.Drawing.Size(61, 19);
			this.xfLblDoBillDate.TabIndex = 72;
			this.xfLblDoBillDate.Text = "制单日期";
			this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxJobName
			// 
			this.xfTxtBoxJobName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBoxJobName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Job, "JobName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBoxJobName.Location = new System.Drawing.Point(75, 45);
			this.xfTxtBoxJobName.MaxLength = 30;
			this.xfTxtBoxJobName.Name = "xfTxtBoxJobName";
			this.xfTxtBoxJobName.Size = new System.Drawing.Size(356, 21);
			this.xfTxtBoxJobName.TabIndex = 1;
			// 
			// xfTxtBtnDoBillUser
			// 
			this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Job, "DoBillUser", true));
			this.xfTxtBtnDoBillUser.Enabled = false;
			this.xfTxtBtnDoBillUser.FunctionName = null;
			this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
			this.xfTxtBtnDoBillUser.IsMaxShow = true;
			this.xfTxtBtnDoBillUser.Key = 0;
			this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(75, 121);
			this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
			this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
			this.xfTxtBtnDoBillUser.ObjectName = "UserName";
			this.xfTxtBtnDoBillUser.ReadOnly = true;
			this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(153, 21);
			this.xfTxtBtnDoBillUser.TabIndex = 70;
			this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
			// 
			// xfLblDoBillUser
			// 
			this.xfLblDoBillUser.Location = new System.Drawing.Point(15, 122);
			this.xfLblDoBillUser.Name = "xfLblDoBillUser";
			this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
			this.xfLblDoBillUser.TabIndex = 71;
			this.xfLblDoBillUser.Text = "制单人";
			this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblRemark
			// 
			this.xfLblRemark.BackColor = System.Drawing.Color.Transparent;
			this.xfLblRemark.Location = new System.Drawing.Point(13, 74);
			this.xfLblRemark.Name = "xfLblRemark";
			this.xfLblRemark.Size = new System.Drawing.Size(56, 19);
			this.xfLblRemark.TabIndex = 77;
			this.xfLblRemark.Text = "备注";
			this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblJobID
			// 
			this.xfLblJobID.BackColor = System.Drawing.Color.Transparent;
			this.xfLblJobID.Location = new System.Drawing.Point(9, 18);
			this.xfLblJobID.Name = "xfLblJobID";
			this.xfLblJobID.Size = new System.Drawing.Size(60, 19);
			this.xfLblJobID.TabIndex = 75;
			this.xfLblJobID.Text = "职务编号";
			this.xfLblJobID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Base_JobView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(454, 185);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Base_JobView";
			this.TabText = "职务信息编辑";
			this.Text = "职务信息编辑";
			this.pnlBaseInfo.ResumeLayout(false);
			this.pnlBaseInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsBase_Job)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBase_Job)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBase_Job)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public System.Data.DataSet dsBase_Job;
		private System.Data.DataTable dtBase_Job;
		private System.Data.DataColumn InJobID0;
		private System.Data.DataColumn JobID1;
		private System.Data.DataColumn JobName2;
		private System.Data.DataColumn ParentJobID3;
		private System.Data.DataColumn Remark4;
		private System.Windows.Forms.BindingSource bsBase_Job;
		private System.Data.DataColumn DoBillUser5;
		private System.Data.DataColumn DoBillDate6;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxJobID;
		private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblJobName;
		private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxJobName;
		private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblJobID;
	}
}
