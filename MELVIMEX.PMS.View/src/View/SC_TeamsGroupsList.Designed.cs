/*
 * Shows a searchable list of team-group records on a ListStandard form, with filter fields for
 * code, name and responsible person above the grid. Init sets the table, key and caption names
 * before base.Init, then loads data. LoadData clears the first table of dsList, fills it through
 * SC_TeamsGroupsControl.LoadData with the current FilterCondition, and hands it to the grid.
 * FilterData turns the filter fields into SQL-style conditions, puts them in front of the caller's
 * filter, and reloads. New and Open attach the SC_TeamsGroupsView instance as the edit form before
 * the base class acts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;

using MELVIMEX.BaseInfo.View;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

using MELVIMEX.PMS.Logic;
using MELVIMEX.PMS.View.Control;

using MELVIMEX.SolveZa;
namespace MELVIMEX.PMS.View.View{
	public class SC_TeamsGroupsList:ListStandard{
		#region 私有变量
		/// <summary>
		/// Holds dtList at index 0, which LoadData fills and binds, and dtSelect, whose only column
		/// is Charger.
		/// </summary>
		public System.Data.DataSet dsList;
		private System.Data.DataTable dtList;
		System.Windows.Forms.BindingSource bsList;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblTeamsGroupsID;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTeamsGroupsID;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblTeamsGroupName;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTeamsGroupName;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn Charger01;
		/// <summary>
		/// Its Key holds the chosen user's InUserID; GetFilter reads 0 as no person chosen.
		/// </summary>
		private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCharger;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region 构建及析够
		public SC_TeamsGroupsList() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Controls built with this.components are owned by that container, so disposing it
		/// releases them.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region 窗体设计
		/// <summary>
		/// Layout is suspended and the data objects are in BeginInit while properties are set, so
		/// each batch takes effect at its matching ResumeLayout or EndInit. Panel1 of
		/// xfSplitContainer2 holds the filter controls; FixedPanel keeps its 56-pixel height when
		/// the form resizes.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.dsList = new System.Data.DataSet();
			this.dtList = new System.Data.DataTable();
			this.dataTable1 = new System.Data.DataTable();
			this.Charger01 = new System.Data.DataColumn();
			this.xfLblTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblTeamsGroupName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxTeamsGroupName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.bsList = new System.Windows.Forms.BindingSource(this.components);
			this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
			this.xfSplitContainer1.Panel1.SuspendLayout();
			this.xfSplitContainer1.Panel2.SuspendLayout();
			this.xfSplitContainer1.SuspendLayout();
			this.xfSplitContainer2.Panel1.SuspendLayout();
			this.xfSplitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
			this.SuspendLayout();
			// 
			// xfSplitContainer1
			// 
			this.xfSplitContainer1.SplitterDistance = 150;
			// 
			// xfTreeView
			// 
			this.xfTreeView.Size = new System.Drawing.Size(150, 541);
			// 
			// xfSplitContainer2
			// 
			this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTeamsGroupsID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTeamsGroupsID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTeamsGroupName);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTeamsGroupName);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCharger);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCharger);
			this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
			this.xfSplitContainer2.SplitterDistance = 56;
			// 
			// dsList
			// 
			this.dsList.DataSetName = "dsList";
			this.dsList.Tables.AddRange(new System.Data.DataTable[] {
				this.dtList,
				this.dataTable1});
			// 
			// dtList
			// 
			this.dtList.TableName = "dtList";
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
				this.Charger01});
			this.dataTable1.TableName = "dtSelect";
			// 
			// Charger01
			// 
			this.Charger01.ColumnName = "Charger";
			// 
			// xfLblTeamsGroupsID
			// 
			this.xfLblTeamsGroupsID.Location = new System.Drawing.Point(38, 33);
			this.xfLblTeamsGroupsID.Name = "xfLblTeamsGroupsID";
			this.xfLblTeamsGroupsID.Size = new System.Drawing.Size(56, 19);
			this.xfLblTeamsGroupsID.TabIndex = 0;
			this.xfLblTeamsGroupsID.Text = "班组编号";
			this.xfLblTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxTeamsGroupsID
			// 
			this.xfTxtBoxTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBoxTeamsGroupsID.Location = new System.Drawing.Point(94, 32);
			this.xfTxtBoxTeamsGroupsID.MaxLength = 60;
			this.xfTxtBoxTeamsGroupsID.Name = "xfTxtBoxTeamsGroupsID";
			this.xfTxtBoxTeamsGroupsID.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBoxTeamsGroupsID.TabIndex = 0;
			// 
			// xfLblTeamsGroupName
			// 
			this.xfLblTeamsGroupName.Location = new System.Drawing.Point(295, 33);
			this.xfLblTeamsGroupName.Name = "xfLblTeamsGroupName";
			this.xfLblTeamsGroupName.Size = new System.Drawing.Size(56, 19);
			this.xfLblTeamsGroupName.TabIndex = 1;
			this.xfLblTeamsGroupName.Text = "班组名称";
			this.xfLblTeamsGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxTeamsGroupName
			// 
			this.xfTxtBoxTeamsGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBoxTeamsGroupName.Location = new System.Drawing.Point(356, 32);
			this.xfTxtBoxTeamsGroupName.MaxLength = 60;
			this.xfTxtBoxTeamsGroupName.Name = "xfTxtBoxTeamsGroupName";
			this.xfTxtBoxTeamsGroupName.Size = new System.Drawing.Size(164, 21);
			this.xfTxtBoxTeamsGroupName.TabIndex = 1;
			// 
			// xfLblCharger
			// 
			this.xfLblCharger.Location = new System.Drawing.Point(551, 33);
			this.xfLblCharger.Name = "xfLblCharger";
			this.xfLblCharger.Size = new System.Drawing.Size(50, 19);
			this.xfLblCharger.TabIndex = 2;
			this.xfLblCharger.Text = "负责人";
			this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// bsList
			// 
			this.bsList.DataMember = "dtList";
			this.bsList.DataSource = this.dsList;
			// 
			// xfTxtBtnCharger
			// 
			this.xfTxtBtnCharger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBtnCharger.BtnShow = true;
			this.xfTxtBtnCharger.FunctionName = "Base_UserView";
			this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnCharger.InObjectIDName = "InUserID";
			this.xfTxtBtnCharger.IsMaxShow = true;
			this.xfTxtBtnCharger.Key = 0;
			this.xfTxtBtnCharger.Location = new System.Drawing.Point(607, 32);
			this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
			this.xfTxtBtnCharger.ObjectIDName = "UserID";
			this.xfTxtBtnCharger.objectIDValue = null;
			this.xfTxtBtnCharger.ObjectName = "UserName";
			this.xfTxtBtnCharger.objectNameValue = null;
			this.xfTxtBtnCharger.Size = new System.Drawing.Size(161, 21);
			this.xfTxtBtnCharger.TabIndex = 70;
			this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
			// 
			// SC_TeamsGroupsList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Name = "SC_TeamsGroupsList";
			this.TabText = "班组资料管理";
			this.Text = "班组资料管理";
			this.Load += new System.EventHandler(this.SC_TeamsGroupsList_Load);
			this.xfSplitContainer1.Panel1.ResumeLayout(false);
			this.xfSplitContainer1.Panel2.ResumeLayout(false);
			this.xfSplitContainer1.ResumeLayout(false);
			this.xfSplitContainer2.Panel1.ResumeLayout(false);
			this.xfSplitContainer2.Panel1.PerformLayout();
			this.xfSplitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region 初始设置
		/// <summary>
		/// Captions are set on Load because the grid columns only exist once data is bound.
		/// </summary>
		private void SC_TeamsGroupsList_Load(object sender, System.EventArgs e) {
			SetColumnCaption();
		}
		
		/// <summary>
		/// ObjectIDName is the visible code column and InObjectIDName the internal key;
		/// TagColumName and ParentColumnName also use the internal key.
		/// </summary>
		public override void Init() {
			this.TabText = this.Text;
			this.InObjectIDName = "InTeamsGroupsID";
			this.ObjectIDName = "TeamsGroupsID";
			this.MainObjectName = "SC_TeamsGroups";
			this.TableOrViewName = "SC_TeamsGroups";
			this.TextColumnName = "TeamsGroupName";
			this.TagColumName = "InTeamsGroupsID";
			this.ParentColumnName = "InTeamsGroupsID";
			this.RootCaption = "班组";
			this.FunctionID = "SC_TeamsGroupsList";
			base.Init();
			
			// Data is loaded only after base.Init has applied the table and key names set above.
			LoadData();
		}
		#endregion
		#region 存取数据
		/// <summary>
		/// Tables[0] is dtList because it was added first to dsList.
		/// </summary>
		public override void LoadData() {
			base.LoadData();
			
			// Rows are cleared first so each reload replaces the list rather than appending to it.
			dsList.Tables[0].Clear();
			SC_TeamsGroupsControl.LoadData(this.FilterCondition, dsList);
			this.ListDataSource = dsList.Tables[0];
		}
		
		/// <summary>
		/// Headers are renamed by column name, the grid fills its width, the shared column and
		/// style setup runs, and then the internal id columns for the key, Charger and DoBillUser
		/// are hidden.
		/// </summary>
		private void SetColumnCaption() {
			// Captions can only be set once the grid has generated columns from the data; the
			// named columns must all exist or the indexer throws.
			if(xfDataGridView.Columns.Count>0){
			xfDataGridView.Columns["TeamsGroupsID"].HeaderText="班组编号";
			xfDataGridView.Columns["TeamsGroupName"].HeaderText="班组名称";
			xfDataGridView.Columns["ChargerName"].HeaderText="负责人";
			xfDataGridView.Columns["DoBillUserName"].HeaderText="制单人";
			xfDataGridView.Columns["DoBillDate"].HeaderText="制单时间";
			xfDataGridView.Columns["Remark"].HeaderText="备注";
			xfDataGridView.Columns["CompanyName"].HeaderText="公司";
			xfDataGridView.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
				SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
				xfDataGridView.SetDGColumnsStyle();
				xfDataGridView.Columns["InTeamsGroupsID"].Visible=false;
				xfDataGridView.Columns["Charger"].Visible=false;
			xfDataGridView.Columns["DoBillUser"].Visible=false;
			}
		}
		
		/// <summary>
		/// Unlike Init, this does not reset the names, so a reload keeps the configuration already
		/// in place.
		/// </summary>
		public override void InitForm() {
			base.InitForm();
			LoadData();
		}
		
		public override void New(int inObjectIDValue) {
			// The edit form must be assigned before base.New or base.Open uses it.
			this.MainEdit = SC_TeamsGroupsView.Instance as IViewEdit;base.New(inObjectIDValue);
		}
		
		public override void Open(int inObjectIDValue) {
			this.MainEdit = SC_TeamsGroupsView.Instance as IViewEdit;base.Open(inObjectIDValue);
		}
		
		
		public override void DeleteBill(System.Collections.ArrayList deleteBills) {
			// Base handling runs first, then the selected team records are removed.
			base.DeleteBill(deleteBills);
			SC_TeamsGroupsControl.DeleteBill(deleteBills);
		}
		
		/// <summary>
		/// Example: code "A1" and no other input give " TeamsGroupsID like '%A1%'  and " followed
		/// by the caller's filter.
		/// </summary>
		public override void FilterData(string filter) {
			// The form filter is placed before the caller's filter, relying on its trailing " and
			// " to join them; with no form input only the caller's filter is passed.
			base.FilterData(this.GetFilter() + filter);
			LoadData();
			
		}
		
		
		/// <summary>
		/// Conditions are added in a fixed order: code, then name, then responsible person. A name
		/// of O'K becomes " TeamsGroupName like '%O''K%' ".
		/// </summary>
		private string GetFilter() {
			string str   = "";
			if(this.xfTxtBoxTeamsGroupsID.Text != null && !this.xfTxtBoxTeamsGroupsID.Text.ToString().Equals("")) {
				// Single quotes are doubled so a typed quote stays inside the LIKE literal; the
				// value matches anywhere in the code.
				str = str + string.Format(" TeamsGroupsID like '%{0}%' ", this.xfTxtBoxTeamsGroupsID.Text.ToString().Replace("'", "''"));
				// After a condition str is always longer than one character, so " and " is always
				// appended and the returned filter ends with it when non-empty.
				if(str.Length > 1) {
					str = str + " and ";
				}
				
			}
			
			if(this.xfTxtBoxTeamsGroupName.Text != null && !this.xfTxtBoxTeamsGroupName.Text.ToString().Equals("")) {
				str = str + string.Format(" TeamsGroupName like '%{0}%' ", this.xfTxtBoxTeamsGroupName.Text.ToString().Replace("'", "''"));
				if(str.Length > 1) {
					str = str + " and ";
				}
				
			}
			
			// Key 0 means no responsible person is chosen, so the Charger condition is added only
			// after a pick; the key is formatted as a quoted string.
			if(this.xfTxtBtnCharger.Key != 0) {
				// For example, Key 15 becomes " Charger = '15' ".
				str = str + string.Format(" Charger = '{0}' ", this.xfTxtBtnCharger.Key);
				if(str.Length > 1) {
					str = str + " and ";
				}
				
			}
			
			return str;
		}
		#endregion
		
		//选择负责人
		private void xfTxtBtnCharger_ButtonClick(object sender, System.EventArgs e) {
			// Opens a modal single-select user picker; the handler attached below receives the
			// chosen rows.
			MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog userDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
			userDialog.IsCanMultiSelect = false;
			userDialog.Init();
			userDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
			userDialog.ShowDialog(); 
		}

		private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
		{
			// Only a null array is rejected; an empty array would fail at rowCopy[0]. Multi-select
			// is off, so the first row is the only pick.
			if (rowCopy == null )return;
			// The stored key is not applied to the list until FilterData next runs GetFilter.
			this.xfTxtBtnCharger.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
		}
	}
	
}
