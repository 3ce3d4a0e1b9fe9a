/*
 * Shows purchase statement totals grouped by supplier, department or salesman. Init sets the
 * grouping option and calls FilterData, which runs GetFilter. GetFilter turns the filter controls
 * into a string of SQL conditions, sets the grouping column and the three amount columns, and
 * calls LoadData, which runs a stored procedure and binds its table to the inherited grid. Open2
 * hands the same filter values to a detail view, and UpdateSearchFormVarle copies the current
 * row's ID into the filter control that matches the grouping. The supplier and salesman buttons
 * open single-select pickers whose callbacks store the chosen ID as that control's Key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_CGPayCompareStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        /// <summary>
        /// Only builds the designer controls; no data is loaded until Init runs.
        /// </summary>
        public CW_CGPayCompareStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// TabText takes the form caption before base.Init runs. The grouping text must be set
        /// before FilterData, because GetFilter picks its branch by that text; with text that
        /// matches no case, nothing would load.
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            base.Init();
            ListFormType = 1;
            InObjectIDName = "单据内部号";
            xfComboBoxStatisticsType.Text = "按供应商统计";
            // Loads the first list with the default supplier grouping; the empty filter argument
            // plays no part, since GetFilter reads the controls directly.
            FilterData("");
        }

        /// <summary>
        /// 刷新单据列表
        /// </summary>
        /// <param name="type">统计类型</param>
        /// <param name="strWhere">查询条件</param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // Each call builds a fresh DataSet with one table, so no rows from an earlier search
            // are carried over.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess dao = DALFactory.GetDataAccess();
            // Arguments go in this order: the grouping type as an int, the string
            // CK_StorageInBillList, the condition tail built by GetFilter, and the current user's
            // inner ID. The procedure fills the one table by its name.
            dao.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                (int)type, "CK_StorageInBillList", strWhere, UserInfo.InUserID);
            // Binding the new table replaces the previous result. Sorting is then turned off, the
            // grid's context menu is removed and column auto-sizing is set to None, and this
            // happens after every load.
            base.ListDataSource = ds.Tables[0];
            base.SetNotSortMode();
            xfDataGridView.ContextMenuStrip = null;
            xfDataGridView.AutoSizeColumnsMode= DataGridViewAutoSizeColumnsMode.None;
        }
        /// <summary>
        /// 数据过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // Calling GetFilter both builds the conditions and reloads the grid. The filter
            // parameter is not passed on.
            string strWhere = GetFilter();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns>where条件字符串</returns>
        private string GetFilter()
        {
            // Every fragment added below begins with "and", so the result is a tail of extra
            // conditions rather than a whole where clause. With no filter set, it stays empty.
            string strWhere = "";
            
            // The switch runs only while the grouping combo reports no selected text. Its Text
            // then picks one of three branches, which add the same conditions and differ only in
            // GroupByColumn and the analyse type passed to LoadData.
            if (String.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        {
                            // A Key of 0 means no supplier has been picked, so the condition is
                            // skipped. The numeric ID is joined straight into the SQL text.
                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                strWhere = strWhere + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                            }

                            if (xfComBoxTreInDeptID.Key != 0)
                            {
                                strWhere = strWhere + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key;
                            }

                            // The salesman filter matches column A.SaleUser against the picked
                            // user's inner ID.
                            if (xfTxtBtnBuyerUser.Key != 0)
                            {
                                strWhere = strWhere + " and  A.SaleUser= " + xfTxtBtnBuyerUser.Key;
                            }

                            if (xfChbIsWithTime.Checked)
                            {
                                // Both sides go through dbo.FormatDate, so the time of day is
                                // ignored. BETWEEN includes the start and end days.
                                // The dates are written as yyyyMMdd, whatever the culture.
                                strWhere += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                        xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            // SelectedValue goes through QConvert.ToInt32, and a result of 0
                            // leaves out the company condition.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) !=0)
                            {
                                strWhere = strWhere + " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // The unpaid amount is TotalMainMoney minus BillPaySumMoney minus
                            // ChargeOffMoney, with NULLs read as 0. For example, 1000-600-100=300
                            // is above 0, so the bill counts as owing, while 1000-900-100=0 counts
                            // as paid. Any other state text, such as the all option, adds neither
                            // condition.
                            if (xfCmbBoxState.Text == "欠付款")
                            {strWhere = strWhere + "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                            }
                            if (xfCmbBoxState.Text == "已付款")
                            {strWhere = strWhere + " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                            }
                            // Names the result column holding the supplier name as the grouping
                            // column.
                            GroupByColumn = "供应商名称";
                            // Both statistics sets are cleared before the three amount columns are
                            // added with 0m, so each search starts with just these entries.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("总金额", 0m);
                            _dicStatisticsColumnSet.Add("已付金额", 0m);
                            _dicStatisticsColumnSet.Add("未付金额", 0m);
                            
                            // Runs the query with the supplier analyse type and the finished
                            // condition tail.
                            LoadData(eumCWStatisticsAnalyseType.CW_CGPayCompare_Sum_Client, strWhere);
                        }
                        break;
                    // Uses the same conditions as the supplier branch, grouped on the department
                    // column and loaded with the Dept analyse type.
                    case "按部门统计":
                        {
                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                strWhere = strWhere + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                            }

                            if (xfComBoxTreInDeptID.Key != 0)
                            {
                                strWhere = strWhere + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key;
                            }

                            if (xfTxtBtnBuyerUser.Key != 0)
                            {
                                strWhere = strWhere + " and  A.SaleUser= " + xfTxtBtnBuyerUser.Key;
                            }

                            if (xfChbIsWithTime.Checked)
                            {
                                strWhere += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                        xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) !=0)
                            {
                                strWhere = strWhere + " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            if (xfCmbBoxState.Text == "欠付款")
                            {
                                strWhere = strWhere + " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                            }
                            if (xfCmbBoxState.Text == "已付款")
                            {
                                strWhere = strWhere + " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                            }
                            GroupByColumn = "部门";

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("总金额", 0m);
                            _dicStatisticsColumnSet.Add("已付金额", 0m);
                            _dicStatisticsColumnSet.Add("未付金额", 0m);

                            LoadData(eumCWStatisticsAnalyseType.CW_CGPayCompare_Sum_Dept, strWhere);
                        }
                        break;
                    // Uses the same conditions again, grouped on the salesman column and loaded
                    // with the SalesMan analyse type.
                    case "按业务员统计":
                        {
                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                strWhere = strWhere + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                            }

                            if (xfComBoxTreInDeptID.Key != 0)
                            {
                                strWhere = strWhere + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key;
                            }

                            if (xfTxtBtnBuyerUser.Key != 0)
                            {
                                strWhere = strWhere + " and  A.SaleUser= " + xfTxtBtnBuyerUser.Key;
                            }

                            if (xfChbIsWithTime.Checked)
                            {
                                strWhere += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                        xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) !=0)
                            {
                                strWhere = strWhere + " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            if (xfCmbBoxState.Text == "欠付款")
                            {
                                strWhere = strWhere + "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                            }
                            if (xfCmbBoxState.Text == "已付款")
                            {
                                strWhere = strWhere + " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                            }
                            GroupByColumn = "业务员";

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("总金额", 0m);
                            _dicStatisticsColumnSet.Add("已付金额", 0m);
                            _dicStatisticsColumnSet.Add("未付金额", 0m);

                            LoadData(eumCWStatisticsAnalyseType.CW_CGPayCompare_Sum_SalesMan, strWhere);

                        }
                        break;
                }

            }
            // By this point the grid has already been reloaded inside the matching branch.
            return strWhere;
        }
        /// <summary>
        /// 查看采购对账单
        /// </summary>
        public override void Open2()
        {
            try
            {
               
                // The detail view gets every filter as it stands on the search panel: the date
                // check, both raw date values, the grouping and state combo texts, and the
                // department, supplier, company and user IDs. All of these are set before frm.Init
                // is called and the view is docked into this form's DockPanel.
                CW_CGPayCompareDtlStatisticsView frm = new CW_CGPayCompareDtlStatisticsView();
                frm.FunctionID = this.FunctionID;
                frm.IsChecked = xfChbIsWithTime.Checked;
                frm.StartTime = xfDatTimPicStartDate.Value;
                frm.EndTime = xfDatTimPicEndTime.Value;
                frm.StatisticsType = xfComboBoxStatisticsType.Text;
                frm.InDeptID = xfComBoxTreInDeptID.Key;
                frm.InSupplierID = xfTxtBtnInSupplierID.Key;
                frm.SelectType = xfCmbBoxState.Text;//查询类型
                frm.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                frm.InUserID = xfTxtBtnBuyerUser.Key;
                frm.Init();
                frm.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception while building or showing the detail view resets the cursor and
                // shows only the exception message.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Moves the current grid row's ID into the filter control that matches the current
        /// grouping and zeroes the other two, so only that one entity stays filtered. The ID is
        /// read only if the result has the matching INID column; otherwise that Key keeps its old
        /// value.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    {
                        if (xfDataGridView.Columns.Contains("供应商INID"))
                            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                        xfComBoxTreInDeptID.Key = 0;
                        xfTxtBtnBuyerUser.Key = 0;
                        break;
                    }
                case "按部门统计":
                    {
                        xfTxtBtnInSupplierID.Key = 0;
                        if (xfDataGridView.Columns.Contains("部门INID"))
                            xfComBoxTreInDeptID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                        xfTxtBtnBuyerUser.Key = 0;
                        break;
                    }
                case "按业务员统计":
                    {
                        xfTxtBtnInSupplierID.Key = 0;
                        xfComBoxTreInDeptID.Key = 0;
                        if (xfDataGridView.Columns.Contains("业务员INID"))
                            xfTxtBtnBuyerUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                        break;
                    }
            }

        }

        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // The picker allows a single row. Its completion handler is attached after Init and
            // before ShowDialog, so the chosen row arrives while the modal dialog is still open.
            Base_SupplierNameCopyDialog frm = new Base_SupplierNameCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        void _Base_SupplierCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier Key unchanged. Otherwise only
            // the first row's InSupplierID is used.
            if (rowCopy == null || rowCopy.Length <= 0)
            {
                return;
            }
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        private void xfTxtBtnBuyerUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog frm = new Base_UserCopyDialog();
            // When a department is chosen, the user picker is limited to the department IDs that
            // GetAllInDeptID collects for it.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager userDeptMgr = new Base_DeptManager();
                StringBuilder retStrBul = new StringBuilder();
                retStrBul = userDeptMgr.GetAllInDeptID(retStrBul, xfComBoxTreInDeptID.Key);
                // The builder's last character is dropped before the list goes inside in (...), so
                // the list must end with one extra character. An empty builder would make Remove
                // throw.
                retStrBul.Remove(retStrBul.Length - 1, 1);
                frm.Filter = "v_Base_Dept.InDeptID in (" + retStrBul.ToString() + ")";
                frm.IsHide = true;
            }
            // Single selection matches the callback, which reads only the first returned row.
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            frm.ShowDialog();
        }

        void _Base_UserCopyDialog_SelectedDataComplete1(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection keeps the current salesman Key; otherwise the first row's
            // InUserID becomes the Key used by the A.SaleUser condition.
            if (rowCopy == null || rowCopy.Length <= 0)
            {
                return;
            }
            xfTxtBtnBuyerUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
    }
}
