/*
 * Purchase bill summary statistics screen. Init fills the bill type list, with an "all" row of
 * value 0 placed first, picks the by-supplier mode and runs the first search. FilterData calls
 * GetFilter, which reads the filter controls into an SQL condition fragment. Each statistics mode
 * has its own table aliases. GetFilter resets the statistics column dictionaries and calls
 * LoadData, which runs the stored procedure and binds the result to the grid. Open2 hands the
 * current filters to a detail view, UpdateSearchFormVarle copies the current grid row's key back
 * into the matching filter, and the supplier button sets the supplier key through a selection
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;


using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 开单汇总统计
    /// </summary>
    public partial class CG_BillStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        public CG_BillStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by all three branches of GetFilter to expand a chosen goods type into the ids of
        /// all its types.
        /// </summary>
        private Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();


        ///<summary>
        /// 初始化
        ///</summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // The list name set here is the same string LoadData passes to the stored procedure.
            this.FunctionName = "CG_PurchaseBillList";

            base.Init();

            //初始化采购单据的单据类型
            Base_BillTypeManager bll_BillTypeManager = new Base_BillTypeManager();
            // Bill types registered for the purchase bill view become the bill type filter
            // choices.
            DataTable dtBillType = bll_BillTypeManager.GetBase_BillType("CG_PurchaseBillView");

            // The extra row goes in at index 0 with its first column 0 and its third column the
            // "all" caption. GetFilter reads a selected value of 0 as "no bill type condition".
            DataRow rowParent = dtBillType.NewRow();
            rowParent[0] = 0;
            rowParent[2] = "--全部--";
            dtBillType.Rows.InsertAt(rowParent, 0);
            // DisplayMember and ValueMember are set after the data source, so these column names
            // must exist in the table returned above.
            xfComBoxBillTypeID.DataSource = dtBillType;

            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            xfDataGridView.ContextMenuStrip = null;

            base.ListFormType = 1;
            base.InObjectIDName = "单据内部号";

            // With DropDownList style, Text must match one of the three designer items exactly for
            // the switch in GetFilter to take a branch; this makes the first load group by
            // supplier.
            this.xfComboBoxStatisticsType.Text = "按供应商统计";
            // The argument is ignored; this call only starts the first load through GetFilter
            // using the default control values.
            FilterData("");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumPurchaseStatisticsAnalyseType type, string strWhere)
        {
            // If StringOperation.MaxStringLenght returns true for the fragment, the method returns
            // early and the grid keeps its previous data.
            if (StringOperation.MaxStringLenght(strWhere))
            {
                return;
            }
            base.LoadData();

            DataSet dsTableList = new DataSet();
            // A single empty table named "tempnew" is created for the procedure to fill; only
            // Tables[0] is read back.
            dsTableList.Tables.Add("tempnew");

            IDataAccess Dal = DALFactory.GetDataAccess();
            // ToString("D") writes the enum's underlying number as text and int.Parse turns it
            // back into an int, so a member whose value is 2 reaches the procedure as 2. The
            // procedure also gets the list name, the condition fragment and the current user's
            // internal id.
            Dal.LoadDataTableByProc("[usp_GetPurchaseStatisticsAnalyseData]", dsTableList, dsTableList.Tables[0].TableName,
                (int.Parse(type.ToString("D"))), "CG_PurchaseBillList", strWhere, UserInfo.InUserID);
            this.ListDataSource = dsTableList.Tables[0];

            // This runs after binding, so the columns produced by the procedure also get the
            // read-only format.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }

        /// <summary>
        /// The where fragment is always rebuilt from the controls, and the loading happens inside
        /// GetFilter; its return value is not used here.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        /// <summary>
        /// 获取Filter
        /// </summary>
        private string GetFilter()
        {
            // Every clause added below starts with " and ", so the fragment only works when placed
            // after an existing condition. An empty string adds no conditions.
            string strFilter = "";
       

            // A null selected value returns an empty string without loading anything, for example
            // when the bill type list has no data source yet.
            if (xfComBoxBillTypeID.SelectedValue == null)
            {
                return strFilter;
            }
            // A value of 0 comes from the "--全部--" row that Init inserted.
            int intBillID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);

            // SelectedText is the highlighted part of the box's text; the search only runs when
            // nothing is highlighted.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
	        {
		        // The same filters map to different aliases per mode. By supplier: bill header A,
		        // goods C and D. By goods: header D, goods A and B. By salesperson: header A,
		        // goods B and E, company D. Text that matches no case loads nothing and returns an
		        // empty string.
		        switch (this.xfComboBoxStatisticsType.Text)
	            {
                    //按供应商统计
                    case "按供应商统计":

                        if (intBillID != 0)
                        {
                            strFilter += " and A.InBillTypeID=" + intBillID;
                        }

                        // A Key of 0 means no supplier has been chosen; the same rule holds for
                        // the user and goods type keys below.
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            strFilter += " and  A.InSupplierID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // The goods control's Filter is appended after the alias prefix, so it
                            // must begin with a column name of that table.
                            strFilter += " and  C." + ucGoodsID.Filter.ToString();
                        }

                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder allTypeID = new StringBuilder();
                            // The result string carries one extra trailing character, and Remove
                            // drops it before it goes into the IN list. For example, "3,7,12,"
                            // becomes "3,7,12".
                            string allInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(allTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();//获取内部货品类别ID
                            allInGoodsTypeID = allInGoodsTypeID.Remove(allInGoodsTypeID.Length - 1, 1);
                            strFilter += string.Format(" and D.InGoodsTypeID in ( {0})  ", allInGoodsTypeID);
                        }

                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Doubling single quotes keeps the text inside the SQL literal, so
                            // O'Neil becomes 'O''Neil'. The name is checked without trimming, so
                            // text made only of spaces still adds a condition.
                            strFilter += string.Format(" and  D.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            // The emptiness check trims, but the value compared is the untrimmed
                            // text.
                            strFilter += string.Format(" and  D.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strFilter += string.Format(" and  D.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  A.BuyerUser= " + this.xfTxtBtnUser.Key;
                        }
                        
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as yyyyMMdd with the invariant culture, so
                            // the digits do not depend on the user's calendar settings. BETWEEN
                            // includes both ends, and both sides go through dbo.FormatDate.
                            strFilter += string.Format(" and dbo.FormatDate(A.PurchaseBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // Company 0 means all companies; in this branch the column is not
                            // qualified by an alias.
                            strFilter += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        
                        // The dictionaries are cleared first so that repeated searches do not Add
                        // the same keys twice. The four entries are quantity, amount, tax and
                        // total including tax.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("采购数量", 0);
                        _dicStatisticsColumnSet.Add("采购金额", 0);
                        _dicStatisticsColumnSet.Add("采购税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);

                        // The enum member tells the procedure which grouping to use.
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseBill_Sum_Supplier, strFilter);
			            break;
                    //按货品统计
                    case "按货品统计":

                        if (intBillID != 0)
                        {
                            // In by-goods mode the bill header is aliased D, so the bill type,
                            // supplier, buyer, time and company conditions use D.
                            strFilter += " and D.InBillTypeID=" + intBillID;
                        }
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            strFilter += " and  D.InSupplierID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // Here the goods filter is prefixed with A.
                            strFilter += " and A." + ucGoodsID.Filter;
                        }

                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder allTypeID = new StringBuilder();
                            string allInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(allTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();//获取内部货品类别ID
                            allInGoodsTypeID = allInGoodsTypeID.Remove(allInGoodsTypeID.Length - 1, 1);
                            strFilter += string.Format(" and B.InGoodsTypeID in ( {0})  ", allInGoodsTypeID);
                        }

                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strFilter += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            strFilter += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strFilter += string.Format(" and  B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  D.BuyerUser= " + this.xfTxtBtnUser.Key;
                        }
                        
                        if (xfChbIsWithTime.Checked)
                        {
                            strFilter += string.Format(" and dbo.FormatDate(D.PurchaseBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strFilter += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("采购数量", 0);
                        _dicStatisticsColumnSet.Add("采购金额", 0);
                        _dicStatisticsColumnSet.Add("采购税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);

                        // The by-goods grouping gets the same four statistics columns and the same
                        // filter set as the supplier case.
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseBill_Sum_Goods, strFilter);
			            break;
                    //按业务员统计
                    case "按业务员统计":
                        if (intBillID != 0)
                        {
                            // In by-salesperson mode the header is A again, goods columns use E,
                            // and the company condition uses D.
                            strFilter += " and A.InBillTypeID=" + intBillID;
                        }                         
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            strFilter += " and  A.InSupplierID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strFilter += " and  B." + ucGoodsID.Filter;
                        }

                         if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder allTypeID = new StringBuilder();
                            string allInGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(allTypeID, xfComBoxTreInGoodsTypeID.Key).ToString();//获取内部货品类别ID
                            allInGoodsTypeID = allInGoodsTypeID.Remove(allInGoodsTypeID.Length - 1, 1);
                            strFilter += string.Format(" and E.InGoodsTypeID in ( {0})  ", allInGoodsTypeID);
                        }

                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            strFilter += string.Format(" and  E.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            strFilter += string.Format(" and  E.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            strFilter += string.Format(" and  E.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }

                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  A.BuyerUser= " + this.xfTxtBtnUser.Key;
                        }
                        
                        if (xfChbIsWithTime.Checked)
                        {
                            strFilter += string.Format(" and dbo.FormatDate(A.PurchaseBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strFilter += " and  D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("采购数量", 0);
                        _dicStatisticsColumnSet.Add("采购金额", 0);
                        _dicStatisticsColumnSet.Add("采购税额", 0);
                        _dicStatisticsColumnSet.Add("价税合计", 0);

                        // Loading with the salesperson grouping closes the last of the three
                        // modes; GetFilter then returns the fragment it built.
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseBill_Sum_User, strFilter);
			            break;
	            }

            }
           
            return strFilter;
        }

        public override void Open2()
        {
            try
            {
                //明细统计
                CG_BillDtlStatisticsView cG_BillDtlStatisticsView = new CG_BillDtlStatisticsView();
                // Every property is assigned before Init() and Show(), so the detail view starts
                // with this screen's period, mode, goods, supplier, user, company and bill type.
                // The bill type is passed by its displayed name, not its id.
                cG_BillDtlStatisticsView.FunctionID = this.FunctionID;
                cG_BillDtlStatisticsView.IsChecked = this.xfChbIsWithTime.Checked;
                cG_BillDtlStatisticsView.StartTime = this.xfDatTimPicStartDate.Value;
                cG_BillDtlStatisticsView.EndTime = this.xfDatTimPicEndTime.Value;
                cG_BillDtlStatisticsView.StatisticsType=this.xfComboBoxStatisticsType.Text;
                cG_BillDtlStatisticsView.DtGoods = ucGoodsID.DtGoods;
                cG_BillDtlStatisticsView.InSupplierID = xfTxtBtnInSupplierID.Key;
                cG_BillDtlStatisticsView.InUserID = this.xfTxtBtnUser.Key;
                cG_BillDtlStatisticsView.BillTypeName = this.xfComBoxBillTypeID.Text;
                cG_BillDtlStatisticsView.InComapnyID =QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                cG_BillDtlStatisticsView.Init();
                cG_BillDtlStatisticsView.Show(this.DockPanel);
                // The cursor is reset on both the success path and the error path.
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                // Any failure while building or showing the detail view is shown as a message box
                // and not rethrown.
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 更改查询窗口值
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // Copies the current grid row's key into the filter that matches the mode and clears
            // the other keys. Each Contains check skips the copy when the result has no such
            // column.
            switch (this.xfComboBoxStatisticsType.Text)
            {
                //按供应商统计
                case "按供应商统计":
                    if (this.xfDataGridView.Columns.Contains("供应商INID"))
                        this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                    // By-supplier mode keeps the current goods selection and clears only the user
                    // key.
                    this.xfTxtBtnUser.Key = 0;
                    break;
                //按货品统计
                case "按货品统计":
                    this.xfTxtBtnInSupplierID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("货品INID"))
                        this.ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(this.xfDataGridView);
                    this.xfTxtBtnUser.Key = 0;
                    break;
                //按业务员统计
                case "按业务员统计":
                    this.xfTxtBtnInSupplierID.Key = 0;
                    // By-salesperson mode leaves the goods selection unchanged.
                    if (this.xfDataGridView.Columns.Contains("业务员INID"))
                        this.xfTxtBtnUser.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                    break;
            }
        }


        #region 供应商的选择
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created on every click, so the completion handler is never attached
            // twice to the same instance.
            Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            // The handler is attached before the modal ShowDialog call, so a selection made while
            // the dialog is open reaches it.
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current supplier key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
            {
                return;
            }
            // Only the first row is used, which matches the single-select setting above.
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        #endregion


    }
}
