/*
 * Shows quality-inspection detail statistics by goods in a grid. The filter panel's values become
 * an SQL condition string, which is passed with a statistics-type number to a stored procedure,
 * and the returned table becomes the list's data source. Init sets the combo to the one
 * goods-based type and calls FilterData. FilterData calls GetFilter, which builds the condition,
 * sets the grouping column and summed columns, and itself calls LoadData; FilterData then applies
 * number formats. SubTotal and SubDtlTotal build total and per-group rows from inherited
 * dictionaries and work out the pass and fail percentages again. The three public properties write
 * through to the filter controls, so setting them changes what the next FilterData loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// The date checkbox and pickers, company combo and select button placed in InitializeComponent
    /// come from SearchListStandard, as do GroupByColumn and the two statistics dictionaries used
    /// below.
    /// </summary>
    public class SC_QCDtltatisticsView : SearchListStandard
    {
        #region ------局部变量定义------
        /// <summary>
        /// Used only in GetFilter, to turn the chosen goods-type key into the ID list for the IN
        /// clause.
        /// </summary>
        private Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();

     //查询统计
        private string _StatisticsType = "按货品统计";

        /// <summary>
        /// Backing fields kept in step with the pickers by the properties; GetFilter reads the
        /// pickers, so a pick made by hand is not copied back into these fields.
        /// </summary>
        private int _InGoodsID = 0;
        private int _InUserID = 0;
        #endregion

        #region ------构造函数------

        /// <summary>
        /// 构造函数
        /// </summary>
        public SC_QCDtltatisticsView()
        {
            // The constructor only builds the controls; no data is loaded until Init runs.
            InitializeComponent();
        }
        #endregion 

        #region ------外部属性定义------

        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                // Setting the property also updates the combo, so the next FilterData uses the new
                // type.
                xfComboBoxStatisticsType.Text = _StatisticsType;
            }
        }
        /// <summary>
        /// 货品
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set
            {
                _InGoodsID = value;
                // Writes through to the goods picker's Key, which GetFilter reads; 0 means no
                // goods filter.
                xfTxtBtnInGoodsID.Key = value;
            }
        }

        /// <summary>
        /// 仓管员
        /// </summary>
        public int InUserID
        {
            get { return _InUserID; }
            set
            {
                _InUserID = value;
                // Writes through to the user picker; GetFilter matches it against A.QCUser, and 0
                // means no filter.
                xfTxtBtnUser.Key = value;
            }
        }
        #endregion

        #region ------窗体初始化------
        /// <summary>
        /// Sets the list's identity values, then runs the first query.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            // FunctionName is set before base.Init runs; the same text "SC_QCList" is also passed
            // to the stored procedure in LoadData.
            FunctionName = "SC_QCList";

            base.Init();
            Base_BillTypeManager Base_BillTypeManager = new Base_BillTypeManager();
            // dtBill is not read anywhere else in this method.
            DataTable dtBill = Base_BillTypeManager.GetBase_BillType("SC_QCtatisticsView");

            // These three values are set after base.Init; FunctionID matches the grid ModelName
            // used for column styles in LoadData.
            ListFormType = 2; //选择单据
            FunctionID = "SC_QCView";
            InObjectIDName = "单据内部号";

            // The combo is set before FilterData so that GetFilter's switch sees "按货品统计";
            // _StatisticsType is then put back because GetFilter overwrites it.
            xfComboBoxStatisticsType.Text = _StatisticsType;
            _StatisticsType = "按货品统计";
            // Runs the first query with whatever the filter controls hold at this point;
            // FilterData builds its condition from the controls.
            FilterData("");
        }
        #endregion

        /// <summary>
        /// type is sent to the procedure as its integer value: ToString("D") gives the enum's
        /// number as text, which is then parsed back.
        /// </summary>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            // Builds a one-table DataSet, fills it from the stored procedure and binds it to the
            // grid, then styles the columns for the current statistics type.
            base.LoadData();

            DataSet ds = new DataSet();
            // The procedure fills this table by name, through ds.Tables[0].TableName.
            ds.Tables.Add("tempnew");


            // Arguments in order: type number, list name, the condition from GetFilter (empty or a
            // run of " and ..." clauses, e.g. " and E.InGoodsID= 12"), and the current user's ID.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                                                                                             Convert.ToInt32(type.ToString("D")),
                                                                                             "SC_QCList",
                                                                                             strWhere,
                                                                                             UserInfo.InUserID);

            // The data source is set before the grid styling below, because the column styles need
            // the columns that the data creates.
            ListDataSource = ds.Tables[0];
            SetNotSortMode();

            #region 报表设置

            //对DataGridView 模块ID
            xfDataGridView.ModelName = "SC_QCView";
            xfDataGridView.ModoleDGName = "xfdgSC_QCDtl";
            // Called from GetFilter, this holds "按生产检验单--货品统计", the name GetFilter set, not the
            // combo's display text.
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            //控制列宽度
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);
            //设置列是否只读或编辑
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            #endregion

        }

        /// <summary>
        /// Reloads through GetFilter, then gives the five numeric columns one number format.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
            // Columns exist only after LoadData has run, so number formats are applied after
            // GetFilter and each column is checked first.
            if (xfDataGridView.Columns.Contains("抽检数量"))
            {
                //分组统计之后设置格式化数字
                xfDataGridView.Columns["抽检数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            // Example: with SysParameter.FormatNumber equal to 2 the format is "N2", so 1234.5
            // shows as 1,234.50 under a culture that groups with commas.
            if (xfDataGridView.Columns.Contains("合格数量"))
            {
                //分组统计之后设置格式化数字
                xfDataGridView.Columns["合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("不合格数量"))
            {
                //分组统计之后设置格式化数字
                xfDataGridView.Columns["不合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            // The percentage columns get the same number of decimals as the quantity columns.
            if (xfDataGridView.Columns.Contains("合格比例%"))
            {
                //分组统计之后设置格式化数字
                xfDataGridView.Columns["合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("不合格比例%"))
            {
                //分组统计之后设置格式化数字
                xfDataGridView.Columns["不合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
        }

        /// <summary>
        /// Builds the condition from the filter controls, and for the handled type also sets
        /// _StatisticsType, the grouping and the summed columns, then loads data; returns the
        /// condition, or "" when the combo text matches no case.
        /// </summary>
        private string GetFilter()
        {
            // Every clause added below starts with " and ", so the result is either empty or a
            // chain of and-joined conditions.
            string filter = "";

            // Filtering runs only when SelectedText is empty; for a DropDownList combo no text is
            // selected, so the switch normally runs.
            if (String.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                #region 统计类型

                // Only "按货品统计" is handled; any other text leaves the filter empty and loads
                // nothing.
                switch (xfComboBoxStatisticsType.Text)
                {
                    // The combo's display text is swapped for a longer type name, which LoadData
                    // uses to pick column styles.
                    case "按货品统计":
                        //按生产检验单--货品统计

                        #region 筛选条件
                        _StatisticsType = "按生产检验单--货品统计";
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            // The key is an int, so it goes in unquoted: Key 12 gives " and
                            // E.InGoodsID= 12".
                            filter = filter + " and E.InGoodsID= " + xfTxtBtnInGoodsID.Key.ToString();
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // The manager writes the ID list into sb, and its result's text is
                            // taken here.
                            string IDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            // Drops the last character of the ID list built into sb, on the
                            // assumption it is a trailing separator; an empty list would make
                            // Length - 1 equal -1 and Remove would throw.
                            IDs = IDs.Remove(IDs.Length - 1, 1);

                            // Traced: a list "3,7," becomes "3,7" after Remove, giving " and
                            // E.InGoodsTypeID in ( 3,7)  ".
                            filter += string.Format(" and E.InGoodsTypeID in ( {0})  ", IDs);
                        }
                        // Unlike the fields after it, the goods name is tested without Trim, so a
                        // name of only spaces still adds a clause.
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes are doubled so a name such as O'Neil becomes O''Neil
                            // inside the SQL literal; the value is compared exactly, with no
                            // wildcard.
                            filter += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        // The emptiness test trims but the value put into the filter does not, so
                        // surrounding spaces still take part in the match.
                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  E.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  E.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        // Spec and model follow the same pattern as short name: trimmed for the
                        // test, doubled quotes, exact match.
                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  E.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
                        }


                        if (xfTxtBtnUser.Key != 0)
                        {
                            // A user key of 5 gives " and  A.QCUser= 5", compared with the QC user
                            // column of the bill header alias A.
                            filter = filter + " and  A.QCUser= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            // Both ends go through dbo.FormatDate, so the range compares dates
                            // with the same formatting on each side; the bounds are written as
                            // yyyyMMdd, whatever the machine's culture.
                            filter = filter + string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }


                        // A company value that converts to 0 is treated as no company filter.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // The value is converted once for the test and again for the text, so
                            // both give the same number.
                            filter = filter + " and  A.InComID="
                                + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }


                        #endregion 筛选条件 

                        #region 统计方式
                        // Rows are grouped by goods name, and only the three quantity columns are
                        // summed; the percentage columns are worked out again per group in
                        // SubDtlTotal and SubTotal.
                        GroupByColumn = "货品名称";
                        //设置统计列
                        _dicStatisticsColumnSet.Clear();
                        // Both dictionaries are cleared first so the same three keys are not added
                        // again on the next query.
                        _dicStatisticsTotalColumnSet.Clear();
                        // Each summed column is registered with the value 0.
                        _dicStatisticsColumnSet.Add("抽检数量", 0);
                        _dicStatisticsColumnSet.Add("合格数量", 0);
                        _dicStatisticsColumnSet.Add("不合格数量", 0);
                        // LoadData runs from inside GetFilter, so every call to FilterData queries
                        // the database again.
                        LoadData(eumSCStatisticsAnalyseType.SC_QC_Dtl_InGoodsID, filter);

                        #endregion 统计方式
                        break;


                }

                #endregion 统计类型
            }


            return filter;
        }

        /// <summary>
        /// Builds the grand-total row from _dicStatisticsTotalColumnSet and inserts it at
        /// intCurrentRowIndex.
        /// </summary>
        public override void SubTotal(DataTable dt, int intCurrentRowIndex)
        {
            // NewRow gives an empty row with the table's columns; column 0 takes the label, so
            // that column must accept text.
            DataRow drSub = dt.NewRow();
            drSub[0] = "总计";
            // Only the columns named in the dictionary are filled; other cells stay DBNull.
            foreach (string key in _dicStatisticsTotalColumnSet.Keys)
            {
                drSub[key] = _dicStatisticsTotalColumnSet[key];
            }

            #region 计算比例

            // Ratios are set only when all five columns are present, so a layout missing any of
            // them gets a row with sums alone.
            if (dt.Columns.Contains("抽检数量")
                && dt.Columns.Contains("合格数量")
                && dt.Columns.Contains("不合格数量")
                && dt.Columns.Contains("合格比例%")
                && dt.Columns.Contains("不合格比例%"))
            {
                // With zero inspected the ratios are set to 0 instead of dividing by zero.
                if (QConvert.ToDecimal(drSub["抽检数量"]) == 0)
                {
                    drSub["合格比例%"] = 0;
                    drSub["不合格比例%"] = 0;
                }
                else
                {
                    // Ratios come from the summed quantities, not from averaging row ratios: 95
                    // passed of 100 inspected gives 95, shown with SysParameter.FormatNumber
                    // decimals.
                    drSub["合格比例%"] = QConvert.ToDecimal(drSub["合格数量"]) / QConvert.ToDecimal(drSub["抽检数量"]) * 100;
                    // Traced: 100 inspected and 5 failed give 5 / 100 * 100 = 5.
                    drSub["不合格比例%"] = QConvert.ToDecimal(drSub["不合格数量"]) / QConvert.ToDecimal(drSub["抽检数量"]) * 100;
                }
            }
            #endregion
 

            // InsertAt places the row at intCurrentRowIndex and moves later rows down; an index
            // past the last row appends.
            dt.Rows.InsertAt(drSub, intCurrentRowIndex);
        }

        /// <summary>
        /// Builds a subtotal row for one group from _dicStatisticsColumnSet, using the same ratio
        /// rule as the grand total.
        /// </summary>
        public override void SubDtlTotal(DataTable dt, int intCurrentRowIndex)
        {
            DataRow drSub = dt.NewRow();
            // Same layout as the grand total, with the group label in column 0.
            drSub[0] = "小计";
            foreach (string key in _dicStatisticsColumnSet.Keys)
            {
                // Values come from _dicStatisticsColumnSet, the dictionary holding the three
                // quantity columns registered in GetFilter.
                drSub[key] = _dicStatisticsColumnSet[key];
            }

        #region 计算比例

            if (dt.Columns.Contains("抽检数量")
                && dt.Columns.Contains("合格数量")
                && dt.Columns.Contains("不合格数量")
                && dt.Columns.Contains("合格比例%")
                && dt.Columns.Contains("不合格比例%"))
            {
                if (QConvert.ToDecimal(drSub["抽检数量"]) == 0)
                {
                    drSub["合格比例%"] = 0;
                    drSub["不合格比例%"] = 0;
                }
                else
                {
                    // Traced: a group with 40 inspected, 38 passed and 2 failed gets 95 and 5.
                    drSub["合格比例%"] = QConvert.ToDecimal(drSub["合格数量"]) / QConvert.ToDecimal(drSub["抽检数量"]) * 100;
                    drSub["不合格比例%"] = QConvert.ToDecimal(drSub["不合格数量"]) / QConvert.ToDecimal(drSub["抽检数量"]) * 100;
                }
            }
            #endregion

            // The subtotal row goes in at the given index, so row positions after it shift by one.
            dt.Rows.InsertAt(drSub, intCurrentRowIndex);
        }

        #region ------随机生成代码------
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the controls built with this.components in InitializeComponent;
            // disposing it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whatever the disposing flag or the state of components.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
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
            this.xfLblEnd.Location = new System.Drawing.Point(261, 10);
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
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(648, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(447, 6);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.SplitterDistance = 107;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按货品统计"});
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
            this.xfLblBuyerUser.Location = new System.Drawing.Point(236, 31);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(56, 20);
            this.xfLblBuyerUser.TabIndex = 32;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(448, 31);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 18);
            this.xfLblInGoodsID.TabIndex = 31;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(51, 86);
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
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(96, 82);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 139;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(96, 55);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 137;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(240, 55);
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(294, 56);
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
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(503, 55);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 134;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(439, 54);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 132;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(33, 56);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 133;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(255, 85);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 158;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(294, 82);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 159;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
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
            this.xfTxtBtnUser.Location = new System.Drawing.Point(295, 30);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnUser.TabIndex = 160;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(503, 30);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 161;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_QCDtltatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_QCDtltatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "生成质检明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion


        #region 类内构件

        /// <summary>
        /// DropDownList combo whose only item is "按货品统计"; GetFilter reads its Text.
        /// </summary>
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// Container passed to the XF controls' constructors and released in Dispose.
        /// </summary>
        private IContainer components = null;
        private XFLable xfLblBuyerUser;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxSpec;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLblInGoodsTypeID;
        /// <summary>
        /// Goods-type tree picker; its Key is the type ID that GetFilter expands into an ID list,
        /// and 0 means no type filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        /// <summary>
        /// Short-name box, limited to 60 characters by MaxLength.
        /// </summary>
        private XFTextBox xfTxtBoxGoodsShortName;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private XFLable xfLable5;
        private UCSelectTextBox xfTxtBoxModel;
        /// <summary>
        /// User picker matched against A.QCUser; InUserID writes its Key.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        /// <summary>
        /// Goods picker matched against E.InGoodsID; InGoodsID writes its Key.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;

        #endregion
    }
}
