/*
 * A list form for bill-share records. Init sets the key and function names, runs the base setup,
 * then LoadData, which empties dsList, refills it through Sys_BillShareControl with the current
 * filter and binds the table to the grid. FilterData builds conditions from the bill-number box
 * and the two user pickers, prepends them to the incoming filter and reloads. Open turns the
 * selected row's list function ID into its view function ID and shows that function's edit form
 * for the row's key value. On Load, the grid's columns are renamed, styled and partly hidden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SystemSet.View.Control;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 单据共享管理
    /// </summary>
    public partial class Sys_BillShareList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public Sys_BillShareList()
        {
            InitializeComponent();
        }

        private void BillShareList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The names must be set before base.Init runs, and LoadData runs after it.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            InObjectIDName = "InBillShareID";
            ObjectIDName = "BillShareID";
            MainObjectName = "Sys_BillShare";
            //视图SQL
            TableOrViewName = "";
            //用于构造节点时指名要显示的数据字段名
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "模块";
            FunctionID = "Sys_BillShareList";
            base.Init();
            LoadData();
            this.tsBtn_New.Visible = false;
            this.tsBtn_Open.Visible = false;
            this.PRECEDING.Visible = false;
            this.NEXT.Visible = false;
            this.FIRST.Visible = false;
            this.LAST.Visible = false;
            this.tsSeparator1.Visible = false;
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps repeated loads from piling old rows onto new ones in the bound
            // table.
            this.dsList.Tables[0].Clear();
            Sys_BillShareControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
        }

        public override void Open(int inObjectIDValue)
        {
            // The inObjectIDValue argument is not used; the target comes from the grid's current
            // row, including the hidden FunctionID and KeyColumnValue cells.
            if (this.xfDataGridView.CurrentRow == null) return;
            string functionID = QConvert.ToString(this.xfDataGridView.CurrentRow.Cells["FunctionID"].Value);
            int objectIDValue = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["KeyColumnValue"].Value);
            // Swaps a trailing "List" for "View": "Sys_BillShareList" becomes "Sys_BillShareView",
            // because Length - 4 removes exactly the four letters of "List".
            if (functionID.EndsWith("List"))
            {
                functionID = functionID.Substring(0, functionID.Length - 4) + "View";
            }
            BaseForm baseFormEdit = UI.Win.Common.Function.GetInstance.OpenFunctionEditBase(functionID, objectIDValue);
            baseFormEdit.Show();
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            Sys_BillShareControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter's text goes first, and every condition it adds ends in " and ", so the
            // caller's filter must complete that expression; with no inputs set, GetFilter adds
            // only a single space.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private void SetColumnCaption()
        {
            // The named columns are read only after a load has produced the table's schema.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["TableName"].HeaderText = "表名";
                this.xfDataGridView.Columns["OutColumnValue"].HeaderText = "单据号";
                this.xfDataGridView.Columns["ShareToUserName"].HeaderText = "接收人员";
                this.xfDataGridView.Columns["ShareFromUserName"].HeaderText = "共享人员";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // These key and user-ID columns stay in the grid so Open can read them, but are
                // hidden.
                this.xfDataGridView.Columns["InBillShareID"].Visible = false;
                this.xfDataGridView.Columns["BillShareID"].Visible = false;
                this.xfDataGridView.Columns["FunctionID"].Visible = false;
                this.xfDataGridView.Columns["KeyColumnName"].Visible = false;
                this.xfDataGridView.Columns["KeyColumnValue"].Visible = false;
                this.xfDataGridView.Columns["OutColumnName"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["ShareToUser"].Visible = false;
                this.xfDataGridView.Columns["ShareFromUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filterSql = " ";

            // Single quotes are doubled so the bill number stays one SQL string literal.
            if (!QConvert.ToString(this.xfTxtBoxOutColumnValue.Text).Equals(""))
            {
                filterSql += string.Format("  OutColumnValue='{0}'", this.xfTxtBoxOutColumnValue.Text.Replace("'", "''"));
                // filterSql starts as one space, so after any condition this check is always true;
                // bill "A1" plus user 5 gives "   OutColumnValue='A1' and   ShareFromUser='5' and
                // ".
                if (filterSql.Length > 1) filterSql += " and ";
            }

            // This picker, labelled as the sharing user, filters ShareFromUser; the picker
            // labelled as the receiver filters ShareToUser.
            if (this.xfTxtBtnShareUser.Key != 0)
            {
                filterSql += string.Format("  ShareFromUser='{0}'", this.xfTxtBtnShareUser.Key);
                if (filterSql.Length > 1) filterSql += " and ";
            }
            if (this.xfTxtBtnShareFromUser.Key != 0)
            {
                filterSql += string.Format("  ShareToUser='{0}'", this.xfTxtBtnShareFromUser.Key);
                if (filterSql.Length > 1) filterSql += " and ";
            }
            return filterSql;
        }

        private void xfTxtBtnShareUser_SelectComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is taken; its ID goes to Tag and its name to Text.
            this.xfTxtBtnShareUser.Tag = rowCopy[0]["UserID"].ToString();
            this.xfTxtBtnShareUser.Text = rowCopy[0]["UserName"].ToString();
        }

        private void xfTxtBtnShareFromUser_SelectComplete(DataRow[] rowCopy)
        {
            this.xfTxtBtnShareFromUser.Tag = rowCopy[0]["UserID"].ToString();
            this.xfTxtBtnShareFromUser.Text = rowCopy[0]["UserName"].ToString();
        }
    }
}
