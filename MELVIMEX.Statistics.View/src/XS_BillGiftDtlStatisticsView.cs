/*
 * Provides a statistics screen for gift sales details: it turns the filter controls into a SQL
 * condition string and loads one of four grouped result sets through a stored procedure. Init runs
 * the base setup, shows the saved statistics type in the combo and calls FilterData, which hands
 * over to GetFilter. GetFilter reads the controls, builds the condition, sets up grouping and
 * summed columns, then calls LoadData, which fetches the table, binds it and styles the grid. The
 * public ID properties push preset values into the selector controls, and the query always reads
 * those controls' Key values rather than the backing fields. The client button opens a selection
 * dialog whose callback writes the chosen client back into its selector.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    public partial class XS_BillGiftDtlStatisticsView : UI.Win.Common.SearchListStandard
    {

        #region 字段变量
        /// <summary>
        /// The constructor only creates the designer controls; the first query is issued later,
        /// from Init through FilterData.
        /// </summary>
        public XS_BillGiftDtlStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Turns a selected goods type into the list of type IDs used by the goods-type condition;
        /// one instance serves every query.
        /// </summary>
        Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();

        /// <summary>
        /// Starts as an empty table, so DtGoods returns a table, not null, until a caller assigns
        /// null.
        /// </summary>
        private DataTable dtGoods = new DataTable();
        /// <summary>
        /// Must match one of the combo items and a GetFilter case label exactly, because Init
        /// copies it into the combo text and GetFilter switches on that text; this value matches
        /// the first item, the by-client statistics.
        /// </summary>
        private string _StatisticsType = "按客户赠送统计";
        /// <summary>
        /// Backing values for the public ID properties; 0 means no selection, the same rule
        /// GetFilter applies to the selector Keys.
        /// </summary>
        private int _InGoodsID = 0;
        private int _InClientID = 0;
        private int _InUserID = 0;
        private int _InGoodsTypeID = 0;
        private int _inDeptID = 0;
        #endregion
        #region 属性

        public DataTable DtGoods
        {
            get
            {
                return dtGoods;
            }
            set
            {
                // A null assignment is stored here but not forwarded, so ucGoodsID keeps whatever
                // goods table it had before.
                dtGoods = value;
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }
            }
        }
        /// <summary>
        /// The setter writes both the field and the combo text; GetFilter later overwrites the
        /// field from the combo text, so the combo decides which statistics run.
        /// </summary>
        public string StatisticsType
        {
            set
            {
                _StatisticsType = value;
                this.xfComboBoxStatisticsType.Text = value;
            }
            get
            {
                return _StatisticsType;
            }
        }
        public int InGoodsID
        {
            get
            {
                return _InGoodsID;
            }
            set
            {
                _InGoodsID = value;
            }
        }
        /// <summary>
        /// Pushes the ID into the client selector's Key, which is what GetFilter reads; the getter
        /// returns the last assigned value, so it can differ from the selector after the user picks
        /// another client or the dialog callback sets Key directly.
        /// </summary>
        public int InClientID
        {
            get
            {
                return _InClientID;
            }
            set
            {
                _InClientID = value;
                xfTxtBtnInClientID.Key = value;
            }
        }
        /// <summary>
        /// Same pattern for the sales user selector: its Key drives the C.SaleUser condition, and 0
        /// leaves that condition out.
        /// </summary>
        public int InUserID
        {
            get
            {
                return _InUserID;
            }
            set
            {
                _InUserID = value;
                xfTxtBtnUser.Key = value;
            }
        }
        /// <summary>
        /// Setting Key on the goods-type tree makes GetFilter include every type ID that
        /// GetAllInGoodsTypeID returns for that key.
        /// </summary>
        public int InGoodsTypeID
        {
            get
            {
                return _InGoodsTypeID;
            }
            set
            {
                _InGoodsTypeID = value;
                xfComBoxTreInGoodsTypeID.Key = value;
            }
        }
        /// <summary>
        /// Key on the department tree drives the C.InDeptID condition; 0 means no department
        /// filter.
        /// </summary>
        public int InDeptID
        {
            get
            {
                return _inDeptID;
            }
            set
            {
                _inDeptID = value;
                xfComBoxTreInDeptID.Key = value;
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        public override void Init()
        {
            // TabText and FunctionName are set before base.Init runs, so base.Init sees them;
            // ListFormType, FunctionID and InObjectIDName are set after it, so any values
            // base.Init gives them are overwritten here.
            this.TabText = this.Text;
            this.FunctionName = "XS_SalesBillList";
            base.Init();
            this.ListFormType = 2;
            this.FunctionID = "XS_SalesBillView";
            this.InObjectIDName = "单据内部号";
            // Re-applies the stored type to the combo after base setup, so the first query runs
            // with the default or preset statistics type.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;
            // The empty argument is ignored; FilterData rebuilds the condition from the controls
            // and loads at once, so opening the view runs one query.
            FilterData("");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="type">统计分析类型</param>
        public void LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        {
            // base.LoadData runs first. A new DataSet with one table named "tempnew" then receives
            // the procedure result, so each call replaces the list with a new table instead of
            // appending rows.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // type.ToString("D") renders the enum's numeric value and int.Parse turns it back into
            // an int, so the procedure gets the same number as (int)type, followed by the fixed
            // function name, the condition string and the current user's ID.
            DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", ds, ds.Tables[0].TableName, int.Parse(type.ToString("D")), "XS_SalesBillList", strWhere, UserInfo.InUserID);
            this.ListDataSource = ds.Tables[0];
            // The grid settings run after ListDataSource is assigned, so they act on the columns
            // of the newly loaded table; the style set is chosen by model name, grid name and the
            // current statistics type, so each grouping can show different columns.
            this.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.ModelName = "XS_SalesBillView";
            this.xfDataGridView.ModoleDGName = "xfdgXS_SalesBillDtl";
            this.xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, _StatisticsType);
            // Applied last, after the column styles, so the read-only format covers the final
            // column set.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="filter">过滤条件（SQL语句的where条件）</param>
        public override void FilterData(string filter)
        {
            // The filter argument is never used; the condition is always rebuilt from the
            // controls, and GetFilter's returned string is dropped because GetFilter has already
            // loaded the data.
            GetFilter();
        }
        /// <summary>
        /// Builds the condition as a chain of fragments that each start with " and ", so the result
        /// is empty when no criterion is set; with only client 12 chosen in the by-client case it
        /// is " and  F.InClientID= 12". It also sets GroupByColumn and the statistics columns and
        /// calls LoadData, so every call triggers a reload.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // The whole build runs only when SelectedText is empty; otherwise nothing is loaded
            // and an empty string is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // The combo text becomes the current statistics type here, replacing any value set
                // earlier through StatisticsType, and LoadData passes it on to the grid styling.
                _StatisticsType = xfComboBoxStatisticsType.Text;
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按客户赠送统计":
                        //添加过滤货品条件
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // ucGoodsID.Filter is appended after "A." as it stands, so it must be
                            // a condition that starts with a column of that alias; an empty Filter
                            // adds nothing.
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strID = new StringBuilder();
                            // The builder text for the selected key has its last character removed
                            // before it goes into the in-list, so a text such as "3,7," becomes
                            // "in ( 3,7)". The text needs at least one character, or Remove
                            // receives a negative index and throws.
                            string strGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strGoodsTypeID = strGoodsTypeID.Remove(strGoodsTypeID.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strGoodsTypeID);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes are doubled, so a name like O'Neil becomes 'O''Neil'
                            // inside the SQL literal. The goods name is tested without Trim, so a
                            // name of only spaces still adds a condition; the next three fields
                            // are trimmed for the test but inserted untrimmed.
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        //添加过滤客户条件
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            // Selector Keys are ints, so only digits reach the SQL text; a Key of
                            // 0 means no selection and adds no condition.
                            filter = filter + " and  F.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter = filter + " and F.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and C.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are formatted as yyyyMMdd with the invariant culture, so
                            // the text does not depend on the user's regional settings;
                            // dbo.FormatDate wraps the bill time and both bounds, and between
                            // includes both bounds.
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // QConvert.ToInt32 converts the company combo's SelectedValue; 0 means no
                        // company chosen and skips the G.InCompanyID condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += (" and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue));
                        }
                        // Groups the by-client result on the "客户名称" column; the other cases group
                        // on GoodsName, "业务员" and "部门名称".
                        GroupByColumn = "客户名称";
                        // Both dictionaries are cleared first, so repeated queries start from the
                        // same set: the eleven numeric columns below, each with starting value 0,
                        // and an empty totals set.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        this._dicStatisticsColumnSet.Add("Totallength", 0);
                        this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                        this._dicStatisticsColumnSet.Add("TotalArea", 0);
                        this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        // The enum member picks the procedure's grouping, and the condition is
                        // passed exactly as built.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Dtl_Client, filter);
                        break;
                    // Same conditions and column set as the by-client case; only GroupByColumn and
                    // the enum member differ.
                    case "按货品赠送统计":
                        //添加过滤货品条件
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strID = new StringBuilder();
                            string strGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strGoodsTypeID = strGoodsTypeID.Remove(strGoodsTypeID.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strGoodsTypeID);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        //添加过滤客户条件
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  F.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter = filter + " and F.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and C.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += (" and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue));
                        }
                        GroupByColumn = "GoodsName";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        this._dicStatisticsColumnSet.Add("Totallength", 0);
                        this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                        this._dicStatisticsColumnSet.Add("TotalArea", 0);
                        this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Dtl_Goods, filter);
                        break;
                    case "按业务员赠送统计":
                        //添加过滤货品条件
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strID = new StringBuilder();
                            string strGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strGoodsTypeID = strGoodsTypeID.Remove(strGoodsTypeID.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strGoodsTypeID);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        //添加过滤客户条件
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            // This case puts the client and client-class conditions on alias I,
                            // while the other three cases use F, so the same selection filters
                            // through a different alias in the by-user query.
                            filter = filter + " and  I.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter = filter + " and I.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and C.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += (" and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue));
                        }
                        GroupByColumn = "业务员";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        this._dicStatisticsColumnSet.Add("Totallength", 0);
                        this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                        this._dicStatisticsColumnSet.Add("TotalArea", 0);
                        this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Dtl_User, filter);
                        break;
                    // Same as the by-client case apart from GroupByColumn and the Dept enum
                    // member.
                    case "按部门赠送统计":
                        //添加过滤货品条件
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strID = new StringBuilder();
                            string strGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strGoodsTypeID = strGoodsTypeID.Remove(strGoodsTypeID.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strGoodsTypeID);
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        //添加过滤客户条件
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  F.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            filter = filter + " and F.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and C.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += (" and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue));
                        }
                        GroupByColumn = "部门名称";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        this._dicStatisticsColumnSet.Add("Totallength", 0);
                        this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                        this._dicStatisticsColumnSet.Add("TotalArea", 0);
                        this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBillGift_Dtl_Dept, filter);
                        break;
                    // Unmatched text, such as an empty combo text, loads nothing and leaves the
                    // grid as it was.
                    default:
                        break;
                }
            }
            // Empty when no case matched or no criterion was set.
            return filter;
        }
        #endregion

        /// <summary>
        /// A new dialog and handler are created on every click; only single selection is allowed,
        /// and ShowDialog blocks until the dialog closes.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog dlg = new Base_ClientNameCopyDialog();
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }
        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Null or empty selections are ignored, so cancelling leaves the current client
            // selection in place.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first row's InClientID is written to the selector Key, which the next query
            // reads; the _InClientID field is not updated, so the InClientID getter keeps the
            // older value.
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

    }




}
