namespace MELVIMEX.PMS.View.View
{
    partial class SC_TeamsTimesView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsSC_TeamsTimes = new System.Data.DataSet();
            this.dtSC_TeamsTimes = new System.Data.DataTable();
            this.InTeamsTimesID0 = new System.Data.DataColumn();
            this.TeamsTimesID1 = new System.Data.DataColumn();
            this.TeamsTimesName2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.bsSC_TeamsTimes = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblTeamsTimesID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTeamsTimesID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTeamsTimesName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTeamsTimesName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_TeamsTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TeamsTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TeamsTimes)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfLblTeamsTimesID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTeamsTimesID);
            this.pnlBaseInfo.Controls.Add(this.xfLblTeamsTimesName);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTeamsTimesName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(439, 193);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTeamsTimesName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTeamsTimesName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTeamsTimesID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTeamsTimesID, 0);
            // 
            // dsSC_TeamsTimes
            // 
            this.dsSC_TeamsTimes.DataSetName = "dsSC_TeamsTimes";
            this.dsSC_TeamsTimes.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_TeamsTimes});
            // 
            // dtSC_TeamsTimes
            // 
            this.dtSC_TeamsTimes.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTeamsTimesID0,
            this.TeamsTimesID1,
            this.TeamsTimesName2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5});
            this.dtSC_TeamsTimes.TableName = "SC_TeamsTimes";
            // 
            // InTeamsTimesID0
            // 
            this.InTeamsTimesID0.ColumnName = "InTeamsTimesID";
            this.InTeamsTimesID0.DataType = typeof(int);
            // 
            // TeamsTimesID1
            // 
            this.TeamsTimesID1.ColumnName = "TeamsTimesID";
            // 
            // TeamsTimesName2
            // 
            this.TeamsTimesName2.ColumnName = "TeamsTimesName";
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(int);
            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            // 
            // bsSC_TeamsTimes
            // 
            this.bsSC_TeamsTimes.DataMember = "SC_TeamsTimes";
            this.bsSC_TeamsTimes.DataSource = this.dsSC_TeamsTimes;
            // 
            // xfLblTeamsTimesID
            // 
            this.xfLblTeamsTimesID.Location = new System.Drawing.Point(17, 14);
            this.xfLblTeamsTimesID.Name = "xfLblTeamsTimesID";
            this.xfLblTeamsTimesID.Size = new System.Drawing.Size(74, 21);
            this.xfLblTeamsTimesID.TabIndex = 0;
            this.xfLblTeamsTimesID.Text = "班次编号";
            this.xfLblTeamsTimesID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTeamsTimesID
            // 
            this.xfTxtBoxTeamsTimesID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTeamsTimesID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_TeamsTimes, "InTeamsTimesID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTeamsTimesID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TeamsTimes, "TeamsTimesID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTeamsTimesID.Location = new System.Drawing.Point(97, 14);
            this.xfTxtBoxTeamsTimesID.MaxLength = 30;
            this.xfTxtBoxTeamsTimesID.Name = "xfTxtBoxTeamsTimesID";
            this.xfTxtBoxTeamsTimesID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTeamsTimesID.TabIndex = 0;
            // 
            // xfLblTeamsTimesName
            // 
            this.xfLblTeamsTimesName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTeamsTimesName.Location = new System.Drawing.Point(17, 44);
            this.xfLblTeamsTimesName.Name = "xfLblTeamsTimesName";
            this.xfLblTeamsTimesName.Size = new System.Drawing.Size(74, 21);
            this.xfLblTeamsTimesName.TabIndex = 1;
            this.xfLblTeamsTimesName.Text = "班次名称";
            this.xfLblTeamsTimesName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTeamsTimesName
            // 
            this.xfTxtBoxTeamsTimesName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTeamsTimesName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TeamsTimes, "TeamsTimesName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTeamsTimesName.Location = new System.Drawing.Point(97, 44);
            this.xfTxtBoxTeamsTimesName.MaxLength = 30;
            this.xfTxtBoxTeamsTimesName.Name = "xfTxtBoxTeamsTimesName";
            this.xfTxtBoxTeamsTimesName.Size = new System.Drawing.Size(300, 21);
            this.xfTxtBoxTeamsTimesName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(17, 121);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 2;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TeamsTimes, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(97, 121);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 2;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(17, 151);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 3;
            this.xfLblDoBillDate.Text = "制单时间";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_TeamsTimes, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(97, 151);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(56, 74);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(35, 21);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TeamsTimes, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(97, 74);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(300, 37);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // SC_TeamsTimesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 218);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_TeamsTimesView";
            this.TabText = "班次资料";
            this.Text = "班次资料编辑";
            this.Load += new System.EventHandler(this.SC_TeamsTimesView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_TeamsTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TeamsTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TeamsTimes)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsSC_TeamsTimes;
        private System.Data.DataTable dtSC_TeamsTimes;
        private System.Data.DataColumn InTeamsTimesID0;
        private System.Data.DataColumn TeamsTimesID1;
        private System.Data.DataColumn TeamsTimesName2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private System.Windows.Forms.BindingSource bsSC_TeamsTimes;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTeamsTimesID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTeamsTimesID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTeamsTimesName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTeamsTimesName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;




    }
}
