/*
 * Lists dealer trace records in a grid above a search panel. Init sets the key names and function
 * ID, calls base.Init and loads the rows, then collapses the first split panel. LoadData always
 * limits rows to the dealer trace node and fills dsList through the static controller call.
 * FilterData prepends search-panel conditions from GetFilter and reloads. New and Open point
 * MainEdit at the Trace_ClientView singleton before the base class opens it, and DeleteBill runs
 * the base deletion before the controller deletes the same bills.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.TraceBack.View.Control;

namespace MELVIMEX.TraceBack.View.View
{
    public partial class Trace_ClientList : ListStandard
    {
        public Trace_ClientList()
        {
            InitializeComponent();
        }

        private void TraceManagementList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        public override void Init()
        {
            TabText = Text;
            // These names must be set before base.Init runs below, so the base class sees them
            // rather than their defaults.
            InObjectIDName = "InTraceID";
            ObjectIDName = "TraceID";
            MainObjectName = "TraceManagement";
            TableOrViewName = "";            //如果为空，则根据MainObjectName获取相应的TableName
            TextColumnName = "";             //树列表扩展列，非必需
            TagColumName = "";
            ParentColumnName = " ";
            RootCaption = "";
            FunctionID =  "Trace_ClientList";

            base.Init();
            LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 设置字段标题
        ///  * TraceID	int			追溯编号,InTraceID 内码
        ///  * BarCodeValue 	nvarchar			条码散码
        ///  * TrueBarCodeValue     nvarchar            实际的散码
        ///  * TraceUser 	int		N		追溯人员
        ///  * TraceTime 	datetime		Y		追溯时间
        ///  * ClientName 	varchar		Y		客户名称
        ///  * City 	int		Y		所在城市
        ///  * County	int		Y		所在区县
        ///  * ClientAddr 	varchar		Y		客户地址
        ///  * LinkPhone 	varchar		Y		联系电话
        ///  * DoBillUser 	int		Y		填写人
        ///  * DoBillDate 	datetime		Y		填写日期
        /// </summary>
        private void SetColumnCaption()
        {
            // The guard only confirms that data has been loaded. Every column named below must
            // exist in the loaded table, because the grid's string indexer returns null for an
            // unknown name and setting HeaderText on it throws.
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
                xfDataGridView.Columns["TraceRemark"].HeaderText = "备注";
                xfDataGridView.Columns["IsRecall"].HeaderText = "召回";
                xfDataGridView.Columns["IsRecall"].Width = 150;
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
     
                xfDataGridView.SetCustomDefColumn();
                this.xfDataGridView.SetDGColumnsStyle();
                // Key and inner ID columns are hidden, and readers see the TraceUserName,
                // DoBillUserName and DeptName columns captioned above instead.
                xfDataGridView.Columns["InTraceID"].Visible = false;
                xfDataGridView.Columns["TraceUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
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
            // Clearing first makes a reload replace the rows rather than append to them.
            dsList.Tables[0].Clear();
            // The TraceNode restriction is always applied: alone when no filter is set, otherwise
            // appended with "and". For example, FilterCondition " IsRecall = 1 " becomes "
            // IsRecall = 1  and TraceNode='经销商追溯'".
            if (this.FilterCondition.Trim().Length == 0) TraceManagementControl.LoadData("  TraceNode='经销商追溯' ", dsList, this.InCossCompanyID);
            else TraceManagementControl.LoadData(FilterCondition + " and TraceNode='经销商追溯'", dsList, this.InCossCompanyID);
            
            // The grid source is assigned only after the table is filled, and base.LoadData then
            // shows it.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }
        public override void New(int inObjectIDValue)
        {         
            // New and Open share one view instance, and MainEdit must be set before the base call
            // so the base opens this view.
            MainEdit = Trace_ClientView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);           
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Trace_ClientView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);

            MELVIMEX.TraceBack.View.Control.TraceManagementControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // Search-panel conditions come first, and each ends in " and " so the incoming filter
            // joins as one conjunction before the data is reloaded.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// Each filled search field adds one clause followed by " and ". For barcode "AB" and user
        /// key 5 the result is " TraceManagement.BarCodeValue like '%AB%'  and  TraceUser = 5  and
        /// ".
        /// </summary>
        private string GetFilter()
        {
            string sFilter = "";
            if (!QConvert.ToString( xfTxtBoxBarCodeValue.Text).Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal, and
                // the % on both sides makes it a substring match.
                sFilter += string.Format(" TraceManagement.BarCodeValue like '%{0}%' ", xfTxtBoxBarCodeValue.Text.ToString().Replace("'","''"));
                if (sFilter.Length > 1) sFilter += " and ";
            }
            // A key of 0, the designer's initial value, means no user has been picked, so no user
            // clause is added.
            if (xfTxtBtnTraceUser.Key != 0)
            {
                sFilter += string.Format(" TraceUser = {0} ", xfTxtBtnTraceUser.Key);
                if (sFilter.Length > 1) sFilter += " and ";
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both picker values are formatted as yyyyMMdd with the invariant culture, and
                // each side goes through dbo.FormatDate. BETWEEN includes both end dates.
                sFilter += string.Format(" dbo.FormatDate(TraceTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (sFilter.Length > 1) sFilter += " and ";
            }
         
            if (!QConvert.ToString(xfTxtBoxClientName.Text).Equals(""))
            {
                sFilter += string.Format(" ClientName like '%{0}%' ", xfTxtBoxClientName.Text.ToString().Replace("'", "''"));
                if (sFilter.Length > 1) sFilter += " and ";
            }
            // Only a checked box adds a clause. Unchecked means recalled and non-recalled rows
            // both appear, not that only IsRecall = 0 rows are shown.
            if (xfChkBoxIsRecall.Checked)
            {
                sFilter += string.Format(" IsRecall = 1 ",  xfChkBoxIsRecall.Checked);
                if (sFilter.Length > 1) sFilter += " and ";
            }
            return sFilter;
        }
    }
}
