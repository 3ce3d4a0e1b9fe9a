/*
 * Shows totals of daily receive bills grouped by client, department or goods, on top of the
 * SearchListStandard list form. Init fills the bill-type combo, selects grouping by client and
 * triggers the first load through FilterData. GetFilter reads the search controls, builds an SQL
 * condition string, resets the statistics column settings and calls LoadData with the matching
 * statistics type. LoadData runs usp_GetStorageStatisticsAnalyseData and binds the result. Open2
 * hands the same criteria to a detail view, and UpdateSearchFormVarle copies the current row's key
 * back into the search controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
namespace MELVIMEX.Statistics.View
{
    public partial class CK_DailyReceiveStatisticsView : SearchListStandard
    {
        public CK_DailyReceiveStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        override public void Init()
        {
            base.TabText = this.Text;
            // CK_DailyReceiveList is also the function name LoadData passes to the procedure, and
            // it appears in StringOperation.values. Both properties are set before base.Init, so
            // that call already sees them.
            base.FunctionName = "CK_DailyReceiveList";
            base.Init();


            // The combo is filled from bill types 46 and 47, the same two ids GetFilter falls back
            // to when no single type is chosen.
            Base_BillTypeManager billTypeManager = new Base_BillTypeManager();
            string where = " and  inBillTypeID in(46,47) ";// 日常领用退库(单据类型) 
            DataTable dtBillType = billTypeManager.GetBase_BillType("CK_DailyReceiveView", where );
            // A leading row is inserted in the first position. Column 0 holds the value 0, which
            // GetFilter treats as all types, and column 2 holds the caption.
            DataRow i = dtBillType.NewRow();
            i[0] = 0;
            i[2] = "--全部--";
            dtBillType.Rows.InsertAt(i, 0);
            // SelectedValue is read from InObjectID, and GetFilter returns an empty filter without
            // loading whenever SelectedValue is still null.
            this.xfComBoxBillTypeID.DataSource = dtBillType;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";
           
            base.ListFormType = 1;//隐藏选择框

            //不启用快捷筛选
            xfDataGridView.ContextMenuStrip = null;


            // Grouping by client is chosen before the first FilterData call, so the initial grid
            // shows the by-client totals. Any other text would reach the default branch and load
            // nothing.
            this.xfComboBoxStatisticsType.Text = "按客户统计";
            FilterData("");
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            //如果超长，则不查询
            if (StringOperation.MaxStringLenght(strWhere))            return;
            // Reached only when MaxStringLenght reported false for strWhere; otherwise nothing is
            // queried or bound.
            base.LoadData();

            // A fresh DataSet is created on every call, so rows from an earlier grouping never mix
            // with the new result.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess dataAccess = DALFactory.GetDataAccess();//创建数据库访问类			

            // The arguments are the statistics type as its int value, the function name, the
            // condition built by GetFilter, and UserInfo.InUserID, which is 0 if login never
            // filled it.
            dataAccess.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",
                       ds, ds.Tables[0].TableName,
                       (int)type,  "CK_DailyReceiveList",
                       strWhere, UserInfo.InUserID);
            base.ListDataSource = ds.Tables[0];

            // Applied after binding, because it formats the columns that the new data source
            // produced.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }


        /// <summary>
        /// 筛选查询
        /// </summary>
        public override void FilterData(string filter)
        {

            //生成查询条件
            GetFilter();
        }
        /// <summary>
        /// 取查询条件
        /// </summary>
        /// <returns></returns>
        string GetFilter()
        {
            // Every fragment starts with " and", so the result is meant to follow an existing
            // WHERE clause; an empty string adds no condition.
            string filter = "";
            if (this.xfComBoxBillTypeID.SelectedValue == null) return filter;
            // 0 means the --全部-- row from Init; anything else is a single bill type id.
            int _IntBillTypeID = SolveZa.QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // Each case repeats the same checks, so a new criterion has to be added to all
                // three, using the alias letters that case uses.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        // Example: with type 0, client key 12 and no other criteria, the filter
                        // becomes "  and A.InBillTypeID in (46,47)  and  A.InClientID= 12".
                        if (_IntBillTypeID != 0)
                        {
                            filter += "  and A.InBillTypeID=" + _IntBillTypeID;                            
                        }
                        else
                        {
                            filter += "  and A.InBillTypeID in (46,47) ";
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  A.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }
                        // ucGoodsID.Filter already holds a condition on a goods column, so only
                        // the alias B. is prefixed here.
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  B." + this.ucGoodsID.Filter;
                        }
                        // Single quotes are doubled so the text stays inside the SQL literal: A'B
                        // becomes A''B.
                        if (SolveZa.QConvert.ToString(this.ucSelTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  E.GoodsName = '{0}' ", this.ucSelTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (SolveZa.QConvert.ToString(this.xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  E.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            filter += " and  C.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        // Both dates are written as yyyyMMdd with the invariant culture and
                        // wrapped in dbo.FormatDate on both sides. between includes both end
                        // dates.
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.ReceiveDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A company value of 0 adds no company condition.
                        if (SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and D.InCompanyID=" + SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //统计合计外的查询从列
                        this._dicStatisticsColumnSet.Clear();
                        // Both column sets are cleared before the load so settings from a
                        // previously chosen grouping do not remain; only 数量 is registered again.
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("数量", 0);
                        // The enum value selects the grouping inside the procedure, so it has to
                        // match the case label.
                        LoadData(eumStorageStatisticsAnalyseType.CK_DailyReceiveIn_Sum_inClientID, filter);
                        break;
                    // Same conditions as the client case, but with the department enum value.
                    case "按部门统计":
                        if (_IntBillTypeID != 0)
                        {
                            filter += "  and A.InBillTypeID=" + _IntBillTypeID;
                        }
                        else
                        {
                            filter += "  and A.InBillTypeID in (46,47) ";
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  A.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  B." + this.ucGoodsID.Filter;
                        }
                        if (SolveZa.QConvert.ToString(this.ucSelTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  E.GoodsName = '{0}' ", this.ucSelTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (SolveZa.QConvert.ToString(this.xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  E.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            filter += " and  C.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.ReceiveDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and D.InCompanyID=" + SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //统计合计外的查询从列
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("数量", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_DailyReceiveIn_Sum_InDeptID, filter);
                        break;
                    case "按货品统计":
                        // In this case the bill-level columns come from B and the goods code from
                        // A, the reverse of the other two cases. The letters must match the
                        // aliases of the query run for CK_DailyReceiveIn_Sum_InGoodsID.
                        if (_IntBillTypeID != 0)
                        {
                            filter += "  and B.InBillTypeID=" + _IntBillTypeID;
                        }
                        else
                        {
                            filter += "  and B.InBillTypeID in (46,47) ";
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            filter += " and  B.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filter += " and  B.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + this.ucGoodsID.Filter;
                        }
                        if (SolveZa.QConvert.ToString(this.ucSelTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  C.GoodsName = '{0}' ", this.ucSelTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (SolveZa.QConvert.ToString(this.xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  C.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            filter += " and  C.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(B.ReceiveDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  D.InCompanyID=" + SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //统计合计外的查询从列
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("数量", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_DailyReceiveIn_Sum_InGoodsID, filter);
                        break;
                    // Any other text, including an empty box, loads nothing and leaves the grid as
                    // it was.
                    default:
                        break;
                }
            }

            // When a case ran, this is the same condition that was already passed to LoadData.
            return filter;
        }

        /// <summary>
        /// 详细
        /// </summary>
        public override void Open2()
        {
            try
            {
                // The detail view gets the raw control values and the grouping text, not the
                // condition string built by GetFilter.
                CK_DailyReceiveDtlStatisticsView table = new CK_DailyReceiveDtlStatisticsView();
                table.IsChecked = xfChbIsWithTime.Checked;
                table.StartTime = xfDatTimPicStartDate.Value;
                table.EndTime = xfDatTimPicEndTime.Value;
                table.FunctionID = FunctionID;
                table.StatisticsType = this.xfComboBoxStatisticsType.Text;
                table.DtGoods = this.ucGoodsID.DtGoods;
                table.InClientID = this.xfTxtBtnInClientID.Key;
                table.InDeptID = this.xfComBoxTreInDeptID.Key;
                table.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                // Init is called only after every property has been assigned.
                table.Init();
                table.Show(this.DockPanel);
                // The cursor is reset on both the success and failure paths, and any exception is
                // shown only as a message box.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        public override void UpdateSearchFormVarle()
        {
            // The key from the current row is copied into the matching search control and the
            // other key is cleared to 0, so the next filter narrows only by the chosen row.
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按客户统计":
                    // The column check guards against a result that lacks the id column; in that
                    // case the key is left as it was.
                    if (xfDataGridView.Columns.Contains("客户INID")) 
                        this.xfTxtBtnInClientID.Key = SolveZa.QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                    this.xfComBoxTreInDeptID.Key = 0;
                    break;
                case "按部门统计":
                    this.xfTxtBtnInClientID.Key = 0;
                    if (xfDataGridView.Columns.Contains("部门INID")) 
                        this.xfComBoxTreInDeptID.Key = SolveZa.QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                    break;
                case "按货品统计":
                    this.xfTxtBtnInClientID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    // Goods are passed as a table built from the grid by
                    // GetDGVSelectedRowGoodsIDToTable, not as a single key.
                    if (xfDataGridView.Columns.Contains("货品INID")) this.ucGoodsID.DtGoods = MELVIMEX.UI.Win.Common.SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(this.xfDataGridView);
                    break;
                default:
                    break;
            }
        }

        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog dlg = new Base_ClientNameCopyDialog();
            // Single selection only, so the handler reads just the first returned row.
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            // The handler is subscribed before ShowDialog so the selection event is not missed.
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current client key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInClientID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }
    }
}
