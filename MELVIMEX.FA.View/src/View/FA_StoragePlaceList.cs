/*
 * Lists storage places in a grid bound to the designer's dsList, building on ListStandard. Init
 * sets the key, table, tree-text and parent-column names the base class works with, then loads
 * data. LoadData empties the first table of dsList and refills it through FA_StoragePlaceControl
 * with the base FilterCondition. FilterData puts conditions from the two search boxes in front of
 * the incoming filter, then reloads. New and Open set MainEdit to the FA_StoragePlaceView instance
 * before calling the base.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;


namespace MELVIMEX.FA.View.View
{
    public partial class FA_StoragePlaceList : ListStandard
    {
        public FA_StoragePlaceList()
        {
            InitializeComponent();
        }

        private void FA_StoragePlaceList_Load(object sender, System.EventArgs e)
        {
            // Captions are set when the form loads. The guard in SetColumnCaption skips everything
            // while the grid has no columns yet.
            SetColumnCaption();
        }

        public override void Init()
        {
            TabText = Text;
            // InStoragePlaceID and StoragePlaceID are also grid columns: SetColumnCaption hides
            // the first and gives the second a caption.
            InObjectIDName = "InStoragePlaceID";
            ObjectIDName = "StoragePlaceID";
            MainObjectName = "FA_StoragePlace";
            TableOrViewName = "FA_StoragePlace";
            TextColumnName = "StoragePlaceName";
            TagColumName = "InStoragePlaceID";
            ParentColumnName = "ParentStoragePlaceID";
            RootCaption = "存放地点";
            FunctionID = "FA_StoragePlaceList";
            base.Init();

            LoadData();
        }

        #region 设置DataGridView的标题  前台界面显示
        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {              
                xfDataGridView.Columns["StoragePlaceID"].HeaderText = "存放地点编号";
                xfDataGridView.Columns["StoragePlaceName"].HeaderText = "存放地点名称";                
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["CompanyName"].HeaderText = "所属公司";
                xfDataGridView.Columns["DeptName"].HeaderText = "所属部门";             
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // The internal ID columns for the place, user, department and company are hidden.
                // Their readable name columns stay visible with captions.
                xfDataGridView.Columns["InStoragePlaceID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
             
            }
        }
        #endregion

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Rows from the previous load are removed before the control refills the same table.
            dsList.Tables[0].Clear();
            FA_StoragePlaceControl.LoadData(FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The base New and Open calls receive the storage-place editor through MainEdit, so it
            // is assigned first.
            MainEdit = FA_StoragePlaceView.Instance as IViewEdit;
            base.New(inObjectIDValue);            
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_StoragePlaceView.Instance as IViewEdit;
            base.Open(inObjectIDValue);            
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base handling runs before the control deletes the selected bills.
            FA_StoragePlaceControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            //在过滤条件中加入此视图查询的是否语句
            base.FilterData(GetFilter() + filter);
            LoadData();            
        }

        #region --获取过滤条件
        private string GetFilter()
        {
            string filter = "";

            // A non-empty box adds a substring LIKE test, with single quotes doubled to keep the
            // text inside the literal. Each test ends with " and ", so the pending filter is
            // joined after it. For example, ID A'1 gives " StoragePlaceID like '%A''1%'  and ".
            // With both boxes empty the result is "".
            if (xfTxtBoxStoragePlaceID.Text != null && !xfTxtBoxStoragePlaceID.Text.ToString().Equals(""))
            {
                filter += string.Format(" StoragePlaceID like '%{0}%' ",
                    xfTxtBoxStoragePlaceID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxStoragePlaceName.Text != null && !xfTxtBoxStoragePlaceName.Text.ToString().Equals(""))
            {
                filter += string.Format(" StoragePlaceName like '%{0}%' ",
                    xfTxtBoxStoragePlaceName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }
        #endregion

    }
}
