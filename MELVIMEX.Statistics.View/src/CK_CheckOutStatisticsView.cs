/*
 * Builds grouped statistics of inspection bills for a searchable list form. Init binds the
 * bill-type combo and ends with FilterData, which calls GetFilter. GetFilter turns the search
 * controls into a SQL fragment of ' and ...' clauses, picks a stored-procedure mode from the bill
 * type number and the grouping text, resets the shared statistics dictionaries and calls LoadData
 * to fill the list. MainTotal reads the totals dictionary to append a summary row with pass and
 * fail percentages. UpdateSearchFormVarle copies the current row's key into the search pickers,
 * and Open2 hands the filters to a detail view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 检验单统计 
    /// </summary>
    public partial class CK_CheckOutStatisticsView : SearchListStandard
    {
        #region 构造函数
        /// <summary>
        /// InitializeComponent creates the designer controls that Init, GetFilter and the dialog
        /// handlers read, so none of those members can run before the constructor has finished.
        /// </summary>
        public CK_CheckOutStatisticsView()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Prepares the form and runs the first query. TabText and FunctionName are set before
        /// base.Init. The bill-type combo is bound after it. The initial FilterData call comes
        /// last, so every control it reads already holds a value.
        /// </summary>
        public override void Init()
        {
            // The docking tab shows the same caption as the form's title.
            this.TabText = this.Text;
            // FunctionName is assigned before base.Init, so the value is already in place when the
            // base setup runs. The same key string is also passed to the stored procedure in
            // LoadData.
            this.FunctionName = "CK_StorageCheckOutList";
            
            base.Init();
            // The bill-type lookup is keyed by the view name CK_StorageCheckOutView, not by
            // FunctionName. The returned table supplies the choices for xfComBoxBillTypeID.
            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager Base_BillTypeManager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            DataTable Base_BillTypeInfo = Base_BillTypeManager.GetBase_BillType("CK_StorageCheckOutView");
            // The combo shows ObjectName. GetFilter later converts the InObjectID value of the
            // chosen row into the bill type number that its branches compare against.
            xfComBoxBillTypeID.DataSource = Base_BillTypeInfo;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            // Removing the context menu leaves the grid without right-click actions on this
            // statistics list.
            xfDataGridView.ContextMenuStrip = null;
            this.ListFormType = 1;
            // Grouping by goods (按货品统计) is the starting choice. It is also the one option that
            // every list built in xfComBoxBillTypeID_SelectedIndexChanged contains.
            xfComboBoxStatisticsType.Text = "按货品统计";
            // The first load runs at the end of Init, once the combos hold values. FilterData does
            // not read its empty argument.
            this.FilterData("");
        }
        /// <summary>
        /// 加载列表
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // StringOperation.MaxStringLenght gates the load. When it returns true, the method
            // leaves before touching the base list, so the grid keeps whatever it showed before.
            if (StringOperation.MaxStringLenght(strWhere)) return;

            // base.LoadData runs first, before the new table is fetched and assigned to
            // ListDataSource.
            base.LoadData();
            
            // A throwaway DataSet holds one table named tempnew. The data access helper fills that
            // table, which it is told about by name.
            DataSet tempDataSet = new DataSet();
            tempDataSet.Tables.Add("tempnew");
            // The arguments after the table name are, in order: the statistics mode as its integer
            // enum value, the function key, the condition fragment from GetFilter and the current
            // user's ID. The enum value chooses the grouping, so the table aliases inside the
            // fragment have to match the query that this mode runs.
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",
                                                                               tempDataSet,
                                                                               tempDataSet.Tables[0].TableName,
                                                                               (int)type,
                                                                               "CK_StorageCheckOutList",
                                                                               strWhere,
                                                                               UserInfo.InUserID);
            // Assigning ListDataSource hands the grouped table to the base list form for display.
            base.ListDataSource = tempDataSet.Tables[0];
            // Read-only formatting is applied after the data source is set, because the grid's
            // columns come from the returned table.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            
        }
        #endregion

        #region 过滤
        /// <summary>
        /// The filter argument is not read. The query is rebuilt from the search controls in
        /// GetFilter, which also reloads the grid. Number formats are then applied to whichever of
        /// the five quantity and percentage columns the loaded table contains.
        /// </summary>
        public override void FilterData(string filter)
        {
            // GetFilter is called for the load it performs: it builds the condition and calls
            // LoadData itself, so the columns formatted below exist only after this line.
            GetFilter();
            // Each format is guarded with Columns.Contains, because the set of columns depends on
            // the grouping mode and reaching a missing column by name would fail. The format is N
            // followed by SysParameter.FormatNumber. A setting of 2 gives N2, which shows 1234.5
            // as 1,234.50 with the current culture's separators.
            if (xfDataGridView.Columns.Contains("检验数量"))
            {
                xfDataGridView.Columns["检验数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("合格数量"))
            {
                xfDataGridView.Columns["合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("不合格数量"))
            {
                xfDataGridView.Columns["不合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            // The two percentage columns get the same N format, so they show as many decimals as
            // the quantities.
            if (xfDataGridView.Columns.Contains("合格比例%"))
            {
                xfDataGridView.Columns["合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("不合格比例%"))
            {
                xfDataGridView.Columns["不合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
        }

        /// <summary>
        /// Builds a SQL condition fragment from the search controls and loads the list with it. The
        /// outer branch picks the bill type (7, 16, 24 or 35), and the inner switch picks the
        /// grouping text. Together they choose one eumStorageStatisticsAnalyseType value. Any other
        /// bill type number or grouping text loads nothing and returns an empty string.
        /// </summary>
        private string GetFilter()
        {
            // Every clause appended below begins with ' and ', so the finished text fits only
            // after an existing condition. An empty string adds no condition at all.
            string strWhere = "";
            // With no bill type selected, the method returns before any load and the grid is left
            // unchanged.
            if (xfComBoxBillTypeID.SelectedValue == null) return strWhere; //单据类型

            // QConvert.ToInt32 turns the combo's InObjectID value into the number that the
            // branches below test.
            int num = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);
            // The branches run only while SelectedText, the highlighted part of the combo's edit
            // box, is empty. The grouping itself is read from Text.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // Bill type 7 offers three groupings: by supplier, by goods and by staff (业务员).
                if (num == 7)
                {
                    // The switch compares the exact Chinese item text. If the combo items in
                    // xfComBoxBillTypeID_SelectedIndexChanged are renamed, the case labels here
                    // must change to match.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        // Grouping by supplier (按供应商统计) for bill type 7 reaches the supplier
                        // through alias C and the goods columns through alias E. The other
                        // groupings of the same bill type use different aliases.
                        case "按供应商统计":

                            // num is 7 inside this branch, so the bill type clause is added with
                            // the literal 7.
                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "7";
                            }
                            // A picker Key of 0 means nothing is chosen and adds no clause. A
                            // chosen supplier adds an equality test on its integer ID.
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  C.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            // ucGoodsID.Filter is appended straight after the alias prefix, so its
                            // text has to begin with a column expression that can follow 'E.'. An
                            // empty Filter adds nothing.
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  E." + ucGoodsID.Filter;
                            }
                            // A chosen goods type becomes an IN list built from whatever
                            // GetAllInGoodsTypeID returns for that key.
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                // A new StringBuilder is passed in, so each goods type filter
                                // starts from an empty buffer.
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                // The last character of the returned list is dropped before the
                                // list goes into the IN clause, so a result such as 3,5,8, becomes
                                // 3,5,8. This step relies on the list being non-empty, because
                                // Remove with a start index of -1 throws.
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and E.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            // The goods name check uses the untrimmed length, so spaces alone
                            // still add a clause. Short name and spec below are tested after Trim.
                            // In all three cases the untrimmed text is what gets inserted.
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                // Single quotes are doubled so the typed text stays inside the
                                // quoted SQL literal. The match is exact equality, not a pattern.
                                strWhere += string.Format(" and  E.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  E.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  E.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            // A chosen user filters on A.CheckUser. The same clause appears in
                            // every grouping.
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            // Both ends are written as yyyyMMdd with the invariant culture, so the
                            // digits do not depend on the UI culture. Both sides pass through
                            // dbo.FormatDate before BETWEEN, which includes the start day and the
                            // end day. The range applies only while xfChbIsWithTime is checked.
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            // A company value that converts to 0 adds no company clause.
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            // Both statistics dictionaries are cleared before the Add calls, so
                            // each reload starts from empty sets. MainTotal later reads the totals
                            // set.
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            // The three quantity columns (inspected, qualified, unqualified) are
                            // registered with a starting value of 0. The percentage columns are
                            // not registered; MainTotal computes them.
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // The load happens inside the case, after the column sets are
                            // prepared, using the supplier grouping mode of bill type 7.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_CG_Sum_inSupplierID, strWhere);

                            break;
                        // Grouping by goods for bill type 7 uses alias C for the goods conditions
                        // and alias G for the supplier condition.
                        case "按货品统计":

                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "7";
                            }
                            // The supplier goes through G here instead of C, matching the query of
                            // this mode.
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  G.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                // The goods filter follows 'C.' here because this mode exposes the
                                // goods columns under C.
                                strWhere += " and C." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the goods grouping mode of bill type 7.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_CG_Sum_inGoodsID, strWhere);

                            break;
                        // Grouping by staff for bill type 7 filters the supplier through F and the
                        // goods through C.
                        case "按业务员统计":
                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "7";
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  F.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  C." +ucGoodsID.Filter;
                            }
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the staff grouping mode of bill type 7.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_CG_Sum_inUserID, strWhere);
                            break;

                        // Any other grouping text for bill type 7 lands here. Nothing is loaded,
                        // and GetFilter returns an empty string.
                        default:

                            break;
                    }
                }
                else if (num == 16)//16销售退货检验开单
                {
                    // Bill type 16 offers four groupings. Its cases also read the client picker,
                    // adding a K.InClientID clause in each grouping.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        // Grouping by supplier for bill type 16 uses C for the supplier, E for the
                        // goods and K for the client.
                        case "按供应商统计":

                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "16";
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  C.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            // A chosen client (Key not 0) filters on K.InClientID.
                            if (this.xfTxtBtnInClientID.Key != 0)//客户
                            {
                                strWhere += " and  K.InClientID= " + this.xfTxtBtnInClientID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  E." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and E.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  E.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  E.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  E.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", 
                                    this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the supplier grouping mode of bill type 16.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Sum_inSupplierID, strWhere);

                            break;
                        // Grouping by goods for bill type 16 filters the supplier through E, while
                        // the goods columns use C.
                        case "按货品统计":
                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "16";
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  E.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (this.xfTxtBtnInClientID.Key != 0)//客户
                            {
                                strWhere += " and  K.InClientID= " + this.xfTxtBtnInClientID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and C." +ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the goods grouping mode of bill type 16.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Sum_inGoodsID, strWhere);
                            break;
                        // Grouping by client (按客户统计) is handled only under bill type 16. Here the
                        // supplier is filtered through G.
                        case "按客户统计":
                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "16";
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  G.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (this.xfTxtBtnInClientID.Key != 0)//客户
                            {
                                strWhere += " and  K.InClientID= " + this.xfTxtBtnInClientID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  C." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the client grouping mode.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Sum_inClientID, strWhere);

                            break;
                        // Grouping by staff for bill type 16 filters the supplier through F, the
                        // goods through C and the client through K.
                        case "按业务员统计":
                            // This is written on one line but adds the same bill type clause as
                            // the other cases.
                            if(num!=0)strWhere+=" and A.InBillTypeID=" + "16";
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  F.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (this.xfTxtBtnInClientID.Key != 0)//客户
                            {
                                strWhere += " and  K.InClientID= " + this.xfTxtBtnInClientID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  C." + ucGoodsID.Filter;
                            }
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with CK_StorageCheckOut_XS_Sum_inUserrID, the staff grouping
                            // mode of bill type 16.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_XS_Sum_inUserrID, strWhere);
                            break;
                        // Grouping text that matches no case of bill type 16 loads nothing.
                        default:

                            break;
                    }
                }
                else if (num == 24)//24委外加工入库检验开单
                {
                    // Bill type 24 offers grouping by goods, by staff and by outsourcing company
                    // (委外企业). Its cases read the factory-company picker instead of the client
                    // picker.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        // Grouping by goods for bill type 24 filters the supplier through F, the
                        // factory company through K and the goods through C.
                        case "按货品统计":
                            // Without braces, only the next statement depends on this check. The
                            // supplier test below runs in any case.
                            if (num != 0)
                                strWhere += " and A.InBillTypeID=" + "24";
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  F.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            // A chosen outsourcing company filters on K.InFactoryCompanyID.
                            if (this.xfTxtBtnInFactoryCompanyID.Key != 0)//委外企业
                            {
                                strWhere += " and  K.InFactoryCompanyID= " + this.xfTxtBtnInFactoryCompanyID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and C." +ucGoodsID.Filter;
                            }
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the goods grouping mode of bill type 24.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_FacComp_Sum_inGoodsID, strWhere);

                            break;
                        // Grouping by staff for bill type 24 reaches the supplier through H.
                        case "按业务员统计":
                            
                            if (num != 0)
                                strWhere += " and A.InBillTypeID=" + "24";
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  H.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (this.xfTxtBtnInFactoryCompanyID.Key != 0)//委外企业
                            {
                                strWhere += " and  K.InFactoryCompanyID= " + this.xfTxtBtnInFactoryCompanyID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  C." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the staff grouping mode of bill type 24.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_FacComp_Sum_inUserID, strWhere);
                            break;
                        // Grouping by outsourcing company (按委外企业统计) is handled only under bill
                        // type 24. The supplier again goes through H.
                        case "按委外企业统计":
                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "24";
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  H.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (this.xfTxtBtnInFactoryCompanyID.Key != 0)//委外企业
                            {
                                strWhere += " and  K.InFactoryCompanyID= " + this.xfTxtBtnInFactoryCompanyID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  C." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the factory-company grouping mode.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_FacComp_Sum_inFacComID, strWhere);

                            break;

                        default:

                            break;
                    }
                }
                else if (num == 35)
                {
                    // Bill type 35 offers only grouping by goods and by staff. Neither case reads
                    // the client or factory-company picker.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        // Grouping by goods for bill type 35 filters the supplier through G and
                        // the goods through C.
                        case "按货品统计":

                            if (num != 0)
                                strWhere += " and A.InBillTypeID=" + "35";
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  G.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  C." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the goods grouping mode of bill type 35.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_Others_Sum_inGoodsID, strWhere);

                            break;

                        // Grouping by staff for bill type 35 filters the supplier through F.
                        case "按业务员统计":

                            if (num != 0)
                            {
                                strWhere += " and A.InBillTypeID=" + "35";
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)//供应商
                            {
                                strWhere += " and  F.InSupplierID= " + this.xfTxtBtnInSupplierID.Key;
                            }
                            if (!(ucGoodsID.Filter.Equals("")))//货品编号
                            {
                                strWhere += " and  C." + ucGoodsID.Filter;
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder GoodsType = new StringBuilder();
                                string GoodsTypeAll = _Base_GoodsTypeManager.GetAllInGoodsTypeID(GoodsType, xfComBoxTreInGoodsTypeID.Key).ToString();
                                GoodsTypeAll = GoodsTypeAll.Remove(GoodsTypeAll.Length - 1, 1);
                                strWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", GoodsTypeAll);
                            }
                            if (xfTxtBoxGoodsName.Text.Length != 0)//EN_GoodsName
                            {
                                strWhere += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)//EN_SHortName
                            {
                                strWhere += string.Format(" and  C.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                            }
                            if (xfTxtBoxSpec.Text.Trim().Length != 0)//EN_SPEC
                            {
                                strWhere += string.Format(" and  C.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.CheckUser= " + this.xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.CheckTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                    , this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }

                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("检验数量", 0);
                            this._dicStatisticsColumnSet.Add("合格数量", 0);
                            this._dicStatisticsColumnSet.Add("不合格数量", 0);

                            // Loads with the staff grouping mode of bill type 35.
                            this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageCheckOut_Others_Sum_inUserID, strWhere);

                            break;

                        // Grouping text that matches no case of bill type 35 loads nothing.
                        default:

                            break;
                    }
                }

            }


            
            
            // Returns the fragment built by the case that ran. It returns an empty string when no
            // branch matched or when SelectedText was not empty.
            return strWhere;
        }
        #endregion

        #region CK_CheckOutDtlStatisticsView
        /// <summary>
        /// 打开检验单统计表单
        /// </summary>
        public override void Open2()
        {
            // Opens the detail view seeded with this form's filters. Any exception from building
            // or showing it is reported in a message box, and the cursor is reset on both paths.
            try
            {
                //根据选择的项为检验单统计表单赋值
                CK_CheckOutDtlStatisticsView frmView = new CK_CheckOutDtlStatisticsView();
                // The detail view uses the same FunctionID as this list.
                frmView.FunctionID = this.FunctionID;

                // Every property is copied before frmView.Init runs, so the detail view's setup
                // sees the full filter state: the date range and its checkbox, the grouping text,
                // the goods table, the four picker keys, the bill type name and the company.
                frmView.IsChecked = xfChbIsWithTime.Checked;
                frmView.StartTime = xfDatTimPicStartDate.Value;
                frmView.EndTime = xfDatTimPicEndTime.Value;
                frmView.StatisticsType = xfComboBoxStatisticsType.Text;
                frmView.DtGoods = ucGoodsID.DtGoods;
                frmView.InSupplierID = xfTxtBtnInSupplierID.Key;
                frmView.InClientID = xfTxtBtnInClientID.Key;
                frmView.InFactoryCompanyID = xfTxtBtnInFactoryCompanyID.Key;
                frmView.InUserID = xfTxtBtnUser.Key;
                // The bill type is passed by its display name, not by the number that GetFilter
                // switches on.
                frmView.BillTypeName = xfComBoxBillTypeID.Text;
                // The company uses the same QConvert.ToInt32 conversion as the company check in
                // GetFilter.
                frmView.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                frmView.Init();

                // The new view is docked into this form's DockPanel.
                frmView.Show(DockPanel);
                // The cursor goes back to the default whether the open succeeds or fails.
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                // Only the exception message is shown, and nothing is rethrown.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Copies the key of the current grid row into the search control that matches the grouping
        /// and zeroes the other pickers. This narrows the filters to that row's group.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // The switch uses the same grouping texts as GetFilter.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    // The ID is read from CurrentRow only when the result table has a 供应商INID
                    // column. In that case CurrentRow must be set, or reading its cells throws.
                    if (xfDataGridView.Columns.Contains("供应商INID")) this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["供应商INID"].Value);

                    // The staff, client and factory-company keys are zeroed. The goods selection
                    // in ucGoodsID keeps its current value.
                    xfTxtBtnUser.Key = 0;
                    xfTxtBtnInClientID.Key = 0;
                    xfTxtBtnInFactoryCompanyID.Key = 0;

                    break;
                case "按货品统计":
                    xfTxtBtnInSupplierID.Key = 0;

                    // Goods are taken from the grid's selected rows rather than from the current
                    // row, so several selected goods can carry over as a table.
                    if (xfDataGridView.Columns.Contains("货品INID")) ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);

                    xfTxtBtnUser.Key = 0;
                    xfTxtBtnInFactoryCompanyID.Key = 0;
                    xfTxtBtnInSupplierID.Key = 0;
                    xfTxtBtnInClientID.Key = 0;
                    break;
                case "按业务员统计":
                    xfTxtBtnInSupplierID.Key = 0;
                    xfTxtBtnInClientID.Key = 0;
                    xfTxtBtnInFactoryCompanyID.Key = 0;
                    // For staff grouping, the user picker receives the row's 业务员INID after the
                    // supplier, client and factory-company keys are cleared.
                    if (xfDataGridView.Columns.Contains("业务员INID")) xfTxtBtnUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);

                    break;
                case "按客户统计":
                    xfTxtBtnInSupplierID.Key = 0;
                    xfTxtBtnInFactoryCompanyID.Key = 0;
                    xfTxtBtnUser.Key = 0;
                    // Client grouping fills the client picker from 客户INID after the other keys are
                    // cleared.
                    if (xfDataGridView.Columns.Contains("客户INID")) xfTxtBtnInClientID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["客户INID"].Value);

                    break;
                case "按委外企业统计":
                    xfTxtBtnInSupplierID.Key = 0;
                    xfTxtBtnUser.Key = 0;
                    xfTxtBtnInClientID.Key = 0;
                    // Outsourcing-company grouping fills the factory-company picker from 委外企业INID.
                    if (xfDataGridView.Columns.Contains("委外企业INID")) xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["委外企业INID"].Value);

                    break;
                // Unknown grouping text leaves all pickers untouched.
                default:
                    break;
            }
        }
        #endregion

        #region 查询实体
        /// <summary>
        /// 按供应商查询
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // Each click builds a new single-select supplier dialog. The handler below is
            // subscribed before the dialog is shown modally, and the chosen row arrives through
            // SelectedDataComplete.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog FormBase_SupplierDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            FormBase_SupplierDialog.IsCanMultiSelect = false;
            FormBase_SupplierDialog.Init();
            FormBase_SupplierDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            FormBase_SupplierDialog.ShowDialog();
        }
        /// <summary>
        /// Receives the rows chosen in the supplier dialog. Only the first row's InSupplierID is
        /// used, which fits the single-select setting.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        /// <summary>
        /// 按客户查询
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Same pattern as the supplier picker, applied to clients.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog FormBase_ClientDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            FormBase_ClientDialog.IsCanMultiSelect = false;
            FormBase_ClientDialog.Init();
            FormBase_ClientDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            FormBase_ClientDialog.ShowDialog();
        }
        /// <summary>
        /// Takes InClientID from the first chosen row. An empty or null selection keeps the
        /// existing key.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
        /// <summary>
        /// 按委外企业查询
        /// </summary>
        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Same pattern again, applied to outsourcing companies.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog FormBase_FactoryCompanyNameCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog();
            FormBase_FactoryCompanyNameCopyDialog.IsCanMultiSelect = false;
            FormBase_FactoryCompanyNameCopyDialog.Init();
            FormBase_FactoryCompanyNameCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyNameCopyDialog_SelectedDataComplete);
            FormBase_FactoryCompanyNameCopyDialog.ShowDialog();
        }
        private void _Base_FactoryCompanyNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Written as a positive check, but it behaves like the other two handlers: the key
            // changes only when at least one row arrives.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the grouping choices whenever the bill type changes. Names are compared by
        /// display text, so a bill type name not listed here keeps the previous choices.
        /// </summary>
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Three groupings: by supplier, by goods and by staff.
            if (xfComBoxBillTypeID.Text == "采购收货检验开单")
            {
                xfComboBoxStatisticsType.Items.Clear();
                xfComboBoxStatisticsType.Items.Add("按供应商统计");
                xfComboBoxStatisticsType.Items.Add("按货品统计");
                xfComboBoxStatisticsType.Items.Add("按业务员统计");
                xfComboBoxStatisticsType.ReadAble(false);
            }
            // Four groupings, including the client grouping. Per the comment in GetFilter, this
            // name belongs to bill type 16, the only branch with a client case.
            if (xfComBoxBillTypeID.Text == "销售退货检验开单")
            {
                xfComboBoxStatisticsType.Items.Clear();
                xfComboBoxStatisticsType.Items.Add("按供应商统计");
                xfComboBoxStatisticsType.Items.Add("按客户统计");
                xfComboBoxStatisticsType.Items.Add("按货品统计");
                xfComboBoxStatisticsType.Items.Add("按业务员统计");
                xfComboBoxStatisticsType.ReadAble(false);
            }
            // This test starts a new if chain and is linked by else only to the next test. Because
            // each name is distinct, at most one block of the whole method runs.
            if(xfComBoxBillTypeID.Text=="委外加工入库检验开单")
            {
                xfComboBoxStatisticsType.Items.Clear();
                xfComboBoxStatisticsType.Items.Add("按业务员统计");
                xfComboBoxStatisticsType.Items.Add("按货品统计");
                xfComboBoxStatisticsType.Items.Add("按委外企业统计");
                xfComboBoxStatisticsType.ReadAble(false);
            }
            else if (xfComBoxBillTypeID.Text == "其它检验开单")
            {
                // Two groupings: by goods and by staff.
                xfComboBoxStatisticsType.Items.Clear();
                xfComboBoxStatisticsType.Items.Add("按货品统计");
                xfComboBoxStatisticsType.Items.Add("按业务员统计");
                xfComboBoxStatisticsType.ReadAble(false);
            }

            // Goods grouping appears in each of the four lists above, so resetting the text to it
            // keeps a value that belongs to whichever list was just built.
            xfComboBoxStatisticsType.Text = "按货品统计";
        }
        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dt"></param>
        public override void MainTotal(DataTable dt)
        {
            // Builds one summary row from _dicStatisticsTotalColumnSet, which GetFilter clears
            // before each load, and adds it to the table.
            DataRow dr = dt.NewRow();
            // The first column gets the label 总计 (total), so it has to accept a string.
            dr[0] = "总计";
            // Only columns that are keys in the totals set are filled. The others keep the default
            // values of a new row.
            foreach (string column in this._dicStatisticsTotalColumnSet.Keys)
            {
                dr[column] = this._dicStatisticsTotalColumnSet[column];
            }

            // Percentages are recomputed only when all five columns exist, so the total row shows
            // the ratio of the summed quantities rather than a sum of per-row percentages.
            if (dt.Columns.Contains("检验数量") && dt.Columns.Contains("合格数量") && dt.Columns.Contains("不合格数量") && dt.Columns.Contains("合格比例%")
                && dt.Columns.Contains("不合格比例%"))
            {
                // An inspected total of zero sets both percentages to 0 instead of dividing, since
                // decimal division by zero throws DivideByZeroException.
                if (QConvert.ToDecimal(dr["检验数量"]) == Convert.ToDecimal(0))
                {
                    dr["合格比例%"] = 0;
                    dr["不合格比例%"] = 0;
                }
                else
                {
                    // Example: inspected 200, qualified 150 and unqualified 50 give 150 / 200 *
                    // 100 = 75 and 50 / 200 * 100 = 25.
                    dr["合格比例%"] = (QConvert.ToDecimal(dr["合格数量"]) / QConvert.ToDecimal(dr["检验数量"])) * 100;
                    dr["不合格比例%"] = (QConvert.ToDecimal(dr["不合格数量"]) / QConvert.ToDecimal(dr["检验数量"])) * 100;
                }
            }

            // InsertAt with a position beyond the row count appends the row at the end, so the
            // summary row lands after every data row.
            dt.Rows.InsertAt(dr, dt.Rows.Count + 1);
        }
    }
}
