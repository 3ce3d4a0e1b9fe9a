namespace MELVIMEX.PMS.View.View
{
    partial class SC_WorkPostView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsSC_WorkPost = new System.Data.DataSet();
            this.dtSC_WorkPost = new System.Data.DataTable();
            this.InWorkPostID0 = new System.Data.DataColumn();
            this.WorkPostID1 = new System.Data.DataColumn();
            this.WorkPostName2 = new System.Data.DataColumn();
            this.InWorkOperationID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsSC_WorkPost = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblWorkPostID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkPostID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkPostName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkPostName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_WorkPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_WorkPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_WorkPost)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.pnlBaseInfo.Controls.Add(this.xfLblWorkPostID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWorkPostID);
            this.pnlBaseInfo.Controls.Add(this.xfLblWorkPostName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxWorkPostName);
            this.pnlBaseInfo.Controls.Add(this.xfLblInWorkOperationID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(441, 169);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInWorkOperationID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxWorkPostName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblWorkPostName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxWorkPostID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblWorkPostID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInWorkOperationID, 0);
            // 
            // dsSC_WorkPost
            // 
            this.dsSC_WorkPost.DataSetName = "dsSC_WorkPost";
            this.dsSC_WorkPost.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_WorkPost});
            // 
            // dtSC_WorkPost
            // 
            this.dtSC_WorkPost.Columns.AddRange(new System.Data.DataColumn[] {
            this.InWorkPostID0,
            this.WorkPostID1,
            this.WorkPostName2,
            this.InWorkOperationID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtSC_WorkPost.TableName = "SC_WorkPost";
            // 
            // InWorkPostID0
            // 
            this.InWorkPostID0.ColumnName = "InWorkPostID";
            this.InWorkPostID0.DataType = typeof(int);
            // 
            // WorkPostID1
            // 
            this.WorkPostID1.ColumnName = "WorkPostID";
            this.WorkPostID1.MaxLength = 30;
            // 
            // WorkPostName2
            // 
            this.WorkPostName2.ColumnName = "WorkPostName";
            this.WorkPostName2.MaxLength = 30;
            // 
            // InWorkOperationID3
            // 
            this.InWorkOperationID3.ColumnName = "InWorkOperationID";
            this.InWorkOperationID3.DataType = typeof(int);
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            this.DoBillUser4.DataType = typeof(int);
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // Remark6
            // 
            this.Remark6.ColumnName = "Remark";
            this.Remark6.MaxLength = 100;
            // 
            // bsSC_WorkPost
            // 
            this.bsSC_WorkPost.DataMember = "SC_WorkPost";
            this.bsSC_WorkPost.DataSource = this.dsSC_WorkPost;
            // 
            // xfLblWorkPostID
            // 
            this.xfLblWorkPostID.Location = new System.Drawing.Point(17, 8);
            this.xfLblWorkPostID.Name = "xfLblWorkPostID";
            this.xfLblWorkPostID.Size = new System.Drawing.Size(74, 21);
            this.xfLblWorkPostID.TabIndex = 0;
            this.xfLblWorkPostID.Text = "岗位编号";
            this.xfLblWorkPostID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkPostID
            // 
            this.xfTxtBoxWorkPostID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkPostID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_WorkPost, "InWorkPostID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWorkPostID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkPost, "WorkPostID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWorkPostID.Location = new System.Drawing.Point(97, 8);
            this.xfTxtBoxWorkPostID.MaxLength = 30;
            this.xfTxtBoxWorkPostID.Name = "xfTxtBoxWorkPostID";
            this.xfTxtBoxWorkPostID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxWorkPostID.TabIndex = 0;
            // 
            // xfLblWorkPostName
            // 
            this.xfLblWorkPostName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblWorkPostName.Location = new System.Drawing.Point(17, 35);
            this.xfLblWorkPostName.Name = "xfLblWorkPostName";
            this.xfLblWorkPostName.Size = new System.Drawing.Size(74, 21);
            this.xfLblWorkPostName.TabIndex = 1;
            this.xfLblWorkPostName.Text = "岗位名称";
            this.xfLblWorkPostName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkPostName
            // 
            this.xfTxtBoxWorkPostName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkPostName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkPost, "WorkPostName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxWorkPostName.Location = new System.Drawing.Point(97, 35);
            this.xfTxtBoxWorkPostName.MaxLength = 30;
            this.xfTxtBoxWorkPostName.Name = "xfTxtBoxWorkPostName";
            this.xfTxtBoxWorkPostName.Size = new System.Drawing.Size(300, 21);
            this.xfTxtBoxWorkPostName.TabIndex = 1;
            // 
            // xfLblInWorkOperationID
            // 
            this.xfLblInWorkOperationID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWorkOperationID.Location = new System.Drawing.Point(17, 65);
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInWorkOperationID.TabIndex = 2;
            this.xfLblInWorkOperationID.Text = "工序";
            this.xfLblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(221, 132);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(53, 21);
            this.xfLblDoBillUser.TabIndex = 3;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_WorkPost, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(280, 132);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(117, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(17, 132);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 4;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_WorkPost, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(97, 132);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(118, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(17, 93);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_WorkPost, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(97, 93);
            this.xfTxtBoxRemark.MaxLength = 100;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(300, 33);
            this.xfTxtBoxRemark.TabIndex = 5;
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkOperationID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_WorkPost, "InWorkOperationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(97, 62);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 7;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkOperationID_ButtonClick);
            // 
            // SC_WorkPostView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 194);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_WorkPostView";
            this.TabText = "工序岗位";
            this.Text = "工序岗位编辑";
            this.Load += new System.EventHandler(this.SC_WorkPostView_Load);
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_WorkPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_WorkPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_WorkPost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsSC_WorkPost;
        private System.Data.DataTable dtSC_WorkPost;
        private System.Data.DataColumn InWorkPostID0;
        private System.Data.DataColumn WorkPostID1;
        private System.Data.DataColumn WorkPostName2;
        private System.Data.DataColumn InWorkOperationID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsSC_WorkPost;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkPostID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkPostID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkPostName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkPostName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
    }
}
