using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_BOMGroupView 
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 声明控件
        public DataSet dsBase_BOMGroup;
        private DataTable dtBase_BOMGroup;
        private DataColumn InBOMGroupID0;
        private DataColumn BOMGroupID1;
        private DataColumn BOMGroupName2;
        private DataColumn DoBillUser3;
        private DataColumn DoBillDate4;
        private DataColumn Remark5;
        private BindingSource bsBase_BOMGroup;
        private XFLable xfLblBOMGroupID;
        private XFTextBox xfTxtBoxBOMGroupID;
        private XFLable xfLblBOMGroupName;
        private XFTextBox xfTxtBoxBOMGroupName;
        private XFLable xfLblDoBillUser;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFTextBox xfTxtBoxRemark; 
        #endregion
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器需要的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_BOMGroup = new System.Data.DataSet();
            this.dtBase_BOMGroup = new System.Data.DataTable();
            this.InBOMGroupID0 = new System.Data.DataColumn();
            this.BOMGroupID1 = new System.Data.DataColumn();
            this.BOMGroupName2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.bsBase_BOMGroup = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblBOMGroupID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBOMGroupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBOMGroupName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBOMGroupName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BOMGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOMGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BOMGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBOMGroupID);
            this.pnlBaseInfo.Controls.Add(this.xfLblBOMGroupID);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblBOMGroupName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxBOMGroupName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxBOMGroupName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblBOMGroupName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblBOMGroupID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxBOMGroupID, 0);
            // 
            // dsBase_BOMGroup
            // 
            this.dsBase_BOMGroup.DataSetName = "dsBase_BOMGroup";
            this.dsBase_BOMGroup.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_BOMGroup});
            // 
            // dtBase_BOMGroup
            // 
            this.dtBase_BOMGroup.Columns.AddRange(new System.Data.DataColumn[] {
            this.InBOMGroupID0,
            this.BOMGroupID1,
            this.BOMGroupName2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5});
            this.dtBase_BOMGroup.TableName = "Base_BOMGroup";
            // 
            // InBOMGroupID0
            // 
            this.InBOMGroupID0.ColumnName = "InBOMGroupID";
            this.InBOMGroupID0.DataType = typeof(int);
            // 
            // BOMGroupID1
            // 
            this.BOMGroupID1.ColumnName = "BOMGroupID";
            this.BOMGroupID1.MaxLength = 30;
            // 
            // BOMGroupName2
            // 
            this.BOMGroupName2.ColumnName = "BOMGroupName";
            this.BOMGroupName2.MaxLength = 30;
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
            this.Remark5.MaxLength = 100;
            // 
            // bsBase_BOMGroup
            // 
            this.bsBase_BOMGroup.DataMember = "Base_BOMGroup";
            this.bsBase_BOMGroup.DataSource = this.dsBase_BOMGroup;
            // 
            // xfLblBOMGroupID
            // 
            this.xfLblBOMGroupID.Location = new System.Drawing.Point(19, 16);
            this.xfLblBOMGroupID.Name = "xfLblBOMGroupID";
            this.xfLblBOMGroupID.Size = new System.Drawing.Size(74, 21);
            this.xfLblBOMGroupID.TabIndex = 2;
            this.xfLblBOMGroupID.Text = "BOM组别编号";
            this.xfLblBOMGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBOMGroupID
            // 
            this.xfTxtBoxBOMGroupID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBOMGroupID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_BOMGroup, "InBOMGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBOMGroupID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOMGroup, "BOMGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBOMGroupID.Location = new System.Drawing.Point(95, 16);
            this.xfTxtBoxBOMGroupID.MaxLength = 30;
            this.xfTxtBoxBOMGroupID.Name = "xfTxtBoxBOMGroupID";
            this.xfTxtBoxBOMGroupID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxBOMGroupID.TabIndex = 0;
            // 
            // xfLblBOMGroupName
            // 
            this.xfLblBOMGroupName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBOMGroupName.Location = new System.Drawing.Point(19, 46);
            this.xfLblBOMGroupName.Name = "xfLblBOMGroupName";
            this.xfLblBOMGroupName.Size = new System.Drawing.Size(74, 21);
            this.xfLblBOMGroupName.TabIndex = 3;
            this.xfLblBOMGroupName.Text = "BOM组别";
            this.xfLblBOMGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBOMGroupName
            // 
            this.xfTxtBoxBOMGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBOMGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOMGroup, "BOMGroupName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBOMGroupName.Location = new System.Drawing.Point(95, 46);
            this.xfTxtBoxBOMGroupName.MaxLength = 30;
            this.xfTxtBoxBOMGroupName.Name = "xfTxtBoxBOMGroupName";
            this.xfTxtBoxBOMGroupName.Size = new System.Drawing.Size(326, 21);
            this.xfTxtBoxBOMGroupName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(19, 119);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 4;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_BOMGroup, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(95, 119);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(131, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 2;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(232, 119);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(54, 21);
            this.xfLblDoBillDate.TabIndex = 5;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.CalendarMonthBackground = System.Drawing.Color.White;
            this.xfDatTimPicDoBillDate.CalendarTitleForeColor = System.Drawing.SystemColors.Control;
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_BOMGroup, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(292, 119);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(131, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(19, 75);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_BOMGroup, "Remark", true));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(95, 75);
            this.xfTxtBoxRemark.MaxLength = 100;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(326, 35);
            this.xfTxtBoxRemark.TabIndex = 2;
            this.xfTxtBoxRemark.TabStop = false;
            // 
            // Base_BOMGroupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_BOMGroupView";
            this.TabText = "BOM组别";
            this.Text = "BOM组别编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_BOMGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOMGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_BOMGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
