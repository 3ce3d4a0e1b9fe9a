using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetSourceView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet dsFA_AssetSource;
        private System.Data.DataTable dtFA_AssetSource;
        private System.Data.DataColumn InAssetSourceID0;
        private System.Data.DataColumn AssetSourceID1;
        private System.Data.DataColumn AssetSourceName2;
        private System.Data.DataColumn ParentAssetSourceID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsFA_AssetSource;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetSourceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetSourceName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;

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
            this.dsFA_AssetSource = new System.Data.DataSet();
            this.dtFA_AssetSource = new System.Data.DataTable();
            this.InAssetSourceID0 = new System.Data.DataColumn();
            this.AssetSourceID1 = new System.Data.DataColumn();
            this.AssetSourceName2 = new System.Data.DataColumn();
            this.ParentAssetSourceID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsFA_AssetSource = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblAssetSourceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetSourceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetSourceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetSourceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetSourceID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetSourceID);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetSourceName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetSourceName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
            // 
            // dsFA_AssetSource
            // 
            this.dsFA_AssetSource.DataSetName = "dsFA_AssetSource";
            this.dsFA_AssetSource.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetSource});
            // 
            // dtFA_AssetSource
            // 
            this.dtFA_AssetSource.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetSourceID0,
            this.AssetSourceID1,
            this.AssetSourceName2,
            this.ParentAssetSourceID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtFA_AssetSource.TableName = "FA_AssetSource";
            // 
            // InAssetSourceID0
            // 
            this.InAssetSourceID0.ColumnName = "InAssetSourceID";
            // 
            // AssetSourceID1
            // 
            this.AssetSourceID1.ColumnName = "AssetSourceID";
            this.AssetSourceID1.DefaultValue = "";
            // 
            // AssetSourceName2
            // 
            this.AssetSourceName2.ColumnName = "AssetSourceName";
            this.AssetSourceName2.DefaultValue = "";
            // 
            // ParentAssetSourceID3
            // 
            this.ParentAssetSourceID3.ColumnName = "ParentAssetSourceID";
            this.ParentAssetSourceID3.DataType = typeof(int);
            this.ParentAssetSourceID3.DefaultValue = 0;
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
            // bsFA_AssetSource
            // 
            this.bsFA_AssetSource.DataMember = "FA_AssetSource";
            this.bsFA_AssetSource.DataSource = this.dsFA_AssetSource;
            // 
            // xfLblAssetSourceID
            // 
            this.xfLblAssetSourceID.Location = new System.Drawing.Point(51, 35);
            this.xfLblAssetSourceID.Name = "xfLblAssetSourceID";
            this.xfLblAssetSourceID.Size = new System.Drawing.Size(83, 19);
            this.xfLblAssetSourceID.TabIndex = 1;
            this.xfLblAssetSourceID.Text = "资产来源编号";
            this.xfLblAssetSourceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetSourceID
            // 
            this.xfTxtBoxAssetSourceID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetSource, "InAssetSourceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetSourceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetSource, "AssetSourceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetSourceID.Location = new System.Drawing.Point(134, 35);
            this.xfTxtBoxAssetSourceID.MaxLength = 30;
            this.xfTxtBoxAssetSourceID.Name = "xfTxtBoxAssetSourceID";
            this.xfTxtBoxAssetSourceID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetSourceID.TabIndex = 0;
            // 
            // xfLblAssetSourceName
            // 
            this.xfLblAssetSourceName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetSourceName.Location = new System.Drawing.Point(54, 68);
            this.xfLblAssetSourceName.Name = "xfLblAssetSourceName";
            this.xfLblAssetSourceName.Size = new System.Drawing.Size(79, 19);
            this.xfLblAssetSourceName.TabIndex = 2;
            this.xfLblAssetSourceName.Text = "资产来源名称";
            this.xfLblAssetSourceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetSourceName
            // 
            this.xfTxtBoxAssetSourceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetSource, "AssetSourceName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetSourceName.Location = new System.Drawing.Point(134, 67);
            this.xfTxtBoxAssetSourceName.MaxLength = 10;
            this.xfTxtBoxAssetSourceName.Name = "xfTxtBoxAssetSourceName";
            this.xfTxtBoxAssetSourceName.Size = new System.Drawing.Size(368, 21);
            this.xfTxtBoxAssetSourceName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(90, 99);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetSource, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(134, 99);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetSource, "DoBillDate", true));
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
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetSource, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            // FA_AssetSourceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 228);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_AssetSourceView";
            this.TabText = "资产来源编辑";
            this.Text = "资产来源编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
