/*
 * Shows packaging records in a list grid filtered by two inputs: a packaging ID text box and a
 * packaging-layer drop-down. Init sets the object and function names ListStandard uses, runs the
 * base setup and loads rows. Loading fills dsList's first table through PackagingControl, then
 * makes that table the grid's ListDataSource. FilterData joins the search inputs with the caller's
 * condition, hands the result to the base class and reloads. New and Open point MainEdit at the
 * shared PackagingView instance before calling the base implementation.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;


namespace MELVIMEX.CK.View.View
{
    public partial class PackagingList : ListStandard
    {
        public PackagingList()
        {
            InitializeComponent();
        }

        #region BaseList 成员
        /// <summary>
        /// Hooked to the form's Load event in the designer code, so captions are applied once when
        /// the form loads.
        /// </summary>
        private void PackagingList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            TabText = this.Text;
            InObjectIDName = "InPackagingID";
            ObjectIDName = "PackagingID";
            MainObjectName = "Packaging";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FilterCondition = "";
            FunctionID = "PackagingList";
            // Runs after every name above is assigned, so the base setup sees these values.
            base.Init();

            LoadData();
            xfSplitContainer1.Panel1Collapsed = true;

        }

        public override void LoadData()
        {
            base.LoadData();
            // The same table object is refilled on every load; clearing it first keeps rows from
            // an earlier load out of the new result.
            this.dsList.Tables[0].Clear();
            // FilterCondition is read at call time, not captured in Init, so a later change
            // affects the next load.
            BaseInfo.View.Control.PackagingControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = this.dsList.Tables[0];
        }
        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns. Otherwise each name below must exist, because
            // a missing name gives no column and setting its property then fails.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["PackagingID"].HeaderText = "包装编号";
                xfDataGridView.Columns["Complete"].HeaderText = "完工状态";
                xfDataGridView.Columns["StartDate"].HeaderText = "开始时间";
                xfDataGridView.Columns["EndDate"].HeaderText = "结束时间";
                xfDataGridView.Columns["PackagingLayer"].HeaderText = "包装层次";
                xfDataGridView.Columns["L12"].HeaderText = "第一二层包装比例";
                xfDataGridView.Columns["L23"].HeaderText = "第二三层包装比例";
                xfDataGridView.Columns["L34"].HeaderText = "第三四层包装比例";
                xfDataGridView.Columns["L45"].HeaderText = "第四五层包装比例";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["CQUser"].Visible = false;
                xfDataGridView.Columns["CQUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // These two columns are hidden only after the shared column styling calls, while
                // CQUser is hidden before them.
                xfDataGridView.Columns["InPackagingID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void New(int inObjectIDValue)
        {
            // The as-cast yields null rather than throwing if Instance is not an IViewEdit.
            // MainEdit is set before base.New so the base call uses this editor.
            this.MainEdit = PackagingView.Instance as IViewEdit;
            base.New(inObjectIDValue);

        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = PackagingView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// The base class handles its part first, then PackagingControl removes the records. The
        /// list is not reloaded here.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            //删除数据
            BaseInfo.View.Control.PackagingControl.DeleteBill(deleteBills);

        }

        public override void FilterData(string filter)
        {
            // The search-box conditions come first and the caller's filter is appended after them.
            // LoadData then refreshes the grid.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Doubles single quotes so typed text stays inside its SQL literal. Each added condition
        /// ends with " and " so the caller's part can follow. For example, ID A'1 with layer 第1_2级
        /// gives " PackagingID like '%A''1%'  and  PackagingLayer='第1_2级' and ". With both inputs
        /// empty, it returns an empty string.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // The ID is matched as a substring, wrapped in % on both sides, so a partial ID finds
            // every record containing it.
            if (xfTxtBoxPackagingID.Text != null && !xfTxtBoxPackagingID.Text.ToString().Equals(""))
            {
                filter += string.Format(" PackagingID like '%{0}%' ",xfTxtBoxPackagingID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // The combo box is DropDownList with "--请选择--" as its first item. If that placeholder
            // is selected, no PackagingLayer condition is added.
            if (xfComboBoxPackagingLayer.Text != null && !xfComboBoxPackagingLayer.Text.ToString().Equals("") && !xfComboBoxPackagingLayer.Text.ToString().Equals("--请选择--"))
            {
                filter += string.Format(" PackagingLayer='{0}'", xfComboBoxPackagingLayer.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            return filter;

        }
        #endregion
    }
}
