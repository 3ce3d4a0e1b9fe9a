using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.FA.View.View
{
    partial class FA_CheckTypeView
    {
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

        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsFA_CheckType;
        private System.Data.DataTable dtFA_CheckType;
        private System.Data.DataColumn InCheckTypeID0;
        private System.Data.DataColumn CheckTypeID1;
        private System.Data.DataColumn CheckTypeName2;
        private System.Data.DataColumn ParentCheckTypeID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsFA_CheckType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckTypeName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsFA_CheckType = new System.Data.DataSet();
            this.dtFA_CheckType = new System.Data.DataTable();
            this.InCheckTypeID0 = new System.Data.DataColumn();
            this.CheckTypeID1 = new System.Data.DataColumn();
            this.CheckTypeName2 = new System.Data.DataColumn();
            this.ParentCheckTypeID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsFA_CheckType = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblCheckTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCheckTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_CheckType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_CheckType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_CheckType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblCheckTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCheckTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblCheckTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCheckTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
            // 
            // dsFA_CheckType
            // 
            this.dsFA_CheckType.DataSetName = "dsFA_CheckType";
            this.dsFA_CheckType.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_CheckType});
            // 
            // dtFA_CheckType
            // 
            this.dtFA_CheckType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCheckTypeID0,
            this.CheckTypeID1,
            this.CheckTypeName2,
            this.ParentCheckTypeID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtFA_CheckType.TableName = "FA_CheckType";
            // 
            // InCheckTypeID0
            // 
            this.InCheckTypeID0.ColumnName = "InCheckTypeID";
            // 
            // CheckTypeID1
            // 
            this.CheckTypeID1.ColumnName = "CheckTypeID";
            this.CheckTypeID1.DefaultValue = "";
            // 
            // CheckTypeName2
            // 
            this.CheckTypeName2.ColumnName = "CheckTypeName";
            this.CheckTypeName2.DefaultValue = "";
            // 
            // ParentCheckTypeID3
            // 
            this.ParentCheckTypeID3.ColumnName = "ParentCheckTypeID";
            this.ParentCheckTypeID3.DataType = typeof(int);
            this.ParentCheckTypeID3.DefaultValue = 0;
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
            // bsFA_CheckType
            // 
            this.bsFA_CheckType.DataMember = "FA_CheckType";
            this.bsFA_CheckType.DataSource = this.dsFA_CheckType;
            // 
            // xfLblCheckTypeID
            // 
            this.xfLblCheckTypeID.Location = new System.Drawing.Point(54, 34);
            this.xfLblCheckTypeID.Name = "xfLblCheckTypeID";
            this.xfLblCheckTypeID.Size = new System.Drawing.Size(77, 19);
            this.xfLblCheckTypeID.TabIndex = 1;
            this.xfLblCheckTypeID.Text = "定检类别编号";
            this.xfLblCheckTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckTypeID
            // 
            this.xfTxtBoxCheckTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_CheckType, "InCheckTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_CheckType, "CheckTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckTypeID.Location = new System.Drawing.Point(134, 34);
            this.xfTxtBoxCheckTypeID.MaxLength = 30;
            this.xfTxtBoxCheckTypeID.Name = "xfTxtBoxCheckTypeID";
            this.xfTxtBoxCheckTypeID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCheckTypeID.TabIndex = 0;
            // 
            // xfLblCheckTypeName
            // 
            this.xfLblCheckTypeName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCheckTypeName.Location = new System.Drawing.Point(54, 67);
            this.xfLblCheckTypeName.Name = "xfLblCheckTypeName";
            this.xfLblCheckTypeName.Size = new System.Drawing.Size(77, 19);
            this.xfLblCheckTypeName.TabIndex = 2;
            this.xfLblCheckTypeName.Text = "定检类别名称";
            this.xfLblCheckTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckTypeName
            // 
            this.xfTxtBoxCheckTypeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_CheckType, "CheckTypeName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckTypeName.Location = new System.Drawing.Point(134, 66);
            this.xfTxtBoxCheckTypeName.MaxLength = 10;
            this.xfTxtBoxCheckTypeName.Name = "xfTxtBoxCheckTypeName";
            this.xfTxtBoxCheckTypeName.Size = new System.Drawing.Size(368, 21);
            this.xfTxtBoxCheckTypeName.TabIndex = 1;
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
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_CheckType, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_CheckType, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(364, 148);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(304, 148);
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
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_CheckType, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(134, 148);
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
            this.xfLblDoBillUser.Location = new System.Drawing.Point(88, 148);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_CheckTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 228);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_CheckTypeView";
            this.TabText = "定检类别编辑";
            this.Text = "定检类别编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_CheckType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_CheckType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_CheckType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
