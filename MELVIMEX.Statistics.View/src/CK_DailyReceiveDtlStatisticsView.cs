/*
 * Builds and runs the daily receive/return detail statistics query behind a search-list form. Init
 * fills the bill-type combo, syncs the statistics-type combo and then calls FilterData, which
 * hands off to GetFilter. GetFilter reads the filter controls and builds an SQL condition
 * fragment. It then picks the group column and the summed columns for the chosen statistics type
 * and calls LoadData, which runs a stored procedure and binds and styles the grid. GetFilter must
 * set _StatisticsType before LoadData reads it for grid styling. The client picker dialog only
 * writes xfTxtBtnInClientID.Key, which the next GetFilter run reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_DailyReceiveDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Goods table for the goods-number control. The setter forwards it to ucGoodsID only when
        /// it is non-null, so assigning null clears this field but leaves the control's previous
        /// table in place.
        /// </summary>
        DataTable dtGoods = new DataTable();

        public CK_DailyReceiveDtlStatisticsView()
        {
            // Must run before any property setter below, because those setters write straight into
            // designer-created controls.
            InitializeComponent();
        }

        public DataTable DtGoods
        {
            get { return dtGoods; }
            set
            {
                dtGoods = value;
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }
            }
        }

        /// <summary>
        /// Its default equals the first item of xfComboBoxStatisticsType. GetFilter overwrites it
        /// with the combo text, and LoadData passes it to the grid for column styling.
        /// </summary>
        string _StatisticsType = "按客户统计";

        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                // Keeps the combo in step with the field, so the next GetFilter switch reads the
                // same type back.
                xfComboBoxStatisticsType.Text = value;
            }
        }

        private int inClientID = 0;
        private int inGoodsID = 0;
        private int inDeptID = 0;
        /// <summary>
        /// The setter pushes the id into the picker's Key, which is what GetFilter filters on. A
        /// later pick in the dialog changes Key but not this field, so the getter can lag behind
        /// the screen.
        /// </summary>
        public int InClientID
        {
            get { return inClientID; }
            set
            {
                inClientID = value;
                xfTxtBtnInClientID.Key = value;
            }
        }

        public int InGoodsID
        {
            get { return inGoodsID; }
            set { inGoodsID = value; }
        }

        /// <summary>
        /// Same pattern as InClientID: GetFilter reads xfComBoxTreInDeptID.Key, not this field.
        /// </summary>
        public int InDeptID
        {
            get { return inDeptID; }
            set
            {
                inDeptID = value;
                xfComBoxTreInDeptID.Key = value;
            }
        }

        /// <summary>
        /// 界面显示前的初始化工作
        /// </summary>
        public override void Init()
        {
            //tabText属性，之所以增加上是在读取状态为显示在title上
            this.TabText = this.Text;

            //设置该界面FunctionName,为保存个性化设置提供主键
            this.FunctionName = "CK_DailyReceiveList";

            base.Init();

            // Only bill types 46 and 47 are offered, matching the fallback clause GetFilter uses
            // when no specific type is chosen.
            Base_BillTypeManager mgr = new Base_BillTypeManager();
            string strWhere = " and  inBillTypeID in(46,47) ";
            DataTable table = mgr.GetBase_BillType("CK_DailyReceiveView", strWhere);
            // The extra row writes by position (column 0 = value 0, column 2 = caption), so it
            // depends on the column order returned by GetBase_BillType. Inserted at index 0, it
            // becomes the first entry, and GetFilter reads its value 0 as "all types".
            DataRow r = table.NewRow();
            r[0] = 0;
            r[2] = "--全部--";
            table.Rows.InsertAt(r, 0);

            xfComBoxBillTypeID.DataSource = table;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";

            this.ListFormType = 2;

            //设置界面功能权限的类型
            this.FunctionID = "CK_DailyReceiveView";

            //设置主键的列名
            this.InObjectIDName = "单据内部号";
            // Syncs the combo with the field before the first query so the switch in GetFilter
            // finds a matching case.
            xfComboBoxStatisticsType.Text = _StatisticsType;

            // Runs the initial query with the default control values. Without this call the grid
            // stays empty until the user searches.
            FilterData("");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            //如果超过4000长度，弹出提示
            if (StringOperation.MaxStringLenght(strWhere))
                return;

            // base.LoadData runs before this form fills its own data source.
            base.LoadData();

            // The procedure fills the DataSet table by its name "tempnew". The arguments are the
            // analysis-type number, the list function name, the condition fragment and the current
            // user id.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess ICommand = DALFactory.GetDataAccess();
            ICommand.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName, (int)type, "CK_DailyReceiveList", strWhere, UserInfo.InUserID);
            // The procedure's result table becomes the grid's source as returned, with no further
            // filtering on the client.
            this.ListDataSource = ds.Tables[0];
            //加排序时去掉默认的按编号排序
            this.SetNotSortMode();

            // Column styling is keyed by model name, grid name and statistics type, so
            // _StatisticsType must already hold the current type here.
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "CK_DailyReceiveView";
            xfDataGridView.ModoleDGName = "xfdgCK_DailyReceiveDtl";
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName,_StatisticsType);

            //设置信息的颜色区分
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }

        /// <summary>
        /// 选择查询条件
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // All querying goes through GetFilter, which reads the controls directly and loads the
            // data itself.
            this.GetFilter();
        }

        /// <summary>
        /// 获取SQL语句的查询条件
        /// </summary>
        private string GetFilter()
        {
            // Every clause added below starts with " and", so the fragment has to be appended to
            // an existing condition on the procedure side.
            string strWhere = "";
            // Before the bill-type combo is bound, SelectedValue is null, so nothing is built or
            // loaded and an empty string is returned.
            if (xfComBoxBillTypeID.SelectedValue == null)
                return strWhere;
            int inBillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);

            // Building and loading happen only when the combo reports no highlighted selected
            // text. Otherwise strWhere stays empty and no query runs.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                _StatisticsType = xfComboBoxStatisticsType.Text;

                // A combo text that matches no case reaches default and loads nothing.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        // For example, picking bill type 46 adds " and B.InBillTypeID=46", while
                        // the "--全部--" row (value 0) adds " and B.InBillTypeID in (46,47) ".
                        if (inBillTypeID != 0)
                        {
                            strWhere += "  and B.InBillTypeID=" + inBillTypeID;
                        }
                        else
                            strWhere += "  and B.InBillTypeID in (46,47) ";

                        //客户
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere += " and  B.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strWhere += " and  B.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        // ucGoodsID.Filter is prefixed with "A.", so it must be a condition that
                        // starts with a column of alias A.
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere += " and  A." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes are doubled before the text is placed inside an SQL
                            // string literal.
                            strWhere += string.Format(" and  F.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  F.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            strWhere += " and  F.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (xfChkBoxNoFinishBill.Checked)
                        {
                            // A null BackQuantity counts as 0, so a row qualifies while less than
                            // its Quantity has come back. This also fixes the type to 46, so
                            // together with a chosen bill type 47 the two conditions cannot both
                            // hold and no rows return.
                            strWhere += " and  IsNull(A.BackQuantity,0)<A.Quantity and B.InBillTypeID=46 ";
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are formatted as yyyyMMdd with the invariant culture, so
                            // the text does not depend on the machine locale. Both ends pass
                            // through dbo.FormatDate, and BETWEEN includes both days.
                            strWhere += string.Format(" and dbo.FormatDate(B.ReceiveDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // Company value 0 means no company restriction.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // The base class groups rows by this caption column for the client view.
                        base.GroupByColumn = "客户";

                        // Both dictionaries are cleared, and the column set is refilled, on every
                        // run so repeated queries start from the same set of summed columns.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);

                        // The enum value tells the procedure which grouping to produce, and it
                        // must match GroupByColumn above.
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_DailyReceiveIn_Dtl_inClientID, strWhere);
                        break;
                    // Builds the same clauses as the client branch. Only the group column and the
                    // enum value differ.
                    case "按部门统计":
                        if (inBillTypeID != 0)
                        {
                            strWhere += "  and B.InBillTypeID=" + inBillTypeID;
                        }
                        else
                            strWhere += "  and B.InBillTypeID in (46,47) ";

                        //客户
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere += " and  B.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strWhere += " and  B.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere += " and  A." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  F.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  F.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            strWhere += " and  F.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (xfChkBoxNoFinishBill.Checked)
                        {
                            strWhere += " and  IsNull(A.BackQuantity,0)<A.Quantity and B.InBillTypeID=46";
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(B.ReceiveDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        base.GroupByColumn = "部门";

                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_DailyReceiveIn_Dtl_InDeptID, strWhere);
                        break;
                    // Builds the same clauses, with the not-returned check placed earlier. Its
                    // group column is the field name GoodsName rather than a caption.
                    case "按货品统计":
                        if (inBillTypeID != 0)
                        {
                            strWhere += "  and B.InBillTypeID=" + inBillTypeID;
                        }
                        else
                            strWhere += "  and B.InBillTypeID in (46,47) ";

                        //客户
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere += " and  B.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strWhere += " and  B.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere += " and  A." + ucGoodsID.Filter;
                        }
                        if (xfChkBoxNoFinishBill.Checked)
                        {
                            strWhere += " and  IsNull(A.BackQuantity,0)<A.Quantity and B.InBillTypeID=46 ";
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  F.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  F.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            strWhere += " and  F.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(B.ReceiveDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        base.GroupByColumn = "GoodsName";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);

                        this.LoadData(eumStorageStatisticsAnalyseType.CK_DailyReceiveIn_Dtl_InGoodsID, strWhere);
                        break;

                    default:
                        break;
                }
            }

            // Empty unless one of the switch cases ran.
            return strWhere;
        }

        /// <summary>
        /// The dialog is single-select, and Init runs before the handler is attached. ShowDialog
        /// blocks until the dialog closes, and the selection arrives through the event.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or cancelled selection leaves the current client key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            // Only the first row's InClientID is used. The inClientID field is not updated, and
            // the new key is applied at the next GetFilter run.
            xfTxtBtnInClientID.Key =QConvert.ToInt32( rowCopy[0]["InClientID"]);
        }
    }
}
