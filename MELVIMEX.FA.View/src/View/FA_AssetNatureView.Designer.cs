namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetNatureView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsFA_AssetNature;
        private System.Data.DataTable dtFA_AssetNature;
        private System.Data.DataColumn InAssetNatureID0;
        private System.Data.DataColumn AssetNatureID1;
        private System.Data.DataColumn AssetNatureName2;
        private System.Data.DataColumn ParentAssetNatureID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsFA_AssetNature;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetNatureID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetNatureID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetNatureName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetNatureName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;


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
            this.dsFA_AssetNature = new System.Data.DataSet();
            this.dtFA_AssetNature = new System.Data.DataTable();
            this.InAssetNatureID0 = new System.Data.DataColumn();
            this.AssetNatureID1 = new System.Data.DataColumn();
            this.AssetNatureName2 = new System.Data.DataColumn();
            this.ParentAssetNatureID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsFA_AssetNature = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblAssetNatureID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetNatureID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetNatureName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetNatureName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetNature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetNature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetNature)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetNatureID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetNatureID);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetNatureName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetNatureName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
            // 
            // dsFA_AssetNature
            // 
            this.dsFA_AssetNature.DataSetName = "dsFA_AssetNature";
            this.dsFA_AssetNature.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetNature});
            // 
            // dtFA_AssetNature
            // 
            this.dtFA_AssetNature.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetNatureID0,
            this.AssetNatureID1,
            this.AssetNatureName2,
            this.ParentAssetNatureID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtFA_AssetNature.TableName = "FA_AssetNature";
            // 
            // InAssetNatureID0
            // 
            this.InAssetNatureID0.ColumnName = "InAssetNatureID";
            // 
            // AssetNatureID1
            // 
            this.AssetNatureID1.ColumnName = "AssetNatureID";
            this.AssetNatureID1.DefaultValue = "";
            // 
            // AssetNatureName2
            // 
            this.AssetNatureName2.ColumnName = "AssetNatureName";
            this.AssetNatureName2.DefaultValue = "";
            // 
            // ParentAssetNatureID3
            // 
            this.ParentAssetNatureID3.ColumnName = "ParentAssetNatureID";
            this.ParentAssetNatureID3.DataType = typeof(int);
            this.ParentAssetNatureID3.DefaultValue = 0;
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
            // bsFA_AssetNature
            // 
            this.bsFA_AssetNature.DataMember = "FA_AssetNature";
            this.bsFA_AssetNature.DataSource = this.dsFA_AssetNature;
            // 
            // xfLblAssetNatureID
            // 
            this.xfLblAssetNatureID.Location = new System.Drawing.Point(56, 38);
            this.xfLblAssetNatureID.Name = "xfLblAssetNatureID";
            this.xfLblAssetNatureID.Size = new System.Drawing.Size(80, 19);
            this.xfLblAssetNatureID.TabIndex = 1;
            this.xfLblAssetNatureID.Text = "资产性质编号";
            this.xfLblAssetNatureID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetNatureID
            // 
            this.xfTxtBoxAssetNatureID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetNature, "InAssetNatureID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetNatureID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetNature, "AssetNatureID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetNatureID.Location = new System.Drawing.Point(136, 36);
            this.xfTxtBoxAssetNatureID.MaxLength = 30;
            this.xfTxtBoxAssetNatureID.Name = "xfTxtBoxAssetNatureID";
            this.xfTxtBoxAssetNatureID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetNatureID.TabIndex = 0;
            // 
            // xfLblAssetNatureName
            // 
            this.xfLblAssetNatureName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetNatureName.Location = new System.Drawing.Point(49, 68);
            this.xfLblAssetNatureName.Name = "xfLblAssetNatureName";
            this.xfLblAssetNatureName.Size = new System.Drawing.Size(87, 19);
            this.xfLblAssetNatureName.TabIndex = 2;
            this.xfLblAssetNatureName.Text = "资产性质名称";
            this.xfLblAssetNatureName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetNatureName
            // 
            this.xfTxtBoxAssetNatureName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetNature, "AssetNatureName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetNatureName.Location = new System.Drawing.Point(136, 67);
            this.xfTxtBoxAssetNatureName.MaxLength = 10;
            this.xfTxtBoxAssetNatureName.Name = "xfTxtBoxAssetNatureName";
            this.xfTxtBoxAssetNatureName.Size = new System.Drawing.Size(368, 21);
            this.xfTxtBoxAssetNatureName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(92, 98);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetNature, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(136, 98);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetNature, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(366, 146);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(306, 146);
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
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetNature, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(136, 146);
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
            this.xfLblDoBillUser.Location = new System.Drawing.Point(90, 146);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetNatureView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 228);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_AssetNatureView";
            this.TabText = "资产性质编辑";
            this.Text = "资产性质编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetNature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetNature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetNature)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
