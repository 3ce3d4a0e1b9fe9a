/*
 * Shows detail statistics for inspection bills in a grouped grid with subtotal and grand total
 * rows. Init binds the bill type list, applies any bill type and statistics type set beforehand,
 * and runs the first query through FilterData. GetFilter reads the filter controls and picks a
 * branch from the bill type ID and the statistics type label. Each branch builds a SQL where
 * fragment, names the group column, resets the shared dictionaries of summed columns and calls
 * LoadData with a matching enum value. LoadData runs a stored procedure and binds its table, and
 * SubDtlTotal and SubTotal build the subtotal and total rows from those dictionaries.
 */
namespace MELVIMEX.Statistics.View
{
    using MELVIMEX.BaseInfo.Logic;
    using MELVIMEX.BaseInfo.View;
    using MELVIMEX.BaseInfo.View.CopyDialog;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.UI.Win.Common.DataControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using MELVIMEX.SolveZa;
    using MELVIMEX.DataBaseAccess;

    /// <summary>
    /// Several members are used here without being declared in this class, so they come from
    /// SearchListStandard: the grid, the date range and company controls, the list data source, the
    /// group column and the two statistics dictionaries. This class decides what to filter, which
    /// column to group on and which columns to carry into subtotal rows.
    /// </summary>
    public class CK_CheckOutDtlStatisticsView : SearchListStandard
    {
        #region 属性
        /// <summary>
        /// 货品类型管理
        /// </summary>
        Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        /// <summary>
        /// 货品的全部属性
        /// </summary>
        DataTable dtGoods = new DataTable();
        /// <summary>
        /// Setting a non-null table also passes it to the goods picker. A null value only clears
        /// the field.
        /// </summary>
        public DataTable DtGoods
        {
            set
            {
                // A null value is stored as well, so a later get returns null. The goods picker
                // keeps the table it received last, because only non-null values reach it.
                dtGoods = value;
                if (dtGoods != null)
                {
                    this.ucGoodsID.DtGoods = value;
                }
            }
            // Until a value is set, the getter returns the empty table from the field initializer
            // rather than null.
            get
            {
                return dtGoods;
            }
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        string _StatisticsType = "按货品统计";
        public string StatisticsType
        {
            set
            {
                _StatisticsType = value;
                // Setting this property also changes the visible statistics type. GetFilter
                // replaces the field with the detailed name when it loads.
                this.xfComboBoxStatisticsType.Text = _StatisticsType;
            }
            // Before any query, this returns the short label, such as "按货品统计". After a query that
            // matched a case, it returns the detailed name GetFilter wrote, such as
            // "按采购收货检验单--货品统计".
            get
            {
                return _StatisticsType;
            }
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        string _BillTypeName = "";
        public string BillTypeName
        {
            set
            {
                // Only Init reads this field, where it preselects the bill type by its display
                // text. Assigning it after Init has run changes nothing on screen.
                _BillTypeName = value;
            }
            get
            {
                return _BillTypeName;
            }
        }
        /// <summary>
        /// 投料开料单 货品标识
        /// </summary>
        int _InGoodsID = 0;
        public int InGoodsID
        {
            set
            {
                _InGoodsID = value;
            }
            get
            {
                return _InGoodsID;
            }
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        int _InSupplierID = 0;
        public int InSupplierID
        {
            set
            {
                _InSupplierID = value;
                // These setters also set the matching picker Key, which is what GetFilter reads.
                // The backing field itself is not used in the filter.
                this.xfTxtBtnInSupplierID.Key = value;
            }
            get
            {
                return _InSupplierID;
            }
        }
        /// <summary>
        /// 业务员 操作员
        /// </summary>
        int _InUserID = 0;
        public int InUserID
        {
            set
            {
                _InUserID = value;
                // The user picker key feeds the A.CheckUser condition. Every branch of GetFilter
                // adds that condition when the key is not 0.
                this.xfTxtBtnUser.Key = value;
            }
            get
            {
                return _InUserID;
            }
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        int _InClientID = 0;
        public int InClientID
        {
            set
            {
                _InClientID = value;
                // Only the four bill type 16 branches of GetFilter read the client key. Under any
                // other bill type, a client chosen here narrows nothing.
                this.xfTxtBtnInClientID.Key = value;
            }
            get
            {
                return _InClientID;
            }
        }
        /// <summary>
        /// 委外企业ID
        /// </summary>
        int _InFactoryCompanyID = 0;
        public int InFactoryCompanyID
        {
            set
            {
                _InFactoryCompanyID = value;
                // Only the three bill type 24 branches of GetFilter read the outsourcing company
                // key. Under any other bill type, it has no effect on the query.
                this.xfTxtBtnInFactoryCompanyID.Key = value;
            }
            get
            {
                return _InFactoryCompanyID;
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// The constructor only builds the controls. Nothing is bound and no query runs until Init
        /// is called.
        /// </summary>
        public CK_CheckOutDtlStatisticsView()
        {
            // This call has to come first, because every property setter that touches a control,
            // such as DtGoods or the picker keys, writes to controls created here.
            InitializeComponent();
        }

        /// <summary>
        /// Init needs the controls made by InitializeComponent. It binds the bill types before it
        /// triggers the first FilterData, so GetFilter finds a SelectedValue to branch on.
        /// </summary>
        public override void Init()
        {
            //检验单统计
            this.TabText = this.Text;
            // FunctionName is assigned before base.Init and FunctionID after it, so base.Init runs
            // with the list name already in place.
            this.FunctionName = "CK_StorageCheckOutList";
            // Runs the base setup between the two name assignments. Moving FunctionID above this
            // call would change what the base sees during its setup.
            base.Init();

            //单据类型
            Base_BillTypeManager billManager = new Base_BillTypeManager();
            // This empty table is discarded: the next statement replaces it with the manager's
            // result.
            DataTable dtBill = new DataTable();
            // Only bill types registered under this function are offered. Their InObjectID values
            // are the IDs that GetFilter tests.
            dtBill = billManager.GetBase_BillType("CK_StorageCheckOutView");
            this.xfComBoxBillTypeID.DataSource = dtBill;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";

            // List type 2 and the function ID are set after base.Init.
            this.ListFormType = 2;
            this.FunctionID = "CK_StorageCheckOutView";
            this.InObjectIDName = "单据内部号";

            // _BillTypeName has to be set before Init runs to preselect a bill type. Changing the
            // selection fires SelectedIndexChanged, which rebuilds the statistics type items.
            xfComBoxBillTypeID.Text = _BillTypeName;
            // A StatisticsType assigned before Init is applied here. The next line then resets the
            // field to its default, and GetFilter overwrites it again with the detailed name.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;
            _StatisticsType = "按货品统计";
            // The first query runs at once with the default selections.
            FilterData("");
        }
        #endregion

        #region 数据加载
        /// <summary>
        /// 数据加载
        /// 包含统计列的赋值
        /// </summary>
        /// <param name="strWhere">过滤条件</param>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // Returns without loading when MaxStringLenght reports that the filter is over its
            // length limit. In that case the grid keeps its previous data.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            // The base load runs before the new table is fetched and bound. Everything below
            // replaces the source and the layout that the base list works with.
            base.LoadData();
            // A new DataSet and table are created for each call, so rows from the previous query
            // never mix with the new result.
            DataSet dsTemp = new DataSet();
            // The procedure call below routes its result into this table by name. Renaming it here
            // means also changing the name passed to LoadDataTableByProc.
            dsTemp.Tables.Add("tempnew");
            // A new data access object is requested from the factory for each load and is not kept
            // between calls.
            IDataAccess da = DALFactory.GetDataAccess();            
            // The procedure gets the analysis type, the list function name, the where fragment and
            // the current user, in that order. It fills the single table added above, and that
            // table becomes the list source.
            da.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", dsTemp,
                dsTemp.Tables[0].TableName,
                new object[]{(int)type,
                                "CK_StorageCheckOutList",
                                strWhere,UserInfo.InUserID});
            // Assigning ListDataSource replaces the grid's source with the new table. The previous
            // table is no longer shown.
            this.ListDataSource = dsTemp.Tables[0];
            // Sorting is turned off so that sorting cannot move the inserted subtotal and total
            // rows away from their groups.
            base.SetNotSortMode();
            // ModelName and ModoleDGName identify the stored grid layout that
            // SetDGColumnsStyleStatistics reads below, so both have to be set before that call.
            this.xfDataGridView.ModelName = "CK_StorageCheckOutView";
            this.xfDataGridView.ModoleDGName = "xfdgCK_StorageCheckOutDtl";
            // StatisticsTypeName must be set before SetDGColumnsStyleStatistics is called. The
            // column layout is chosen per statistics type, which GetFilter has already given its
            // detailed name.
            this.xfDataGridView.StatisticsTypeName = _StatisticsType;
            //取消自动调整行宽
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Restyles the columns of the freshly bound table. It uses the same model and grid
            // names set above and the detailed statistics name as the layout key.
            this.xfDataGridView.SetDGColumnsStyleStatistics(
                this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, _StatisticsType);
            // Read-only formatting is applied last, so it also covers the columns just restyled
            // for the new layout.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }
        #endregion

        #region 过滤
        /// <summary>
        /// Runs one whole query cycle. GetFilter builds the fragment and loads when a case matches,
        /// and the number formats are then applied to whichever columns the new table produced.
        /// </summary>
        public override void FilterData(string filter)
        {
            // The filter is rebuilt and loaded before the number formats are set, because the
            // columns exist only after LoadData has bound the new table. The filter argument
            // itself is not used.
            GetFilter();
            // Looking up a grid column by a name that does not exist returns null, so each format
            // is guarded by Contains. Not every result set carries all five columns.
            if (this.xfDataGridView.Columns.Contains("检验数量"))
            {
                // Quantity and ratio columns show SysParameter.FormatNumber decimals. For example,
                // with a value of 2, 12.5 shows as "12.50".
                this.xfDataGridView.Columns["检验数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            // The N format also inserts group separators for the current culture. With two
            // decimals, 1234.5 shows as 1,234.50 where the comma is the group separator.
            if (this.xfDataGridView.Columns.Contains("合格数量"))
            {
                this.xfDataGridView.Columns["合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (this.xfDataGridView.Columns.Contains("不合格数量"))
            {
                this.xfDataGridView.Columns["不合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            // The ratio columns are percentages already scaled by 100 in the subtotal and total
            // rows, so 62.5 with two decimals shows as 62.50, not as a fraction.
            if (this.xfDataGridView.Columns.Contains("合格比例%"))
            {
                this.xfDataGridView.Columns["合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (this.xfDataGridView.Columns.Contains("不合格比例%"))
            {
                this.xfDataGridView.Columns["不合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
        }

        /// <summary>
        /// 过滤条件
        /// </summary>
        /// <returns>where条件</returns>
        private string GetFilter()
        {
            // Every condition is appended with a leading " and". An empty string therefore means
            // no extra conditions, and a filled one only fits after a condition that already
            // exists in the procedure's query.
            string where = "";
            // Returns an empty filter and loads nothing when no bill type is bound yet, for
            // example before the bill type list has been assigned or when that list is empty.
            if (this.xfComBoxBillTypeID.SelectedValue == null) return where;
            // SelectedValue holds the InObjectID of the chosen bill type row, because Init set it
            // as the ValueMember. The converted number picks one of the four branches below.
            int BillTypeID = QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);
            // GetFilter only builds and loads when SelectedText is empty; SelectedText is the
            // highlighted part of the combo's edit text, so the switch runs only when nothing is
            // highlighted. The switch matches on Text, not on SelectedText.
            if (StringOperation.ObjectToString(xfComboBoxStatisticsType.SelectedText) == "")
            {
                // The bill type IDs 7, 16, 24 and 35 must match the InObjectID values bound in
                // Init. Any other bill type, or a statistics type not listed in its switch, builds
                // a filter but never calls LoadData, so the grid keeps the previous result.
                if (BillTypeID == 7)
                {
                    // On a DropDownList, Text is the display text of the chosen item, which is one
                    // of the labels added by the bill type handler. A label with no matching case
                    // falls through the switch and nothing loads.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        #region 按采购收货检验-[供应商统计]
                        case "按供应商统计":
                            {
                                // The short label is replaced by the detailed name before LoadData
                                // reads _StatisticsType for the grid layout. The name must be set
                                // in each case before its LoadData call.
                                _StatisticsType = "按采购收货检验单--供应商统计";
                                // Always true inside this branch, because BillTypeID is already
                                // known to be 7. The bill type condition is therefore always part
                                // of the filter.
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=7";
                                }
                                // In the purchase branches, the supplier condition uses alias C,
                                // while bill types 16 and 24 use J. Each alias has to exist in the
                                // query the procedure builds for the enum value passed to
                                // LoadData.
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  C.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                // The picker's Filter is put after alias E, so it has to begin
                                // with a goods column name. For example, a Filter of InGoodsID=5
                                // adds " and  E.InGoodsID=5", and an empty Filter adds nothing.
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                // Key 0 is the tree's unset value from InitializeComponent, so no
                                // goods type condition is added until a node is chosen.
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    // The chosen goods type is widened to itself and every type
                                    // under it in the tree. The StringBuilder is created empty
                                    // each time, so earlier filters add nothing to the list.
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    // GetAllInGoodsTypeID is expected to return a list ending in
                                    // one separator, which is cut off here so it can sit inside
                                    // "in ( ... )". An empty result would make Remove throw, since
                                    // Length - 1 is then -1. For example, "3,5,8," becomes
                                    // "3,5,8".
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                // The goods name test uses the raw Text length, so a name made
                                // only of spaces still adds a condition. Short name and spec are
                                // tested after Trim. In all three, the untrimmed text goes into
                                // the literal.
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                // Each single quote is doubled so the text stays one SQL string
                                // literal. For example, a'b becomes 'a''b'.
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                // Name, short name and spec are matched with =, which compares the
                                // whole text, so part of a spec finds no rows.
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                // The key is appended through implicit string conversion. 0 means
                                // that no user has been picked.
                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                // Both dates are written as yyyyMMdd with the invariant culture,
                                // so their digits do not depend on regional settings.
                                // dbo.FormatDate wraps both the column and the bounds so that they
                                // compare in one form. BETWEEN includes both ends, and a start
                                // date later than the end date matches no rows.
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                // A company selection of 0 means all companies. QConvert turns a
                                // null SelectedValue into a value that fails this test, so no
                                // company condition is added in that case.
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // GroupByColumn must be a display column name in the result
                                // returned by the stored procedure, because the base list groups
                                // its subtotals on it.
                                this.GroupByColumn = "供应商名称";
                                // Both dictionaries are cleared before the keys are added.
                                // Dictionary.Add throws on a duplicate key, so running a second
                                // query without clearing them would fail.
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                // Every key added here must exist as a column in the loaded table.
                                // SubDtlTotal writes each key into a new row by name and would
                                // throw on a missing column.
                                _dicStatisticsColumnSet.Add("Length", 0);
                                // Each key starts at 0. SubDtlTotal copies whatever value a key
                                // holds at call time into the subtotal row by column name.
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                // These six user-defined columns are registered in every case of
                                // every bill type, so every result set the procedure returns must
                                // provide them.
                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                // The three quantity keys are also the inputs of the ratio step in
                                // SubDtlTotal. That step divides the subtotal's passed and failed
                                // quantities by its inspected quantity.
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // The enum value selects which query the stored procedure runs. It
                                // has to agree with GroupByColumn and with the columns registered
                                // above.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_CG_Dtl_inSupplierID, where);
                            }
                            // Each case ends with a break, so one GetFilter call runs at most one
                            // LoadData.
                            break;
                        #endregion
                        #region 按采购收货检验-[货品统计]
                        // This is the label the bill type handler selects by default, and every
                        // bill type offers it. It is the case that normally runs first after the
                        // bill type changes.
                        case "按货品统计":
                            {
                                // The same short label leads to a different detailed name under
                                // each bill type, so each bill type gets its own grid layout for
                                // goods statistics.
                                _StatisticsType = "按采购收货检验单--货品统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=7";
                                }
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  C.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // Only the group column and the enum value differ from the
                                // supplier case. The summed keys registered below are the same
                                // set.
                                this.GroupByColumn = "货品名称";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // The enum value selects the procedure's query for goods
                                // statistics on purchase bills. It must match the aliases used
                                // above, C for supplier and E for goods.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_CG_Dtl_inGoodsID, where);
                            }
                            break;
                        #endregion
                        #region 按采购收货检验-[业务员统计]
                        // For purchase bills, statistics by user group on the inspector column,
                        // and the user filter narrows on A.CheckUser.
                        case "按业务员统计":
                            {
                                _StatisticsType = "按采购收货检验单--业务员统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=7";
                                }

                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  C.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // The user statistics case of every bill type groups on 检验人, and
                                // every branch filters on A.CheckUser, so both refer to the same
                                // person on the bill.
                                this.GroupByColumn = "检验人";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // Each bill type has its own set of enum values, so the same
                                // statistics label maps to a different enum value under each bill
                                // type.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_CG_Dtl_inUserID, where);
                            }
                            break;
                        #endregion
                    }
                }
                else if (BillTypeID == 16)
                {
                    // Bill type 16 is the only bill type that offers client statistics and the
                    // only one that filters by client.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        #region 按销售退货检验-[供应商统计]
                        // Supplier and client conditions can both apply in this case, so when both
                        // keys are set, a row must match both.
                        case "按供应商统计":
                            {
                                _StatisticsType = "按销售退货检验单--供应商统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=16";
                                }
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  j.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                // The client condition uses alias L in the supplier and goods
                                // cases and alias k in the client and user cases. Each alias has
                                // to exist in the procedure's query for the enum value of its
                                // case.
                                if (xfTxtBtnInClientID.Key != 0)
                                {
                                    where += " and L.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // Grouping is by supplier name, the same column the purchase
                                // supplier case uses.
                                this.GroupByColumn = "供应商名称";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);
                                // Only this branch registers the two ratio columns as summed
                                // columns. SubDtlTotal recomputes them whenever all five columns
                                // are present, so the summed value is overwritten for subtotal
                                // rows.
                                _dicStatisticsColumnSet.Add("合格比例%", 0);
                                _dicStatisticsColumnSet.Add("不合格比例%", 0);

                                // Besides the usual columns, this enum value's result must contain
                                // the two ratio columns, because they are registered as keys just
                                // above.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Dtl_inSupplierID, where);
                            }
                            break;
                        #endregion
                        #region 按销售退货检验-[货品统计]
                        // Goods statistics for bill type 16 filter on supplier through J and on
                        // client through L, and group on goods name.
                        case "按货品统计":
                            {
                                // LoadData passes this name unchanged to the grid as its layout
                                // key, so a layout has to exist under exactly this text.
                                _StatisticsType = "按销售收货检验单--货品统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=16";
                                }
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  J.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (xfTxtBtnInClientID.Key != 0)
                                {
                                    where += " and L.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // Grouping is by goods name, as in the goods case of every bill
                                // type.
                                this.GroupByColumn = "货品名称";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                // This branch alone also sums the two M-prefixed user-defined
                                // numeric columns, so the result for this enum value must contain
                                // them.
                                _dicStatisticsColumnSet.Add("MUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("MUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // This enum value's result must also contain the two M-prefixed
                                // columns registered only in this case.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Dtl_inGoodsID, where);
                            }
                            break;
                        #endregion
                        #region 按销售退货检验-[客户统计]
                        // This is the only client statistics case, and it is reachable only when
                        // the selected bill type ID is 16.
                        case "按客户统计":
                            {
                                _StatisticsType = "按销售收货检验单--客户统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=16";
                                }
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  J.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfTxtBtnInClientID.Key != 0)
                                {
                                    where += " and k.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // Grouping is by client name. The column has to be named exactly
                                // like this in the result for the base list to group its
                                // subtotals.
                                this.GroupByColumn = "客户名称";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Dtl_inClientID, where);
                            }
                            break;
                        #endregion
                        #region 按销售退货检验-[业务员统计]
                        // User statistics for bill type 16 apply supplier, client and goods
                        // filters together with the inspector filter.
                        case "按业务员统计":
                            {
                                _StatisticsType = "按销售收货检验单--业务员统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=16";
                                }

                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  J.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (xfTxtBtnInClientID.Key != 0)
                                {
                                    where += " and k.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                this.GroupByColumn = "检验人";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // The enum value for user statistics on bill type 16. The client
                                // condition above uses alias k, so the procedure's query for this
                                // value must define k.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Dtl_inUserrID, where);
                            }

                            break;
                        #endregion
                    }
                }
                else if (BillTypeID == 24)
                {
                    // Outsourced bills offer no supplier or client statistics, but the supplier
                    // key is still applied as a filter in each of their cases.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        #region 按委外加工入库检验-[货品统计]
                        // Goods statistics for bill type 24 add the outsourcing company condition
                        // when its key is set.
                        case "按货品统计":
                            {
                                _StatisticsType = "按委外收货检验单--货品统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=24";
                                }
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  J.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                // In this case the outsourcing company condition uses alias m,
                                // while the user and company cases of this bill type use k. Each
                                // alias must exist in the procedure's query for its enum value.
                                if (xfTxtBtnInFactoryCompanyID.Key != 0)
                                {
                                    where += " and m.InFactoryCompanyID= " + xfTxtBtnInFactoryCompanyID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // Grouping is by goods name.
                                this.GroupByColumn = "货品名称";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // The enum value for goods statistics on outsourced bills. Its
                                // query must define J, m and E for the conditions built above.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_FacComp_Dtl_inGoodsID, where);
                            }
                            break;
                        #endregion
                        #region 按委外加工入库检验-[业务员统计]
                        // User statistics for bill type 24 apply the outsourcing company condition
                        // through alias k.
                        case "按业务员统计":
                            {
                                _StatisticsType = "按委外收货检验单--业务员统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=24";
                                }
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  J.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (xfTxtBtnInFactoryCompanyID.Key != 0)
                                {
                                    where += " and k.InFactoryCompanyID= " + xfTxtBtnInFactoryCompanyID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // Grouping is by inspector, matching the user statistics of the
                                // other bill types.
                                this.GroupByColumn = "检验人";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_FacComp_Dtl_inUserID, where);
                            }
                            break;
                        #endregion
                        #region 按委外加工入库检验-[委外企业统计]
                        // Statistics by outsourcing company exist only under bill type 24.
                        case "按委外企业统计":
                            {
                                _StatisticsType = "按委外收货检验单--委外企业统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=24";
                                }
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and J.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (xfTxtBtnInFactoryCompanyID.Key != 0)
                                {
                                    where += " and k.InFactoryCompanyID= " + xfTxtBtnInFactoryCompanyID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                // Grouping is by the outsourcing company column. The result for
                                // this enum value has to contain a column with this exact name.
                                this.GroupByColumn = "委外企业";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // The enum value for company statistics on outsourced bills. It
                                // must match the J, k and E aliases used above.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_FacComp_Dtl_inFacComID, where);
                            }
                            break;
                        #endregion
                    }
                }
                else if (BillTypeID == 35)
                {
                    // Other inspection bills offer only goods and user statistics. The client and
                    // outsourcing company keys are not read in either case.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        #region 按其它检验-[货品统计]
                        case "按货品统计":
                            {
                                _StatisticsType = "按其它检验单--货品统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=35";
                                }
                                // Here the supplier condition uses alias C, as in the purchase
                                // branches, while the user case of this bill type uses J.
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  C.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                this.GroupByColumn = "货品名称";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // The enum value for goods statistics on other inspection bills.
                                // Its query must define the C and E aliases used above.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_Others_Dtl_inGoodsID, where);
                            }
                            break;
                        #endregion
                        #region 按其它检验-[业务员统计]
                        case "按业务员统计":
                            {
                                _StatisticsType = "按其它检验单--业务员统计";
                                if (BillTypeID != 0)
                                {
                                    where += " and A.InBillTypeID=35";
                                }

                                // The supplier condition of this case uses alias J, so the
                                // procedure's query for the enum value below must define J.
                                if (xfTxtBtnInSupplierID.Key != 0)
                                {
                                    where += " and  J.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                                }
                                if (!ucGoodsID.Filter.Equals(""))
                                {
                                    where += " and  E." + ucGoodsID.Filter;
                                }
                                if (xfComBoxTreInGoodsTypeID.Key != 0)
                                {
                                    StringBuilder myInGoodsTypeID = new StringBuilder();
                                    string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(myInGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                                    strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                    where += string.Format(" and E.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                                }
                                if (xfTxtBoxGoodsName.Text.Length != 0)
                                {
                                    where += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                                }
                                if (xfTxtBoxSpec.Text.Trim().Length != 0)
                                {
                                    where += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                                }

                                if (xfTxtBtnUser.Key != 0)
                                {
                                    where += " and  A.CheckUser= " + xfTxtBtnUser.Key;
                                }
                                if (xfChbIsWithTime.Checked)
                                {
                                    where += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                        this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                                {
                                    where += " and  I.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                                }
                                this.GroupByColumn = "检验人";
                                _dicStatisticsColumnSet.Clear();
                                _dicStatisticsTotalColumnSet.Clear();

                                _dicStatisticsColumnSet.Add("Length", 0);
                                _dicStatisticsColumnSet.Add("Width", 0);
                                _dicStatisticsColumnSet.Add("Height", 0);
                                _dicStatisticsColumnSet.Add("Weight", 0);
                                _dicStatisticsColumnSet.Add("TotalLength", 0);
                                _dicStatisticsColumnSet.Add("TotalArea", 0);
                                _dicStatisticsColumnSet.Add("TotalVolume", 0);
                                _dicStatisticsColumnSet.Add("TotalWeight", 0);

                                _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                                _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                                _dicStatisticsColumnSet.Add("UserDef9", 0);
                                _dicStatisticsColumnSet.Add("UserDef10", 0);
                                _dicStatisticsColumnSet.Add("UserDef11", 0);
                                _dicStatisticsColumnSet.Add("UserDef12", 0);
                                _dicStatisticsColumnSet.Add("检验数量", 0);
                                _dicStatisticsColumnSet.Add("合格数量", 0);
                                _dicStatisticsColumnSet.Add("不合格数量", 0);

                                // The enum value for user statistics on other inspection bills.
                                LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_Others_Dtl_inUserID, where);
                            }

                            break;
                        #endregion
                    }
                }
            }
            // The fragment stays empty and nothing loads when SelectedText is not empty, when the
            // bill type ID has no branch, or when the label has no case, because every append sits
            // inside a case.
            return where;
        }

        #endregion

        #region 自定义右下方汇总
        /// <summary>
        /// Opens a single-select supplier dialog. The chosen row's InSupplierID becomes the picker
        /// key that GetFilter reads on the next query. The query is not rerun here.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog copyDialog = new Base_SupplierNameCopyDialog();
            // Single selection matches the handler, which reads only the first returned row.
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            // A new dialog and a new handler are created on each click, so a handler never stays
            // subscribed to an old dialog.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current supplier unchanged. Only the first
            // row is used, since the dialog allows a single selection.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The returned rows must carry an InSupplierID column, because the DataRow indexer
            // throws ArgumentException for an unknown column name.
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        /// <summary>
        /// Opens a single-select client dialog. The chosen client key matters only for bill type 16
        /// queries.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog copyDialog = new Base_ClientNameCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            // The handler is attached after Init and before ShowDialog, so it is in place for any
            // selection made while the dialog is open.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The rows returned by the client dialog must contain an InClientID column. The
            // converted value becomes the client picker key.
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        /// <summary>
        /// Opens a single-select outsourcing company dialog. The chosen key is read only by the
        /// bill type 24 branches.
        /// </summary>
        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_FactoryCompanyNameCopyDialog copyDialog = new Base_FactoryCompanyNameCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyNameCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        void _Base_FactoryCompanyNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Unlike the supplier and client handlers, this one tests for a non-empty selection
            // instead of returning early. The effect is the same.
            if(rowCopy!=null&&rowCopy.Length>0)
            {
                // Only a non-empty selection changes the outsourcing company key.
                xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            }
        }

        /// <summary>
        /// Builds the grand total row from _dicStatisticsTotalColumnSet. The text goes into column
        /// 0, so the first column must accept a string.
        /// </summary>
        public override void SubTotal(DataTable dt, int intCurrentRowIndex)
        {
            // NewRow takes dt's columns but does not add the row to dt. Every column not assigned
            // below keeps its default value until InsertAt places the row.
            DataRow subTotalRow = dt.NewRow();
            subTotalRow[0] = "总计";
            //统计列赋值
            foreach (string key in _dicStatisticsTotalColumnSet.Keys)
            {
                // Each key of the total dictionary is written by column name, so every key must
                // name a column of dt, or the indexer throws.
                subTotalRow[key] = _dicStatisticsTotalColumnSet[key];
            }
            // The ratio step runs only when all five columns exist. Result sets without ratio
            // columns get no ratio values in the total row.
            if (dt.Columns.Contains("检验数量") && dt.Columns.Contains("合格数量") &&
                dt.Columns.Contains("不合格数量") && dt.Columns.Contains("合格比例%")
                 && dt.Columns.Contains("不合格比例%"))
            {
                // A total inspected quantity of zero sets both ratios to 0 instead of dividing by
                // zero.
                if (QConvert.ToDecimal(subTotalRow["检验数量"]) == 0)
                {
                    subTotalRow["合格比例%"] = 0;
                    subTotalRow["不合格比例%"] = 0;
                }
                else
                {
                    // The ratios are recomputed from the summed quantities rather than by adding
                    // the per-row ratios. For example, 45 passed out of 50 inspected gives 90 and
                    // 10.
                    subTotalRow["合格比例%"] = QConvert.ToDecimal(subTotalRow["合格数量"]) / QConvert.ToDecimal(subTotalRow["检验数量"]) * 100;
                    // The failed ratio uses the summed failed quantity, so the two ratios add up
                    // to 100 only when passed plus failed equals inspected. For example, 40 passed
                    // and 5 failed out of 50 gives 80 and 10.
                    subTotalRow["不合格比例%"] = QConvert.ToDecimal(subTotalRow["不合格数量"]) / QConvert.ToDecimal(subTotalRow["检验数量"]) * 100;
                }
            }
            // An index equal to or beyond the row count appends the row, so passing dt.Rows.Count
            // places the total last.
            dt.Rows.InsertAt(subTotalRow, intCurrentRowIndex);
        }
        /// <summary>
        /// Builds a group subtotal row from _dicStatisticsColumnSet and inserts it at
        /// intCurrentRowIndex. Its ratios use the same zero-safe calculation as the grand total.
        /// </summary>
        public override void SubDtlTotal(DataTable dt, int intCurrentRowIndex)
        {
            // The subtotal row is built separately from the total row. It copies the per-group
            // dictionary instead of the total dictionary.
            DataRow subTotalRow = dt.NewRow();
            subTotalRow[0] = "小计";
            //统计列赋值
            foreach (string key in _dicStatisticsColumnSet.Keys)
            {
                // Copies each registered key into the row. The GetFilter branches register 17
                // keys, 19 in the bill type 16 supplier and goods cases, and every one must be a
                // column of dt.
                subTotalRow[key] = _dicStatisticsColumnSet[key];
            }
            // The ratio columns are checked by name in dt, not in the dictionary, so they are
            // recomputed even in cases where they are not registered as keys.
            if (dt.Columns.Contains("检验数量") && dt.Columns.Contains("合格数量") &&
                dt.Columns.Contains("不合格数量") && dt.Columns.Contains("合格比例%")
                 && dt.Columns.Contains("不合格比例%"))
            {
                // A group with no inspected quantity shows 0 for both ratios instead of dividing
                // by zero.
                if (QConvert.ToDecimal(subTotalRow["检验数量"]) == 0)
                {
                    subTotalRow["合格比例%"] = 0;
                    subTotalRow["不合格比例%"] = 0;
                }
                else
                {
                    // Decimal division keeps the fraction. For example, 1 passed out of 3
                    // inspected gives 33.33 after the grid's N format with two decimals.
                    subTotalRow["合格比例%"] = QConvert.ToDecimal(subTotalRow["合格数量"]) / QConvert.ToDecimal(subTotalRow["检验数量"]) * 100;
                    // The failed ratio divides by the same inspected quantity. For example, 2
                    // failed out of 3 gives 66.67 with two decimals.
                    subTotalRow["不合格比例%"] = QConvert.ToDecimal(subTotalRow["不合格数量"]) / QConvert.ToDecimal(subTotalRow["检验数量"]) * 100;
                }
            }
            // InsertAt shifts the later rows down, so the caller has to move its own row index
            // past the inserted row.
            dt.Rows.InsertAt(subTotalRow, intCurrentRowIndex);
        }
        #endregion

        #region 单据类型切换

        /// <summary>
        /// The item lists depend on the display text of the bill type. Renaming a bill type in the
        /// data leaves the previous items in the statistics list.
        /// </summary>
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text of the bound bill type combo is its DisplayMember, ObjectName. GetFilter
            // branches on the ID while this handler branches on the name, so each name here must
            // belong to the ID whose switch has the same labels.
            if (this.xfComBoxBillTypeID.Text == "采购收货检验开单")
            {
                // Clearing first keeps labels of the previous bill type from staying in the list.
                this.xfComboBoxStatisticsType.Items.Clear();
                // These labels must equal the case labels of the bill type 7 switch in GetFilter,
                // character for character. A label spelled differently would load nothing.
                this.xfComboBoxStatisticsType.Items.Add("按供应商统计");
                this.xfComboBoxStatisticsType.Items.Add("按货品统计");
                this.xfComboBoxStatisticsType.Items.Add("按业务员统计");
                // The statistics type list is made selectable again whenever the bill type is one
                // of the known types.
                xfComboBoxStatisticsType.ReadAble(false);
            }
            if (this.xfComBoxBillTypeID.Text == "销售退货检验开单")
            {
                // Bill type 16 offers four labels, the only list with a client label, matching the
                // four cases of its switch.
                this.xfComboBoxStatisticsType.Items.Clear();
                this.xfComboBoxStatisticsType.Items.Add("按供应商统计");
                this.xfComboBoxStatisticsType.Items.Add("按客户统计");
                this.xfComboBoxStatisticsType.Items.Add("按货品统计");
                this.xfComboBoxStatisticsType.Items.Add("按业务员统计");
                xfComboBoxStatisticsType.ReadAble(false);
            }
            // This is a new if and not an else if. The else-if below is tested only when the bill
            // type is not outsourced processing.
            if (this.xfComBoxBillTypeID.Text == "委外加工入库检验开单")
            {
                // Outsourced bills list the user label first, but the default set at the end of
                // this handler still selects the goods label.
                this.xfComboBoxStatisticsType.Items.Clear();
                this.xfComboBoxStatisticsType.Items.Add("按业务员统计");
                this.xfComboBoxStatisticsType.Items.Add("按货品统计");
                this.xfComboBoxStatisticsType.Items.Add("按委外企业统计");
                xfComboBoxStatisticsType.ReadAble(false);
            }
            else if (this.xfComBoxBillTypeID.Text == "其它检验开单")
            {
                // Other inspection bills offer two labels, matching the two cases of the bill type
                // 35 switch.
                this.xfComboBoxStatisticsType.Items.Clear();
                this.xfComboBoxStatisticsType.Items.Add("按货品统计");
                this.xfComboBoxStatisticsType.Items.Add("按业务员统计");
                xfComboBoxStatisticsType.ReadAble(false);
            }
            // Every bill type offers "按货品统计", so this default is always a valid item. Setting Text
            // can fail silently on a DropDownList if the item is missing.
            this.xfComboBoxStatisticsType.Text = "按货品统计";
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The combo starts with three labels from the designer and the DropDownList style. The
        /// bill type handler replaces these items when a known bill type is selected.
        /// </summary>
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblStorageInBillID;
        private XFLable xfLblBuyerUser;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblInSupplierID;
        private XFTextButton xfTxtBtnInSupplierID;
        /// <summary>
        /// With the DropDownList style, Text can only be an item's display text, which is what
        /// GetFilter and the selection handler compare.
        /// </summary>
        private XFComboBox xfComBoxBillTypeID;
        private XFLable xfLblInBillTypeID;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxSpec;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLblInGoodsTypeID;
        /// <summary>
        /// A goods type tree keyed by InGoodsTypeID, with ParentGoodsTypeID as the parent link. Key
        /// 0 leaves the goods type filter off.
        /// </summary>
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        /// <summary>
        /// The short name filter box is limited to 60 characters in the designer.
        /// </summary>
        private XFTextBox xfTxtBoxGoodsShortName;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private XFLable xfLable3;
        private XFTextButton xfTxtBtnInClientID;
        private XFLable xfLblInMPSID;
        private XFTextButton xfTxtBtnInFactoryCompanyID;
        /// <summary>
        /// No ButtonClick handler is wired to this picker in InitializeComponent, unlike the
        /// supplier, client and outsourcing company pickers.
        /// </summary>
        private XFTextButtonUser xfTxtBtnUser;
        /// <summary>
        /// Its Filter starts empty, which GetFilter treats as no goods condition. The DtGoods
        /// setter hands the goods table to this control.
        /// </summary>
        private UCGoodsID ucGoodsID;

        /// <summary>
        /// Controls created with the components container are disposed through it before the base
        /// form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and moves the inherited date, company and reset controls. It
        /// adds the new controls to Panel1 of the inherited split container and wires the bill type
        /// selection and the three picker button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_CheckOutDtlStatisticsView));
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFactoryCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(21, 6);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(295, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(263, 6);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(40, 6);
            this.xfLblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(503, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(696, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(447, 6);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.SplitterDistance = 144;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按货品统计",
            "按供应商统计",
            "按业务员统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 31);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 0;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(38, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(57, 19);
            this.xfLblStorageInBillID.TabIndex = 1;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(243, 56);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 20);
            this.xfLblBuyerUser.TabIndex = 32;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(38, 87);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 18);
            this.xfLblInGoodsID.TabIndex = 31;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(460, 30);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(43, 21);
            this.xfLblInSupplierID.TabIndex = 29;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(503, 30);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 28;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(295, 31);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(142, 20);
            this.xfComBoxBillTypeID.TabIndex = 35;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(239, 31);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInBillTypeID.TabIndex = 34;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(247, 118);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 138;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(295, 114);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxSpec.TabIndex = 139;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(295, 84);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 137;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(449, 87);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 136;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(503, 85);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 135;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(96, 113);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 134;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(32, 113);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 132;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(233, 85);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 133;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(463, 57);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(34, 21);
            this.xfLable3.TabIndex = 152;
            this.xfLable3.Text = "客户";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(503, 57);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInClientID.TabIndex = 151;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.Location = new System.Drawing.Point(16, 57);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(77, 21);
            this.xfLblInMPSID.TabIndex = 154;
            this.xfLblInMPSID.Text = "委外加工企业";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFactoryCompanyID
            // 
            this.xfTxtBtnInFactoryCompanyID.BtnShow = true;
            this.xfTxtBtnInFactoryCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInFactoryCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFactoryCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.IsMaxShow = true;
            this.xfTxtBtnInFactoryCompanyID.Key = 0;
            this.xfTxtBtnInFactoryCompanyID.Location = new System.Drawing.Point(96, 57);
            this.xfTxtBtnInFactoryCompanyID.Name = "xfTxtBtnInFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.objectIDValue = null;
            this.xfTxtBtnInFactoryCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInFactoryCompanyID.objectNameValue = null;
            this.xfTxtBtnInFactoryCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInFactoryCompanyID.TabIndex = 153;
            this.xfTxtBtnInFactoryCompanyID.TableNameOrViewName = "Base_FactoryCompany";
            this.xfTxtBtnInFactoryCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFactoryCompanyID_ButtonClick);
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(295, 57);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnUser.TabIndex = 155;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(96, 86);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 156;
            // 
            // CK_CheckOutDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_CheckOutDtlStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "检验单明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
