/*
 * This form summarises production material issues and returns, grouped by workshop, production
 * line, team or goods. Init fills the bill-type combo and picks the workshop grouping, then calls
 * FilterData, which hands control to GetFilter. GetFilter reads every filter control into one
 * condition string, resets the statistics column sets and calls LoadData. LoadData runs a stored
 * procedure and binds the result to the grid. The lookup-button handlers and UpdateSearchFormVarle
 * write keys into the same filter controls that GetFilter and Open2 read, so those controls are
 * the state the whole form shares.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 生产领料(退料)统计查询
    /// </summary>
    public class CK_StorageMatiralStatisticsView : SearchListStandard
    {

        /// <summary>
        /// Designer container that owns the controls created with it in InitializeComponent;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds and places the controls. Nothing is queried or bound until
        /// Init is called, which is the order Open2 also uses for the detail view.
        /// </summary>
        public CK_StorageMatiralStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Init binds the bill-type list and then triggers the first load. The bill-type combo must
        /// be filled before FilterData runs, because GetFilter returns without loading while the
        /// combo has no SelectedValue.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // This function name is the same string LoadData passes to the stored procedure, so
            // both name the same statistics function.
            FunctionName = "SC_TakeMaterialsList";
            base.Init();

            #region 初始化绑定数据
            BaseInfo.Logic.Base_BillTypeManager billTypeManager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            // The string starts with " and " because GetBase_BillType receives it as a condition
            // appended to an existing WHERE.
            string strWhere = " and " + " inBillTypeID in(21) ";
            // The returned table becomes the combo's data source after the two hand-made rows are
            // inserted into it.
            DataTable billType = billTypeManager.GetBase_BillType("SC_TakeMaterialsView", strWhere);


            // Rows are filled by position, so column 0 must be InObjectID and column 2 ObjectName,
            // which are the ValueMember and DisplayMember bound below. The inserted value 0 means
            // "all" and GetFilter turns it into "in (21,22)".
            DataRow row = billType.NewRow();
            row[0] = 0;
            row[2] = "--全部--";
            // Inserting at index 0 puts "all" at the top of the list, ahead of the queried row and
            // the hand-added type 22.
            billType.Rows.InsertAt(row, 0);

            // The query above only returns type 21, so type 22 is added by hand at index 1, just
            // under "all". Both ids must stay in step with the "in (21,22)" lists in GetFilter.
            row = billType.NewRow();
            row[0] = 22;
            row[2] = "生产退料开单";
            billType.Rows.InsertAt(row, 1);
            // Once ValueMember is set, SelectedValue yields the InObjectID column. GetFilter
            // converts it with QConvert.ToInt32, so the "all" row reads as 0 and the other rows as
            // 21 or 22.
            xfComBoxBillTypeID.DataSource = billType;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            #endregion //End
            ListFormType = 1;
            // With no context menu assigned, right-clicking the result grid shows nothing in this
            // view.
            xfDataGridView.ContextMenuStrip = null;
            // Setting Text before FilterData makes the first load group by workshop.
            xfComboBoxStatisticsType.Text = "按车间统计";
            // The argument is not used. FilterData only runs GetFilter, which builds the condition
            // and loads the grid for the selected statistics type.
            FilterData("");
        }
        /// <summary>
        /// 统计方法
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // If MaxStringLenght reports the condition as too long, the method returns before
            // anything is loaded and the grid keeps its previous contents.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            // The base class's LoadData runs before the procedure call, so anything it prepares is
            // in place before the new result is bound.
            base.LoadData();

            // A new DataSet is built for every load, so rows from an earlier query are never
            // merged into the new result. The table name "tempnew" is passed to the loader, and
            // the result is then read back as Tables[0].
            DataSet dsResult = new DataSet();
            dsResult.Tables.Add("tempnew");

            // A data-access object is taken from the factory on each load, not kept in a field.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // type.ToString("D") gives the enum's numeric value as text, and int.Parse turns it
            // back into an int for the procedure. The parameter order (type, function name,
            // condition, user id) must match the procedure's signature.
            dataAccess.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", dsResult, dsResult.Tables[0].TableName, new object[] {
             int.Parse(type.ToString("D")), //统计类型
             "SC_TakeMaterialsList",         //统计功能名称
             strWhere,                       //查询条件     
             UserInfo.InUserID
            });
            // Binding the result table replaces whatever the grid showed before, and the read-only
            // formatting is applied after binding.
            base.ListDataSource = dsResult.Tables[0];
            //datagrid显示属性设置
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        #region Override Method
        public override void FilterData(string filter)
        {
            GetFilter();
        }
        /// <summary>
        /// Builds an AND-chained condition in which each fragment starts with " and ", then loads
        /// the grid itself. Example: in workshop mode with bill type "all", workshop key 5, no
        /// goods, the date box unchecked and company 0, the result is "  and A.InBillTypeID in
        /// (21,22)  and  A.InWorkShopID= 5".
        /// </summary>
        private string GetFilter()
        {
            string strWhere = "";
            // With no selected bill type, for instance while the combo has no rows, the empty
            // string is returned and LoadData is never called, so the grid keeps what it showed.
            if (xfComBoxBillTypeID.SelectedValue == null)
                return strWhere;
            // For the "all" row this gives 0, which each case below turns into the "in (21,22)"
            // condition.
            int BillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);

            // Filtering runs only when SelectedText is empty, and the branch is then chosen by
            // Text. The case labels must match the designer's item strings exactly, or nothing
            // loads.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))//没有选上则
            {
                // If Text matches none of the four labels, for example when nothing is selected,
                // no case runs and no load happens.
                switch (xfComboBoxStatisticsType.Text)
                {
                    #region 按车间统计
                    // Workshop grouping: every bill-level column is qualified with A, and the
                    // goods-code filter with B.
                    case "按车间统计":
                        // A bill type of 0 is the "all" row, which widens the filter to both bill
                        // types 21 and 22.
                        if (BillTypeID != 0)
                            strWhere += "  and A.InBillTypeID=" + BillTypeID;
                        else
                            strWhere += "  and A.InBillTypeID in (21,22) ";

                        //车间
                        if (xfTxtBtnInWorkShopID.Key != 0)
                        {
                            // Each key is an int concatenated straight into the text. A key of 0
                            // means nothing was chosen and adds no condition, so the three
                            // dimension filters can be combined freely.
                            strWhere += " and  A.InWorkShopID= " + xfTxtBtnInWorkShopID.Key;
                        }
                        //班组
                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            // A team filter can be combined with a workshop or line filter in the
                            // same query. All present conditions are joined with AND.
                            strWhere += " and  A.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key;
                        }
                        //生产线
                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            // The line key may be one the user picked in the lookup dialog, or one
                            // written by UpdateSearchFormVarle from a grid row.
                            strWhere += " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key;
                        }
                        //货品
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // ucGoodsID.Filter is expected to be a ready column condition without
                            // an alias, so only the table alias is prefixed.
                            strWhere += " and  B." + ucGoodsID.Filter;
                        }
                        //货品名称
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes are doubled so that a goods name like O'Neil stays one
                            // string literal. The match is exact, not a LIKE.
                            strWhere += string.Format(" and  G.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        //时间查询
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both sides go through dbo.FormatDate, so the record date and the
                            // picker dates are compared in the same format. The picker dates are
                            // written as yyyyMMdd, whatever the culture.
                            strWhere += " and " + string.Format(
                              "dbo.FormatDate(A.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                              xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                              xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // QConvert.ToInt32 yields 0 for the "all" company choice, which skips the
                        // company condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // The company condition uses alias D in all four modes, unlike the
                            // bill-level columns, which change alias in goods mode.
                            strWhere += " and D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        //统计列设置
                        _dicStatisticsColumnSet.Clear();
                        // Both sets are cleared before the single "数量" entry is added, so each
                        // load starts with exactly one statistics column entry and none left over
                        // from an earlier mode.
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0);
                        // The enum value picks the grouping inside the procedure. Only this value
                        // differs between the workshop, line and team cases, which build identical
                        // condition strings.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Sum_InWorkShopID, strWhere);

                        break;
                    #endregion
                    #region 按生产线统计
                    // Production-line grouping builds exactly the same A/B-qualified conditions as
                    // the workshop case.
                    case "按生产线统计":
                        if (BillTypeID != 0)
                            strWhere += "  and A.InBillTypeID=" + BillTypeID;
                        else
                            strWhere += "  and A.InBillTypeID in (21,22) ";
                        if (xfTxtBtnInWorkShopID.Key != 0)
                        {
                            strWhere += " and  A.InWorkShopID= " + xfTxtBtnInWorkShopID.Key;
                        }

                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            strWhere += " and  A.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key;
                        }

                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            strWhere += " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key;
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere += " and  B." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  G.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += " and " + string.Format(
                              "dbo.FormatDate(A.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                              xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                              xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        //统计列设置
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0);
                        // Same condition as the workshop case; only the grouping value passed to
                        // the procedure changes.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Sum_InProdcutLineID, strWhere);
                        break;
                    #endregion
                    #region 按班组统计
                    // Team grouping repeats the workshop-case conditions apart from whitespace in
                    // the company fragment, which does not change its meaning.
                    case "按班组统计":
                        if (BillTypeID != 0)
                            strWhere += "  and A.InBillTypeID=" + BillTypeID;
                        else
                            strWhere += "  and A.InBillTypeID in (21,22) ";
                        if (xfTxtBtnInWorkShopID.Key != 0)
                        {
                            strWhere += " and  A.InWorkShopID= " + xfTxtBtnInWorkShopID.Key;
                        }

                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            strWhere += " and  A.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key;
                        }

                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            strWhere += " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key;
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere += " and  B." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  G.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += " and " + string.Format(
                              "dbo.FormatDate(A.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                              xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                              xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        //统计列设置
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0);
                        // The team grouping value sends the same condition to the procedure,
                        // grouped by team.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Sum_InTeamGroupID, strWhere);
                        break;
                    #endregion
                    #region 按货品统计
                    case "按货品统计":
                        // In goods mode, the bill-level columns (bill type, workshop, team, line,
                        // date) are qualified with B and the goods filter with A. This is the
                        // reverse of the other three modes, so keep these aliases as they are when
                        // copying conditions between cases.
                        if (BillTypeID != 0)
                            strWhere += "  and B.InBillTypeID=" + BillTypeID;
                        else
                            strWhere += "  and B.InBillTypeID in (21,22) ";
                        if (xfTxtBtnInWorkShopID.Key != 0)
                        {
                            strWhere += " and  B.InWorkShopID= " + xfTxtBtnInWorkShopID.Key;
                        }

                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            strWhere += " and  B.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key;
                        }

                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            strWhere += " and  B.InProductLineID= " + xfTxtBtnInProductLineID.Key;
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // The goods filter is appended after "A." here, not "B.", because the
                            // alias roles are swapped in this mode.
                            strWhere += " and  A." + ucGoodsID.Filter;
                        }

                        // The goods-name condition keeps alias G in goods mode too, because the
                        // alias swap applies only to A and B.
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  G.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            // In goods mode the date comparison also moves to alias B, together
                            // with the other bill-level columns.
                            strWhere += " and " + string.Format(
                              "dbo.FormatDate(B.TakeMaterialsDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                              xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                              xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // The company filter is the same in this mode as in the other three.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        //统计列设置
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("数量", 0);
                        // Goods grouping is the only case whose condition string differs from the
                        // others; the column sets are reset the same way.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageMaterial_Sum_InGoodsID, strWhere);
                        break;
                        #endregion
                }
            }

            // The string is returned as well as used, but FilterData discards it. The load has
            // already happened inside the switch.
            return strWhere;
        }
        /// <summary>
        /// 明细查询
        /// </summary>

        public override void Open2()
        {
            // Opens the detail view for the current filters. Any exception raised while building,
            // initialising or showing it is caught below.
            try
            {
                // The detail view receives a copy of the current filter values through its
                // properties before Init, so Init can use them when it loads.
                CK_StorageMatiralDtlStatisticsView CKStoragematiralDtlStatisticsView = new CK_StorageMatiralDtlStatisticsView();
                // The date range is passed on even when the box is unchecked, and IsChecked tells
                // the detail view whether to use it.
                CKStoragematiralDtlStatisticsView.IsChecked = xfChbIsWithTime.Checked;
                CKStoragematiralDtlStatisticsView.StartTime = xfDatTimPicStartDate.Value;
                CKStoragematiralDtlStatisticsView.EndTime = xfDatTimPicEndTime.Value;
                CKStoragematiralDtlStatisticsView.FunctionID = this.FunctionID;
                // The statistics type is passed as its display text, so the detail view receives
                // the same label strings used by the switch in GetFilter.
                CKStoragematiralDtlStatisticsView.StatisticsType = this.xfComboBoxStatisticsType.Text;
                // In goods mode, UpdateSearchFormVarle fills DtGoods from the selected grid rows,
                // and the detail view receives that table.
                CKStoragematiralDtlStatisticsView.DtGoods = ucGoodsID.DtGoods;
                CKStoragematiralDtlStatisticsView.InWorkShopID = xfTxtBtnInWorkShopID.Key;
                CKStoragematiralDtlStatisticsView.InWorkGruopID = xfTxtBtnInTeamsGroupsID.Key;
                CKStoragematiralDtlStatisticsView.InProductLineID = xfTxtBtnInProductLineID.Key;
                // The company "all" choice reaches the detail view as 0, the same value GetFilter
                // treats as "no company condition".
                CKStoragematiralDtlStatisticsView.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                // Init runs after every property is set and before Show, so the detail view has
                // its values in place when it loads.
                CKStoragematiralDtlStatisticsView.Init();
                // The detail form is opened inside this form's DockPanel, not as a separate
                // top-level window.
                CKStoragematiralDtlStatisticsView.Show(this.DockPanel);
                // The cursor is reset on both the success path and the error path, because a wait
                // cursor may have been set before Open2 was called.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Any failure while opening the detail view is shown as a message instead of
                // propagating.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This copies the key of the selected summary row back into the matching filter box and
        /// resets the other dimensions to 0. The drill-down is then filtered only by the dimension
        /// being grouped.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // If Text matches no label, the default branch leaves every filter key unchanged.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按车间统计":
                    // The column check stops a mode switch from reading a column that the current
                    // result set does not have. CurrentRow must be set when this runs.
                    if (xfDataGridView.Columns.Contains("车间INID")) xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["车间INID"].Value);
                    xfTxtBtnInTeamsGroupsID.Key = 0;
                    xfTxtBtnInProductLineID.Key = 0;
                    break;
                case "按生产线统计":
                    // In line mode the line key comes from the current row's 生产线INID cell, and the
                    // workshop and team keys are zeroed. If that column is missing, the line key
                    // keeps its old value, but the other two are still cleared.
                    if (xfDataGridView.Columns.Contains("生产线INID")) xfTxtBtnInProductLineID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["生产线INID"].Value);
                    xfTxtBtnInTeamsGroupsID.Key = 0;
                    xfTxtBtnInWorkShopID.Key = 0;
                    break;
                case "按班组统计":
                    // Example: in team mode, a current row whose 班组INID cell is 12 sets the team
                    // key to 12 and leaves workshop and line at 0.
                    if (xfDataGridView.Columns.Contains("班组INID")) xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["班组INID"].Value);
                    xfTxtBtnInWorkShopID.Key = 0;
                    xfTxtBtnInProductLineID.Key = 0;
                    break;
                // In all four cases the company selection and the goods-name text are left as they
                // are.
                case "按货品统计":
                    // In goods mode, the goods ids of the selected grid rows become the goods
                    // selection, and the workshop, team and line filters are all cleared.
                    if (xfDataGridView.Columns.Contains("货品INID")) ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                    xfTxtBtnInProductLineID.Key = 0;
                    xfTxtBtnInTeamsGroupsID.Key = 0;
                    xfTxtBtnInWorkShopID.Key = 0;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 班组选择
        /// <summary>
        /// Unlike the workshop and line lookups, this one does not set IsCanMultiSelect, so the
        /// dialog's own default applies. The handler still reads only the first row.
        /// </summary>
        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is created from its assembly and type name. The direct cast throws
            // InvalidCastException if the created form is not a CopyMulitDataBase.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase dialog = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_TeamsGroupsCopyDialog");
            dialog.Init();
            // The handler is attached before ShowDialog, because selection completes while the
            // modal dialog is open.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            // A new dialog is created on every click, so the handler is attached only once to each
            // dialog instance.
            dialog.ShowDialog();
        }
        /// <summary>
        /// Only the first selected row is used. A null or empty selection leaves the current team
        /// key unchanged.
        /// </summary>
        private void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The dialog rows must have an InTeamsGroupsID column. The DataRow indexer throws
                // ArgumentException for an unknown column name.
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }
        #endregion
        #region 生产线选择
        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            // The production-line lookup dialog is created by name in the same way as the team and
            // workshop lookups.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase dialog = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProductLineCopyDialog");
            // Single selection matches the handler, which reads only rowCopy[0].
            dialog.IsCanMultiSelect = false;
            // IsCanMultiSelect is set before Init, so the dialog is set up in single-select mode.
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProductLineCopyDialog_SelectedDataComplete);
            // The key the handler sets is used by the next GetFilter run. Closing the dialog does
            // not start a reload.
            dialog.ShowDialog();
        }
        /// <summary>
        /// An empty or null selection keeps the previous line key.
        /// </summary>
        private void _SC_ProductLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The selected row must have an InProductLineID column, or the indexer throws.
                xfTxtBtnInProductLineID.Key = QConvert.ToInt32(rowCopy[0]["InProductLineID"]);
            }
        }
        #endregion
        #region 车间选择
        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            // The workshop lookup follows the same steps as the line lookup: single select, Init,
            // attach the handler, then ShowDialog.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase dialog = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_WorkShopCopyDialog");
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkShopCopyDialog_SelectedDataComplete);
            // ShowDialog blocks until the dialog closes, and the handler writes the key back while
            // it is open.
            dialog.ShowDialog();
        }

        /// <summary>
        /// Only the first row's InWorkShopID is taken, and an empty selection changes nothing.
        /// </summary>
        private void _SC_WorkShopCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Replaces any workshop key set earlier, including one written by
                // UpdateSearchFormVarle.
                xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
            }
        }
        #endregion

        #region Windows Form Designer

        /// <summary>
        /// These controls are created and placed in InitializeComponent. GetFilter reads the
        /// statistics type, the bill type and the three text-button keys from them.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        /// <summary>
        /// This control is public, while the other filter controls here are private.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProductLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProductLine;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkShopID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;

        /// <summary>
        /// Designer setup. Controls inherited from the base form, such as the date pickers, the
        /// company combo and the buttons, are only moved here, and the new filter controls are
        /// added to the top split panel. Each text button starts with Key 0 and the goods filter
        /// starts as "", so the first load applies no dimension or goods condition. The
        /// statistics-type item strings must stay identical to the case labels in GetFilter and
        /// UpdateSearchFormVarle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_StorageMatiralStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInProductLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInWorkShopID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblProductLine = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(26, 7);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(298, 4);
            this.xfDatTimPicEndTime.Size = new System.Drawing.Size(154, 21);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 4);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(253, 9);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(42, 8);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(521, 4);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(719, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(671, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(461, 5);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProductLine);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkShopID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(819, 541);
            this.xfSplitContainer2.SplitterDistance = 107;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(767, 7);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(40, 30);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(54, 19);
            this.xfLblStorageInBillID.TabIndex = 3;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按车间统计",
            "按生产线统计",
            "按班组统计",
            "按货品统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 30);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(144, 20);
            this.xfComboBoxStatisticsType.TabIndex = 2;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(463, 57);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInGoodsID.TabIndex = 31;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInProductLineID
            // 
            this.xfTxtBtnInProductLineID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInProductLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInProductLineID.BtnShow = true;
            this.xfTxtBtnInProductLineID.FunctionName = "SC_ProductLineView";
            this.xfTxtBtnInProductLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProductLineID.InObjectIDName = "InProductLineID";
            this.xfTxtBtnInProductLineID.IsMaxShow = true;
            this.xfTxtBtnInProductLineID.Key = 0;
            this.xfTxtBtnInProductLineID.Location = new System.Drawing.Point(521, 30);
            this.xfTxtBtnInProductLineID.Name = "xfTxtBtnInProductLineID";
            this.xfTxtBtnInProductLineID.ObjectIDName = "ProductLineID";
            this.xfTxtBtnInProductLineID.objectIDValue = null;
            this.xfTxtBtnInProductLineID.ObjectName = "ProductLineName";
            this.xfTxtBtnInProductLineID.objectNameValue = null;
            this.xfTxtBtnInProductLineID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInProductLineID.TabIndex = 40;
            this.xfTxtBtnInProductLineID.TableNameOrViewName = "SC_ProductLine";
            this.xfTxtBtnInProductLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProductLineID_ButtonClick);
            // 
            // xfTxtBtnInWorkShopID
            // 
            this.xfTxtBtnInWorkShopID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkShopID.BtnShow = true;
            this.xfTxtBtnInWorkShopID.FunctionName = "SC_WorkShopView";
            this.xfTxtBtnInWorkShopID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkShopID.InObjectIDName = "InWorkShopID";
            this.xfTxtBtnInWorkShopID.IsMaxShow = true;
            this.xfTxtBtnInWorkShopID.Key = 0;
            this.xfTxtBtnInWorkShopID.Location = new System.Drawing.Point(298, 30);
            this.xfTxtBtnInWorkShopID.Name = "xfTxtBtnInWorkShopID";
            this.xfTxtBtnInWorkShopID.ObjectIDName = "WorkShopID";
            this.xfTxtBtnInWorkShopID.objectIDValue = null;
            this.xfTxtBtnInWorkShopID.ObjectName = "WorkShopName";
            this.xfTxtBtnInWorkShopID.objectNameValue = null;
            this.xfTxtBtnInWorkShopID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInWorkShopID.TabIndex = 39;
            this.xfTxtBtnInWorkShopID.TableNameOrViewName = "SC_WorkShop";
            this.xfTxtBtnInWorkShopID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkShopID_ButtonClick);
            // 
            // xfLblProductLine
            // 
            this.xfLblProductLine.Location = new System.Drawing.Point(477, 31);
            this.xfLblProductLine.Name = "xfLblProductLine";
            this.xfLblProductLine.Size = new System.Drawing.Size(44, 21);
            this.xfLblProductLine.TabIndex = 37;
            this.xfLblProductLine.Text = "生产线";
            this.xfLblProductLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWorkShopID
            // 
            this.xfLblInWorkShopID.Location = new System.Drawing.Point(257, 30);
            this.xfLblInWorkShopID.Name = "xfLblInWorkShopID";
            this.xfLblInWorkShopID.Size = new System.Drawing.Size(36, 21);
            this.xfLblInWorkShopID.TabIndex = 38;
            this.xfLblInWorkShopID.Text = "车间";
            this.xfLblInWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInTeamsGroupsID.BtnShow = true;
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(298, 57);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 42;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(251, 57);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInTeamsGroupsID.TabIndex = 41;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(96, 56);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(144, 20);
            this.xfComBoxBillTypeID.TabIndex = 44;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(40, 56);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInBillTypeID.TabIndex = 43;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(521, 57);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 68;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(32, 81);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 73;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(95, 80);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 72;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // CK_StorageMatiralStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 566);
            this.Name = "CK_StorageMatiralStatisticsView";
            this.ShowInTaskbar = true;
            this.Text = "生产领料(退还)统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The designer container owns the components created with it, so disposing it releases
        /// them before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed whether or not disposing is true; only the container
            // release depends on it.
            base.Dispose(disposing);
        }
        /// <summary>
        /// The goods selector supplies Filter, used in GetFilter, and DtGoods, which is passed to
        /// the detail view and filled from the grid in goods mode.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// The goods-name text becomes an exact-match G.GoodsName condition in every statistics
        /// mode.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;



    }
}
