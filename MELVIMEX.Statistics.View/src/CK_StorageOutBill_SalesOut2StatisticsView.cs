/*
 * Summarises outbound sales bills by client, goods, salesperson or department, as chosen in the
 * statistics-type combo box. Init fills the bill-type list and runs a first query. FilterData then
 * calls GetFilter, which turns every filled criterion control into a SQL condition string, resets
 * the statistics column sets and passes the string, with an enum value matching the chosen type,
 * to LoadData. LoadData runs a stored procedure, binds its single result table to the grid and
 * formats the number columns. Double-clicking a row copies that row's ID back into the criteria,
 * and Open2 opens a detail view with the current criteria.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlTypes;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using System.Text;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageOutBill_SalesOut2StatisticsView : SearchListStandard
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CK_StorageOutBill_SalesOut2StatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始
        /// </summary>
        public override void Init()
        {
            // The tab takes the caption set in the designer. The function name assigned next is
            // the same literal that LoadData passes to the stored procedure.
            TabText = Text;
            FunctionName = "CK_StorageOutBillList";
            base.Init();
            // The bill-type list is limited to inBillTypeID 14 and 32. These are the same two IDs
            // that GetFilter falls back to when the "all" entry is selected, so choosing "all"
            // never reaches other bill types.
            Base_BillTypeManager mag = new Base_BillTypeManager();
            string filter = "  and inBillTypeID in(14,32)";
            DataTable DT = mag.GetBase_BillType("CK_StorageOutBillView", filter);
            // The new row is filled by column position: index 0 and index 2 must be the columns
            // bound below as value member and display member. The value 0 is what GetFilter reads
            // as "no single bill type".
            DataRow DR = DT.NewRow();
            DR[0] = 0;
            DR[2] = "--全部--";
            // The row is inserted at position 0 before binding, so "--全部--" (all) is the first
            // entry in the list.
            DT.Rows.InsertAt(DR, 0);
            xfComBoxBillTypeID.DataSource = DT;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            //设置为汇总类型
            ListFormType = 1;
            //去掉右键菜单
            xfDataGridView.ContextMenuStrip = null;

            //默认查询
            xfComboBoxStatisticsType.Text = "按客户统计";
            // GetFilter switches on the combo box text, so the text is set first to select client
            // statistics. FilterData then fills the grid as soon as the form opens.
            FilterData("");
        }

        /// <summary>
        /// 存储统计分析数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When this check returns true, the method returns before base.LoadData runs, and the
            // grid keeps whatever it showed before.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            base.LoadData();
            // The DataSet starts with one empty table named "tempnew". The procedure call fills it
            // by that table name, and Tables[0] is read back afterwards.
            DataSet DataSet = new DataSet();
            DataSet.Tables.Add("tempnew");
            // The procedure receives four arguments in this order: the statistics type as an int,
            // the function name, the condition fragment from GetFilter (which starts with " and"),
            // and the current user's InUserID.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            //表名
            dataAccess.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",
                                           DataSet, DataSet.Tables[0].TableName, new object[] { (int)type, "CK_StorageOutBillList", strWhere, UserInfo.InUserID });//执行过存
            // The result columns come from the procedure and differ per statistics type. That is
            // why SetColumnNumber looks each column up by its header name.
            base.ListDataSource = DataSet.Tables[0];


            // Formatting runs only after ListDataSource is set, because the grid columns exist
            // only once the table is bound.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            // 设置数据类型列的小数位数
            SetColumnNumber();
        }

        /// <summary>
        /// 设置数量列小数位
        /// </summary>
        public void SetColumnNumber()
        {
            // Each column is formatted only if present, because a given statistics type returns
            // only some of these columns. The format is "N" plus the system's decimal count: with
            // FormatNumber 2 the format is "N2", so 1234.5 shows as 1,234.50 in a culture that
            // uses comma grouping.
            if (xfDataGridView.Columns.Contains("数量"))
            {
                xfDataGridView.Columns["数量"].DefaultCellStyle.Format
                    = "N" + SysParameter.FormatNumber;
            }
            if (xfDataGridView.Columns.Contains("销售单价"))
            {
                xfDataGridView.Columns["销售单价"].DefaultCellStyle.Format
                    = "N" + SysParameter.FormatNumber;
            }
            if (xfDataGridView.Columns.Contains("销售收入"))
            {
                // The sales revenue column is hidden, not removed, so it stays in the bound table.
                xfDataGridView.Columns["销售收入"].Visible = false;
            }

            if (xfDataGridView.Columns.Contains("销售总额"))
            {
                xfDataGridView.Columns["销售总额"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            }
        }

        /// <summary>
        /// 进行筛选数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter both builds the conditions and runs the query for the chosen type, so this
            // single call refreshes the grid.
            GetFilter();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles every single quote so a value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 获得filter
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strFilter = "";
            // With no bill type selected, for instance before the list is bound, the method
            // returns "" and loads nothing.
            if (xfComBoxBillTypeID.SelectedValue == null) return strFilter;
            // The "all" row inserted in Init converts to 0 here. Any other entry gives that bill
            // type's InObjectID.
            int BillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);
            // Conditions are built and the query is run only when SelectedText is empty.
            // Otherwise, and also when Text matches none of the four cases below, the method
            // returns "" without loading.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // Every case checks the same controls in the same order, but the table aliases
                // differ per case. In this case A holds the bill header, C the goods ID and
                // warehouse, D the goods name, short name, spec, model and type, and E the
                // company.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        // Either one specific bill type, or both types offered in Init when "all"
                        // is selected.
                        if (BillTypeID != 0)
                        {
                            strFilter += " and A.InBillTypeID=" + BillTypeID;
                        }
                        else
                        {
                            strFilter += "  and A.inBillTypeID in(14,32) ";
                        }
                        // The goods control's Filter text is appended right after an alias and a
                        // dot, so it must start with a column name. An empty string means no goods
                        // were chosen.
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strFilter += " and  C." + ucGoodsID.Filter;
                        }
                        //部门
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            // A Key of 0 means nothing is selected in that picker. This holds for
                            // every Key check in this method.
                            strFilter += " and A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        // Goods name, short name, spec and model are exact matches, with their
                        // text escaped through EscapeSqlText.
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strFilter += string.Format(" and  D.GoodsName = '{0}' ",
                                                       EscapeSqlText(xfTxtBoxGoodsName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strFilter += string.Format(" and  D.ShortName='{0} '",
                                                       EscapeSqlText(xfTxtBoxGoodsShortName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strFilter += string.Format(" and  D.Spec='{0} '",
                                                       EscapeSqlText(xfTxtBoxSpec.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strFilter += string.Format(" and  D.Model='{0} '",
                                                       EscapeSqlText(xfTxtBoxModel.Text));
                        }
                        // The goods-type manager fills the StringBuilder with an ID list for the
                        // chosen type. That list becomes the IN (...) list below.
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sbStr = new StringBuilder();
                            string strGoodstypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbStr,
                                                      xfComBoxTreInGoodsTypeID.Key)
                                .ToString();

                            // Drops the final character, so a list built as "3,7,9," becomes
                            // "3,7,9". The result must not be empty, because Length - 1 would be
                            // -1 and Remove would throw.
                            strGoodstypeID = strGoodstypeID.Remove(strGoodstypeID.Length - 1, 1);
                            strFilter += string.Format(" and D.InGoodsTypeID in ( {0})  ", strGoodstypeID);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {

                            // The chosen client's key is compared with the bill's InCompanyID. The
                            // company combo box further down filters a separate alias,
                            // E.InCompanyID.
                            strFilter += " and  A.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            // The salesperson picker's key is matched against the bill's SaleUser
                            // column.
                            strFilter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfChbIsWithTime.Checked)//是否带日期
                        {
                            // Both the bill time and the bounds go through dbo.FormatDate, and
                            // BETWEEN includes both ends, so the whole end date is covered. The
                            // bounds are passed as yyyyMMdd, whatever the culture.
                            strFilter +=
                                string.Format(
                                    " and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // QConvert turns the company combo's selected value into an int; 0 means
                        // no company filter is applied.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strFilter += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if(xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strFilter += " and  C.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        // Both column sets are cleared before the new names are added, so names
                        // from a previously run statistics type are not kept. Adding the same name
                        // twice without clearing would throw, because Dictionary.Add rejects
                        // duplicate keys.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        // The enum value picks the procedure's grouping. The condition string's
                        // aliases must suit that grouping.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_Client, strFilter);

                        break;
                    // In the goods case, D is the bill header, A the goods ID and warehouse, B the
                    // goods fields and E the company.
                    case "按货品统计":
                        if (BillTypeID != 0)
                        {
                            strFilter += " and D.InBillTypeID=" + BillTypeID;
                        }
                        else
                        {
                            strFilter += " and  D.inBillTypeID in(14,32)";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strFilter += " and  A." + ucGoodsID.Filter;
                        }
                        //部门
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strFilter += " and D.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strFilter += string.Format(" and  B.GoodsName = '{0}' ",
                                                       EscapeSqlText(xfTxtBoxGoodsName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strFilter += string.Format(" and  B.ShortName='{0} '",
                                                       EscapeSqlText(xfTxtBoxGoodsShortName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strFilter += string.Format(" and  B.Spec='{0} '",
                                                       EscapeSqlText(xfTxtBoxSpec.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strFilter += string.Format(" and  B.Model='{0} '",
                                                       EscapeSqlText(xfTxtBoxModel.Text));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sbStr = new StringBuilder();
                            string strGoodstypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbStr,
                                                      xfComBoxTreInGoodsTypeID.Key)
                                .ToString();

                            strGoodstypeID = strGoodstypeID.Remove(strGoodstypeID.Length - 1, 1);
                            strFilter += string.Format(" and B.InGoodsTypeID in ( {0})  ", strGoodstypeID);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {

                            strFilter += " and  D.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfChbIsWithTime.Checked)//是否带日期
                        {
                            strFilter +=
                                string.Format(
                                    " and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strFilter += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strFilter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        // These two names match columns that SetColumnNumber formats for this
                        // statistics type.
                        _dicStatisticsColumnSet.Add("数量", 0);
                        _dicStatisticsColumnSet.Add("销售总额", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_Goods, strFilter);
                        break;
                    // In the salesperson case, A is the bill header, B the goods ID and warehouse,
                    // E the goods fields and D the company.
                    case "按业务员统计":
                        if (BillTypeID != 0)
                        {
                            strFilter += " and A.InBillTypeID=" + BillTypeID;
                        }
                        else
                        {
                            strFilter += " and  A.inBillTypeID in(14,32)";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strFilter += " and  B." + ucGoodsID.Filter;
                        }
                        //部门
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strFilter += " and A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strFilter += string.Format(" and  E.GoodsName = '{0}' ",
                                                       EscapeSqlText(xfTxtBoxGoodsName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strFilter += string.Format(" and  E.ShortName='{0} '",
                                                       EscapeSqlText(xfTxtBoxGoodsShortName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strFilter += string.Format(" and  E.Spec='{0} '",
                                                       EscapeSqlText(xfTxtBoxSpec.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strFilter += string.Format(" and  E.Model='{0} '",
                                                       EscapeSqlText(xfTxtBoxModel.Text));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sbStr = new StringBuilder();
                            string strGoodstypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbStr,
                                                      xfComBoxTreInGoodsTypeID.Key)
                                .ToString();

                            strGoodstypeID = strGoodstypeID.Remove(strGoodstypeID.Length - 1, 1);
                            strFilter += string.Format(" and E.InGoodsTypeID in ( {0})  ", strGoodstypeID);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {

                            strFilter += " and  A.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfChbIsWithTime.Checked)//是否带日期
                        {
                            strFilter +=
                                string.Format(
                                    " and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strFilter += " and  D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strFilter += " and  B.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_User, strFilter);
                        break;
                    // The department case uses the same alias letters as the client case.
                    case "按部门统计":
                        if (BillTypeID != 0)
                        {
                            strFilter += " and A.InBillTypeID=" + BillTypeID;
                        }
                        else
                        {
                            strFilter += " and  A.inBillTypeID in(14,32)";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strFilter += " and  C." + ucGoodsID.Filter;
                        }
                        //部门
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strFilter += " and A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strFilter += string.Format(" and  D.GoodsName = '{0}' ",
                                                       EscapeSqlText(xfTxtBoxGoodsName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strFilter += string.Format(" and  D.ShortName='{0} '",
                                                       EscapeSqlText(xfTxtBoxGoodsShortName.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strFilter += string.Format(" and  D.Spec='{0} '",
                                                       EscapeSqlText(xfTxtBoxSpec.Text));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strFilter += string.Format(" and  D.Model='{0} '",
                                                       EscapeSqlText(xfTxtBoxModel.Text));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sbStr = new StringBuilder();
                            string strGoodstypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbStr,
                                                      xfComBoxTreInGoodsTypeID.Key)
                                .ToString();

                            strGoodstypeID = strGoodstypeID.Remove(strGoodstypeID.Length - 1, 1);
                            strFilter += string.Format(" and D.InGoodsTypeID in ( {0})  ", strGoodstypeID);
                        }

                        if (xfTxtBtnInClientID.Key != 0)
                        {

                            strFilter += " and  A.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfChbIsWithTime.Checked)//是否带日期
                        {
                            strFilter +=
                                string.Format(
                                    " and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                    xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strFilter += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strFilter += " and  C.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("出库数量", 0);
                        _dicStatisticsColumnSet.Add("出库金额", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Sum_Dept, strFilter);
                        break;
                }
            }
            // Returns the condition string that was built, after the query has already run inside
            // the switch. The string is "" if nothing was built.
            return strFilter;
        }

        /// <summary>
        /// 打开明细
        /// </summary>
        public override void Open2()
        {
            try
            {
                // The detail view receives the date range and its switch, the statistics type
                // text, the goods table, client, salesperson, bill type, company and warehouse.
                // The bill type is passed by its display text, not its ID.
                CK_StorageOutBill_SalesOut2DtlStatisticsView frm = new CK_StorageOutBill_SalesOut2DtlStatisticsView();
                frm.IsChecked = xfChbIsWithTime.Checked;
                frm.StartTime = xfDatTimPicStartDate.Value;
                frm.EndTime = xfDatTimPicEndTime.Value;
                frm.FunctionID = FunctionID;
                frm.StatisticsType = xfComboBoxStatisticsType.Text;
                frm.DtGoods = ucGoodsID.DtGoods;
                frm.InClientID = xfTxtBtnInClientID.Key;
                frm.InUserID = xfTxtBtnUser.Key;
                frm.BillTypeName = xfComBoxBillTypeID.Text;
                frm.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                frm.InWareHouseID = xfTxtBtnInWareHouseID.Key;
                // The properties are set before Init and Show, so the detail view has its criteria
                // when it starts.
                frm.Init();
                frm.Show(DockPanel);
                // The cursor is reset on both the success path and the error path.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                // Any error while opening is shown as a message box, and this form stays as it
                // was.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 双击 更新查询窗口变量
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // Copies the ID from the current row's ID column into the criterion that matches the
            // statistics type, and clears the other pickers. The next query or Open2 call is then
            // narrowed to that row. Each copy first checks that the ID column exists in the
            // current result.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按客户统计":
                    // For example, a row whose 客户INID is 25 sets the client key to 25, while
                    // salesperson, department, goods type and warehouse are set back to 0.
                    if (xfDataGridView.Columns.Contains("客户INID")) xfTxtBtnInClientID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                    xfTxtBtnUser.Key = 0;
                    xfComBoxTreInDeptID.Key = 0;
                    xfComBoxTreInGoodsTypeID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    return;
                case "按货品统计":
                    xfTxtBtnInClientID.Key = 0;
                    // Goods are copied from the grid's selected rows as a table, not as one ID, so
                    // more than one goods row can become the criterion.
                    if (xfDataGridView.Columns.Contains("货品INID")) ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                    xfTxtBtnUser.Key = 0;
                    xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    xfComBoxTreInGoodsTypeID.Key = 0;
                    return;
                case "按业务员统计":
                    xfTxtBtnInClientID.Key = 0;
                    xfComBoxTreInGoodsTypeID.Key = 0;
                    xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    // The salesperson key is taken from the row's 业务员INID column after the other
                    // pickers have been cleared.
                    if (xfDataGridView.Columns.Contains("业务员INID")) xfTxtBtnUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                    return;
                case "按货品类型统计":
                    xfTxtBtnInClientID.Key = 0;
                    xfTxtBtnUser.Key = 0;
                    xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    if (xfDataGridView.Columns.Contains("货品类型INID")) xfComBoxTreInGoodsTypeID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["货品类型INID"].Value);
                    return;
                case "按部门统计":
                    xfTxtBtnInClientID.Key = 0;
                    xfTxtBtnUser.Key = 0;
                    xfComBoxTreInGoodsTypeID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    // The department key is taken from the row's 部门INID column.
                    if(xfDataGridView.Columns.Contains("部门INID")) xfComBoxTreInDeptID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                    return;
                case "按仓库统计":
                    xfTxtBtnInClientID.Key = 0;
                    xfTxtBtnUser.Key = 0;
                    xfComBoxTreInGoodsTypeID.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    if(xfDataGridView.Columns.Contains("仓库INID")) xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["仓库INID"].Value);
                    return;
            }
        }

        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Opens a single-select client dialog. The handler is attached before ShowDialog, so
            // the choice arrives while the dialog is still modal.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the client key unchanged.
            if ((rowCopy == null) || (rowCopy.Length <= 0))
                return;
            // Only the first selected row is read, and its InClientID becomes the picker's key.
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // Same pattern as the client picker, using the single-select warehouse dialog.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the warehouse key unchanged. Otherwise the first
            // row's InWareHouseID becomes the key.
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
