namespace MELVIMEX.FA.View.View
{
    public partial class FA_ServiceTypeView
    {
        #region 组件设计器生成的代码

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsFA_ServiceType = new System.Data.DataSet();
            this.dtFA_ServiceType = new System.Data.DataTable();
            this.InServiceTypeID0 = new System.Data.DataColumn();
            this.ServiceTypeID1 = new System.Data.DataColumn();
            this.ServiceTypeName2 = new System.Data.DataColumn();
            this.ParentServiceTypeID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsFA_ServiceType = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblServiceTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblServiceTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_ServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_ServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_ServiceType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblServiceTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxServiceTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblServiceTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxServiceTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
            // 
            // dsFA_ServiceType
            // 
            this.dsFA_ServiceType.DataSetName = "dsFA_ServiceType";
            this.dsFA_ServiceType.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_ServiceType});
            // 
            // dtFA_ServiceType
            // 
            this.dtFA_ServiceType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InServiceTypeID0,
            this.ServiceTypeID1,
            this.ServiceTypeName2,
            this.ParentServiceTypeID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtFA_ServiceType.TableName = "FA_ServiceType";
            // 
            // InServiceTypeID0
            // 
            this.InServiceTypeID0.ColumnName = "InServiceTypeID";
            // 
            // ServiceTypeID1
            // 
            this.ServiceTypeID1.ColumnName = "ServiceTypeID";
            this.ServiceTypeID1.DefaultValue = "";
            // 
            // ServiceTypeName2
            // 
            this.ServiceTypeName2.ColumnName = "ServiceTypeName";
            this.ServiceTypeName2.DefaultValue = "";
            // 
            // ParentServiceTypeID3
            // 
            this.ParentServiceTypeID3.ColumnName = "ParentServiceTypeID";
            this.ParentServiceTypeID3.DataType = typeof(int);
            this.ParentServiceTypeID3.DefaultValue = 0;
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // Remark6
            // 
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // bsFA_ServiceType
            // 
            this.bsFA_ServiceType.DataMember = "FA_ServiceType";
            this.bsFA_ServiceType.DataSource = this.dsFA_ServiceType;
            // 
            // xfLblServiceTypeID
            // 
            this.xfLblServiceTypeID.Location = new System.Drawing.Point(36, 32);
            this.xfLblServiceTypeID.Name = "xfLblServiceTypeID";
            this.xfLblServiceTypeID.Size = new System.Drawing.Size(79, 19);
            this.xfLblServiceTypeID.TabIndex = 1;
            this.xfLblServiceTypeID.Text = "维修类别编号";
            this.xfLblServiceTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxServiceTypeID
            // 
            this.xfTxtBoxServiceTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_ServiceType, "InServiceTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxServiceTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_ServiceType, "ServiceTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxServiceTypeID.Location = new System.Drawing.Point(119, 32);
            this.xfTxtBoxServiceTypeID.MaxLength = 30;
            this.xfTxtBoxServiceTypeID.Name = "xfTxtBoxServiceTypeID";
            this.xfTxtBoxServiceTypeID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxServiceTypeID.TabIndex = 0;
            // 
            // xfLblServiceTypeName
            // 
            this.xfLblServiceTypeName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblServiceTypeName.Location = new System.Drawing.Point(36, 65);
            this.xfLblServiceTypeName.Name = "xfLblServiceTypeName";
            this.xfLblServiceTypeName.Size = new System.Drawing.Size(81, 19);
            this.xfLblServiceTypeName.TabIndex = 2;
            this.xfLblServiceTypeName.Text = "维修类别名称";
            this.xfLblServiceTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxServiceTypeName
            // 
            this.xfTxtBoxServiceTypeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_ServiceType, "ServiceTypeName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxServiceTypeName.Location = new System.Drawing.Point(119, 65);
            this.xfTxtBoxServiceTypeName.MaxLength = 10;
            this.xfTxtBoxServiceTypeName.Name = "xfTxtBoxServiceTypeName";
            this.xfTxtBoxServiceTypeName.Size = new System.Drawing.Size(398, 21);
            this.xfTxtBoxServiceTypeName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(75, 98);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_ServiceType, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(119, 98);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(398, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_ServiceType, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(379, 149);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(319, 149);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_ServiceType, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(119, 149);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(73, 149);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_ServiceTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 228);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_ServiceTypeView";
            this.TabText = "维修类别编辑";
            this.Text = "维修类别编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_ServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_ServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_ServiceType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Data.DataSet dsFA_ServiceType;
        private System.Data.DataTable dtFA_ServiceType;
        private System.Data.DataColumn InServiceTypeID0;
        private System.Data.DataColumn ServiceTypeID1;
        private System.Data.DataColumn ServiceTypeName2;
        private System.Data.DataColumn ParentServiceTypeID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsFA_ServiceType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServiceTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServiceTypeName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
    }
}
