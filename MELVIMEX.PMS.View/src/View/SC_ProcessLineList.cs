/*
 * Shows process-line records in a ListStandard list. Init hands the base class the table and
 * column names, then loads rows through SC_ProcessLineControl into the first table of dsList,
 * which becomes ListDataSource. New and Open set SC_ProcessLineView as the editor. FilterData puts
 * clauses built from the two search boxes in front of any caller filter and reloads.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using MELVIMEX.PMS.View.Control;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;


namespace MELVIMEX.PMS.View.View
{
    public partial class SC_ProcessLineList : ListStandard
    {
        public SC_ProcessLineList()
        {
            InitializeComponent();
        }

        private void SC_ProcessLineList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }


        public override void Init()
        {
            this.TabText = Text;
            this.InObjectIDName = "InProcessLineID";
            this.ObjectIDName = "ProcessLineID";
            this.MainObjectName = "SC_ProcessLine";
            this.TableOrViewName = "SC_ProcessLine";
            this.TextColumnName = "ProcessLineName";
            this.TagColumName = "InProcessLineID";
            this.ParentColumnName = "InProcessLineID";
            this.RootCaption = "工艺路线";
            this.FunctionID = "SC_ProcessLineList";
            // The names must be set before base.Init runs, and LoadData comes after it so it can
            // use them.
            base.Init();
            LoadData();
        }

        private void SetColumnCaption()
        {
            // Captions are applied only once the grid has columns. Each named column must exist,
            // because the grid's string indexer returns null for a missing name.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ProcessLineID"].HeaderText = "工艺路线编号";
                xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InProcessLineID"].Visible = false;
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
            // The table is emptied first so that rows from an earlier load don't pile up with the
            // new ones.
            dsList.Tables[0].Clear();
            SC_ProcessLineControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before base.New so the base opens the process-line editor.
            MainEdit = SC_ProcessLineView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = SC_ProcessLineView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base runs first, then SC_ProcessLineControl deletes the same list of bills.
            base.DeleteBill(deleteBills);
            SC_ProcessLineControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter's clauses come before the caller's filter, and LoadData then reloads using
            // FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string tStrRet = "";
           
            if (xfTxtBoxProcessLineID.Text != null && !xfTxtBoxProcessLineID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled. For example, ID text A'1 gives " ProcessLineID like
                // '%A''1%' " and then " and ".
                tStrRet += string.Format(" ProcessLineID like '%{0}%' ", xfTxtBoxProcessLineID.Text.ToString().Replace("'", "''"));
                if (tStrRet.Length > 1) tStrRet += " and ";
            }
            if (xfTxtBoxProcessLineName.Text != null && !xfTxtBoxProcessLineName.Text.ToString().Equals(""))
            {
                tStrRet += string.Format(" ProcessLineName like '%{0}%' ", xfTxtBoxProcessLineName.Text.ToString().Replace("'", "''"));
                if (tStrRet.Length > 1) tStrRet += " and ";
            }
            return tStrRet;
        }

        
    }
}
