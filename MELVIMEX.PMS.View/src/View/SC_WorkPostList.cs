/*
 * A work-post list form built on ListStandard. Init points the base at the SC_WorkOperation table
 * for its tree and loads data. LoadData refills the first table of dsList through
 * SC_WorkPostControl using the current FilterCondition, then binds it as the list source.
 * FilterData builds a clause from the post ID box, the post name box and the operation picker,
 * puts it in front of the caller's filter and reloads. The picker gets its Key from a
 * single-select operation dialog, and GetFilter reads that Key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_WorkPostList : ListStandard
    {
        public SC_WorkPostList()
        {
            InitializeComponent();  
        }
        
        private void SC_WorkPostList_Load(object sender, EventArgs e)
        {            
            // SetColumnCaption does nothing while the grid has no columns yet.
            SetColumnCaption();   
        }
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InWorkPostID";
            this.ObjectIDName = "WorkPostID";
            this.MainObjectName = "SC_WorkPost";
            this.TableOrViewName = "SC_WorkOperation";
            this.TextColumnName = "WorkOperationName";
            this.TagColumName = "InWorkOperationID";
            this.ParentColumnName = "InWorkOperationID";
            this.RootCaption = "工序";
            this.FunctionID = "SC_WorkPostList";        
           base.Init();

            // Data is loaded only after base.Init has applied the settings above.
            this.LoadData();
        }
        /// <summary>
        /// 设置列标题及列格式
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid has no columns until a data source has produced them, so nothing below runs
            // before that.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["WorkPostID"].HeaderText = "岗位编号";
                xfDataGridView.Columns["WorkPostName"].HeaderText = "岗位名称";
                xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // These key and user-ID columns are hidden after the shared column styling has
                // been applied.
                xfDataGridView.Columns["InWorkPostID"].Visible = false;
                xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so that a reload replaces the earlier rows instead of
            // adding to them.
            dsList.Tables[0].Clear();
            SC_WorkPostControl.LoadData(this.FilterCondition, dsList);
            // Tables[0] is dtList, the first table added to dsList, which bsList is also bound to.
            base.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New so that the base opens the work-post editor.
            base.MainEdit = SC_WorkPostView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = SC_WorkPostView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            SC_WorkPostControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter ends every clause it adds with " and ", so the caller's filter follows
            // straight after it. For example, ID text A1 gives " SC_WorkPost.WorkPostID like
            // '%A1%'  and " followed by the filter.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// 书写过滤语句
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
           
            // Single quotes are doubled so the text stays one SQL literal: a'b becomes a''b.
            if (this.xfTxtBoxWorkPostID.Text != null && !this.xfTxtBoxWorkPostID.Text.ToString().Equals(""))
            {
                filter += string.Format(" SC_WorkPost.WorkPostID like '%{0}%' ", this.xfTxtBoxWorkPostID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter = filter + " and ";
            }
            if (this.xfTxtBoxWorkPostName.Text != null && !this.xfTxtBoxWorkPostName.Text.ToString().Equals(""))
            {
                filter += string.Format(" SC_WorkPost.WorkPostName like '%{0}%' ", this.xfTxtBoxWorkPostName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter = filter + " and ";

            }
            // A Key of 0 means no operation has been chosen, so no operation clause is added.
            if (xfTxtBtnInWorkOperationID.Key != 0)
            {
                filter += string.Format(" SC_WorkOperation.InWorkOperationID = '{0}' ", xfTxtBtnInWorkOperationID.Key);
                if (filter.Length > 1) filter = filter + " and ";
            }

            return filter;
        }

        private void xfTxtBtnInWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkOperationCopyDialog copyDialog = new SC_WorkOperationCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            // The handler is attached before the modal ShowDialog call, so it is in place when a
            // selection completes.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkOperationCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _SC_WorkOperationCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged. Because the dialog is
            // single-select, only the first row is read.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }
    }
}
