/*
 * Edits one work team and its members, with both tables held in one DataSet. The DataSet is bound
 * through two BindingSources: the header controls show the team row, and the grid shows the member
 * rows. Init connects the form to its controller and gives the base form and the grid the table
 * and key names. It then binds the grid and sets up its columns. Lookup dialogs fill the leader,
 * the company and new member rows, and picking a leader also sets the company. Before a save, the
 * team name, leader and company are checked, pending edits are committed and blank member rows are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.PMS.Logic;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// Edit form for one work team (SC_TeamsGroups) and its member rows (SC_TeamsGroupsDtl), both
    /// held in dsSC_TeamsGroups. Only one instance is kept at a time, reached through Instance.
    /// </summary>
    public class SC_TeamsGroupsView : EditBaseForm
    {
        #region 私有变量定义
        /// <summary>
        /// Public so the base form and the grid can share it: Init hands this same DataSet to both
        /// as ObjectDataSet.
        /// </summary>
        public System.Data.DataSet dsSC_TeamsGroups;
        /// <summary>
        /// Its TableName "SC_TeamsGroups" is the DataMember of bsSC_TeamsGroups and the
        /// MainObjectName set in Init, so all three must change together.
        /// </summary>
        private System.Data.DataTable dtSC_TeamsGroups;
        private System.Data.DataColumn InTeamsGroupsID0;
        private System.Data.DataColumn TeamsGroupsID1;
        private System.Data.DataColumn TeamsGroupName2;
        private System.Data.DataColumn Charger3;
        private System.Data.DataColumn InTeamsTimesID4;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private System.Data.DataColumn Remark7;
        /// <summary>
        /// Its TableName "SC_TeamsGroupsDtl" must match bsSC_TeamsGroupsDtl.DataMember and the
        /// SubObjectName that Init builds as MainObjectName + "Dtl".
        /// </summary>
        private System.Data.DataTable dtSC_TeamsGroupsDtl;
        private System.Data.DataColumn SysNo8;
        private System.Data.DataColumn InTeamsGroupsID9;
        private System.Data.DataColumn InWorkPostID10;
        private System.Data.DataColumn InUserID11;
        /// <summary>
        /// Every header control binds to the current row of this source, and EndEdit commits that
        /// row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSC_TeamsGroups;
        private System.Windows.Forms.BindingSource bsSC_TeamsGroupsDtl;
        private XFLable xfLblTeamsGroupsID;
        private XFTextBox xfTxtBoxTeamsGroupsID;
        private XFLable xfLblTeamsGroupName;
        private XFTextBox xfTxtBoxTeamsGroupName;
        private XFLable xfLblCharger;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCharger;
        private XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFDataGridView xfdgSC_TeamsGroupsDtl;
        private System.Data.DataColumn Charger03;
        private System.Data.DataColumn DoBillUser05;
        private System.Data.DataColumn DoBillDate;
        private System.Data.DataColumn Remark07;
        private System.Data.DataColumn UserName04;
        /// <summary>
        /// Holds the "Dr" column with a default of 0, so member rows created by NewRow get 0
        /// without setting it; SetColumnCaption hides it.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        /// <summary>
        /// Integer company key of the team row, bound to the company lookup's Key.
        /// </summary>
        private System.Data.DataColumn InComID;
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
            // components owns the binding sources and the controls built with it, so disposing it
            // releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSC_TeamsGroups = new System.Data.DataSet();
            this.dtSC_TeamsGroups = new System.Data.DataTable();
            this.InTeamsGroupsID0 = new System.Data.DataColumn();
            this.TeamsGroupsID1 = new System.Data.DataColumn();
            this.TeamsGroupName2 = new System.Data.DataColumn();
            this.Charger03 = new System.Data.DataColumn();
            this.DoBillUser05 = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Remark07 = new System.Data.DataColumn();
            this.dtSC_TeamsGroupsDtl = new System.Data.DataTable();
            this.SysNo8 = new System.Data.DataColumn();
            this.InTeamsGroupsID9 = new System.Data.DataColumn();
            this.InWorkPostID10 = new System.Data.DataColumn();
            this.InUserID11 = new System.Data.DataColumn();
            this.UserName04 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InTeamsTimesID4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark7 = new System.Data.DataColumn();
            this.bsSC_TeamsGroups = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_TeamsGroupsDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTeamsGroupName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTeamsGroupName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgSC_TeamsGroupsDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.InComID = new System.Data.DataColumn();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_TeamsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TeamsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TeamsGroupsDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TeamsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TeamsGroupsDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_TeamsGroupsDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfdgSC_TeamsGroupsDtl);
            this.pnlBaseInfo.Controls.Add(this.xfLblTeamsGroupsID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTeamsGroupsID);
            this.pnlBaseInfo.Controls.Add(this.xfLblTeamsGroupName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTeamsGroupName);
            this.pnlBaseInfo.Controls.Add(this.xfLblCharger);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnCharger);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(572, 371);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnCharger, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCharger, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTeamsGroupName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTeamsGroupName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTeamsGroupsID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTeamsGroupsID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgSC_TeamsGroupsDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInCompanyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
            // 
            // dsSC_TeamsGroups
            // 
            this.dsSC_TeamsGroups.DataSetName = "dsSC_TeamsGroups";
            this.dsSC_TeamsGroups.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_TeamsGroups,
            this.dtSC_TeamsGroupsDtl});
            // 
            // dtSC_TeamsGroups
            // 
            this.dtSC_TeamsGroups.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTeamsGroupsID0,
            this.TeamsGroupsID1,
            this.TeamsGroupName2,
            this.Charger03,
            this.DoBillUser05,
            this.DoBillDate,
            this.Remark07,
            this.InComID});
            this.dtSC_TeamsGroups.TableName = "SC_TeamsGroups";
            // 
            // InTeamsGroupsID0
            // 
            this.InTeamsGroupsID0.ColumnName = "InTeamsGroupsID";
            this.InTeamsGroupsID0.DataType = typeof(int);
            // 
            // TeamsGroupsID1
            // 
            this.TeamsGroupsID1.ColumnName = "TeamsGroupsID";
            this.TeamsGroupsID1.MaxLength = 30;
            // 
            // TeamsGroupName2
            // 
            this.TeamsGroupName2.ColumnName = "TeamsGroupName";
            this.TeamsGroupName2.MaxLength = 30;
            // 
            // Charger03
            // 
            this.Charger03.ColumnName = "Charger";
            // 
            // DoBillUser05
            // 
            this.DoBillUser05.ColumnName = "DoBillUser";
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            // 
            // Remark07
            // 
            this.Remark07.ColumnName = "Remark";
            // 
            // dtSC_TeamsGroupsDtl
            // 
            this.dtSC_TeamsGroupsDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo8,
            this.InTeamsGroupsID9,
            this.InWorkPostID10,
            this.InUserID11,
            this.UserName04,
            this.dataColumn1});
            this.dtSC_TeamsGroupsDtl.TableName = "SC_TeamsGroupsDtl";
            // 
            // SysNo8
            // 
            this.SysNo8.ColumnName = "SysNo";
            this.SysNo8.DataType = typeof(int);
            // 
            // InTeamsGroupsID9
            // 
            this.InTeamsGroupsID9.ColumnName = "InTeamsGroupsID";
            this.InTeamsGroupsID9.DataType = typeof(int);
            // 
            // InWorkPostID10
            // 
            this.InWorkPostID10.ColumnName = "InWorkPostID";
            this.InWorkPostID10.DataType = typeof(int);
            // 
            // InUserID11
            // 
            this.InUserID11.ColumnName = "InUserID";
            this.InUserID11.DataType = typeof(int);
            // 
            // UserName04
            // 
            this.UserName04.ColumnName = "UserName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn1.DefaultValue = 0;
            // 
            // InTeamsTimesID4
            // 
            this.InTeamsTimesID4.ColumnName = "InTeamsTimesID";
            this.InTeamsTimesID4.DataType = typeof(int);
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            this.DoBillUser5.DataType = typeof(int);
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            this.Remark7.MaxLength = 100;
            // 
            // bsSC_TeamsGroups
            // 
            this.bsSC_TeamsGroups.DataMember = "SC_TeamsGroups";
            this.bsSC_TeamsGroups.DataSource = this.dsSC_TeamsGroups;
            // 
            // bsSC_TeamsGroupsDtl
            // 
            this.bsSC_TeamsGroupsDtl.DataMember = "SC_TeamsGroupsDtl";
            this.bsSC_TeamsGroupsDtl.DataSource = this.dsSC_TeamsGroups;
            // 
            // xfLblTeamsGroupsID
            // 
            this.xfLblTeamsGroupsID.Location = new System.Drawing.Point(5, 8);
            this.xfLblTeamsGroupsID.Name = "xfLblTeamsGroupsID";
            this.xfLblTeamsGroupsID.Size = new System.Drawing.Size(74, 21);
            this.xfLblTeamsGroupsID.TabIndex = 0;
            this.xfLblTeamsGroupsID.Text = "班组编号";
            this.xfLblTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTeamsGroupsID
            // 
            this.xfTxtBoxTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTeamsGroupsID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_TeamsGroups, "InTeamsGroupsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTeamsGroupsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TeamsGroups, "TeamsGroupsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTeamsGroupsID.Location = new System.Drawing.Point(85, 8);
            this.xfTxtBoxTeamsGroupsID.MaxLength = 30;
            this.xfTxtBoxTeamsGroupsID.Name = "xfTxtBoxTeamsGroupsID";
            this.xfTxtBoxTeamsGroupsID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTeamsGroupsID.TabIndex = 0;
            // 
            // xfLblTeamsGroupName
            // 
            this.xfLblTeamsGroupName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTeamsGroupName.Location = new System.Drawing.Point(265, 8);
            this.xfLblTeamsGroupName.Name = "xfLblTeamsGroupName";
            this.xfLblTeamsGroupName.Size = new System.Drawing.Size(74, 21);
            this.xfLblTeamsGroupName.TabIndex = 1;
            this.xfLblTeamsGroupName.Text = "班组名称";
            this.xfLblTeamsGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTeamsGroupName
            // 
            this.xfTxtBoxTeamsGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTeamsGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TeamsGroups, "TeamsGroupName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTeamsGroupName.Location = new System.Drawing.Point(345, 8);
            this.xfTxtBoxTeamsGroupName.MaxLength = 30;
            this.xfTxtBoxTeamsGroupName.Name = "xfTxtBoxTeamsGroupName";
            this.xfTxtBoxTeamsGroupName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTeamsGroupName.TabIndex = 1;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCharger.Location = new System.Drawing.Point(5, 34);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(74, 21);
            this.xfLblCharger.TabIndex = 2;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCharger
            // 
            this.xfTxtBtnCharger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCharger.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TeamsGroups, "Charger", true));
            this.xfTxtBtnCharger.FunctionName = "Base_UserView";
            this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCharger.InObjectIDName = "InUserID";
            this.xfTxtBtnCharger.IsMaxShow = true;
            this.xfTxtBtnCharger.Key = 0;
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(85, 34);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnCharger.TabIndex = 2;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            this.xfTxtBtnCharger.ButtonClick += new System.EventHandler(this.xfTxtBtnCharger_ButtonClick);
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(5, 341);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 4;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TeamsGroups, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(85, 341);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 4;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(265, 341);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 5;
            this.xfLblDoBillDate.Text = "制单时间";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_TeamsGroups, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(345, 341);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 5;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(5, 61);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_TeamsGroups, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(85, 61);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(414, 36);
            this.xfMulTxtBoxRemark.TabIndex = 6;
            // 
            // xfdgSC_TeamsGroupsDtl
            // 
            this.xfdgSC_TeamsGroupsDtl.AllowUserToDeleteRows = false;
            this.xfdgSC_TeamsGroupsDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSC_TeamsGroupsDtl.CellClickColumnName = "UserName";
            this.xfdgSC_TeamsGroupsDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_TeamsGroupsDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_TeamsGroupsDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSC_TeamsGroupsDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_TeamsGroupsDtl.DefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgSC_TeamsGroupsDtl.EnableHeadersVisualStyles = false;
            this.xfdgSC_TeamsGroupsDtl.FormName = "";
            this.xfdgSC_TeamsGroupsDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSC_TeamsGroupsDtl.InObjectIDName = "";
            this.xfdgSC_TeamsGroupsDtl.IsOpenGoods = true;
            this.xfdgSC_TeamsGroupsDtl.Location = new System.Drawing.Point(12, 103);
            this.xfdgSC_TeamsGroupsDtl.MainObjectName = "";
            this.xfdgSC_TeamsGroupsDtl.ModelName = "";
            this.xfdgSC_TeamsGroupsDtl.ModoleDGName = "";
            this.xfdgSC_TeamsGroupsDtl.Name = "xfdgSC_TeamsGroupsDtl";
            this.xfdgSC_TeamsGroupsDtl.ObjectDataSet = null;
            this.xfdgSC_TeamsGroupsDtl.OwnerForm = null;
            this.xfdgSC_TeamsGroupsDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_TeamsGroupsDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgSC_TeamsGroupsDtl.RowTemplate.Height = 23;
            this.xfdgSC_TeamsGroupsDtl.Size = new System.Drawing.Size(548, 232);
            this.xfdgSC_TeamsGroupsDtl.StatisticsTypeName = "";
            this.xfdgSC_TeamsGroupsDtl.SubInIDName = "";
            this.xfdgSC_TeamsGroupsDtl.SubObjectName = "";
            this.xfdgSC_TeamsGroupsDtl.TabIndex = 7;
            this.xfdgSC_TeamsGroupsDtl.UCBillDefItems = null;
            this.xfdgSC_TeamsGroupsDtl.UCBillQtyMoney = null;
            this.xfdgSC_TeamsGroupsDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSC_TeamsGroupsDtl.CellButtonClick += new System.EventHandler(this.xfdgSC_TeamsGroupsDtl_CellButtonClick);
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_TeamsGroups, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(345, 35);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 75;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(281, 36);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(60, 19);
            this.xfLblInCompanyID.TabIndex = 76;
            this.xfLblInCompanyID.Text = "所属公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // SC_TeamsGroupsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 396);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_TeamsGroupsView";
            this.TabText = "班组资料";
            this.Text = "班组资料编辑";
            this.Load += new System.EventHandler(this.SC_TeamsGroupsView_Load);
            this.Activated += new System.EventHandler(this.SC_TeamsGroupsView_Activated);
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_TeamsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TeamsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_TeamsGroupsDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TeamsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_TeamsGroupsDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_TeamsGroupsDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 窗体构造函数
        /// <summary>
        /// 窗体初始化。
        /// </summary>
        public SC_TeamsGroupsView()
        {
            // Must come first: the grid set on the next lines only exists once InitializeComponent
            // has run.
            InitializeComponent();
            // Registers the instance built here as the shared one, so Instance returns this form
            // until it is disposed.
            _BaseForm = this;   
            // The designer turns row deletion off; it is turned back on here so members can be
            // removed from the grid.
            xfdgSC_TeamsGroupsDtl.AllowUserToDeleteRows = true;
        }
        #endregion

        #region 窗体静态变量
        /// <summary>
        /// Shared by all callers of Instance; every constructor call overwrites it, so the most
        /// recently built form becomes the shared one.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// 获取唯一实例。
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed form is replaced by a new
                // one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // The constructor already stores itself in _BaseForm, so this assignment
                    // stores the same object again.
                    _BaseForm = new SC_TeamsGroupsView();
                }
                return _BaseForm;
            }
            // Setting null makes the next get build a fresh form.
            set { _BaseForm = value; }
        }
        #endregion

        #region 窗体属性
        /// <summary>
        /// Created in Init; null until Init has run.
        /// </summary>
        MELVIMEX.PMS.View.Control.SC_TeamsGroupsControl _SC_TeamsGroupsControl;
        #endregion

        #region 窗体事件

        /// <summary>
        /// Does nothing; grid setup happens in Init through SetColumnCaption.
        /// </summary>
        private void SC_TeamsGroupsView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every name looked up here must be a grid column; the name indexer returns null for an
        /// unknown name, and setting a property on that null throws.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfdgSC_TeamsGroupsDtl.Columns.Count > 0)
            {
                // SysNo, InTeamsGroupsID, InUserID and Dr are internal keys or flags and stay
                // hidden. Only the name and the work post are shown.
                xfdgSC_TeamsGroupsDtl.Columns["SysNo"].Visible = false;
                xfdgSC_TeamsGroupsDtl.Columns["InTeamsGroupsID"].Visible = false;
                xfdgSC_TeamsGroupsDtl.Columns["SysNo"].Width = 5;
                xfdgSC_TeamsGroupsDtl.Columns["InUserID"].Visible = false;

                xfdgSC_TeamsGroupsDtl.Columns["UserName"].HeaderText = "员工";
                xfdgSC_TeamsGroupsDtl.Columns["Dr"].Visible = false;
                // The member name is only set through the lookup dialog, which also fills
                // InUserID. Typing here would leave the two out of step.
                xfdgSC_TeamsGroupsDtl.Columns["UserName"].ReadOnly = true;

                // Swaps the InWorkPostID column for a combo box listing work post names. This
                // needs the grid's columns to exist already.
                SetInWorkPostID();

                // Fill stretches the visible columns, employee and work post, across the grid
                // width.
                xfdgSC_TeamsGroupsDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void SC_TeamsGroupsView_Activated(object sender, EventArgs e)
        {
            // The guard skips the work while the grid has no columns yet.
            if (xfdgSC_TeamsGroupsDtl.Columns.Count > 0)
            {
                // SysNo is hidden again on every activation so it does not come back into view.
                xfdgSC_TeamsGroupsDtl.Columns["SysNo"].Visible = false;
            }
        }

        /// <summary>
        /// Reads every work post through GetAllBill on each call and hands the table to
        /// SetDataGridViewColumn with the names InWorkPostID and WorkPostName. The combo list is
        /// only as current as the last call.
        /// </summary>
        private void SetInWorkPostID()
        {
            SC_WorkPostManager bllSC_WorkPostManager = new SC_WorkPostManager();
            System.Data.DataTable dtWorkpost = bllSC_WorkPostManager.GetAllBill();
            SetDataGridViewColumn.SetDataGridViewComboBoxColumn(xfdgSC_TeamsGroupsDtl, dtWorkpost, "InWorkPostID", "WorkPostName", "InWorkPostID", "工序岗位");
        }
        #endregion

        #region 窗体事件函数定义
        /// <summary>
        /// 初始化窗体。
        /// 必须的接口实现。调用窗体的业务类初始化各个控件的数据。
        /// </summary>
        public override void Init()
        {
            // The tab then shows the form's Text instead of the shorter TabText from the designer.
            base.TabText = this.Text;
            base.Init();

            //构造自己对象POSS.PMS.View.Control.SC_TeamsGroupsControl,并传递到PMS中将窗体实例化到对象中去
            _SC_TeamsGroupsControl = new MELVIMEX.PMS.View.Control.SC_TeamsGroupsControl(this as MELVIMEX.UI.Win.Common.IViewEdit);
            //实例化成功，将其传递到当前窗体这一层，生成窗体对象
            base.ViewControl = _SC_TeamsGroupsControl as MELVIMEX.UI.Win.Common.IViewControl;
            // Header table name, as given in dtSC_TeamsGroups.TableName.
            base.MainObjectName = "SC_TeamsGroups";
            base.ObjectIDName = "TeamsGroupsID";
            // InTeamsGroupsID is a column in both tables, which is what ties member rows to their
            // team row.
            base.InObjectIDName = "InTeamsGroupsID";

            base.ObjectDataSet = dsSC_TeamsGroups;

            //将数据集绑定到相应的子窗体DataGringViewer中
            xfdgSC_TeamsGroupsDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgSC_TeamsGroupsDtl.MainObjectName = base.MainObjectName;
            xfdgSC_TeamsGroupsDtl.InObjectIDName = base.InObjectIDName;
            xfdgSC_TeamsGroupsDtl.SubObjectName = base.MainObjectName + "Dtl";
            // SysNo is the per-row key of the member table, filled for each added member in
            // _Base_UserCopyDialog_SelectedDataCompleteUser.
            xfdgSC_TeamsGroupsDtl.SubInIDName = "SysNo";
            xfdgSC_TeamsGroupsDtl.FormName = this.Name;
            // The source points at the member table itself rather than at a relation, so the grid
            // lists every row in dtSC_TeamsGroupsDtl.
            xfdgSC_TeamsGroupsDtl.DataSource = bsSC_TeamsGroupsDtl;

            // Must run after DataSource is assigned above. Before that the grid has no columns and
            // the method does nothing.
            SetColumnCaption();

            // Shows the base form's copy toolbar button on this form.
            this.tsBtn_Copy.Visible = true;
        }

        /// <summary>
        /// 结束窗体初始化。
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 结束编辑。
        /// 非必需的接口实现。主要用于对象的绑定数据源的结束编辑。
        /// </summary>
        public override void EndEdit()
        {
            // The base runs first. The current header row's DataRowView is then ended, so values
            // typed into bound controls reach its DataRow.
            base.EndEdit();

            // Current is null when the binding source has no row.
            if (bsSC_TeamsGroups.Current != null)
            {
                (bsSC_TeamsGroups.Current as System.Data.DataRowView).EndEdit();
            }
        }


        /// <summary>
        /// 前置工具栏按钮执行。
        /// 非必需的接口实现。可用于工具栏设置按钮的前置检验,在未执行前调用。如“保存”检查“编码”是否为空。
        /// 非必需的接口实现。重写方法，可用于工具栏设置按钮的前置检验,在未执行前调用。如“保存”检查“编码”是否为空。
        /// </summary>
        /// <param name="commandName">工具栏Tag判断名：NEW,EDIT.</param>
        /// <returns>返回true在执行工具栏后续动作，否则取消后动动作。</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // String.Equals is case-sensitive, so only "SAVE" is checked; any other command
            // returns true without checks.
            bool isSuccess = true;

            // The checks run in this order and stop at the first failure, so only one message is
            // shown.
            if (commandName.Equals("SAVE"))
            {
                // Only an empty name is rejected: a name of spaces passes here, while the leader
                // and company checks below do trim.
                if (QConvert.ToString(xfTxtBoxTeamsGroupName.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【班组】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                // Key 0 means nothing was picked. An empty text is also rejected, so the name must
                // have resolved too.
                if (xfTxtBtnCharger.Key == 0 || xfTxtBtnCharger.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【负责人】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                // Checked even though picking a leader fills the company. A leader whose
                // InCompanyID converts to 0 still blocks the save until a company is chosen.
                if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【所属公司】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                // Pending cell edits are committed first. Otherwise the last typed or picked value
                // would not be seen by the blank-row removal or by the save.
                xfdgSC_TeamsGroupsDtl.EndEdit(); // the work post picked in the grid, still in its box
                // Committing the member source before the header source ensures both hold the
                // grid's latest values before rows are removed.
                if (bsSC_TeamsGroupsDtl != null) bsSC_TeamsGroupsDtl.EndEdit();
                if (bsSC_TeamsGroups != null) bsSC_TeamsGroups.EndEdit();
                // Drops grid rows with no InUserID, such as a blank row the user started, so they
                // are not saved as members.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSC_TeamsGroupsDtl, "InUserID");
            }

            // True for any command other than SAVE, and for a SAVE that passes all three checks.
            return isSuccess;
        }

        private void xfTxtBtnCharger_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is built on each click and the handler is attached to it, so handlers
            // do not pile up on one dialog.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog Base_UserCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            // Single select, so the handler only needs rowCopy[0].
            Base_UserCopyDialog.IsCanMultiSelect = false;
            Base_UserCopyDialog.Init();

            Base_UserCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);

            Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // An empty or cancelled pick leaves the current leader and company as they were.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Example: if the picked row has InUserID 12 and InCompanyID 3, the leader Key becomes
            // 12 and the company Key becomes 3.
            xfTxtBtnCharger.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            // Picking a leader also sets the company to the leader's company, overwriting any
            // company chosen before.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }

        private void xfdgSC_TeamsGroupsDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Attaches a different handler from the leader lookup: picked users are added as
            // member rows instead of setting a key.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog Base_UserCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            // Multi-select is left on here, so several members can be added in one pick.
            Base_UserCopyDialog.Init();

            Base_UserCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataCompleteUser);

            Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataCompleteUser(System.Data.DataRow[] rowCopy)
        {
            // An empty array adds no rows. Only null is rejected up front.
            if (rowCopy == null)
                return;
            // Without a current row there is no work post to copy, so the whole pick is dropped
            // and no rows are added.
            if (xfdgSC_TeamsGroupsDtl.CurrentRow == null)
                return;
            // Every picked member gets the work post of the row the button was clicked in (found by
            // name: the swapped-in combo column need not stay third).
            int intWorkPost = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgSC_TeamsGroupsDtl.CurrentRow.Cells["InWorkPostID"].Value);
            foreach (System.Data.DataRow row in rowCopy)
            {
                // NewRow applies column defaults, so Dr is 0. InTeamsGroupsID is not set in this
                // loop.
                System.Data.DataRow newrow = dtSC_TeamsGroupsDtl.NewRow();
                // Every added member gets its own SysNo, requested once per row.
                newrow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("SC_TeamsGroupsDtl");
                newrow["InWorkPostID"] = intWorkPost;
                newrow["InUserID"] = row["InUserID"];
                newrow["UserName"] = row["UserName"];
                // Adding to the table shows the row in the grid through bsSC_TeamsGroupsDtl.
                dtSC_TeamsGroupsDtl.Rows.Add(newrow);
            }
            // The row whose button was clicked is often a blank placeholder without a user. It is
            // removed once the picked members are added.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSC_TeamsGroupsDtl, "InUserID");
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Same pattern as the leader lookup: a new dialog per click, with only the first
            // selected row used.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog dialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog();
            dialog.Init();
            dialog.IsCanMultiSelect = false;
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyForm_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void _Base_CompanyCopyForm_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // An empty or cancelled pick leaves the current company unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the company is set. Unlike the leader pick, this does not touch the leader.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }
        #endregion
    }
}
