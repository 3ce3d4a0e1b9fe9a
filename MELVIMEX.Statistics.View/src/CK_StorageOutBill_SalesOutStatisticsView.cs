/*
 * Shows sales-outbound storage statistics, grouped by customer, goods, salesman, goods type,
 * department or warehouse. Init fills the bill-type combo with an all-types row at the top, picks
 * the by-customer mode and runs a first load. GetFilter turns the search controls into a SQL
 * condition fragment for the selected mode, resets the inherited statistics column dictionaries,
 * and hands the fragment and a mode enum to LoadData. LoadData runs the stored procedure, binds
 * the result to the grid and formats its numeric columns. UpdateSearchFormVarle copies the current
 * grid row's key back into the search controls, Open2 opens a detail view built from those
 * controls, and the two dialog handlers set the client and warehouse keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.CG.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using MELVIMEX.CW.View;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageOutBill_SalesOutStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        /// <summary>
        /// One manager instance is reused by every mode of GetFilter to expand a chosen goods type
        /// into the list of type IDs placed in an IN clause.
        /// </summary>
        private Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        /// <summary>
        /// Only the designer controls are built here; the bill-type list, default mode and first
        /// data load all wait for Init.
        /// </summary>
        public CK_StorageOutBill_SalesOutStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steps run in a fixed order: the bill-type combo must be bound before FilterData, because
        /// GetFilter returns without loading while that combo has no selected value.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // FunctionName is assigned before base.Init, so the value is already in place when the
            // base initialisation runs.
            FunctionName = "CK_StorageOutBillList";
            base.Init();

            Base_BillTypeManager _BaseBillTypeManagerNew = new Base_BillTypeManager();
            // This bill-type condition is the same list GetFilter adds when the all-types row is
            // chosen, so the combo offers exactly the types the default query covers; the two
            // lists must be edited together.
            string strWhereNew = "  and (inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0))";
            DataTable dt = _BaseBillTypeManagerNew.GetBase_BillType("CK_StorageOutBillView", strWhereNew);         
            // The placeholder row is filled by column position: value 0 in column 0 and the
            // all-types label in column 2. GetFilter reads a selected value of 0 as "no single
            // bill type" and then uses the combined type list.
            DataRow rowNew = dt.NewRow();
            rowNew[0] = 0;
            rowNew[2] = "--全部--";
            // Inserting at index 0 makes the all-types row the first entry, so it is the initial
            // selection once the table is bound below.
            dt.Rows.InsertAt(rowNew, 0);
            // The table is bound before DisplayMember and ValueMember are set; ValueMember
            // InObjectID is what GetFilter converts to the bill-type ID.
            xfComBoxBillTypeID.DataSource = dt;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
           
            this.ListFormType = 1;
            // Removing the context menu leaves this statistics grid with no right-click menu.
            xfDataGridView.ContextMenuStrip = null;
            // This text must match one of GetFilter's case labels exactly; if it matched none, the
            // switch would skip every branch and nothing would load.
            xfComboBoxStatisticsType.Text = "按客户统计";
            // The argument is ignored; FilterData rebuilds the whole condition from the controls
            // just set, so this call produces the first by-customer result.
            FilterData("");
        }

        /// <summary>
        /// Runs one statistics query: the mode enum picks the grouping on the database side and
        /// strWhere narrows the rows. It is reached through GetFilter, which builds strWhere from
        /// the controls, registers the summary columns and then calls this method.
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type,string strWhere)
        {
            // When this length check on the condition returns true, the method returns before
            // base.LoadData or any query, so the grid keeps whatever it showed before.
            if(StringOperation.MaxStringLenght(strWhere)) return;
            base.LoadData();
            DataSet ds = new DataSet();
            // The empty table is added first because the data access call fills a table by name;
            // "tempnew" is that name, read back through ds.Tables[0].
            ds.Tables.Add("tempnew");
            IDataAccess iData = DALFactory.GetDataAccess();
            // ToString("D") writes the enum as its underlying decimal number, so Int32.Parse
            // passes the numeric mode to the procedure. For example, a member with value 3 becomes
            // "3" and then 3. The function name, the condition text and the current user's
            // InUserID follow as the remaining procedure arguments.
            iData.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",ds,ds.Tables[0].TableName, Int32.Parse(type.ToString("D")),"CK_StorageOutBillList" ,strWhere, UserInfo.InUserID);
            // The new table replaces the list source wholesale. Read-only formatting is applied
            // after binding because the grid's columns only exist once the data is set.
            this.ListDataSource = ds.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);

            //设置列格式
            SetColumnNumber();
        }

        /// <summary>
        /// Each column is formatted only if it is present, because the modes return different
        /// column sets. The by-goods mode returns 数量 and 销售总额, while the other modes sum 出库数量 and
        /// 出库金额, which are not formatted here.
        /// </summary>
        public void SetColumnNumber()
        {
            if (xfDataGridView.Columns.Contains("数量"))
            {
                // With SysParameter.FormatNumber equal to 2 the format is "N2", so 1234.5 is shown
                // with group separators and two decimals, as 1,234.50 under an English-style
                // culture.
                xfDataGridView.Columns["数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }

            if (xfDataGridView.Columns.Contains("销售单价"))
            {
                xfDataGridView.Columns["销售单价"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }

            if (xfDataGridView.Columns.Contains("销售收入"))
            {
                xfDataGridView.Columns["销售收入"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }

            if (xfDataGridView.Columns.Contains("销售总额"))
            {
                xfDataGridView.Columns["销售总额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }

        }

        /// <summary>
        /// 本方法专门用来过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The condition is always rebuilt from the current control values by GetFilter, which
            // also performs the load, whatever filter text is passed in.
            GetFilter();
        }

        /// <summary>
        /// Builds one SQL condition fragment from the search controls, one clause per filled
        /// control. Each clause begins with " and " so the fragment can be appended to an existing
        /// WHERE. Each mode case uses its own table aliases, because each mode's procedure query
        /// joins the tables under different letters. At the end of each case the fragment is passed
        /// to LoadData.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // Before the bill-type combo is bound, SelectedValue is null; the method then returns
            // an empty string without loading anything.
            if (xfComBoxBillTypeID.SelectedValue == null) return filter;

            // A value of 0 comes from the all-types placeholder row inserted in Init.
            int iInBillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);

            // The switch runs only while SelectedText is empty, and the mode is then taken from
            // the combo's Text. Any Text not listed below matches no case, and no load happens.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    // In the by-customer case, alias A carries bill type, department, client,
                    // salesman and date; C carries the goods-picker filter and warehouse; D
                    // carries goods attributes; and E carries the company.
                    case "按客户统计":
                        if (iInBillTypeID != 0)
                        {
                            // With one bill type chosen, the type list is replaced by a single
                            // equality test.
                            filter += " and A.InBillTypeID=" + iInBillTypeID;
                        }
                        else
                        {
                            // For the all-types row, the same bill-type list used in Init is
                            // applied. Bill types flagged as non-system under the outbound bill
                            // function are also allowed through the OR.
                            filter += "  and (A.inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0)) ";
                        }

                        // The goods picker supplies its own condition text, which is prefixed with
                        // the alias and a dot. That text must therefore begin with a column name
                        // that exists on table C here.
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  C." + ucGoodsID.Filter;
                        }

                        // Key 0 means no department is chosen; every tree and button key below
                        // uses the same rule, so 0 never adds a clause.
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and A.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            // Each single quote is doubled so the typed text stays inside the SQL
                            // string literal; for example, it's becomes it''s. The goods name must
                            // match exactly, not as a partial match.
                            filter += string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }//货品名称

                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            // The short name, spec and model clauses below follow the same
                            // quote-doubling pattern, each compared with = against table D.
                            filter += string.Format(" and  D.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));

                        }//货品简称

                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  D.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }//规格

                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  D.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }//型号

                        //类型查询 begin
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // The goods-type manager appends the chosen type's IDs to the empty
                            // builder, and the builder's text becomes the content of the IN list.
                            string p = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            // The final character of the ID text is dropped before it goes between
                            // the parentheses; for example, "5,6," becomes "5,6". If the text were
                            // empty, Remove would be given start index -1 and throw.
                            p = p.Remove(p.Length - 1, 1);  
                            filter += string.Format(" and D.InGoodsTypeID in ( {0})  ", p);
                        }
                        //类型查询 end

                        if (xfTxtBtnInClientID.Key != 0)//客户ID
                        {
                            // Client, salesman and warehouse keys are inserted as integers, so
                            // these clauses need no quoting.
                            filter = filter + " and  A.InCompanyID= " + xfTxtBtnInClientID.Key;
                        }

                        if (this.xfTxtBtnUser.Key != 0)//员工ID
                        {
                            filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as eight digits, year then month then day,
                            // using the invariant culture so the local calendar cannot change the
                            // digits. Both sides pass through dbo.FormatDate, and BETWEEN includes
                            // both end days.
                            filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // The company combo is converted with QConvert.ToInt32, and 0 adds no
                        // company clause.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)//仓库ID
                        {
                            filter = filter + " and  C.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                        }

                        // Both inherited statistics dictionaries are cleared before new column
                        // names are registered, so entries from the previous mode do not carry
                        // over. Add would throw on a duplicate key if they were not cleared first.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        // The enum member passed here selects the by-client grouping in the stored
                        // procedure; the fragment built above becomes its condition.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_Client, filter);
                        break;

                    case "按货品统计":
                        // In the by-goods case the aliases shift: D carries bill type, department,
                        // client, salesman and date; A carries the goods-picker filter and
                        // warehouse; B carries goods attributes; and E carries the company.
                        if (iInBillTypeID != 0)
                        {
                            filter += " and D.InBillTypeID=" + iInBillTypeID;
                        }
                        else
                        {
                            filter += " and ( D.inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0))";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }

                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and D.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }//货品名称

                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));

                        }//货品简称

                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }//规格

                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }//型号

                        //类型查询 begin
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // The goods-type expansion works as in the by-customer case, but the
                            // IN list is applied to B.InGoodsTypeID.
                            string p = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            p = p.Remove(p.Length - 1, 1);  
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", p);
                        }
                        //类型查询 end

                        if (xfTxtBtnInClientID.Key != 0)//客户ID
                        {
                            filter = filter + " and  D.InCompanyID= " + xfTxtBtnInClientID.Key;
                        }

                        if (this.xfTxtBtnUser.Key != 0)//员工ID
                        {
                            filter += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)//仓库ID
                        {
                            filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        // This mode registers 数量 and 销售总额 instead of the 出库 columns, matching the
                        // column names that SetColumnNumber formats.
                        _dicStatisticsColumnSet.Add("数量", 0);
                        _dicStatisticsColumnSet.Add("销售总额", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_Goods, filter);
                        break;

                    // In the by-salesman case, A carries bill data, B the goods-picker filter and
                    // warehouse, and E the goods attributes. The company test moves to D.
                    case "按业务员统计":
                        if (iInBillTypeID != 0)
                        {
                            filter += " and A.InBillTypeID=" + iInBillTypeID;
                        }
                        else
                        {
                            filter += " and  (A.inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0))";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  B." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and A.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }//货品名称

                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  E.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));

                        }//货品简称

                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  E.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }//规格

                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  E.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }//型号

                        //类型查询 begin
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            string p = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            p = p.Remove(p.Length - 1, 1);  
                            filter += string.Format(" and E.InGoodsTypeID in ( {0})  ", p);
                        }
                        //类型查询 end

                        if (xfTxtBtnInClientID.Key != 0)//客户ID
                        {
                            filter = filter + " and  A.InCompanyID= " + xfTxtBtnInClientID.Key;
                        }

                        if (this.xfTxtBtnUser.Key != 0)//员工ID
                        {
                            filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // The company clause sits on D here, unlike the E alias used by the
                            // other modes.
                            filter += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                        }
                        if (xfTxtBtnInWareHouseID.Key != 0)//仓库ID
                        {
                            filter = filter + " and  B.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_User, filter);
                        break;

                    // The by-goods-type case uses the same aliases as the by-customer case: A for
                    // bill data, C for goods picker and warehouse, D for goods, E for company.
                    // Only the enum member passed to LoadData differs.
                    case "按货品类型统计":
                        if (iInBillTypeID != 0)
                        {
                            filter += " and  A.InBillTypeID=" + iInBillTypeID;
                        }
                        else
                        {
                            filter += " and  (A.inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0))";
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  C." + ucGoodsID.Filter;
                        }

                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and A.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }//货品名称

                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  D.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));

                        }//货品简称

                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  D.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }//规格

                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  D.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }//型号

                        //类型查询 begin
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            string p = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            p = p.Remove(p.Length - 1, 1);  
                            filter += string.Format(" and D.InGoodsTypeID in ( {0})  ", p);
                        }
                        //类型查询 end

                        if (xfTxtBtnInClientID.Key != 0)//客户ID
                        {
                            filter = filter + " and  A.InCompanyID= " + xfTxtBtnInClientID.Key;
                        }

                        if (this.xfTxtBtnUser.Key != 0)//员工ID
                        {
                            filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)//仓库ID
                        {
                            filter = filter + " and  C.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_InGoodsTypeID, filter);

                        break;


                    // The by-department case repeats the by-customer aliases and clauses; the
                    // procedure groups by department because of the enum member passed at the end.
                    case "按部门统计":
                        if (iInBillTypeID != 0)
                        {
                            filter += " and  A.InBillTypeID=" + iInBillTypeID;
                        }
                        else
                        {
                            filter += " and  (A.inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0))";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  C." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and A.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }//货品名称

                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  D.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));

                        }//货品简称

                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  D.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }//规格

                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  D.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }//型号

                        //类型查询 begin
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            string p = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            p = p.Remove(p.Length - 1, 1);  
                            filter += string.Format(" and D.InGoodsTypeID in ( {0})  ", p);
                        }
                        //类型查询 end

                        if (xfTxtBtnInClientID.Key != 0)//客户ID
                        {
                            filter = filter + " and  A.InCompanyID= " + xfTxtBtnInClientID.Key;
                        }

                        if (this.xfTxtBtnUser.Key != 0)//员工ID
                        {
                            filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                        }
                        
                        if (xfTxtBtnInWareHouseID.Key != 0)//仓库ID
                        {
                            filter = filter + " and  C.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_Dept, filter);

                        break;

                    // The by-warehouse case uses the same aliases as the by-goods case (D for bill
                    // data, A for picker and warehouse, B for goods). It still registers the 出库
                    // columns.
                    case "按仓库统计":
                        if (iInBillTypeID != 0)
                        {
                            filter += " and D.InBillTypeID=" + iInBillTypeID;
                        }
                        else
                        {
                            filter += " and ( D.inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44) OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0) )";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            filter = filter + " and D.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }//货品名称

                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));

                        }//货品简称

                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }//规格

                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }//型号

                        //类型查询 begin
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            string p = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            p = p.Remove(p.Length - 1, 1);  
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", p);
                        }
                        //类型查询 end

                        if (xfTxtBtnInClientID.Key != 0)//客户ID
                        {
                            filter = filter + " and  D.InCompanyID= " + xfTxtBtnInClientID.Key;
                        }

                        if (this.xfTxtBtnUser.Key != 0)//员工ID
                        {
                            filter += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        
                        if (xfTxtBtnInWareHouseID.Key != 0)//仓库ID
                        {
                            filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        // This is the last mode; every case ends by loading, so a single GetFilter
                        // call reloads the grid.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_WareHouse, filter);

                        break;
                }

                
            }
            // The caller receives the assembled fragment, which is empty when the method returned
            // early at the null check.
            return filter;


        }

        /// <summary>
        /// Opens the detail statistics view in the dock panel, passing the current time range,
        /// mode, goods table, client, salesman, bill-type text, company and warehouse from this
        /// form's controls.
        /// </summary>
        public override void Open2()
        {
            try
            {
                CK_StorageOutBill_SalesOutDtlStatisticsView searchList;
                searchList = new CK_StorageOutBill_SalesOutDtlStatisticsView();
                // The checkbox state is passed with both dates, so the detail view receives the
                // date range and whether it applies.
                searchList.IsChecked = this.xfChbIsWithTime.Checked;
                searchList.StartTime = this.xfDatTimPicStartDate.Value;
                searchList.EndTime = this.xfDatTimPicEndTime.Value;

                searchList.FunctionID = this.FunctionID; //如果传FunctionID菜单位置会变
                // The mode is passed as the combo's display text, so the detail view receives the
                // same case label strings used in GetFilter.
                searchList.StatisticsType = this.xfComboBoxStatisticsType.Text;
                // The goods picker's goods table is passed as a whole, not its condition text.
                searchList.DtGoods = this.ucGoodsID.DtGoods;
                searchList.InClientID = xfTxtBtnInClientID.Key;
                searchList.InUserID = this.xfTxtBtnUser.Key;
                // The bill type is passed by its display text rather than its ID, so the all-types
                // label is passed when the placeholder row is selected.
                searchList.BillTypeName = this.xfComBoxBillTypeID.Text;

                searchList.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                searchList.InWareHouseID = xfTxtBtnInWareHouseID.Key;
                // All properties are set before Init, so the detail view's initialisation starts
                // with the filter state already assigned.
                searchList.Init();
                searchList.Show(DockPanel);

                // The cursor is reset on success and in the catch block, so an error while opening
                // does not leave it changed.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Any exception while building or showing the detail view is reported in a message
                // box instead of propagating.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the current grid row's key into the matching search control for the active mode,
        /// and clears several other keys to 0. Each copy happens only when the mode's ID column
        /// exists, and it reads from CurrentRow, so a row must be current at that point.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按客户统计":
                    // The client key is taken from the 客户INID cell; the salesman, department,
                    // goods-type and warehouse keys are cleared. The goods picker is left as it
                    // is.
                    if (xfDataGridView.Columns.Contains("客户INID")) xfTxtBtnInClientID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    break;

                case "按货品统计":
                    xfTxtBtnInClientID.Key = 0;
                    // For goods, all selected rows are turned into a goods table for the picker,
                    // instead of copying a single key from one cell.
                    if (xfDataGridView.Columns.Contains("货品INID")) ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    break;

                case "按业务员统计":
                    xfTxtBtnInClientID.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    // The other keys are cleared first, and only then is the salesman key set from
                    // the 业务员INID cell.
                    if (xfDataGridView.Columns.Contains("业务员INID")) this.xfTxtBtnUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);

                    break;

                case "按货品类型统计":
                    xfTxtBtnInClientID.Key = 0;
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    // The goods-type tree key is set from the 货品类型INID cell after the client,
                    // salesman, department and warehouse keys are zeroed.
                    if (xfDataGridView.Columns.Contains("货品类型INID")) this.xfComBoxTreInGoodsTypeID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["货品类型INID"].Value);


                    break;


                case "按部门统计":
                    xfTxtBtnInClientID.Key = 0;
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    // The department tree key is set from the 部门INID cell; the client, salesman,
                    // goods-type and warehouse keys are zeroed first.
                    if (xfDataGridView.Columns.Contains("部门INID")) this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["部门INID"].Value);

                    break;

                case "按仓库统计":
                    xfTxtBtnInClientID.Key = 0;
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInGoodsTypeID.Key = 0;
                    // The warehouse key is zeroed and then set again from the 仓库INID cell on the
                    // next line when that column exists. The department key is not reset in this
                    // case.
                    xfTxtBtnInWareHouseID.Key = 0;
                    if (xfDataGridView.Columns.Contains("仓库INID")) xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["仓库INID"].Value);

                    break;
            }
        }

        /// <summary>
        /// Opens a single-select client dialog. The choice comes back through the
        /// SelectedDataComplete handler, not from ShowDialog's return value.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog xfdialog = new Base_ClientNameCopyDialog();
            // Single selection matters because the handler only uses the first returned row.
            xfdialog.IsCanMultiSelect = false;

            ((CopyMulitDataBase)xfdialog).Init();
            ((CopyMulitDataBase)xfdialog).SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            xfdialog.ShowDialog();

        }

        /// <summary>
        /// Sets the client key from the first returned row's InClientID. A null or empty array
        /// leaves the current key unchanged.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);				
            }
        }

      

        /// <summary>
        /// Opens a single-select warehouse dialog; the chosen warehouse arrives through
        /// SelectedDataComplete in the same way as the client dialog.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog xfdialog = new Base_WareHouseCopyDialog();
            xfdialog.IsCanMultiSelect = false;

            ((CopyMulitDataBase)xfdialog).Init();
            ((CopyMulitDataBase)xfdialog).SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            xfdialog.ShowDialog();

        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection returns early, so the warehouse key keeps its previous
            // value.
            if (rowCopy == null) return;
            if (rowCopy.Length == 0) return;
            // Only the first row's InWareHouseID is used, converted to an integer by QConvert.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
