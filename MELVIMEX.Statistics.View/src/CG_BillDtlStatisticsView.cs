/*
 * Shows purchase bill detail statistics, grouped by supplier, by goods or by salesperson, on top
 * of the SearchListStandard list form. Init binds the bill type combo with an extra "all" row,
 * applies any preset bill type and statistics type, then calls FilterData. FilterData hands off to
 * GetFilter, which reads every filter control into a SQL condition fragment and sets the grouping
 * column and summed columns. It then calls LoadData with the statistics kind that matches the
 * combo text. LoadData runs the statistics stored procedure and formats the grid. The public
 * properties let a caller preset values before Init, and the supplier button writes a picked
 * supplier into the supplier lookup's Key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 采购开单统计
    /// </summary>
    public partial class CG_BillDtlStatisticsView : SearchListStandard
    {
        #region 字段属性
        #region 字段
        /// <summary>
        /// Turns the chosen goods type key into an id list for the IN clause that GetFilter builds
        /// for the goods type filter.
        /// </summary>
        private Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        /// <summary>
        /// Starts as an empty table; the DtGoods setter forwards only non-null tables to ucGoodsID.
        /// </summary>
        private DataTable dtGoods = new DataTable();
        /// <summary>
        /// Must match one of the three combo items exactly, because Init copies it into the combo
        /// text and GetFilter only acts on those three strings; the default is the goods grouping.
        /// </summary>
        private string _StatisticsType = "按货品统计";
        /// <summary>
        /// Only read in Init, where it becomes the bill type combo text, so setting it after Init
        /// changes nothing on screen until Init runs again.
        /// </summary>
        private string _BillTypeName = "";
        /// <summary>
        /// Only stored; unlike the supplier and user setters, this setter does not push the value
        /// into a control.
        /// </summary>
        private int _InGoodsID = 0;
        /// <summary>
        /// Mirrors xfTxtBtnInSupplierID.Key through the setter; GetFilter reads the control's Key,
        /// not this field.
        /// </summary>
        private int _InSupplierID = 0;
        /// <summary>
        /// Mirrors xfTxtBtnUser.Key through the setter; the filter reads the control's Key.
        /// </summary>
        private int _InUserID = 0;
        #endregion
        #region 属性
        /// <summary>
        /// 采购开单统计   _DtGoods
        /// </summary>
        public DataTable DtGoods
        {
            get{ return dtGoods;}
            set
            {
                // A null value is stored here, but ucGoodsID then keeps whatever table it had
                // before.
                dtGoods = value;               
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods=value;
                }
            }
        }

        /// <summary>
        /// 采购开单统计   _StatisticsType
        /// </summary>
        public string StatisticsType
        {
            get{ return _StatisticsType;}
            // Writing the combo text too keeps the two in step; GetFilter later overwrites the
            // field from the combo text on every filter run.
            set{ _StatisticsType = value;xfComboBoxStatisticsType.Text = value;}
        }

        /// <summary>
        /// 采购开单统计   _BillTypeName
        /// </summary>
        public string BillTypeName
        {
            get{ return _BillTypeName;}
            set{ 
                _BillTypeName = value;
            }
        }

        /// <summary>
        /// 采购开单统计   _InGoodsID
        /// </summary>
        public int InGoodsID
        {
            get{ return _InGoodsID;}
            set{ _InGoodsID = value;}
        }
        /// <summary>
        /// 采购开单统计   _InSupplierID
        /// </summary>
        public int InSupplierID
        {
            get{ return _InSupplierID;}
            // A Key of 0 means no supplier restriction, since GetFilter appends the supplier
            // condition only for a non-zero Key.
            set{ _InSupplierID = value;xfTxtBtnInSupplierID.Key = value;}
        }

        public int InUserID
        {
            get { return _InUserID; }
            // Same rule as the supplier: a non-zero Key adds a BuyerUser condition, and 0 leaves
            // salespeople unfiltered.
            set { _InUserID = value; xfTxtBtnUser.Key = value; }
        }
        #endregion
        #endregion

        #region 窗体操作

        /// <summary>
        /// Only builds the controls; bill types and data are loaded later, in Init.
        /// </summary>
        public CG_BillDtlStatisticsView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Binds the lookups, then runs the first query through FilterData, so any preset
        /// properties must be set before this is called.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.FunctionName = "CG_PurchaseBillList";
            base.Init();
            Base_BillTypeManager _Base_BillTypeManager = new Base_BillTypeManager();
            // Bill types registered for the purchase bill view.
            DataTable dt = _Base_BillTypeManager.GetBase_BillType("CG_PurchaseBillView");
            // Adds an "all" row at index 0 with id 0; columns are set by position, so this assumes
            // the id sits in column 0 and the name in column 2. GetFilter reads id 0 as "no bill
            // type restriction".
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[2] = "--全部--";
            dt.Rows.InsertAt(dr, 0);

            // Binding happens before the texts are set below, so the text can select a bound item.
            xfComBoxBillTypeID.DataSource = dt;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
         


            base.ListFormType = 2;
            base.FunctionID = "CG_PurchaseBillView";
            base.InObjectIDName = "单据内部号";

            // Restores preset selections, then FilterData("") loads data for them.
            xfComBoxBillTypeID.Text = _BillTypeName ;
            xfComboBoxStatisticsType.Text = _StatisticsType;
            FilterData("");


        }
        #endregion


        /// <summary>
        /// 采购开单统计明细 载入数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumPurchaseStatisticsAnalyseType type,string strWhere)
        {
            // Returns without querying or touching the grid when StringOperation.MaxStringLenght
            // reports true for the fragment.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess da = DALFactory.GetDataAccess();
            // type.ToString("D") gives the enum's underlying number as text, which int.Parse turns
            // back into an int; a member with value 3 becomes "3" and then 3. The procedure also
            // gets the function name, the condition fragment and the current user's id.
            da.LoadDataTableByProc("[usp_GetPurchaseStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
               (int.Parse(type.ToString("D"))), "CG_PurchaseBillList", strWhere, UserInfo.InUserID);

            {
                // The procedure's single result table becomes the list's data source.
                base.ListDataSource =ds.Tables[0];
            }


            // The grid is configured after binding; ModelName, ModoleDGName and _StatisticsType
            // are passed to SetDGColumnsStyleStatistics, so the column layout follows the current
            // statistics type.
            base.SetNotSortMode();
            xfDataGridView.ModelName = "CG_PurchaseBillView";
            xfDataGridView.ModoleDGName = "xfdgCG_PurchaseBillDtl";
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.SetDGColumnsStyleStatistics("CG_PurchaseBillView", xfDataGridView.ModoleDGName, _StatisticsType);

            //控制列只读
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        #region 过滤条件
        /// <summary>
        /// The argument is not used; every condition comes from the controls, and GetFilter itself
        /// triggers the load.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        /// <summary>
        /// 采购开单统计 过滤
        /// </summary>
        private string GetFilter()
        {
            // Each condition appends a clause starting with " and ", so s is empty or begins with
            // " and "; bill type 5 plus supplier 12 gives " and C.InBillTypeID=5 and
            // C.InSupplierID= 12".
            string s = "";

            // With no selected bill type (for instance before binding) nothing is loaded and an
            // empty fragment is returned.
            if (xfComBoxBillTypeID.SelectedValue == null) return s;

            int _InBillTypeID = 0;
            _InBillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);
            #region 如果有选中值


            // The switch, and so any loading, runs only when the combo's SelectedText is empty.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // Refreshed here so that LoadData styles the grid for the type about to be loaded.
                _StatisticsType = xfComboBoxStatisticsType.Text;
                
                // Case labels must equal the designer's combo items character for character; any
                // other text loads nothing.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        if (_InBillTypeID != 0)
                        {
                            s = s + " and C.InBillTypeID=" + _InBillTypeID;
                        }
                        //货品区域
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // ucGoodsID.Filter is appended after "A.", so it must be a condition
                            // on a column of alias A.
                            s = s + " and  A." + ucGoodsID.Filter;
                        }
                        #region  货品类别
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeID = new StringBuilder();
                            // The returned text ends with one extra separator character, which the
                            // next line strips; "3,7,9," becomes "3,7,9", giving " and
                            // B.InGoodsTypeID in ( 3,7,9)". If the text came back empty,
                            // Remove(-1, 1) would throw ArgumentOutOfRangeException.
                            string strTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strTypeID = strTypeID.Remove(strTypeID.Length - 1, 1);
                            s += string.Format(" and B.InGoodsTypeID in ( {0})  ", strTypeID);
                        }
                        #endregion
                        #region 货品名称
                        // The name is tested untrimmed while short name and spec are tested
                        // trimmed; in all three the untrimmed text is what gets compared.
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Doubling single quotes keeps a value such as O'Neil inside the SQL
                            // string literal.
                            s += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        #endregion
                        #region 货品简称
                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            s += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }

                        #endregion

                        #region 规格
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            s += string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        #endregion

                        // Supplier and user keys are numbers appended straight into the fragment;
                        // 0 skips the condition.
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            s = s + " and  C.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                        }


                        if (xfTxtBtnUser.Key != 0)
                        {
                            s = s + " and  C.BuyerUser= " + xfTxtBtnUser.Key;
                        }

                        #region 时间过滤
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as yyyyMMdd with the invariant culture, so
                            // the digits do not depend on the UI culture; BETWEEN includes both
                            // the start day and the end day.
                            s += string.Format(" and dbo.FormatDate(C.PurchaseBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                           xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        #endregion
                        // In the supplier and goods cases the company column is unqualified; the
                        // salesperson case uses G.InCompanyID.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            s += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Sets the grouping used for supplier statistics; the summed columns
                        // follow.
                        GroupByColumn = "供应商名称";
                        // Both sets are cleared first because the same keys are added on every
                        // filter run.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);//数量
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);//金额
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);//税额
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);//价税合计
                        _dicStatisticsColumnSet.Add("UserDef9", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef10", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef11", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef12", 0);//自定义
                        _dicStatisticsColumnSet.Add("Totallength", 0);//总长
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);//总重
                        _dicStatisticsColumnSet.Add("TotalArea", 0);//总面积
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//总体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);//小数自定义
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);//小数自定义



                        // Runs the query with the supplier grouping kind and the finished
                        // fragment.
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseBill_Dtl_Supplier, s);

                        break;

                    // Builds the same conditions as the supplier case; only the grouping column
                    // and the statistics kind differ.
                    case "按货品统计":
                        if (_InBillTypeID != 0)
                        {
                            s = s + " and C.InBillTypeID=" + _InBillTypeID;
                        }
                        //货品区域
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            s = s + " and  A." + ucGoodsID.Filter;
                        }
                        #region  货品类别
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeID = new StringBuilder();
                            string strTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strTypeID = strTypeID.Remove(strTypeID.Length - 1, 1);
                            s += string.Format(" and B.InGoodsTypeID in ( {0})  ", strTypeID);
                        }
                        #endregion
                        #region 货品名称
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            s += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        #endregion
                        #region 货品简称
                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            s += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }

                        #endregion

                        #region 规格
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            s += string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        #endregion

                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            s = s + " and  C.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                        }



                        if (xfTxtBtnUser.Key != 0)
                        {
                            s = s + " and  C.BuyerUser= " + xfTxtBtnUser.Key;
                        }
                        #region 时间过滤
                        if (xfChbIsWithTime.Checked)
                        {
                            s += string.Format(" and dbo.FormatDate(C.PurchaseBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                           xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        #endregion


                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            s += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Groups by the goods name column.
                        GroupByColumn = "GoodsName";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);//数量
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);//金额
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);//税额
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);//价税合计
                        _dicStatisticsColumnSet.Add("UserDef9", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef10", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef11", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef12", 0);//自定义
                        _dicStatisticsColumnSet.Add("Totallength", 0);//总长
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);//总重
                        _dicStatisticsColumnSet.Add("TotalArea", 0);//总面积
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//总体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);//小数自定义
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);//小数自定义



                        // Loads with the goods grouping kind.
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseBill_Dtl_Goods, s);
                        break;

                    // Same conditions again, except that the company column is qualified with G.
                    case "按业务员统计":
                        if (_InBillTypeID != 0)
                        {
                            s = s + " and C.InBillTypeID=" + _InBillTypeID;
                        }
                        //货品区域
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            s = s + " and  A." + ucGoodsID.Filter;
                        }
                        #region  货品类别
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strGoodsTypeID = new StringBuilder();
                            string strTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strGoodsTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            strTypeID = strTypeID.Remove(strTypeID.Length - 1, 1);
                            s += string.Format(" and B.InGoodsTypeID in ( {0})  ", strTypeID);
                        }
                        #endregion
                        #region 货品名称
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            s += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        #endregion
                        #region 货品简称
                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            s += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }

                        #endregion

                        #region 规格
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            s += string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        #endregion

                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            s = s + " and  C.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                        }



                        if (xfTxtBtnUser.Key != 0)
                        {
                            s = s + " and  C.BuyerUser= " + xfTxtBtnUser.Key;
                        }
                        #region 时间过滤
                        if (xfChbIsWithTime.Checked)
                        {
                            s += string.Format(" and dbo.FormatDate(C.PurchaseBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                           xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        #endregion
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // Qualified with G here, unlike the other two cases.
                            s += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Groups by the salesperson column.
                        GroupByColumn = "业务员";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);//数量
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);//金额
                        _dicStatisticsColumnSet.Add("TaxMoney", 0);//税额
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);//价税合计
                        _dicStatisticsColumnSet.Add("UserDef9", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef10", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef11", 0);//自定义
                        _dicStatisticsColumnSet.Add("UserDef12", 0);//自定义
                        _dicStatisticsColumnSet.Add("Totallength", 0);//总长
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);//总重
                        _dicStatisticsColumnSet.Add("TotalArea", 0);//总面积
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//总体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);//小数自定义
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);//小数自定义


                        // Loads with the salesperson grouping kind.
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseBill_Dtl_User, s);
                        break;
                }
            }
            #endregion
            // The query has already run inside the switch; FilterData discards this return value.
            return s;
        }
        #endregion

        #region  事件


        /// <summary>
        /// Opens a single-select supplier dialog; Init runs and the handler is attached before the
        /// modal ShowDialog, so a selection made there reaches the handler.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
            Base_SupplierCopyDialog.IsCanMultiSelect = false;
            Base_SupplierCopyDialog.Init();
            Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            Base_SupplierCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Ignores null or empty selections; otherwise the first row's InSupplierID becomes the
        /// supplier Key. No query runs here; the next filter run picks up the new Key.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }


        #endregion

    }
}
