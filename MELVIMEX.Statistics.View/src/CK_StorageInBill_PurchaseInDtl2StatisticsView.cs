/*
 * Filters and groups the purchase-inbound detail statistics for this list form. Init fills the
 * bill-type combo, adding an "all" row with value 0 at the top. It then applies any preset bill
 * type and statistics type and calls FilterData to run the first search. FilterData calls
 * GetFilter, which reads every criterion control and builds a chain of " and ..." SQL clauses.
 * GetFilter also sets the base class's grouping column and summed columns, then calls LoadData
 * with the enum value for the chosen grouping. The supplier and warehouse picker buttons open
 * selection dialogs that write the chosen internal ID into the control's Key, which GetFilter
 * reads on the next search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageInBill_PurchaseInDtl2StatisticsView : SearchListStandard
    {
        /// <summary>
        /// GetFilter uses this to expand the selected goods-type tree node into the ID list for an
        /// IN clause.
        /// </summary>
        Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        /// <summary>
        /// Backing field for DtGoods; the goods-number control receives it only through the DtGoods
        /// setter.
        /// </summary>
        DataTable dtGoods = new DataTable();
        public CK_StorageInBill_PurchaseInDtl2StatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Assigning null stores null here but leaves the table already given to ucGoodsID in
        /// place; only a non-null table is passed on.
        /// </summary>
        public DataTable DtGoods
        {
            get 
            {
                return dtGoods; 
            }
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
        /// The default matches the first item in the statistics-type combo. Init copies it into the
        /// combo, and GetFilter overwrites it with the combo text on each search.
        /// </summary>
        string _StatisticsType = "按供应商统计";
        /// <summary>
        /// The setter writes the combo text straight away, and Init writes it again. The value
        /// therefore holds whether it is set before or after Init, as long as it matches one of the
        /// combo's item strings.
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// Init assigns this to the bill-type combo's Text after the DataSource is bound, so it is
        /// matched against the ObjectName display values.
        /// </summary>
        string _BillTypeName = "";
        public string BillTypeName
        {
            get { return _BillTypeName; }
            set { _BillTypeName = value; }
        }
        int _InGoodsID = 0;
        /// <summary>
        /// Unlike the supplier, user and warehouse setters, this one only stores the value and
        /// pushes it to no control.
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
        /// The setter also writes the supplier picker's Key, which is what GetFilter reads. A value
        /// of 0 means no supplier clause is added.
        /// </summary>
        int _InSupplierID = 0;
        public int InSupplierID
        {
            get { return _InSupplierID; }
            set
            {
                _InSupplierID = value;
                xfTxtBtnInSupplierID.Key = value;
            }
        }
        /// <summary>
        /// Writes the user picker's Key; GetFilter turns a non-zero Key into a C.SaleUser clause.
        /// </summary>
        int _InUserID = 0;
        public int InUserID
        {
            get { return _InUserID; }
            set
            {
                _InUserID = value;
                xfTxtBtnUser.Key = value;
            }
        }
        /// <summary>
        /// Writes the warehouse picker's Key; GetFilter turns a non-zero Key into an
        /// A.InWareHouseID clause.
        /// </summary>
        int _InWareHouseID = 0;
        public int InWareHouseID
        {
            get { return _InWareHouseID; }
            set
            {
                _InWareHouseID = value;
                xfTxtBtnInWareHouseID.Key = value;
            }
        }
        /// <summary>
        /// The order matters here. FunctionName is set before base.Init, and the combo is bound
        /// before the preset texts are applied. FilterData runs last, so the first query sees every
        /// preset.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            FunctionName = "CK_StorageInBillList";
            base.Init();

            Base_BillTypeManager bll = new Base_BillTypeManager();
            // Limits the combo to bill types 6 and 31. This is the same pair that GetFilter falls
            // back to when the "all" row is chosen.
            string strWhere = " and inBillTypeID in(6,31)";
            DataTable dtBillType = bll.GetBase_BillType("CK_StorageInBillView",strWhere);
            // The inserted row gets ID 0 in column 0 and the caption in column 2, and it is placed
            // at index 0 so it shows first. GetFilter reads ID 0 as "no single bill type".
            DataRow drNew = dtBillType.NewRow();
            drNew[0] = 0;
            drNew[2] = "--全部--";
            dtBillType.Rows.InsertAt(drNew,0);
            xfComBoxBillTypeID.DataSource = dtBillType;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";

            // FunctionID names the data-set module for the query, while FunctionName above names
            // the list module. These are separate strings.
            ListFormType = 2;
            //查询数据集的模块名
            FunctionID = "CK_StorageInBillView";
            InObjectIDName = "单据内部号";

            // This is applied after DataSource is set, so the text can select a bound item.
            xfComBoxBillTypeID.Text = _BillTypeName;
            xfComboBoxStatisticsType.Text = _StatisticsType;

            // The argument is ignored by FilterData. This call just starts the first load from the
            // current control values.
            FilterData("");
        }
        /// <summary>
        /// Runs the statistics stored procedure for the chosen grouping, binds the result to the
        /// grid and applies the saved column styles for this module and grouping.
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When MaxStringLenght returns true for the where text, nothing is queried and the
            // grid keeps its previous data.
            if (StringOperation.MaxStringLenght(strWhere)) { return; }
            // base.LoadData runs before the new data source is assigned below.
            base.LoadData();
            DataSet dsTemp = new DataSet();
            dsTemp.Tables.Add("tempnew");

            IDataAccess dal = DALFactory.GetDataAccess();
            // type.ToString("D") gives the enum's underlying number as decimal text, and int.Parse
            // turns it back into an int. For example, a member with value 5 yields "5" and then 5.
            // The parameters are, in order: grouping type, list module name, where fragment and
            // the current user's ID.
            dal.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]"
                                      , dsTemp, dsTemp.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CK_StorageInBillList",strWhere,UserInfo.InUserID });

            // Always the first (and only) table added above, named tempnew.
            ListDataSource = dsTemp.Tables[0];
            // Sorting is turned off and auto-sizing set to None before the column styles are
            // applied, so the saved widths are not recalculated.
            base.SetNotSortMode();
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //根据模块名查询显示设置表 设置单元格样式
            xfDataGridView.ModelName = "CK_StorageInBillView";
            // _StatisticsType was just set by GetFilter, so the style lookup uses the grouping
            // that produced this data.
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.ModoleDGName = "xfdgCK_StorageInBillDtl";
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);
            // Applied last so the read-only formatting covers the columns created by the style
            // step.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }
        /// <summary>
        /// 自定义过滤方法
        /// </summary>
        public override void FilterData(string filter)
        {
            // The filter argument is not used; the clauses come from the controls inside
            // GetFilter.
            GetFilter();
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the where fragment, sets up grouping and summing, and triggers LoadData for the
        /// chosen statistics type. Every clause begins with " and ", so the pieces join in any
        /// order.
        /// </summary>
        string GetFilter()
        {
            string filter = "";
            //单据类型选中时
            if (xfComBoxBillTypeID.SelectedValue != null)
            {
                // Converts the bound value to an int, where 0 is the "all" row inserted by Init.
                int iBillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);
                if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
                {
                    // Stored before the switch so that LoadData's StatisticsTypeName reflects this
                    // search.
                    _StatisticsType = xfComboBoxStatisticsType.Text;
                    // The cases build the same set of clauses, in a different order. They differ
                    // in GroupByColumn and the enum passed to LoadData, so a change to any clause
                    // must be repeated in every case.
                    switch (xfComboBoxStatisticsType.Text)
                    {
                        case "按供应商统计":
                            // If bill type 31 is chosen, this adds " and C.InBillTypeID=31". With
                            // the "all" row (0), the else branch keeps both types 6 and 31.
                            if (iBillTypeID != 0)     //筛选单据类型
                            {
                                filter = filter + " and C.InBillTypeID=" + iBillTypeID;
                            }
                            else
                            {
                                filter += "  and C.InBillTypeID in  (6,31)";
                            }
                            // ucGoodsID.Filter is prefixed with "A.", so the control must supply a
                            // bare column condition on the detail alias A.
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter = filter + " and  A." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")    //货品名称
                            {
                                // A goods name of Steel bar adds " and  B.GoodsName = 'Steel bar'
                                // ", which is an exact match and not a LIKE.
                                filter = filter + string.Format(" and  B.GoodsName = '{0}' ", SqlEscape(xfTxtBoxGoodsName.Text.ToString()));
                            }
                            if (QConvert.ToString(this.xfTxtBoxGoodsShortName.Text) != "")    //简称
                            {
                                filter = filter + string.Format(" and  B.ShortName='{0} '", SqlEscape(xfTxtBoxGoodsShortName.Text.ToString()));
                            }
                            if (QConvert.ToString(this.xfTxtBoxSpec.Text) != "")    //规格
                            {
                                filter = filter + string.Format(" and  B.Spec='{0} '", SqlEscape(xfTxtBoxSpec.Text.ToString()));
                            }
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0)      //筛选货品类型
                            {
                                StringBuilder strAllGoods = new StringBuilder();
                                // GetAllInGoodsTypeID fills the StringBuilder for the chosen node,
                                // and the final character is then removed before the list goes
                                // into the IN clause. This requires the returned text to be
                                // non-empty, because Remove with a start of -1 throws.
                                string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strAllGoods, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                                strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);

                                filter = filter + string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                            }
                            // The supplier picker's Key is compared against the bill header's
                            // InCompanyID column.
                            if (this.xfTxtBtnInSupplierID.Key != 0)      //筛选供应商
                            {
                                filter = filter + " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                            }
                            if (this.xfTxtBtnInWareHouseID.Key != 0)  //仓库筛选
                            {
                                filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                            }
                            if (QConvert.ToString(this.xfTxtBoxModel.Text) != "")    //型号
                            {
                                filter = filter + string.Format(" and  B.Model='{0} '", SqlEscape(xfTxtBoxModel.Text.ToString()));
                            }
                            if (this.xfTxtBtnUser.Key != 0)      //筛选业务员
                            {
                                filter = filter + " and  C.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            // Both dates are formatted as yyyyMMdd with the invariant culture, so
                            // the text does not depend on regional settings. Both bounds and the
                            // column pass through the same dbo.FormatDate, and BETWEEN includes
                            // both end values.
                            if (this.xfChbIsWithTime.Checked)       //筛选时间
                            {
                                filter = filter + string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                                             , xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            // A company value of 0 (nothing selected) adds no clause.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // The base class groups by this column name, so it must match a column
                            // in the table returned by the procedure.
                            base.GroupByColumn = "供应商名称";
                            // Both dictionaries are cleared before the adds because Dictionary.Add
                            // throws on a duplicate key, and GetFilter runs on every search.
                            base._dicStatisticsColumnSet.Clear();
                            base._dicStatisticsTotalColumnSet.Clear();
                            // Each listed column is summed per group, starting from 0.
                            this._dicStatisticsColumnSet.Add("Quantity", 0);
                            this._dicStatisticsColumnSet.Add("VirtualQuantity", 0);
                            this._dicStatisticsColumnSet.Add("UserDef9", 0);
                            this._dicStatisticsColumnSet.Add("UserDef10", 0);
                            this._dicStatisticsColumnSet.Add("UserDef11", 0);
                            this._dicStatisticsColumnSet.Add("UserDef12", 0);
                            this._dicStatisticsColumnSet.Add("Totallength", 0);
                            this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                            this._dicStatisticsColumnSet.Add("TotalArea", 0);
                            this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                            this._dicStatisticsColumnSet.Add("AmountMoney", 0);
                            this._dicStatisticsColumnSet.Add("TotalMoney", 0);
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                            // The supplier-grouped procedure variant receives the finished
                            // fragment.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Dtl_Supplier, filter);
                            break;
                        // This builds the same clauses as the supplier case, but the warehouse and
                        // model checks come before the goods-type and supplier checks.
                        case "按货品统计":
                            if (iBillTypeID != 0)     //筛选单据类型
                            {
                                filter = filter + " and C.InBillTypeID=" + iBillTypeID;
                            }
                            else
                            {
                                filter += "  and  C.InBillTypeID in  (6,31)";
                            }
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter = filter + " and  A." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")    //货品名称
                            {
                                filter = filter + string.Format(" and  B.GoodsName = '{0}' ", SqlEscape(xfTxtBoxGoodsName.Text.ToString()));
                            }
                            if (QConvert.ToString(this.xfTxtBoxGoodsShortName.Text) != "")    //简称
                            {
                                filter = filter + string.Format(" and  B.ShortName='{0} '", SqlEscape(xfTxtBoxGoodsShortName.Text.ToString()));
                            }
                            if (QConvert.ToString(this.xfTxtBoxSpec.Text) != "")    //规格
                            {
                                filter = filter + string.Format(" and  B.Spec='{0} '", SqlEscape(xfTxtBoxSpec.Text.ToString()));
                            }
                            if (this.xfTxtBtnInWareHouseID.Key != 0)  //仓库筛选
                            {
                                filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                            }
                            if (QConvert.ToString(this.xfTxtBoxModel.Text) != "")    //型号
                            {
                                filter = filter + string.Format(" and  B.Model='{0} '", SqlEscape(xfTxtBoxModel.Text.ToString()));
                            }
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0)      //筛选货品类型
                            {
                                StringBuilder strAllGoods = new StringBuilder();
                                string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strAllGoods, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                                strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                filter = filter + string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)      //筛选供应商
                            {
                                filter = filter + " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                            }
                            if (this.xfTxtBtnUser.Key != 0)      //筛选业务员
                            {
                                filter = filter + " and  C.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            if (this.xfChbIsWithTime.Checked)       //筛选时间
                            {
                                filter = filter + string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                                             , xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // This case groups by a field name, while the supplier and user cases
                            // group by display captions.
                            base.GroupByColumn = "GoodsName";
                            base._dicStatisticsColumnSet.Clear();
                            base._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("Quantity", 0);
                            this._dicStatisticsColumnSet.Add("VirtualQuantity", 0);
                            this._dicStatisticsColumnSet.Add("UserDef9", 0);
                            this._dicStatisticsColumnSet.Add("UserDef10", 0);
                            this._dicStatisticsColumnSet.Add("UserDef11", 0);
                            this._dicStatisticsColumnSet.Add("UserDef12", 0);
                            this._dicStatisticsColumnSet.Add("Totallength", 0);
                            this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                            this._dicStatisticsColumnSet.Add("TotalArea", 0);
                            this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                            this._dicStatisticsColumnSet.Add("AmountMoney", 0);
                            this._dicStatisticsColumnSet.Add("TotalMoney", 0);
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                            // Loads the goods-grouped variant; the summed columns are the same as
                            // in the supplier case.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Dtl_Goods, filter);    //按货品统计
                            break;
                        // The clause order matches the goods case; only the grouping column and
                        // enum differ.
                        case "按业务员统计":
                            if (iBillTypeID != 0)     //筛选单据类型
                            {
                                filter = filter + " and C.InBillTypeID=" + iBillTypeID;
                            }
                            else
                            {
                                filter += "  and C.InBillTypeID in  (6,31)";
                            }
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter = filter + " and  A." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")    //货品名称
                            {
                                filter = filter + string.Format(" and  B.GoodsName = '{0}' ", SqlEscape(xfTxtBoxGoodsName.Text.ToString()));
                            }
                            if (QConvert.ToString(this.xfTxtBoxGoodsShortName.Text) != "")    //简称
                            {
                                filter = filter + string.Format(" and  B.ShortName='{0} '", SqlEscape(xfTxtBoxGoodsShortName.Text.ToString()));
                            }
                            if (QConvert.ToString(this.xfTxtBoxSpec.Text) != "")    //规格
                            {
                                filter = filter + string.Format(" and  B.Spec='{0} '", SqlEscape(xfTxtBoxSpec.Text.ToString()));
                            }
                            if (this.xfTxtBtnInWareHouseID.Key != 0)  //仓库筛选
                            {
                                filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                            }
                            if (QConvert.ToString(this.xfTxtBoxModel.Text) != "")    //型号
                            {
                                filter = filter + string.Format(" and  B.Model='{0} '", SqlEscape(xfTxtBoxModel.Text.ToString()));
                            }
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0)      //筛选货品类型
                            {
                                StringBuilder strAllGoods = new StringBuilder();
                                string strInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strAllGoods, this.xfComBoxTreInGoodsTypeID.Key).ToString();
                                strInGoodsTypeID = strInGoodsTypeID.Remove(strInGoodsTypeID.Length - 1, 1);
                                filter = filter + string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsTypeID);

                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)      //筛选供应商
                            {
                                filter = filter + " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                            }
                            if (this.xfTxtBtnUser.Key != 0)      //筛选业务员
                            {
                                filter = filter + " and  C.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            if (this.xfChbIsWithTime.Checked)       //筛选时间
                            {
                                filter = filter + string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                                                             , xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // The column name must match the salesperson caption column returned
                            // by the user-grouped procedure.
                            base.GroupByColumn = "业务员";
                            base._dicStatisticsColumnSet.Clear();
                            base._dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("Quantity", 0);
                            this._dicStatisticsColumnSet.Add("VirtualQuantity", 0);
                            this._dicStatisticsColumnSet.Add("UserDef9", 0);
                            this._dicStatisticsColumnSet.Add("UserDef10", 0);
                            this._dicStatisticsColumnSet.Add("UserDef11", 0);
                            this._dicStatisticsColumnSet.Add("UserDef12", 0);
                            this._dicStatisticsColumnSet.Add("Totallength", 0);
                            this._dicStatisticsColumnSet.Add("TotalWeight", 0);
                            this._dicStatisticsColumnSet.Add("TotalArea", 0);
                            this._dicStatisticsColumnSet.Add("TotalVolume", 0);
                            this._dicStatisticsColumnSet.Add("AmountMoney", 0);
                            this._dicStatisticsColumnSet.Add("TotalMoney", 0);
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                            this._dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                            // Loads the user-grouped variant with the same summed columns.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Dtl_User, filter);    //按业务员统计
                            break;
                    }
                }
            }
            // The fragment is returned after LoadData has already run with it; FilterData does not
            // use the return value.
            return filter;
        }
        /// <summary>
        /// Opens a modal single-select supplier dialog. A new dialog instance and handler are
        /// created on every click.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog form = new Base_SupplierNameCopyDialog();
            form.IsCanMultiSelect = false;
            form.Init();
            form.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            form.ShowDialog();
        }

        /// <summary>
        /// Takes InSupplierID from the first row only. A null or empty selection leaves the current
        /// Key, and so the supplier filter, unchanged.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            }
        }

        /// <summary>
        /// Same pattern as the supplier picker, but for warehouses, with single selection in a
        /// modal dialog.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog copyDialog = new Base_WareHouseCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Writes the first selected row's InWareHouseID into the Key that GetFilter reads. A null
        /// or empty selection changes nothing.
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
                this.xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
