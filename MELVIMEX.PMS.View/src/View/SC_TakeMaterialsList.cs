/*
 * Builds the list form for production material-take bills, a grid on a ListStandard base with
 * filter controls above it. Init configures the names the base works from, then loads data.
 * LoadData pulls rows through SC_TakeMaterialsControl into the first table of dsList, limited to
 * bill type 21. FilterData turns the status combo, bill number text box and the three lookup keys
 * into a condition string, then reloads. New and Open hand rows to SC_TakeMaterialsView. The two
 * lookup buttons open copy dialogs whose first selected row sets the lookup's Key.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.PMS.Logic;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.PMS.View.CopyDialog;

namespace MELVIMEX.PMS.View.View
{
	public partial class SC_TakeMaterialsList : ListStandard
	{

		public SC_TakeMaterialsList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Captions are set on Load rather than in the constructor, once the grid may have columns
		/// to rename.
		/// </summary>
		private void SC_TakeMaterialsList_Load(System.Object sender, System.EventArgs e)
		{
			this.SetColumnCaption();
		}

		/// <summary>
		/// The id, object and tree-column names are assigned before base.Init so the base sees
		/// them. Panel1 is collapsed again after loading, as the designer also does.
		/// </summary>
		public override void Init()
		{
			TabText = Text;
			InObjectIDName = "InTakeMaterialsID";
			ObjectIDName = "TakeMaterialsID";
			MainObjectName = "SC_TakeMaterials";
			TableOrViewName = "";
			TextColumnName = "BillTypeName";
			TagColumName = "InBillTypeID";
			ParentColumnName = "ParentBillTypeID";
			RootCaption = "单据类型";
			FunctionID = "SC_TakeMaterialsList";
			base.Init();
			LoadData();
			xfSplitContainer1.Panel1Collapsed = true;
		}

		private void SetColumnCaption()
		{
			// A grid with no columns yet is skipped entirely, so no caption or visibility is
			// touched.
			if (xfDataGridView.Columns.Count > 0)
			{
				xfDataGridView.Columns["TakeMaterialsID"].HeaderText = "单号";
				xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
				xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";
				xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
				xfDataGridView.Columns["GoodsName"].HeaderText = "加工货品";
				xfDataGridView.Columns["TeamsGroupName"].HeaderText = "班组";
				xfDataGridView.Columns["TeamsTimesName"].HeaderText = "班次";
				xfDataGridView.Columns["WorkShopName"].HeaderText = "车间";
				xfDataGridView.Columns["ProductLineName"].HeaderText = "生产线";
				xfDataGridView.Columns["TakeUserName"].HeaderText = "业务员";
				xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
				xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
				xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["TakeMaterialsDate"].HeaderText = "开单日期";
				xfDataGridView.Columns["DeptName"].HeaderText = "部门";
				xfDataGridView.Columns["Remark"].HeaderText = "备注";
				// The custom column definitions and the data style are applied after the captions
				// and before the id columns are hidden.
				SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
				//设置数据格式
				xfDataGridView.SetDGColumnsStyle();

				//隐藏列
				xfDataGridView.Columns["InTakeMaterialsID"].Visible = false;
				xfDataGridView.Columns["InBillTypeID"].Visible = false;
				xfDataGridView.Columns["InDeptID"].Visible = false;
				xfDataGridView.Columns["InManArrangerID"].Visible = false;
				xfDataGridView.Columns["InTeamsGroupsID"].Visible = false;
				xfDataGridView.Columns["InTeamsTimesID"].Visible = false;
				xfDataGridView.Columns["InWorkShopID"].Visible = false;
				xfDataGridView.Columns["InProductLineID"].Visible = false;
                xfDataGridView.Columns["TakeUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
			}
		}

		public override void InitForm()
		{
			base.InitForm();
			LoadData();
		}

		public override void LoadData()
		{
			base.LoadData();
			// Tables[0] is dtList, the first table added to dsList and the one bsList shows, so
			// earlier rows are cleared before the reload.
			dsList.Tables[0].Clear();
            // An empty condition becomes just the bill-type clause; otherwise the clause is joined
            // to the existing condition with "and".
            if (FilterCondition.Equals(""))
                FilterCondition = "  SC_TakeMaterials.inBillTypeID  =21";
            else
                FilterCondition += " and SC_TakeMaterials.inBillTypeID  = 21";
			SC_TakeMaterialsControl.LoadData(FilterCondition, dsList, base.InCossCompanyID);
			base.ListDataSource = dsList.Tables[0];
		}

		public override void New(int inObjectIDValue)
		{
			// MainEdit is set before the base call so the base New opens this bill's edit view.
			MainEdit = SC_TakeMaterialsView.Instance as IViewEdit;
			base.New(inObjectIDValue);
		}

        public override void Open(int inObjectIDValue)
        {
            MainEdit = SC_TakeMaterialsView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

		public override void DeleteBill(ArrayList deleteBills)
		{
			// The base handling runs first, then the control deletes the bills given in
			// deleteBills.
			base.DeleteBill(deleteBills);
			SC_TakeMaterialsControl.DeleteBill(deleteBills);
		}

		public override void FilterData(string filter)
		{
			// The form's own conditions come first and the caller's filter is appended after them,
			// then the list is reloaded.
			base.FilterData(GetFilter() + filter);
			LoadData();
		}

		private string GetFilter()
		{
			string filter = "";
            // Combo index 0 adds no status condition; any later index filters on its SelectedValue
            // as an integer.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" SC_TakeMaterials.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Each clause ends with " and ", so the next clause, or the filter that FilterData
                // appends, joins as a further condition.
                if (filter.Length > 1)
                    filter += " and ";
            }
			if (!(string.ReferenceEquals(xfTxtBoxTakeMaterialsID.Text, null)) && !xfTxtBoxTakeMaterialsID.Text.ToString().Equals(""))
			{
				// Single quotes are doubled so the typed text stays inside the LIKE literal, e.g.
				// O'K becomes O''K.
				filter += string.Format(" TakeMaterialsID like '%{0}%' ", xfTxtBoxTakeMaterialsID.Text.ToString().Replace("'", "''"));
				if (filter.Length > 1)
					filter += " and ";
			}
			// A Key of 0 means no choice was made, so each lookup adds its condition only when its
			// Key is non-zero.
			if (xfTxtBtnInManArrangerID.Key != 0)
			{
				filter += string.Format(" SC_TakeMaterials.InManArrangerID={0} ", xfTxtBtnInManArrangerID.Key);
				if (filter.Length > 1)
					filter += " and ";
			}
			if (xfTxtBtnInTeamsGroupsID.Key != 0)
			{
				filter += string.Format(" SC_TakeMaterials.InTeamsGroupsID={0}  ", xfTxtBtnInTeamsGroupsID.Key);
				if (filter.Length > 1)
					filter += " and ";
			}
			if (xfTxtBtnTakeUser.Key != 0)
			{
				filter += string.Format(" SC_TakeMaterials.TakeUser={0} ", xfTxtBtnTakeUser.Key);
				if (filter.Length > 1)
					filter += " and ";
			}
			return filter;
		}

        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, EventArgs e)
        {
            SC_ManArrangeCopyDialog dlg = new SC_ManArrangeCopyDialog();
            dlg.Init();
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ManArrangeCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }

        private void _SC_ManArrangeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null result, as when nothing is chosen, leaves the Key unchanged; otherwise only
            // the first row is read.
            if (rowCopy != null)
            {
                // The designer binds Key to dtSelect.InManArrangerID with OnPropertyChanged, so
                // setting it here also writes that column.
                xfTxtBtnInManArrangerID.Key = QConvert.ToInt32(rowCopy[0]["InManArrangerID"]);
            }
        }

        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            SC_TeamsGroupsCopyDialog dlg = new SC_TeamsGroupsCopyDialog();
            dlg.Init();
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }

        private void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Same rule as the arranger lookup: a null result leaves the Key unchanged and only
            // the first row's InTeamsGroupsID is taken.
            if (rowCopy != null)
            {
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }

	}
}
