/*
 * Shows storage-in bill detail statistics grouped by supplier, goods, salesperson or warehouse.
 * Init binds the bill type list and runs a first query. After that, FilterData calls GetFilter,
 * which reads every filter control, builds a SQL where-fragment, picks the grouping column and the
 * columns to total, and calls LoadData. LoadData runs usp_GetStorageStatisticsAnalyseData with the
 * analyse type and the fragment, then styles the grid from templates. Public properties let a
 * caller preset the statistics type and the supplier, salesperson and warehouse keys before a
 * query runs. The two button handlers fill the supplier and warehouse keys from selection dialogs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CW.View;
using MELVIMEX.XS.Logic;
using WeifenLuo.WinFormsUI.Docking;
using System.Data;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.XS.View;
using MELVIMEX.CG.View;
using MELVIMEX.CG.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageInBill_PurchaseInDtlStatisticsView : SearchListStandard
    {



      

        /// <summary>
        /// Only builds the controls. Init, not the constructor, binds the bill type list and runs
        /// the first query. Because the controls already exist here, callers can set the preset
        /// properties below between construction and Init.
        /// </summary>
        public CK_StorageInBill_PurchaseInDtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询的货品table
        /// </summary>
        Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        /// <summary>
        /// Backing field for DtGoods. It starts as an empty table, so the getter returns a table
        /// until a caller assigns null.
        /// </summary>
        DataTable dtGoods = new DataTable();
        /// <summary>
        /// A non-null table is also handed to ucGoodsID. Assigning null changes only this field, so
        /// ucGoodsID keeps the table it had before.
        /// </summary>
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

        //分析项目
        string _StatisticsType = "按供应商统计";
        /// <summary>
        /// The setter also writes the combo text. GetFilter reads the combo, not this field, and
        /// copies the combo text back into the field on every query, so the combo decides the
        /// grouping.
        /// </summary>
        public string StatisticsType { get { return _StatisticsType; } set { _StatisticsType = value;
        xfComboBoxStatisticsType.Text = value;
        } }
        /// <summary>
        /// Read only in Init, after the bill type list is bound, so setting it after Init does not
        /// change the combo.
        /// </summary>
        string _BillTypeName = "";
        public string BillTypeName { get { return _BillTypeName; } set { _BillTypeName = value; } }
        int _InGoodsID = 0;
        public int InGoodsID { get { return _InGoodsID; } set { _InGoodsID = value; } }
        int _InSupplierID = 0;
        /// <summary>
        /// Like the salesperson and warehouse setters below, this pushes the id into the picker's
        /// Key, which is the value GetFilter actually reads; a Key of 0 adds no supplier clause.
        /// </summary>
        public int InSupplierID { get { return _InSupplierID; } set { _InSupplierID = value; xfTxtBtnInSupplierID.Key = value; } }

        int _InUserID = 0;
        public int InUserID { get { return _InUserID; } set { _InUserID = value; xfTxtBtnUser.Key = value; } }
        int _InWareHouseID = 0;
        /// <summary>
        /// A value of 0 leaves the warehouse filter off, since GetFilter adds the A.InWareHouseID
        /// clause only for a non-zero Key.
        /// </summary>
        public int InWareHouseID { get { return _InWareHouseID; } set { _InWareHouseID = value; xfTxtBtnInWareHouseID.Key = value; } }


         /// <summary>
         /// TabText and FunctionName are assigned before base.Init runs. The method then binds the
         /// bill type combo, sets the base list settings, restores the preset bill type and
         /// statistics type texts, and runs the first query.
         /// </summary>
         public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "CK_StorageInBillList";
          
            base.Init();
            Base_BillTypeManager _Base_BillTypeManager = new Base_BillTypeManager();
            // The same fixed id list and the same condition on user-defined storage-in bills are
            // repeated in every all-types clause in GetFilter. If this list is changed without
            // changing those clauses, the combo's choices and the all-types result no longer
            // match.
            string strWhere = " and ( inBillTypeID in(23,6,31,33,55,57,48,53,72,75,45,50,15) Or ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
            DataTable dt = _Base_BillTypeManager.GetBase_BillType("CK_StorageInBillView", strWhere);
            // Adds a first entry with 0 in column 0 and the all caption in column 2. GetFilter
            // treats a selected value of 0 as all of the listed bill types, not as one type.
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[2] = "--全部--";
            dt.Rows.InsertAt(dr, 0);
            xfComBoxBillTypeID.DataSource = dt;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            // ListFormType, FunctionID and InObjectIDName are base settings. They are set after
            // the combo binding and before the first query below.
            base.ListFormType = 2;
            base.FunctionID = "CK_StorageInBillView";
            base.InObjectIDName = "单据内部号";
            // These texts are applied after binding so they select among the loaded items. The
            // statistics type defaults to the by-supplier entry, so the first query groups by
            // supplier unless a caller preset another type.
            xfComBoxBillTypeID.Text = _BillTypeName;
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // FilterData ignores its argument. This call builds the filter from the controls and
            // loads the grid.
            FilterData("");
        }
        /// <summary>
        /// 载入仓库统计数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When MaxStringLenght reports true for the fragment, the method returns before
            // anything is loaded, so the previous result stays in the grid.
            if (MELVIMEX.SolveZa.StringOperation.MaxStringLenght(strWhere))
                return;
            //载入数据
            LoadData();
            // A scratch table named tempnew is added so the procedure call has a named target to
            // fill. ds.Tables[0] is that same table.
            DataSet ds = new DataSet();


            ds.Tables.Add("tempnew");
            // Arguments in order: the enum's numeric value, the list function name, the
            // where-fragment from GetFilter, and the current user's id. ToString("D") writes the
            // enum's number as digits and int.Parse reads them back, so a member with value 4
            // passes 4.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                int.Parse(type.ToString("D")),

                "CK_StorageInBillList",
                strWhere,
                UserInfo.InUserID);
            // The filled table replaces the list source. Sorting is turned off and column
            // auto-sizing is disabled before the template styling below is applied.
            ListDataSource = ds.Tables[0];
            SetNotSortMode();
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;


            //设置模板
            xfDataGridView.ModelName = "CK_StorageInBillView";
            // StatisticsTypeName comes from _StatisticsType, which GetFilter set to the combo text
            // just before this call. That keeps the column style in step with the chosen grouping.
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.ModoleDGName = "xfdgCK_StorageInBillDtl";
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);
            // Runs last, so the read-only format covers the columns the template call has just
            // styled.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// The filter argument is not used and GetFilter's return value is dropped. GetFilter runs
        /// the query itself, so this method only triggers a refresh.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        /// <summary>
        /// Builds the where-fragment from the controls and also loads the grid. Each piece starts
        /// with " and ", so the pieces can be chained one after another.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // When the bill type combo has no selected value, the method returns an empty string
            // and loads nothing.
            if (xfComBoxBillTypeID.SelectedValue == null)
                return filter;
            // QConvert.ToInt32 turns the selection into a bill type id. The value 0 is the all
            // entry that Init inserted.
            int intBillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue); //单据类型
            //分析按什么来分析
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // The switch runs only when SelectedText is null or empty. The combo text is
                // copied into _StatisticsType first so that LoadData styles the grid with it. Text
                // that matches no case loads nothing and returns an empty string.
                _StatisticsType = xfComboBoxStatisticsType.Text;
                // All four cases add the same set of conditions, in slightly different orders.
                // They differ only in GroupByColumn and in the analyse type passed to LoadData, so
                // a new filter condition must be added to each case.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        // A bill type of 0 expands to the same fixed id list and user-defined
                        // condition that Init used for the combo. Any other value restricts the
                        // result to that single C.InBillTypeID.
                        if (intBillTypeID == 0)
                        {
                            filter += "  and (C.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) Or ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                        }
                        else
                        {
                            filter += " and C.InBillTypeID=" + intBillTypeID;
                        }
                        // ucGoodsID.Filter is appended after "A.", so it must hold a condition on
                        // a column of alias A. An empty filter adds nothing.
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }
                        //货品名称
                        if ((Convert.ToString(xfTxtBoxGoodsName.Text)) != "")
                        {
                            // Single quotes in the typed text are doubled so the value stays
                            // inside the quoted SQL literal; for example, ab'c becomes ab''c.
                            filter = filter + string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        //货品简称
                        if ((Convert.ToString(xfTxtBoxGoodsShortName.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        //规格
                        if ((Convert.ToString(xfTxtBoxSpec.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }
                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {

                            // GetAllInGoodsTypeID collects the chosen type key's ids into strRet.
                            // The last character is then dropped, so a list like 5,7,9, becomes
                            // 5,7,9 inside the IN clause.
                            StringBuilder strRet = new StringBuilder();
                            string strInGoodsTypeIDs = (_Base_GoodsTypeManager.GetAllInGoodsTypeID(strRet, xfComBoxTreInGoodsTypeID.Key)).ToString();
                            strInGoodsTypeIDs = strInGoodsTypeIDs.Remove(strInGoodsTypeIDs.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsTypeIDs);

                        }
                        //供应商
                        if (xfTxtBtnInSupplierID.Key != 0)
                            filter += " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                        //仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                            filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        //型号
                        if ((Convert.ToString(xfTxtBoxModel.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }
                        // A Key of 0 means no salesperson was chosen. Otherwise the picked user id
                        // is matched against C.SaleUser.
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        //时间
                        if (xfChbIsWithTime.Checked == true)
                            filter = filter + string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        // The date clause above is added only when xfChbIsWithTime is checked. It
                        // passes both C.StorageBillTime and the two bounds through dbo.FormatDate.
                        // The bounds are written as yyyyMMdd with InvariantCulture so the digits
                        // do not depend on the user's culture. A company selection of 0 adds no
                        // G.InCompanyID clause.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Groups on the supplier name column. Both column sets are cleared first;
                        // the statistics set is then refilled with the numeric columns to total,
                        // each starting at 0m. This way a repeated query does not carry keys over
                        // from the previous run.
                        GroupByColumn = "供应商名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0m);           //数量  
                        _dicStatisticsColumnSet.Add("VirtualQuantity", 0m);
                        _dicStatisticsColumnSet.Add("UserDef9", 0m);
                        _dicStatisticsColumnSet.Add("UserDef10", 0m);
                        _dicStatisticsColumnSet.Add("UserDef11", 0m);
                        _dicStatisticsColumnSet.Add("UserDef12", 0m);
                        _dicStatisticsColumnSet.Add("Totallength", 0m);        //长度
                        _dicStatisticsColumnSet.Add("TotalWeight", 0m);         //重量
                        _dicStatisticsColumnSet.Add("TotalArea", 0m);           //面积
                        _dicStatisticsColumnSet.Add("TotalVolume", 0m);         //体积
                        _dicStatisticsColumnSet.Add("AmountMoney", 0m);         //金额
                        _dicStatisticsColumnSet.Add("TotalMoney", 0m);          //金额
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0m);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0m);
                        // Passes the supplier analyse type with the finished fragment. This call
                        // is what actually loads the grid.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Dtl_Supplier,
                            filter);
                        break;
                    // Builds the same conditions as the supplier case, but groups the result by
                    // goods.
                    case "按货品统计":
                        if (intBillTypeID == 0)
                        {
                            filter = filter + "  and ( C.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) OR ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                        }
                        else
                            filter += " and C.InBillTypeID=" + intBillTypeID;
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }
                        //货品名称
                        if ((Convert.ToString(xfTxtBoxGoodsName.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        //货品简称
                        if ((Convert.ToString(xfTxtBoxGoodsShortName.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        //规格
                        if ((Convert.ToString(xfTxtBoxSpec.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }
                        //仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                            filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();

                        //型号
                        if ((Convert.ToString(xfTxtBoxModel.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }
                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {

                            StringBuilder strRet = new StringBuilder();
                            string strInGoodsTypeIDs = (_Base_GoodsTypeManager.GetAllInGoodsTypeID(strRet, xfComBoxTreInGoodsTypeID.Key)).ToString();
                            strInGoodsTypeIDs = strInGoodsTypeIDs.Remove(strInGoodsTypeIDs.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsTypeIDs);

                        }
                        //供应商
                        if (xfTxtBtnInSupplierID.Key != 0)
                            filter += " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                        // In this case the salesperson clause comes after the supplier clause.
                        // Because every clause is joined with and, the order does not change which
                        // rows match.
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        //时间
                        if (xfChbIsWithTime.Checked == true)
                            filter = filter + string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        
                        // GoodsName is an English column name here, while the other three cases
                        // group by caption-style column names.
                        GroupByColumn = "GoodsName";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0m);           //数量  
                        _dicStatisticsColumnSet.Add("VirtualQuantity", 0m);
                        _dicStatisticsColumnSet.Add("UserDef9", 0m);
                        _dicStatisticsColumnSet.Add("UserDef10", 0m);
                        _dicStatisticsColumnSet.Add("UserDef11", 0m);
                        _dicStatisticsColumnSet.Add("UserDef12", 0m);
                        _dicStatisticsColumnSet.Add("Totallength", 0m);        //长度
                        _dicStatisticsColumnSet.Add("TotalWeight", 0m);         //重量
                        _dicStatisticsColumnSet.Add("TotalArea", 0m);           //面积
                        _dicStatisticsColumnSet.Add("TotalVolume", 0m);         //体积
                        _dicStatisticsColumnSet.Add("AmountMoney", 0m);         //金额
                        _dicStatisticsColumnSet.Add("TotalMoney", 0m);          //金额
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0m);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0m);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Dtl_Goods,
                            filter);
                        break;
                    // Groups by salesperson. The C.SaleUser clause still applies, so picking a
                    // user narrows the result to that one group.
                    case "按业务员统计":
                        if (intBillTypeID == 0)
                        {
                            filter = filter + "  and (C.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) Or ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                        }
                        else
                            filter += " and C.InBillTypeID=" + intBillTypeID;
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }
                        //货品名称
                        if ((Convert.ToString(xfTxtBoxGoodsName.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        //货品简称
                        if ((Convert.ToString(xfTxtBoxGoodsShortName.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        //规格
                        if ((Convert.ToString(xfTxtBoxSpec.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }
                           //仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                            filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        
                        //型号
                        if ((Convert.ToString(xfTxtBoxModel.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }
                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {

                            StringBuilder strRet = new StringBuilder();
                            string strInGoodsTypeIDs = (_Base_GoodsTypeManager.GetAllInGoodsTypeID(strRet, xfComBoxTreInGoodsTypeID.Key)).ToString();
                            strInGoodsTypeIDs = strInGoodsTypeIDs.Remove(strInGoodsTypeIDs.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsTypeIDs);

                        }
                        //供应商
                        if (xfTxtBtnInSupplierID.Key != 0)
                            filter += " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        //时间
                        if (xfChbIsWithTime.Checked == true)
                            filter = filter + string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        
                        GroupByColumn = "业务员";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0m);           //数量  
                        _dicStatisticsColumnSet.Add("VirtualQuantity", 0m);
                        _dicStatisticsColumnSet.Add("UserDef9", 0m);
                        _dicStatisticsColumnSet.Add("UserDef10", 0m);
                        _dicStatisticsColumnSet.Add("UserDef11", 0m);
                        _dicStatisticsColumnSet.Add("UserDef12", 0m);
                        _dicStatisticsColumnSet.Add("Totallength", 0m);        //长度
                        _dicStatisticsColumnSet.Add("TotalWeight", 0m);         //重量
                        _dicStatisticsColumnSet.Add("TotalArea", 0m);           //面积
                        _dicStatisticsColumnSet.Add("TotalVolume", 0m);         //体积
                        _dicStatisticsColumnSet.Add("AmountMoney", 0m);         //金额
                        _dicStatisticsColumnSet.Add("TotalMoney", 0m);          //金额
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0m);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0m);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Dtl_User,
                            filter);
                        break;
                    // Groups by warehouse. As in the other cases, a chosen warehouse Key reduces
                    // the result to that one group.
                    case "按仓库统计":
                        if (intBillTypeID == 0)
                        {
                            filter = filter + "  and ( C.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) Or ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                        }
                        else
                            filter += " and C.InBillTypeID=" + intBillTypeID;
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }
                        //货品名称
                        if ((Convert.ToString(xfTxtBoxGoodsName.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        //货品简称
                        if ((Convert.ToString(xfTxtBoxGoodsShortName.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }
                        //规格
                        if ((Convert.ToString(xfTxtBoxSpec.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }
                        //仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                            filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        //型号
                        if ((Convert.ToString(xfTxtBoxModel.Text)) != "")
                        {
                            filter = filter + string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }
                        //货品类型
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {

                            StringBuilder strRet = new StringBuilder();
                            string strInGoodsTypeIDs = (_Base_GoodsTypeManager.GetAllInGoodsTypeID(strRet, xfComBoxTreInGoodsTypeID.Key)).ToString();
                            strInGoodsTypeIDs = strInGoodsTypeIDs.Remove(strInGoodsTypeIDs.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strInGoodsTypeIDs);

                        }
                        //供应商
                        if (xfTxtBtnInSupplierID.Key != 0)
                            filter += " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                        //业务员
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        //时间
                        if (xfChbIsWithTime.Checked == true)
                            filter = filter + string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        
                        GroupByColumn = "仓库名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0m);           //数量  
                        _dicStatisticsColumnSet.Add("VirtualQuantity", 0m);
                        _dicStatisticsColumnSet.Add("UserDef9", 0m);
                        _dicStatisticsColumnSet.Add("UserDef10", 0m);
                        _dicStatisticsColumnSet.Add("UserDef11", 0m);
                        _dicStatisticsColumnSet.Add("UserDef12", 0m);
                        _dicStatisticsColumnSet.Add("Totallength", 0m);        //长度
                        _dicStatisticsColumnSet.Add("TotalWeight", 0m);         //重量
                        _dicStatisticsColumnSet.Add("TotalArea", 0m);           //面积
                        _dicStatisticsColumnSet.Add("TotalVolume", 0m);         //体积
                        _dicStatisticsColumnSet.Add("AmountMoney", 0m);         //金额
                        _dicStatisticsColumnSet.Add("TotalMoney", 0m);          //金额
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0m);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0m);
                        // Uses the warehouse analyse type. The fragment is the same one the other
                        // three cases would build from these control values.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Dtl_WareHouse,
                            filter);
                        break;


                }
            }

            // Returns the fragment that was just used, or an empty string when no query ran.
            return filter;
        }
        /// <summary>
        /// Opens a new supplier selection dialog, limited to a single selection, each time the
        /// button is clicked. The completion handler is attached before ShowDialog, which blocks
        /// until the dialog closes.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog frm = new Base_SupplierNameCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier Key unchanged. Otherwise only
            // the first row's InSupplierID is used.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        /// <summary>
        /// Follows the same flow as the supplier button, using the warehouse dialog, and creates a
        /// fresh dialog on every click.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog frm = new Base_WareHouseCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Length == 0 here and Length <= 0 in the supplier handler reject the same cases,
            // since an array length is never negative. Otherwise the first row's InWareHouseID
            // becomes the Key.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

       



    }
}
