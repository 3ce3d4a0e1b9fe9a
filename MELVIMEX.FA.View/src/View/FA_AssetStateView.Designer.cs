using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetStateView
    {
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
        ///  Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsFA_AssetState = new System.Data.DataSet();
            this.dtFA_AssetState = new System.Data.DataTable();
            this.InAssetStateID0 = new System.Data.DataColumn();
            this.AssetStateID1 = new System.Data.DataColumn();
            this.AssetStateName2 = new System.Data.DataColumn();
            this.ParentAssetStateID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.IsDefault = new System.Data.DataColumn();
            this.bsFA_AssetState = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblAssetStateID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetStateName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetState)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetStateID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetStateID);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetStateName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetStateName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
            // 
            // dsFA_AssetState
            // 
            this.dsFA_AssetState.DataSetName = "dsFA_AssetState";
            this.dsFA_AssetState.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetState});
            // 
            // dtFA_AssetState
            // 
            this.dtFA_AssetState.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetStateID0,
            this.AssetStateID1,
            this.AssetStateName2,
            this.ParentAssetStateID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6,
            this.IsDefault});
            this.dtFA_AssetState.TableName = "FA_AssetState";
            // 
            // InAssetStateID0
            // 
            this.InAssetStateID0.ColumnName = "InAssetStateID";
            // 
            // AssetStateID1
            // 
            this.AssetStateID1.ColumnName = "AssetStateID";
            this.AssetStateID1.DefaultValue = "";
            // 
            // AssetStateName2
            // 
            this.AssetStateName2.ColumnName = "AssetStateName";
            this.AssetStateName2.DefaultValue = "";
            // 
            // ParentAssetStateID3
            // 
            this.ParentAssetStateID3.ColumnName = "ParentAssetStateID";
            this.ParentAssetStateID3.DataType = typeof (int);
            this.ParentAssetStateID3.DefaultValue = 0;
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof (System.DateTime);
            // 
            // Remark6
            // 
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // IsDefault
            // 
            this.IsDefault.ColumnName = "IsDefault";
            this.IsDefault.DataType = typeof (bool);
            // 
            // bsFA_AssetState
            // 
            this.bsFA_AssetState.DataMember = "FA_AssetState";
            this.bsFA_AssetState.DataSource = this.dsFA_AssetState;
            // 
            // xfLblAssetStateID
            // 
            this.xfLblAssetStateID.Location = new System.Drawing.Point((54 + 0), 35);
            this.xfLblAssetStateID.Name = "xfLblAssetStateID";
            this.xfLblAssetStateID.Size = new System.Drawing.Size(77, 19);
            this.xfLblAssetStateID.TabIndex = 1;
            this.xfLblAssetStateID.Text = "资产状态编号";
            this.xfLblAssetStateID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetStateID
            // 
            this.xfTxtBoxAssetStateID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetState, "InAssetStateID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetStateID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetState, "AssetStateID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetStateID.Location = new System.Drawing.Point((134 + 0), 35);
            this.xfTxtBoxAssetStateID.MaxLength = 30;
            this.xfTxtBoxAssetStateID.Name = "xfTxtBoxAssetStateID";
            this.xfTxtBoxAssetStateID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetStateID.TabIndex = 0;
            // 
            // xfLblAssetStateName
            // 
            this.xfLblAssetStateName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetStateName.Location = new System.Drawing.Point((51 + 0), 68);
            this.xfLblAssetStateName.Name = "xfLblAssetStateName";
            this.xfLblAssetStateName.Size = new System.Drawing.Size(79, 19);
            this.xfLblAssetStateName.TabIndex = 2;
            this.xfLblAssetStateName.Text = "资产状态名称";
            this.xfLblAssetStateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetStateName
            // 
            this.xfTxtBoxAssetStateName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetState, "AssetStateName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetStateName.Location = new System.Drawing.Point((134 + 0), 67);
            this.xfTxtBoxAssetStateName.MaxLength = 10;
            this.xfTxtBoxAssetStateName.Name = "xfTxtBoxAssetStateName";
            this.xfTxtBoxAssetStateName.Size = new System.Drawing.Size(368, 21);
            this.xfTxtBoxAssetStateName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point((90 + 0), 99);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetState, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point((134 + 0), 99);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetState, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(364, 147);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(304, 147);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetState, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(134, 147);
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
            this.xfLblDoBillUser.Location = new System.Drawing.Point(88, 147);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetStateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 228);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_AssetStateView";
            this.TabText = "资产状态编辑";
            this.Text = "资产状态编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet dsFA_AssetState;
        private System.Data.DataTable dtFA_AssetState;
        private System.Data.DataColumn InAssetStateID0;
        private System.Data.DataColumn AssetStateID1;
        private System.Data.DataColumn AssetStateName2;
        private System.Data.DataColumn ParentAssetStateID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsFA_AssetState;
        private XFLable xfLblAssetStateID;
        private XFTextBox xfTxtBoxAssetStateID;
        private XFLable xfLblAssetStateName;
        private XFTextBox xfTxtBoxAssetStateName;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillUser;
        private System.Data.DataColumn IsDefault;

    }
}
