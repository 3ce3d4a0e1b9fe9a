/*
 * Drives the sales bill detail statistics screen. The properties let a caller preset the filter
 * controls, Init fills the bill type list and runs a first query, and GetFilter turns the current
 * control values into a SQL condition string. GetFilter chooses a grouping from the statistics
 * type text, resets the summary column sets and passes the conditions to LoadData with the
 * matching analysis type. LoadData calls the stored procedure usp_GetSalesStatisticsAnalyseData
 * and binds its first result table to the grid, then styles the columns for the current statistics
 * type. The client picker button opens a single-select dialog whose callback writes the chosen
 * client's ID into the client control, and the next query reads it from there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Model;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售开单明细统计界面
    /// </summary>
    public partial class XS_BillDtlStatisticsView : SearchListStandard
    {
        #region 属性房

        /// <summary>
        /// Backing table for DtGoods. It starts as an empty table, so the getter returns null only
        /// after a caller assigns null.
        /// </summary>
        private DataTable dtGoods = new DataTable();
        /// <summary>
        /// 传过来的货品资料源
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
            set
            {
                dtGoods = value;
                // The table goes to the goods picker control only when it is not null. Assigning
                // null clears this field but leaves the control with whatever table it already
                // had.
                if (dtGoods != null)
                {
                    this.ucGoodsID.DtGoods = value;
                }
            }
        }

        /// <summary>
        /// Defaults to the first entry in the statistics type list. GetFilter overwrites it with
        /// the combo text on each query, and LoadData passes it to the grid column styling.
        /// </summary>
        private string _StatisticsType = "按客户统计";
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                // Setting the combo text selects the matching list entry. Init applies the stored
                // value again once the form is set up, so a value set before Init still takes
                // effect.
                xfComboBoxStatisticsType.Text = value;
            }
        }

        /// <summary>
        /// Empty by default. Init copies it into the bill type combo only after the combo's data
        /// source is bound, so a name set before Init can match a loaded bill type.
        /// </summary>
        private string _BillTypeName = "";
        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillTypeName
        {
            get { return _BillTypeName; }
            set
            {
                _BillTypeName = value;
                xfComBoxBillTypeID.Text = value;
            }
        }




        /// <summary>
        /// The setter stores the value only in this field. Unlike the other ID properties, it does
        /// not push the value to a picker control.
        /// </summary>
        private int _InGoodsID = 0;
        /// <summary>
        /// 货品ID
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set
            {
                _InGoodsID = value;
            }
        }


        /// <summary>
        /// 0 means no client. GetFilter adds a client condition only when the control's Key is
        /// non-zero.
        /// </summary>
        private int _InClientID = 0;
        /// <summary>
        /// 客户ID
        /// </summary>
        public int InClientID
        {
            get { return _InClientID; }
            set
            {
                _InClientID = value;
                // GetFilter reads the control's Key, not this field, so writing the Key here is
                // what lets a preset client reach the query.
                this.xfTxtBtnInClientID.Key = value;
            }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        private int _InUserID = 0;
        /// <summary>
        /// Sales person preset. The value goes into the user picker's Key, which GetFilter compares
        /// against C.SalesMan when it is non-zero.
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
                this.xfTxtBtnUser.Key = value;
            }
        }

        /// <summary>
        /// 开单用户
        /// </summary>
        private int _DoBillUser = 0;
        /// <summary>
        /// Bill maker preset. The value goes into the second user picker, which GetFilter compares
        /// against C.DoBillUser when it is non-zero.
        /// </summary>
        public int DoBillUser
        {
            get
            {
                return _DoBillUser;
            }
            set
            {
                _DoBillUser = value;
                this.xfTxtBtnDoBillUser.Key = value;
            }
        }

        //货品类型
        private int _InGoodsTypeID = 0;
        /// <summary>
        /// Goods type preset. A non-zero Key makes GetFilter expand this type into the ID list
        /// returned by GetAllInGoodsTypeID before filtering.
        /// </summary>
        public int InGoodsTypeID
        {
            get { return _InGoodsTypeID; }
            set
            {
                _InGoodsTypeID = value;
                this.xfComBoxTreInGoodsTypeID.Key = value;
            }
        }

        private int _inDeptID = 0;
        /// <summary>
        /// 部门
        /// </summary>
        public int InDeptID
        {
            // Department preset. GetFilter skips a zero Key, so 0 leaves the department
            // unfiltered.
            get { return _inDeptID;}
            set
            {
                _inDeptID = value;
                this.xfComBoxTreInDeptID.Key = value;
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// XS_BillDtlStatisticsView
        /// </summary>
        public XS_BillDtlStatisticsView()
        {
            // Creates the designer-defined controls. The property setters write into these
            // controls, so they work only after this call has run.
            InitializeComponent();
        }

        #endregion

        #region 重写父类事件

        /// <summary>
        /// 初始化控件内容
        /// </summary>
        public override void Init()
        {
            //窗体标题赋值
            this.TabText = this.Text;

            //设置功能编号
            this.FunctionName = "XS_SalesBillList";
            base.Init();

            //销售单类型加载数据
            Base_BillTypeManager _Base_BillTypeManager = new Base_BillTypeManager();
            // Loads the bill types registered for the sales bill view. The returned table feeds
            // the bill type combo.
            DataTable dt = _Base_BillTypeManager.GetBase_BillType("XS_SalesBillView");
            // A placeholder row with value 0 and an all caption goes to the top of the list.
            // GetFilter treats a bill type of 0 as no bill type condition.
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[2] = "--全部--";
            dt.Rows.InsertAt(dr, 0);
            // Once the combo is bound, SelectedValue yields the InObjectID column, and GetFilter
            // converts it to the bill type ID.
            this.xfComBoxBillTypeID.DataSource = dt;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";
            //列表布局方式：一般GRID布局
            base.ListFormType = 2;

            //功能编号
            base.FunctionID = "XS_SalesBillView";

            //设置查询过滤列
            base.InObjectIDName = "单据内部号";
            // The stored names are applied now that the bill type list is bound, so the text can
            // match a loaded entry.
            this.xfComBoxBillTypeID.Text = this._BillTypeName;
            this.xfComboBoxStatisticsType.Text = this._StatisticsType;
            // Runs the first query with whatever filters were preset. FilterData does not read its
            // argument.
            FilterData("");
        }

        /// <summary>
        /// 加载数据并进行分析处理
        /// </summary>
        public void LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        {
            //所有的节点数据加载到gridview
            base.LoadData();
            // A new data set is made for each load, with one table named tempnew that the
            // procedure call fills by name.
            System.Data.DataSet xfDataSet = new System.Data.DataSet();
            xfDataSet.Tables.Add("tempnew");
            // DALFactory supplies the data access object used for the procedure call.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The arguments, in order, are the analysis type as an int, the function name
            // XS_SalesBillList, the condition string from GetFilter and the current user's ID.
            // type.ToString("D") gives the enum's underlying number as text, and int.Parse turns
            // it back into an int: a member with value 3 gives "3", then 3.
            dataAccess.LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", xfDataSet, xfDataSet.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "XS_SalesBillList", strWhere, UserInfo.InUserID });
            // The first table becomes the grid's data source through the base class.
            base.ListDataSource = xfDataSet.Tables[0];
            base.SetNotSortMode();
            // Automatic column sizing is switched off, so widths are not recomputed from the cell
            // contents.
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // The model name, the grid name and the statistics type together select the column
            // style set that SetDGColumnsStyleStatistics applies. GetFilter refreshed
            // _StatisticsType just before calling here.
            xfDataGridView.ModelName = "XS_SalesBillView";
            xfDataGridView.ModoleDGName = "xfdgXS_SalesBillDtl";
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);


            // Read-only formatting is applied last, after the columns have been styled.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }


        /// <summary>
        /// 设置过滤条件
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The passed filter string is not used. GetFilter rebuilds the conditions from the
            // controls and runs the load itself, and its returned string is discarded here.
            GetFilter();
        }

        /// <summary>
        /// Builds the condition text from the filter controls and, for a recognised statistics
        /// type, loads the data. Every fragment starts with and, so the result is a chain of extra
        /// conditions rather than a full WHERE clause. Under 按货品统计, bill type 4 and client 12 give
        /// " and C.InBillTypeID=4 and  C.InClientID= 12". Returns an empty string when no bill type
        /// value is selected, and otherwise the text built so far.
        /// </summary>
        private string GetFilter()
        {
            string where = "";
            // With no selected bill type value, for instance before the combo is bound, nothing is
            // built and no load happens.
            if (this.xfComBoxBillTypeID.SelectedValue == null)
                return where;
            // A value of 0 here is the all placeholder that Init adds.
            int inBillTypeID = QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);

            // The grouping switch runs only when the combo reports no selected text. The
            // statistics type itself is read from Text.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // Storing the chosen type lets LoadData pass it to the grid styling.
                _StatisticsType = this.xfComboBoxStatisticsType.Text;
                // Each case builds the same set of conditions but sets its own group column and
                // analysis type. A text that matches no case builds nothing and loads nothing.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计"://统计方式
                        // Bill type 0 is the all entry, so no condition is added for it.
                        if (inBillTypeID != 0)
                        {
                            where += "and C.InBillTypeID=" + inBillTypeID;
                        }
                        // With the checkbox ticked, rows whose IsGift is 1 are left out. ISNULL
                        // counts a missing flag as 0, so those rows stay in.
                        if(this.xfChkBoxContain.Checked)
                        {
                            where +="  and isNull(A.IsGift,0)<>1 "; 
                        }
                        // The goods picker supplies a ready-made condition, which is prefixed with
                        // the A. alias. An empty Filter means no goods was chosen.
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            where += " and  A." + ucGoodsID.Filter;
                        }
                        // A non-zero goods type key is expanded into a comma-separated ID list, so
                        // a parent type also matches goods of the types returned with it.
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder _sbInGoodsTypeID = new StringBuilder();
                            // The list comes back with a separator after the last ID, which the
                            // next step drops. For example "5,8,12," becomes "5,8,12" and yields "
                            // and B.InGoodsTypeID in ( 5,8,12)".
                            string _InGoodsTypeIDs = this._Base_GoodsTypeManager.GetAllInGoodsTypeID(_sbInGoodsTypeID, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉字符串最后一个,
                            _InGoodsTypeIDs = _InGoodsTypeIDs.Remove(_InGoodsTypeIDs.Length - 1, 1);
                            //处理不是叶子节点的情况
                            where += string.Format(" and B.InGoodsTypeID in ( {0})  ", _InGoodsTypeIDs);
                        }

                        // The goods name must match exactly. Each single quote is doubled so the
                        // value stays one SQL literal: a'b becomes 'a''b'.
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)//货品名称
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        // The short name is tested after trimming, so a blank or space-only box
                        // adds nothing. The text inserted is the untrimmed value with its quotes
                        // doubled.
                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)//货品简称
                        {
                            where += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        // Model follows the same trimmed test and exact match as the short name.
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)//型号
                        {
                            where += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        // Spec follows the same trimmed test and exact match as the short name.
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)//规格
                        {
                            where += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        // Client, client class, sales person, bill maker and department keys are
                        // integers, appended as plain numbers without quotes. A key of 0 adds no
                        // condition.
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            where += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }

                        // In this case the client class is matched through alias F.
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            where += " and F.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            where += " and  C.SalesMan= " + this.xfTxtBtnUser.Key;
                        }

                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            where += " and  C.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }

                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            where += " and C.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }

                        // With the date range checkbox ticked, both the bill time and the picker
                        // values go through dbo.FormatDate before the inclusive BETWEEN. The
                        // pickers are written as four-digit year, month and day with the invariant
                        // culture, so the digits do not depend on the user's locale.
                        if (this.xfChbIsWithTime.Checked)
                        {
                            //选择了结算日期
                            where += string.Format(" and dbo.FormatDate(C.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // A non-zero selected company adds a condition on alias G. The converted
                        // value is computed once for the test and again for the text.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        //设置分组的列
                        base.GroupByColumn = "客户名称";

                        // Both summary sets are emptied before the columns are added, so a
                        // repeated query does not carry over or duplicate entries from the
                        // previous one.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        // These fourteen columns are registered as the statistics columns, each
                        // with a starting value of 0. Every case registers the same list.
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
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

                        // The client grouping loads with XS_SalesBill_Dtl_Client, which LoadData
                        // sends to the procedure as a number.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Dtl_Client, where);

                        break;
                    //按货品统计方式
                    case "按货品统计"://统计方式
                        // Goods grouping uses the same conditions as the client case and groups on
                        // the GoodsName column.
                        if (inBillTypeID != 0)
                        {
                            where += " and C.InBillTypeID=" + inBillTypeID;
                        }

                        // Same gift exclusion as in the client case.
                        if(this.xfChkBoxContain.Checked)
                        {
                            where +="  and isNull(A.IsGift,0)<>1 "; 
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            where += " and  A." + ucGoodsID.Filter;
                        }

                        // Same goods type expansion as above, so choosing a parent type covers the
                        // types returned with it.
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder _sbInGoodsTypeID = new StringBuilder();
                            string _InGoodsTypeIDs = this._Base_GoodsTypeManager.GetAllInGoodsTypeID(_sbInGoodsTypeID, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉字符串最后一个,
                            _InGoodsTypeIDs = _InGoodsTypeIDs.Remove(_InGoodsTypeIDs.Length - 1, 1);
                            //处理不是叶子节点的情况
                            where += string.Format(" and B.InGoodsTypeID in ( {0})  ", _InGoodsTypeIDs);
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length != 0)//货品名称
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)//货品简称
                        {
                            where += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)//型号
                        {
                            where += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)//规格
                        {
                            where += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        // A client chosen in the picker limits the rows to that client's bills.
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            where += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }

                        // Client class uses alias F here as well.
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            where += " and F.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }

                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            where += " and  C.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            where += " and  C.SalesMan= " + this.xfTxtBtnUser.Key;
                        }

                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            where += " and C.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            //选择了结算日期
                            where += string.Format(" and dbo.FormatDate(C.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // Company condition on alias G, as in the client case.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //设置分组的列
                        base.GroupByColumn = "GoodsName";

                        // The summary sets are reset for the goods grouping and given the same
                        // fourteen columns.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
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

                        // Loads with XS_SalesBill_Dtl_Goods, so the procedure returns rows for the
                        // goods grouping.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Dtl_Goods, where);
                        break;
                    //按业务员统计方式
                    case "按业务员统计":
                        // Sales person grouping, grouped on the 业务员 column. The conditions are the
                        // same apart from the client class alias.
                        if (inBillTypeID != 0)
                        {
                            where += " and C.InBillTypeID=" + inBillTypeID;
                        }
                        if(this.xfChkBoxContain.Checked)
                        {
                            where +="  and isNull(A.IsGift,0)<>1 "; 
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            where += " and  A." + ucGoodsID.Filter;
                        } 

                        // Goods type expansion repeated for this grouping.
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder _sbInGoodsTypeID = new StringBuilder();
                            string _InGoodsTypeIDs = this._Base_GoodsTypeManager.GetAllInGoodsTypeID(_sbInGoodsTypeID, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉字符串最后一个,
                            _InGoodsTypeIDs = _InGoodsTypeIDs.Remove(_InGoodsTypeIDs.Length - 1, 1);
                            //处理不是叶子节点的情况
                            where += string.Format(" and B.InGoodsTypeID in ( {0})  ", _InGoodsTypeIDs);
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length != 0)//货品名称
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)//货品简称
                        {
                            where += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)//型号
                        {
                            where += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)//规格
                        {
                            where += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            where += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }

                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            where += " and I.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }

                        // Choosing a sales person here keeps only that person's bills, so the
                        // grouping covers rows for that one person.
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            where += " and  C.SalesMan= " + this.xfTxtBtnUser.Key;
                        }

                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            where += " and  C.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }

                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            where += " and C.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }

                        // Same formatted date range as in the other cases.
                        if (this.xfChbIsWithTime.Checked)
                        {
                            //选择了结算日期
                            where += string.Format(" and dbo.FormatDate(C.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        //设置分组的列
                        base.GroupByColumn = "业务员";

                        // Summary sets reset and refilled with the same columns before loading.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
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

                        // Loads with XS_SalesBill_Dtl_User for the sales person grouping.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Dtl_User, where);


                        break;
                    //按制单人统计方式
                    case "按制单人统计":
                        // Bill maker grouping, grouped on the 制单人 column.
                        if (inBillTypeID != 0)
                        {
                            where += " and C.InBillTypeID=" + inBillTypeID;
                        }


                        if(this.xfChkBoxContain.Checked)
                        {
                            where +="  and isNull(A.IsGift,0)<>1 "; 
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            where += " and  A." + ucGoodsID.Filter;
                        }

                        // Goods type expansion repeated for this grouping.
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder _sbInGoodsTypeID = new StringBuilder();
                            string _InGoodsTypeIDs = this._Base_GoodsTypeManager.GetAllInGoodsTypeID(_sbInGoodsTypeID, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉字符串最后一个,
                            _InGoodsTypeIDs = _InGoodsTypeIDs.Remove(_InGoodsTypeIDs.Length - 1, 1);
                            //处理不是叶子节点的情况
                            where += string.Format(" and B.InGoodsTypeID in ( {0})  ", _InGoodsTypeIDs);
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length != 0)//货品名称
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)//货品简称
                        {
                            where += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)//型号
                        {
                            where += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)//规格
                        {
                            where += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            where += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }

                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            where += " and I.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            where += " and  C.SalesMan= " + this.xfTxtBtnUser.Key;
                        }

                        // Choosing a bill maker keeps only bills made by that user, matching this
                        // grouping's key.
                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            where += " and  C.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }

                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            where += " and C.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            //选择了结算日期
                            where += string.Format(" and dbo.FormatDate(C.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //设置分组的列
                        base.GroupByColumn = "制单人";

                        // Summary sets reset and refilled before the bill maker load.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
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

                        // Loads with XS_SalesBill_Dtl_DoBillUser.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Dtl_DoBillUser, where);

                        break;
                    //按部门统计方式
                    case "按部门统计":
                        // Department grouping, grouped on the 部门名称 column.
                        if (inBillTypeID != 0)
                        {
                            where += " and C.InBillTypeID=" + inBillTypeID;
                        }
                        if(this.xfChkBoxContain.Checked)
                        {
                            where +="  and isNull(A.IsGift,0)<>1 "; 
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            where += " and  A." + ucGoodsID.Filter;
                        }

                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder _sbInGoodsTypeID = new StringBuilder();
                            string _InGoodsTypeIDs = this._Base_GoodsTypeManager.GetAllInGoodsTypeID(_sbInGoodsTypeID, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉字符串最后一个,
                            _InGoodsTypeIDs = _InGoodsTypeIDs.Remove(_InGoodsTypeIDs.Length - 1, 1);
                            //处理不是叶子节点的情况
                            where += string.Format(" and B.InGoodsTypeID in ( {0})  ", _InGoodsTypeIDs);
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length != 0)//货品名称
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)//货品简称
                        {
                            where += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)//型号
                        {
                            where += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)//规格
                        {
                            where += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            where += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }

                        // Client class uses alias F again in this case.
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            where += " and F.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            where += " and  C.SalesMan= " + this.xfTxtBtnUser.Key;
                        }

                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            where += " and  C.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }

                        // Choosing a department here keeps only that department's bills within the
                        // department grouping.
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            where += " and C.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            //选择了结算日期
                            where += string.Format(" and dbo.FormatDate(C.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //设置分组的列
                        base.GroupByColumn = "部门名称";

                        // Summary sets reset and refilled before the department load.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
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


                        // Loads with XS_SalesBill_Dtl_Dept.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Dtl_Dept, where);

                        break;
                    //按货品类型统计
                    case "按货品类型统计":
                        // Goods type grouping, grouped on the GoodsTypeName column.
                        if (inBillTypeID != 0)
                        {
                            where += " and C.InBillTypeID=" + inBillTypeID;
                        }
                        if(this.xfChkBoxContain.Checked)
                        {
                            where +="  and isNull(A.IsGift,0)<>1 "; 
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            where += " and  A." + ucGoodsID.Filter;
                        }

                        // Choosing a goods type here narrows the groups to that type and the types
                        // returned with it.
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder _sbInGoodsTypeID = new StringBuilder();
                            string _InGoodsTypeIDs = this._Base_GoodsTypeManager.GetAllInGoodsTypeID(_sbInGoodsTypeID, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去掉字符串最后一个,
                            _InGoodsTypeIDs = _InGoodsTypeIDs.Remove(_InGoodsTypeIDs.Length - 1, 1);
                            //处理不是叶子节点的情况
                            where += string.Format(" and B.InGoodsTypeID in ( {0})  ", _InGoodsTypeIDs);
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length != 0)//货品名称
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxShortName.Text.Trim().Length != 0)//货品简称
                        {
                            where += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)//型号
                        {
                            where += string.Format(" and B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)//规格
                        {
                            where += string.Format(" and B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            where += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
                        }

                        // Client class uses alias F, as in the client and goods cases.
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            where += " and F.InCliClassID= " + this.xfComBoxTreInCliClassID.Key.ToString();
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            where += " and  C.SalesMan= " + this.xfTxtBtnUser.Key;
                        }

                        if (this.xfTxtBtnDoBillUser.Key != 0)
                        {
                            where += " and  C.DoBillUser= " + this.xfTxtBtnDoBillUser.Key.ToString();
                        }

                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            where += " and C.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString();
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            //选择了结算日期
                            where += string.Format(" and dbo.FormatDate(C.SalesBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        //设置分组的列
                        base.GroupByColumn = "GoodsTypeName";

                        // Summary sets reset and refilled before the goods type load.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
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

                        // Loads with XS_SalesBill_Dtl_GoodsType.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesBill_Dtl_GoodsType, where);
                        break;
                }
            }
            // The load has already happened inside the matching case. FilterData, the caller in
            // this file, discards this text.
            return where;
        }

        /// <summary>
        /// Opens the client picker as a modal dialog limited to one selection.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            // The dialog is initialised first, and the completion handler is attached before
            // ShowDialog so the selection reaches this form while the dialog is open.
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Receives the rows chosen in the dialog. A null or empty array changes nothing.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first row's InClientID is used, converted with QConvert. It is stored in
            // the control's Key, which the next GetFilter call turns into a client condition.
            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
        #endregion
    }
}
