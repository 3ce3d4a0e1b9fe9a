/*
 * A list form for recall applications: Init names the key fields the base list uses, then LoadData
 * fills the first table of dsList through Recall_ApplyControl and hands it to the grid as
 * ListDataSource. GetFilter turns the filter panel's controls into a SQL-style condition, and
 * FilterData puts it in front of the incoming filter before reloading. New and Open point MainEdit
 * at the Recall_ApplyView instance and then hand off to the base class. The trace-number button
 * opens a lookup dialog, and the row picked there sets the trace key that GetFilter reads.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Recall.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Recall.View.View
{
    public partial class Recall_ApplyList : MELVIMEX.UI.Win.Common.ListStandard
    {
        #region  构造函数

        public Recall_ApplyList()
        {
            InitializeComponent();
        }

        #endregion

        #region  界面加载

        /// <summary>
        /// Captions are set only if the first table already has columns, so they rely on data
        /// having been loaded before Load fires.
        /// </summary>
        private void Recall_ApplyList_Load(object sender, EventArgs e)
        {
            //显示列
            SetColumnCaption();
        }

        #endregion

        #region   重载方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            InObjectIDName = "InApplyID";
            ObjectIDName = "ApplyID";
            MainObjectName = "Recall_Apply";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "Recall_ApplyList";

            //调用基类操作
            base.Init();

            //加载数据
            LoadData();

            // Collapses the left tree panel of the outer split container after base.Init has run.
            xfSplitContainer1.Panel1Collapsed = true;
        }


        /// <summary>
        /// 设置召回申请单的列
        /// </summary>
        private void SetColumnCaption()
        {

            //重名列名称
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // Columns are found by name, so each of these names must come back from
                // Recall_ApplyControl.LoadData; a missing name gives a null column and the
                // assignment throws.
                xfDataGridView.Columns["ApplyID"].HeaderText = "召回申请单号";
                xfDataGridView.Columns["ApplyTime"].HeaderText = "申请时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["ApplyUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["TraceID"].HeaderText = "追溯编号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Key columns are hidden but stay in the bound table; InApplyID matches the
                // InObjectIDName set in Init.
                xfDataGridView.Columns["InApplyID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["ApplyUser"].Visible = false;
                xfDataGridView.Columns["InTraceID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
            }
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared so that it holds only the rows of this load and not rows from
            // earlier calls.
            dsList.Tables[0].Clear();
            // Rows are fetched with the base class's FilterCondition and InCossCompanyID.
            Recall_ApplyControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue">保存时传出的内码值</param>
        public override void New(int inObjectIDValue)
        {
            // If the instance is not an IViewEdit, the as cast leaves MainEdit null.
            MainEdit = Recall_ApplyView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue">要打开的内码值</param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Recall_ApplyView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">被删除的列表</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class handles the list first, then Recall_ApplyControl deletes the same
            // bills.
            base.DeleteBill(deleteBills);
            Recall_ApplyControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 根据条件过滤
        /// </summary>
        public override void FilterData(string filter)
        {
            // The form's own conditions come first, and each one ends with " and ". With state 1
            // and user key 5 the prefix is " RatifyState = 1  and  Recall_Apply.ApplyUser = 5  and
            // ", followed by filter.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        private string GetFilter()
        {
            string filter = "";
            // Index 0 is skipped, so the first state entry adds no condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1) filter += " and ";
            }

            if (!QConvert.ToString(xfTxtBoxApplyID.Text).Equals(""))
            {
                // Single quotes are doubled so the text stays inside the literal, so a'b becomes
                // a''b; the % on both sides matches the text anywhere in ApplyID.
                filter += string.Format(" Recall_Apply.ApplyID like '%{0}%' ", xfTxtBoxApplyID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both picker values are sent as invariant yyyyMMdd strings, and BETWEEN includes
                // both ends of the range.
                filter += string.Format(" dbo.FormatDate(Recall_Apply.ApplyTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }

            //申请人
            if (xfTxtBoxApplyUser.Key != 0)
            {
                // A Key of 0 means no user has been chosen, so no condition is added.
                filter += string.Format(" Recall_Apply.ApplyUser = {0} ", xfTxtBoxApplyUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            //追溯单号
            if (xfTxtBoxTraceID.Key != 0)
            {
                filter += string.Format(" TraceManagement.InTraceID ={0} ", xfTxtBoxTraceID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

        #endregion

        #region 追溯单据

        /// <summary>
        /// 追溯单据窗体
        /// </summary>
        private void xfTxtBoxTraceID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is loaded by assembly and type name and held as dynamic, so its members
            // are only resolved at run time and a mismatch throws then.
            dynamic _TraceManagementCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.TraceBack.View", "MELVIMEX.TraceBack.View.CopyDialog.TraceManagementCopyDialog");
            _TraceManagementCopyDialog.IsCanMultiSelect = false;
            _TraceManagementCopyDialog.Init();
            // The handler is attached before ShowDialog so the selection is received while the
            // dialog is modal.
            _TraceManagementCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._TraceManagementCopyDialog_SelectedDataComplete);
            _TraceManagementCopyDialog.ShowDialog();
        }

        private void _TraceManagementCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first row is read, which fits the single selection set above; the Key set
            // here feeds the TraceManagement.InTraceID condition in GetFilter.
            if (rowCopy != null)
            {
                xfTxtBoxTraceID.Key = QConvert.ToInt32(rowCopy[0]["InTraceID"]);
            }
        }
        #endregion

    }
}
