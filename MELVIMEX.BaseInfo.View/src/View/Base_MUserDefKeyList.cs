/*
 * A list screen built on ListStandard that browses, filters, opens and deletes rows of the
 * Base_MUserDefKey table, which forms a tree through its ParentMUserDefKeyID column. Init gives
 * the base class its table and column names, then calls LoadData. LoadData clears the first table
 * of dsList, refills it through Base_MUserDefKeyControl using FilterCondition, and hands it to the
 * base as ListDataSource. FilterData puts the search-box conditions from GetFilter in front of the
 * given filter and then reloads. New and Open point MainEdit at the Base_MUserDefKeyView instance
 * before handing off to the base.
 */
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.View
{
	public class Base_MUserDefKeyList : ListStandard
	{
		/// <summary>
		/// Holds dtList (Tables[0], the grid rows) and dtSelect, whose single ParentMUserDefKeyID
		/// column is bound through bsSelect to the parent tree combo's Key.
		/// </summary>
		public DataSet dsList;

		private DataTable dtList;

		private BindingSource bsList;

		private XFLable xfLblMUserDefKeyID;

		private XFTextBox xfTxtBoxMUserDefKeyID;

		private XFLable xfLblMUserDefKeyName;

		private XFTextBox xfTxtBoxMUserDefKeyName;

		private XFLable xfLblParentMUserDefKeyID;

		private XFComboBoxTree xfComBoxTreParentMUserDefKeyID;

		private BindingSource bsSelect;

		private DataTable dataTable1;

		private DataColumn ParentMUserDefKeyID0;

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dsList = new System.Data.DataSet();
			this.dtList = new System.Data.DataTable();
			this.dataTable1 = new System.Data.DataTable();
			this.ParentMUserDefKeyID0 = new System.Data.DataColumn();
			this.xfLblMUserDefKeyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxMUserDefKeyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblMUserDefKeyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxMUserDefKeyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.bsList = new System.Windows.Forms.BindingSource(this.components);
			this.xfLblParentMUserDefKeyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfComBoxTreParentMUserDefKeyID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
			this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
			this.xfSplitContainer1.Panel1.SuspendLayout();
			this.xfSplitContainer1.Panel2.SuspendLayout();
			this.xfSplitContainer1.SuspendLayout();
			this.xfSplitContainer2.Panel1.SuspendLayout();
			this.xfSplitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSelect)).BeginInit();
			base.SuspendLayout();
			this.xfSplitContainer1.SplitterDistance = 131;
			this.xfTreeView.LineColor = System.Drawing.Color.Black;
			this.xfTreeView.Size = new System.Drawing.Size(131, 541);
			this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.xfSplitContainer2.IsSplitterFixed = true;
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMUserDefKeyID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMUserDefKeyID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentMUserDefKeyID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentMUserDefKeyID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMUserDefKeyName);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMUserDefKeyName);
			this.xfSplitContainer2.Size = new System.Drawing.Size(655, 541);
			this.xfSplitContainer2.SplitterDistance = 59;
			this.dsList.DataSetName = "dsList";
			this.dsList.Tables.AddRange(new System.Data.DataTable[]
			{
				this.dtList,
				this.dataTable1
			});
			this.dtList.TableName = "dtList";
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[]
			{
				this.ParentMUserDefKeyID0
			});
			this.dataTable1.TableName = "dtSelect";
			this.ParentMUserDefKeyID0.ColumnName = "ParentMUserDefKeyID";
			this.xfLblMUserDefKeyID.Location = new System.Drawing.Point(38, 35);
			this.xfLblMUserDefKeyID.Name = "xfLblMUserDefKeyID";
			this.xfLblMUserDefKeyID.Size = new System.Drawing.Size(55, 13);
			this.xfLblMUserDefKeyID.TabIndex = 1;
			this.xfLblMUserDefKeyID.Tag = "11";
			this.xfLblMUserDefKeyID.Text = "编号";
			this.xfLblMUserDefKeyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.xfTxtBoxMUserDefKeyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBoxMUserDefKeyID.Location = new System.Drawing.Point(94, 32);
			this.xfTxtBoxMUserDefKeyID.MaxLength = 60;
			this.xfTxtBoxMUserDefKeyID.Name = "xfTxtBoxMUserDefKeyID";
			this.xfTxtBoxMUserDefKeyID.Size = new System.Drawing.Size(166, 21);
			this.xfTxtBoxMUserDefKeyID.TabIndex = 0;
			this.xfTxtBoxMUserDefKeyID.TabStop = false;
			this.xfTxtBoxMUserDefKeyID.Tag = "11";
			this.xfLblMUserDefKeyName.Location = new System.Drawing.Point(318, 34);
			this.xfLblMUserDefKeyName.Name = "xfLblMUserDefKeyName";
			this.xfLblMUserDefKeyName.Size = new System.Drawing.Size(35, 16);
			this.xfLblMUserDefKeyName.TabIndex = 2;
			this.xfLblMUserDefKeyName.Tag = "11";
			this.xfLblMUserDefKeyName.Text = "名称";
			this.xfLblMUserDefKeyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.xfTxtBoxMUserDefKeyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfTxtBoxMUserDefKeyName.Location = new System.Drawing.Point(356, 32);
			this.xfTxtBoxMUserDefKeyName.MaxLength = 60;
			this.xfTxtBoxMUserDefKeyName.Name = "xfTxtBoxMUserDefKeyName";
			this.xfTxtBoxMUserDefKeyName.Size = new System.Drawing.Size(161, 21);
			this.xfTxtBoxMUserDefKeyName.TabIndex = 1;
			this.xfTxtBoxMUserDefKeyName.TabStop = false;
			this.xfTxtBoxMUserDefKeyName.Tag = "11";
			this.bsList.DataMember = "dtList";
			this.bsList.DataSource = this.dsList;
			this.xfLblParentMUserDefKeyID.Location = new System.Drawing.Point(567, 39);
			this.xfLblParentMUserDefKeyID.Name = "xfLblParentMUserDefKeyID";
			this.xfLblParentMUserDefKeyID.Size = new System.Drawing.Size(53, 16);
			this.xfLblParentMUserDefKeyID.TabIndex = 5;
			this.xfLblParentMUserDefKeyID.Tag = "11";
			this.xfLblParentMUserDefKeyID.Text = "所属上级";
			this.xfLblParentMUserDefKeyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.xfComBoxTreParentMUserDefKeyID.AcceptsReturn = false;
			this.xfComBoxTreParentMUserDefKeyID.AllowUserAdd = true;
			this.xfComBoxTreParentMUserDefKeyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.xfComBoxTreParentMUserDefKeyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "ParentMUserDefKeyID", true));
			this.xfComBoxTreParentMUserDefKeyID.Filter = "";
			this.xfComBoxTreParentMUserDefKeyID.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xfComBoxTreParentMUserDefKeyID.ForeColor = System.Drawing.Color.Black;
			this.xfComBoxTreParentMUserDefKeyID.HotColor = System.Drawing.Color.Blue;
			this.xfComBoxTreParentMUserDefKeyID.Imagelist = null;
			this.xfComBoxTreParentMUserDefKeyID.InObjectIDName = "InMUserDefKeyID";
			this.xfComBoxTreParentMUserDefKeyID.Key = 0;
			this.xfComBoxTreParentMUserDefKeyID.Location = new System.Drawing.Point(623, 34);
			this.xfComBoxTreParentMUserDefKeyID.Name = "xfComBoxTreParentMUserDefKeyID";
			this.xfComBoxTreParentMUserDefKeyID.ObjectIDName = "MUserDefKeyID";
			this.xfComBoxTreParentMUserDefKeyID.ObjectName = "MUserDefKeyName";
			this.xfComBoxTreParentMUserDefKeyID.ParentInObjectIDName = "ParentMUserDefKeyID";
			this.xfComBoxTreParentMUserDefKeyID.RootCaption = "业务扩展自定义";
			this.xfComBoxTreParentMUserDefKeyID.Size = new System.Drawing.Size(161, 22);
			this.xfComBoxTreParentMUserDefKeyID.TabIndex = 2;
			this.xfComBoxTreParentMUserDefKeyID.TableNameOrViewName = "Base_MUserDefKey";
			this.xfComBoxTreParentMUserDefKeyID.TabStop = false;
			this.xfComBoxTreParentMUserDefKeyID.Tag = "11";
			this.bsSelect.DataMember = "dtSelect";
			this.bsSelect.DataSource = this.dsList;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(792, 566);
			base.Name = "Base_MUserDefKeyList";
			this.TabText = "业务扩展自定义";
			this.Text = "业务扩展自定义";
			base.Load += new System.EventHandler(this.Base_MUserDefKeyList_Load);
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
			((System.ComponentModel.ISupportInitialize)(this.bsSelect)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public Base_MUserDefKeyList()
		{
			this.InitializeComponent();
		}

		private void Base_MUserDefKeyList_Load(object sender, EventArgs e)
		{
			this.SetColumnCaption();
		}

		private void SetColumnCaption()
		{
			// With no columns bound yet, captions and visibility are left untouched.
			if (this.xfDataGridView.Columns.Count > 0)
			{
				this.xfDataGridView.Columns["MUserDefKeyID"].HeaderText = "编号";
				this.xfDataGridView.Columns["MUserDefKeyName"].HeaderText = "名称";
				this.xfDataGridView.Columns["ParentMUserDefKeyName"].HeaderText = "所属上级";
				this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
				this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
				this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
				this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
				this.xfDataGridView.SetDGColumnsStyle();
				this.xfDataGridView.Columns["InMUserDefKeyID"].Visible = false;
				this.xfDataGridView.Columns["ParentMUserDefKeyID"].Visible = false;
				this.xfDataGridView.Columns["DoBillUser"].Visible = false;
			}
		}

		public override void Init()
		{
			this.TabText = base.Text;
			base.InObjectIDName = "InMUserDefKeyID";
			base.ObjectIDName = "MUserDefKeyID";
			base.MainObjectName = "Base_MUserDefKey";
			base.TableOrViewName = "Base_MUserDefKey";
			base.TextColumnName = "MUserDefKeyName";
			base.TagColumName = "InMUserDefKeyID";
			base.ParentColumnName = "ParentMUserDefKeyID";
			base.RootCaption = "业务扩展自定义";
			base.FunctionID = "Base_MUserDefKeyList";
			// All naming properties are assigned before base.Init() runs, and rows are loaded only
			// after it returns.
			base.Init();
			this.LoadData();
		}

		public override void LoadData()
		{
			base.LoadData();
			// Clearing first means the refill replaces the previous result instead of appending to
			// it.
			this.dsList.Tables[0].Clear();
			Base_MUserDefKeyControl.LoadData(this.FilterCondition, this.dsList);
			base.ListDataSource = this.dsList.Tables[0];
		}

		public override void InitForm()
		{
			base.InitForm();
			this.LoadData();
		}

		public override void New(int inObjectIDValue)
		{
			// MainEdit is reassigned on every call, so base.New always works against the
			// Base_MUserDefKeyView instance.
			base.MainEdit = (Base_MUserDefKeyView.Instance as IViewEdit);
			base.New(inObjectIDValue);
		}

		public override void Open(int inObjectIDValue)
		{
			base.MainEdit = (Base_MUserDefKeyView.Instance as IViewEdit);
			base.Open(inObjectIDValue);
		}

		public override void DeleteBill(ArrayList deleteBills)
		{
			base.DeleteBill(deleteBills);
			// The base handler runs first, then the control deletes the same list of bills.
			Base_MUserDefKeyControl.DeleteBill(deleteBills);
		}

		public override void FilterData(string filter)
		{
			// A non-empty GetFilter result ends in " and ", so the caller's filter becomes the
			// last term. For example, ID "A1" gives " MUserDefKeyID like '%A1%'  and " followed by
			// filter.
			base.FilterData(this.GetFilter() + filter);
			this.LoadData();
		}

		private string GetFilter()
		{
			string result = "";
			// Single quotes are doubled to keep the text inside the SQL literal, so O'K becomes
			// O''K.
			if (this.xfTxtBoxMUserDefKeyID.Text != null && !this.xfTxtBoxMUserDefKeyID.Text.ToString().Equals(""))
			{
				result += string.Format(" MUserDefKeyID like '%{0}%' ", this.xfTxtBoxMUserDefKeyID.Text.ToString().Replace("'", "''"));
				// After the Format call the result is never shorter than two characters, so every
				// added term is followed by " and ".
				if (result.Length > 1)
				{
					result += " and ";
				}
			}
			if (this.xfTxtBoxMUserDefKeyName.Text != null && !this.xfTxtBoxMUserDefKeyName.Text.ToString().Equals(""))
			{
				result += string.Format(" Base_MUserDefKey.MUserDefKeyName like '%{0}%' ", this.xfTxtBoxMUserDefKeyName.Text.ToString().Replace("'", "''"));
				if (result.Length > 1)
				{
					result += " and ";
				}
			}
			// Key 0 is the default set at design time and means no parent is chosen. The term
			// matches the combo's displayed Text against v_Base_MUserDefKey names, not its Key.
			if (this.xfComBoxTreParentMUserDefKeyID.Key != 0)
			{
				result += string.Format(" v_Base_MUserDefKey.MUserDefKeyName like '%{0}%' ", this.xfComBoxTreParentMUserDefKeyID.Text.ToString().Replace("'", "''"));
				if (result.Length > 1)
				{
					result += " and ";
				}
			}
			return result;
		}
	}
}
