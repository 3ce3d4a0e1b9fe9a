/*
 * Lists trace records limited to TraceNode '供应商和原材料追溯' and applies the user's search fields as an
 * SQL filter. Init sets the identifier names and FunctionID, calls base.Init, then loads data.
 * LoadData clears dsList's first table and refills it through TraceManagementControl with
 * FilterCondition plus the fixed TraceNode condition. FilterData builds a condition from the
 * search controls with GetFilter, puts it in front of the given text, hands it to the base and
 * reloads. New and Open set MainEdit to Trace_SupplierView before the base call, and DeleteBill
 * passes the same list to the base and then to TraceManagementControl.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.TraceBack.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
namespace MELVIMEX.TraceBack.View.View
{
    public partial class Trace_SupplierList : ListStandard
    {
        public Trace_SupplierList()
        {
            InitializeComponent();
        }

        private void TraceManagementList_Load(object sender, EventArgs e)
        {
            // Runs when the form loads, after InitializeComponent has created the grid columns it
            // renames.
            SetColumnCaption();
        }

        public override void Init()
        {
            // These names are set before base.Init so they are in place when it runs.
            this.TabText = Text;
            this.InObjectIDName = "InTraceID";
            this.ObjectIDName = "TraceID";
            this.MainObjectName = "TraceManagement";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "  ";
            this.RootCaption = "";
            this.FunctionID = "Trace_SupplierList"; //追溯单功能编号
            base.Init();
            LoadData();
            // Collapses the left panel that holds xfTreeView, so the grid takes the whole width.
            xfSplitContainer1.Panel1Collapsed = true;
        }
        /// <summary>
        /// 设置列类型名
        /// </summary>
        private void SetColumnCaption()
        {
            // Skips all renaming when the table has no columns, since the Columns[...] lookups
            // would find nothing.
            if (dsList.Tables[0].Columns.Count > 0)
            {

                xfDataGridView.Columns["TraceID"].HeaderText = "追溯编号";

                xfDataGridView.Columns["BarCodeValue"].HeaderText = "追溯的条码";
                xfDataGridView.Columns["TraceUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["TraceTime"].HeaderText = "追溯时间";
                xfDataGridView.Columns["ClientName"].HeaderText = "要求追溯人";
                xfDataGridView.Columns["LinkPhone"].HeaderText = "电话";
                xfDataGridView.Columns["ClientAddr"].HeaderText = "客户地址";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["TraceType"].HeaderText = "追溯类型";
                xfDataGridView.Columns["TraceNode"].HeaderText = "追溯环节";
                xfDataGridView.Columns["TraceNode"].Width = 150;
                xfDataGridView.Columns["TraceRemark"].HeaderText = "备注";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);//自定义列
                xfDataGridView.SetDGColumnsStyle();

                // Hides these columns only after custom columns and styles are applied; they stay
                // in the table.
                xfDataGridView.Columns["InTraceID"].Visible = false;
                xfDataGridView.Columns["TraceUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["IsRecall"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;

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
       
                // Clears old rows first so a reload does not stack on the previous result.
                dsList.Tables[0].Clear();

                // With an empty condition only the TraceNode test is sent; otherwise it is joined
                // with " and ", e.g. "IsRecall = 1" becomes "IsRecall = 1 and
                // TraceNode='供应商和原材料追溯'".
                if (this.FilterCondition.Trim().Length == 0)
                    TraceManagementControl.LoadData("  TraceNode='供应商和原材料追溯' ", dsList,InCossCompanyID);
                else
                    TraceManagementControl.LoadData(this.FilterCondition + " and TraceNode='供应商和原材料追溯'", dsList, InCossCompanyID);

                ListDataSource = dsList.Tables[0];

       
        }
        /// <summary>
        /// 增加
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before base.New, so the new bill opens in Trace_SupplierView.
            this.MainEdit = Trace_SupplierView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 查看和修改
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = Trace_SupplierView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handler runs first, then the same bill list goes to
            // TraceManagementControl.DeleteBill.
            base.DeleteBill(deleteBills);
            TraceManagementControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 过滤记录
        /// </summary>
        public override void FilterData(string filter)
        {
            // GetFilter's conditions come first and the passed-in text follows them.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            // Each filled field adds one clause followed by " and ", so a non-empty result always
            // ends with " and " and needs more text after it.
            string filter = "";
            //追溯的条码
            if (!QConvert.ToString(xfTxtBoxBarCodeValue.Text).Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal,
                // e.g. O'Neil becomes O''Neil.
                filter += string.Format(" TraceManagement.BarCodeValue like '%{0}%' ", xfTxtBoxBarCodeValue.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            //追溯人员
            if (xfTxtBtnTraceUser.Key != 0)
            {
                // A Key of 0 means no user was picked and adds no clause; the key is a number, so
                // no quoting is needed.
                filter += string.Format(" TraceUser = {0} ", xfTxtBtnTraceUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            //追溯日期
            if (xfChbIsWithTime.Checked)
            {
                // Both dates are written as yyyyMMdd with the invariant culture and both sides go
                // through dbo.FormatDate, so the comparison uses whole days on both ends.
                filter += string .Format (" dbo.FormatDate(TraceTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }

            //要求追溯人
            if (!QConvert.ToString(xfTxtBoxClientName.Text).Equals(""))
            {
                filter += string.Format(" ClientName like '%{0}%' ", xfTxtBoxClientName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            //召回
            if (xfChkBoxIsRecall.Checked)
            {
                // Recall is only filtered when the box is ticked; unticked shows recalled and
                // non-recalled rows alike.
                filter += string.Format(" IsRecall = 1 ");
                if (filter.Length > 1) filter += " and ";
            }




            return filter;
        }
    }
}
