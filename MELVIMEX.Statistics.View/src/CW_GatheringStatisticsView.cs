/*
 * Shows sales-receipt totals grouped either by client or by receiving account, as chosen in a
 * two-item combo box. Init sets the default mode and calls FilterData, which runs GetFilter.
 * GetFilter turns the client, account, date-range, branch and salesperson pickers into a condition
 * string and passes it, with a mode code, to LoadData. LoadData runs a stored procedure and binds
 * the resulting table to the list. UpdateSearchFormVarle copies the current row's ID into the
 * matching picker, and Open2 hands the picker and date values to a detail view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.CG.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.CW.View;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;
using MELVIMEX.DataBaseAccess;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.CG.View;
using MELVIMEX.XS.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CW.View.CopyDialog;
using System.Data;

namespace MELVIMEX.Statistics.View
{
    public class CW_GatheringStatisticsView : SearchListStandard
    {
        private IContainer components;
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// Its Text selects the grouping mode and must match one of the two literal strings tested
        /// in GetFilter and UpdateSearchFormVarle.
        /// </summary>
        private XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// Key holds the chosen client ID. A Key of 0 means no client filter.
        /// </summary>
        private XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLblInCompanyID1;
        private XFLable xfLblPaymentAccountID;
        /// <summary>
        /// Key holds the chosen account subject ID. A Key of 0 means no account filter.
        /// </summary>
        private XFTextButton xfTxtBtnPaymentAccountID;
        private XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLblBuyerUser;

        public CW_GatheringStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();
            // Statistics list mode, per the inline note.
            this.ListFormType = 1;//SearchListStandard.FormTypeList.Statistics
            // Forces the by-client mode so that the FilterData call below has a case to match and
            // loads data at once.
            this.xfComboBoxStatisticsType.Text = "按单位统计";
            FilterData("");
            // Removes the grid's context menu from this statistics list.
            this.xfDataGridView.ContextMenuStrip = null;
        }

        public override void LoadData() //搜索列表初始带出数据方法
        {
            base.LoadData(); //搜索表查询语句
        }

        /// <summary>
        /// Calls the base LoadData first, then replaces ListDataSource with the procedure's result.
        /// Whatever the base query bound is overwritten.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData(); //搜索表查询语句
            DataSet listDataSource = new DataSet();
            listDataSource.Tables.Add("tempnew");
            // Arguments in order: the mode code as an int, the source list name, the condition
            // string from GetFilter, and the current user's ID. The procedure fills the table
            // named "tempnew".
            DALFactory.GetDataAccess().LoadDataTableByProc(
                "[usp_GetCWStatisticsAnalyseData]",
                listDataSource,
                listDataSource.Tables[0].TableName,
                (int)type,
                "CW_GatheringList",
                strWhere,
                UserInfo.InUserID);
            ListDataSource = listDataSource.Tables[0];
        }

        /// <summary>
        /// The filter argument is ignored, and GetFilter's returned string is discarded. The call
        /// matters only for its side effect of reloading the data.
        /// </summary>
        public override void FilterData(string filter) //过滤器
        {
            GetFilter();
        }

        private string GetFilter()
        {
            string strWhere = "";
            // Building and loading happen only when SelectedText is empty. Otherwise nothing loads
            // and "" is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // The two modes use different table aliases for the same fields. In client mode A
                // carries the bill fields and C the account. In account mode B carries the bill
                // fields and A the account. If Text matches neither case, "" is returned without
                // loading.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        if (this.xfTxtBtnInCompanyID.Key != 0)
                        {
                            // Each clause starts with " and ", so the result is a chain of
                            // conjuncts with no leading WHERE. For example, with client Key 12 and
                            // the date box unchecked, strWhere is " and  A.InCompanyID= 12".
                            strWhere += " and  A.InCompanyID= " + this.xfTxtBtnInCompanyID.Key;
                        }
                        if (this.xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  C.InSubjectID= " + this.xfTxtBtnPaymentAccountID.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both dates are formatted as invariant-culture yyyyMMdd strings and
                            // passed through dbo.FormatDate, the same function applied to
                            // BillTime. This makes the between test compare whole days regardless
                            // of time of day.
                            strWhere += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //分公司
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere = strWhere + " and  G.InCompanyID=" + MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //业务员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  A.InUserID= " + this.xfTxtBtnUser.Key;                                                     
                        }                        
                        // Clearing first keeps the column set to the single "收款金额" entry on every
                        // run, however often the filter is applied.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("收款金额", 0);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_GatheringIn_Sum_CompanyID, strWhere);
                        break;
                    case "按收款账户统计":
                        if (this.xfTxtBtnInCompanyID.Key != 0)
                        {
                            strWhere += " and  B.InCompanyID= " + this.xfTxtBtnInCompanyID.Key;
                        }
                        if (this.xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  A.InSubjectID= " + this.xfTxtBtnPaymentAccountID.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //分公司
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere = strWhere + " and  G.InCompanyID=" + MELVIMEX.SolveZa.QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        //业务员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  B.InUserID= " + this.xfTxtBtnUser.Key;
                        }                        
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("收款金额", 0);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_GatheringIn_Sum_BankAccount, strWhere);
                        break;
                }
            }
            return strWhere;
        }
        

        public override void Open2()
        {
            try
            {
                // Passes the current filter state to the detail form. InCompanyID gets the client
                // picker's Key, and InComapnyID gets the branch combo's value. Init must run after
                // the properties are set and before Show.
                CW_GatheringDtlStatisticsView form = new CW_GatheringDtlStatisticsView();
                form.IsChecked = this.xfChbIsWithTime.Checked;
                form.StartTime = this.xfDatTimPicStartDate.Value;
                form.EndTime = this.xfDatTimPicEndTime.Value;
                form.FunctionID = this.FunctionID;
                form.InCompanyID = this.xfTxtBtnInCompanyID.Key;
                form.PaymentAccountID = this.xfTxtBtnPaymentAccountID.Key;
                form.StatisticsType = this.xfComboBoxStatisticsType.Text;
                form.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                form.InUserID = QConvert.ToInt32(this.xfTxtBtnUser.Key);
                form.Init();
                form.Show(this.DockPanel);
                // The cursor is reset on both the success and the exception path.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception1)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exception1.Message);
            }
        }

        /// <summary>
        /// Copies the current row's ID into the picker for the active mode and zeroes the other
        /// picker, so only that row's key is carried forward. The Columns.Contains check skips the
        /// copy when the grid lacks the ID column.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按单位统计":
                    xfTxtBtnPaymentAccountID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("单位INID"))
                        xfTxtBtnInCompanyID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["单位INID"].Value);
                    break;
                case "按收款账户统计":
                    xfTxtBtnInCompanyID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("账户INID"))
                        xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["账户INID"].Value);
                    break;
            }           
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog _CopyDialog = new Base_ClientNameCopyDialog();
            _CopyDialog.IsCanMultiSelect = false;
            _CopyDialog.Init();
            // The selection arrives through this callback rather than from ShowDialog's return
            // value.
            _CopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _CopyDialog.ShowDialog();      

        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // The list is seeded with "0," so that the string is never empty before the trailing
            // character is cut below.
            string _strIDs = "0,";
            CW_AccountantSubjectCopyDialog _copyDialog = new CW_AccountantSubjectCopyDialog();
            _copyDialog.IsCanMultiSelect = false;
            _copyDialog.InSubjectID = 5;
            _copyDialog.Init();
            // Collects the child rows of subject 5, and GetAccountantSubject extends _strIDs
            // through the ref parameter.
            System.Data.DataRow[] ChildRows = _copyDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            _copyDialog.GetAccountantSubject(ChildRows, _copyDialog.TreeDataSource, ref _strIDs);
            // The last character is dropped and ",8" is appended. If nothing was added to "0,",
            // the filter becomes "in (0,8)".
            _copyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", _strIDs.Substring(0, _strIDs.Length - 1) + ",8");
            _copyDialog.LoadData();
            _copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            _copyDialog.ShowDialog(); 
        }

        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the first selected row is read, since multi-select is off.
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout moves the inherited date, branch and search controls and adds the new pickers
        /// to the top panel. It also sets the splitter distance to 57 so the second row of filters
        /// fits. The combo's DropDownList items are the two mode strings the code compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblStorageInBillID = new XFLable(this.components);
            this.xfComboBoxStatisticsType = new XFComboBox(this.components);
            this.xfTxtBtnInCompanyID = new XFTextButton();
            this.xfLblInCompanyID1 = new XFLable(this.components);
            this.xfLblPaymentAccountID = new XFLable(this.components);
            this.xfTxtBtnPaymentAccountID = new XFTextButton();

            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            this.xfChbIsWithTime.Location = new System.Drawing.Point(16, 11);
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(284, 8);
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(87, 9);
            this.xfLblEnd.Location = new System.Drawing.Point(251, 13);
            this.xfLblStart.Location = new System.Drawing.Point(33, 13);
            this.xfCmbCompanyID.Location = new System.Drawing.Point(489, 7);
            this.xfBtnSelect.Location = new System.Drawing.Point(648, 7);
            this.xfLblInCmpID.Location = new System.Drawing.Point(430, 8);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);

            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.SplitterDistance = 57;

           

            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(15, 33);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(65, 19);
            this.xfLblStorageInBillID.TabIndex = 26;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按单位统计",
            "按收款账户统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(87, 34);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(143, 20);
            this.xfComboBoxStatisticsType.TabIndex = 25;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(284, 33);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 30;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID1
            // 
            this.xfLblInCompanyID1.Location = new System.Drawing.Point(242, 34);
            this.xfLblInCompanyID1.Name = "xfLblInCompanyID1";
            this.xfLblInCompanyID1.Size = new System.Drawing.Size(35, 21);
            this.xfLblInCompanyID1.TabIndex = 29;
            this.xfLblInCompanyID1.Text = "客户";
            this.xfLblInCompanyID1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(432, 33);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 32;
            this.xfLblPaymentAccountID.Text = "收款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBtnPaymentAccountID
            // 
            this.xfTxtBtnPaymentAccountID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnPaymentAccountID.BtnShow = true;
            this.xfTxtBtnPaymentAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnPaymentAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPaymentAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnPaymentAccountID.IsMaxShow = true;
            this.xfTxtBtnPaymentAccountID.Key = 0;
            this.xfTxtBtnPaymentAccountID.Location = new System.Drawing.Point(489, 33);
            this.xfTxtBtnPaymentAccountID.Name = "xfTxtBtnPaymentAccountID";
            this.xfTxtBtnPaymentAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnPaymentAccountID.objectIDValue = null;
            this.xfTxtBtnPaymentAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnPaymentAccountID.objectNameValue = null;
            this.xfTxtBtnPaymentAccountID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnPaymentAccountID.TabIndex = 31;
            this.xfTxtBtnPaymentAccountID.TableNameOrViewName = "CW_AccountantSubject";            
            this.xfTxtBtnPaymentAccountID.ButtonClick+=new EventHandler(xfTxtBtnPaymentAccountID_ButtonClick);
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(680, 33);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnUser.TabIndex = 149;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(632, 34);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 148;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_GatheringStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_GatheringStatisticsView";
            this.Text = "销售收款统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
