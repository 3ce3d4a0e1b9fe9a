/*
 * Shows sales refund details, summed and grouped either by customer unit or by receiving account,
 * in a search list grid. A search goes FilterData → GetFilter → LoadData. GetFilter builds a SQL
 * where fragment from the picker keys, the date range and the company combo, sets the grouping
 * column and the summed columns, then calls LoadData with the matching analysis type. LoadData
 * runs a stored procedure and applies the column styles for that grouping. Init must run after
 * construction; it sets the function names and runs the first search. The ID properties set both a
 * backing field and a picker key, and GetFilter reads only the picker keys.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// The date pickers, the time checkbox, xfCmbCompanyID, the grid and the search buttons come
    /// from SearchListStandard; this class only moves them and adds its own pickers and the
    /// grouping combo box.
    /// </summary>
    public class CW_GatheringBackDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Only the InCompanyID property writes this field; a customer chosen in the dialog changes
        /// the picker key but not this field, so the getter can return an older value.
        /// </summary>
        private int inCompanyID;
        private int paymentAccountID;
        private XFLable xfLblPaymentAccountID;
        private XFTextButton xfTxtBtnPaymentAccountID;
        private XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLable1;
        private XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLblBuyerUser;
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// The default must equal one of the combo items, or GetFilter's switch matches no case and
        /// the first search loads nothing.
        /// </summary>
        private string _StatisticsType = "按单位统计";
        /// <summary>
        /// A value of 0 leaves the salesperson picker empty, so searches add no salesperson
        /// condition.
        /// </summary>
        private int _InUserID = 0;
        private IContainer components = null;

        public CW_GatheringBackDtlStatisticsView()
        {
            InitializeComponent();
        }
        public string StatisticsType
        {
            get
            {
                return _StatisticsType;
            }
            set
            {
                this._StatisticsType = value;
                // The setter also updates the combo box, so assigning this before Init still picks
                // the grouping Init will load.
                this.xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// Setting this also sets the customer picker key, so the next search filters on it;
        /// setting 0 removes the customer condition.
        /// </summary>
        public int InCompanyID
        {
            get { return this.inCompanyID; }
            set
            {
                this.inCompanyID = value;
                this.xfTxtBtnInCompanyID.Key = value;
            }
        }

        /// <summary>
        /// The receiving account picker key is what GetFilter reads, so the field alone has no
        /// effect on a search.
        /// </summary>
        public int PaymentAccountID
        {
            get { return this.paymentAccountID; }
            set
            {
                this.paymentAccountID = value;
                this.xfTxtBtnPaymentAccountID.Key = value;
            }
        }

        /// <summary>
        /// Sets the salesperson picker key as well; GetFilter adds an InUserID condition only when
        /// that key is not 0.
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

        #region Override Method
        public override void Init()
        {
            this.TabText = this.Text;
            // FunctionName must be set before base.Init because the base initialization runs with
            // it.
            this.FunctionName = "CW_GatheringBackList";
            base.Init();
            // FunctionID is set after base.Init, so base initialization runs with the list's
            // FunctionName and not this ID.
            this.FunctionID = "CW_GatheringBackView";
            this.InObjectIDName = "单据内部号";
            this.ListFormType = 2;
            this.xfComboBoxStatisticsType.Text = _StatisticsType;
            // Init loads data straight away with the grouping given by StatisticsType.
            this.FilterData("");
        }
        #endregion
        #region 控件事件
        /// <summary>
        /// The parameterless load only defers to the base; the statistics query runs only through
        /// the two-argument overload that GetFilter calls.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }
        /// <summary>
        /// 载入数据
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs first, and its data source is then replaced by the procedure's
            // result below.
            base.LoadData();
            // The procedure fills the table by name, and the result is read back as ds.Tables[0],
            // the only table in the set.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // The stored procedure takes the analysis type as its numeric value ("D" format), the
            // list name, the where text and the current user's ID, in that order.
            DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[]{int.Parse(type.ToString("D")),"CW_GatheringBackList",strWhere,UserInfo.InUserID});
            ListDataSource = ds.Tables[0];
            // Sorting is turned off, presumably so user sorts cannot reorder grouped rows and
            // their totals.
            SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //换装、重新计算时传参，不传参统一取INI配置路径中的值
            xfDataGridView.ModelName = "CW_GatheringBackDtlStatisticsView";
            xfDataGridView.ModoleDGName = "xfdgCW_GatheringDtl";
            // The grouping is read again from the combo box here, so the StatisticsType property
            // afterwards reports what was actually loaded.
            this._StatisticsType = this.xfComboBoxStatisticsType.Text;
            xfDataGridView.StatisticsTypeName = this._StatisticsType;
            // Column styles are looked up per grouping type, so this must run after the new data
            // source and _StatisticsType are set.
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, this._StatisticsType);

        }

        /// <summary>
        /// The filter argument is ignored; every search rebuilds conditions from the controls.
        /// </summary>
        public override void FilterData(string filter)
        {
            // The returned where text is discarded; GetFilter has already reloaded the grid by the
            // time it returns.
            this.GetFilter();
            //设置统计的样式 
            //统计类和明细类 DG金额存在一位小数原因是DB设置该字段为money类型存储在DB中，
            if (this.xfDataGridView.Columns.Contains("手续费"))
                this.xfDataGridView.Columns["手续费"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumberMoney);
        }
        private string GetFilter()
        {
            // Every condition starts with " and ", so the fragment appends to the procedure's own
            // condition; for example, customer 12 and salesperson 3 give " and  A.InCompanyID=12
            // and  A.InUserID= 3".
            string strWhere = " ";
            // The filter is built only while the combo box has no highlighted text; with text
            // highlighted nothing loads and a single space is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                    // The grouping is chosen by the combo box's display text, so these case labels
                    // must match the items added in InitializeComponent exactly; any other text
                    // loads nothing.
                    switch ((this.xfComboBoxStatisticsType as XFComboBox).Text)
                    {
                        case "按单位统计":
                            // A key of 0 means no selection and adds no condition, so an ID of 0
                            // can never be filtered on.
                            if (this.xfTxtBtnInCompanyID.Key != 0)
                            {
                                // The two groupings use different table aliases for the same
                                // filters (A and C here, B and A below), so a filter moved between
                                // cases must take the aliases of its own case.
                                strWhere += " and  A.InCompanyID=" + this.xfTxtBtnInCompanyID.Key;
                            }
                            if (this.xfTxtBtnPaymentAccountID.Key != 0)
                            {
                                strWhere += " and  C.InSubjectID=" + this.xfTxtBtnPaymentAccountID.Key;
                            }
                            // Both bounds are written as eight-digit yyyyMMdd text with the
                            // invariant culture, so the string does not depend on the user's
                            // regional settings; BETWEEN keeps both end days.
                            if (this.xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                     this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            // The company combo uses alias G in both groupings; a converted value
                            // of 0 adds no condition.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                                strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            if (this.xfTxtBtnUser.Key != 0)
                                strWhere += " and  A.InUserID= " + this.xfTxtBtnUser.Key;

                            // The grouping column, the summed columns and the analysis type must
                            // be reset together here before loading; the dictionaries are cleared
                            // first so repeated searches do not add the same key twice.
                            GroupByColumn = "单位名称";
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("退款金额", 0);
                            _dicStatisticsColumnSet.Add("手续费", 0);
                            // Loading happens inside GetFilter, so every call reloads the grid;
                            // the returned string is not needed for that.
                            this.LoadData(eumCWStatisticsAnalyseType.CW_GatheringBackIn_Dtl_CompanyID, strWhere);

                            break;
                        // This case has the same filters as the unit grouping but uses the aliases
                        // of the account query.
                        case "按账户统计":
                            if (this.xfTxtBtnInCompanyID.Key != 0)
                            {
                                strWhere += " and  B.InCompanyID=" + this.xfTxtBtnInCompanyID.Key;
                            }
                            if (this.xfTxtBtnPaymentAccountID.Key != 0)
                            {
                                strWhere += " and  A.InSubjectID=" + this.xfTxtBtnPaymentAccountID.Key;
                            }
                            if (this.xfChbIsWithTime.Checked)
                                strWhere += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                     this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                                strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            if (this.xfTxtBtnUser.Key != 0)
                                strWhere += " and  B.InUserID= " + this.xfTxtBtnUser.Key;

                            // The summed columns stay the same as in the unit grouping, and only
                            // the grouping column and analysis type change.
                            GroupByColumn = "账户名称";
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("退款金额", 0);
                            _dicStatisticsColumnSet.Add("手续费", 0);
                            this.LoadData(eumCWStatisticsAnalyseType.CW_GatheringBackIn_Dtl_BankAccount, strWhere);
                            break;
                    }
            }
            // The result is " " when the grouping text matched no case and no conditions were
            // added.
            return strWhere;
        }
        #endregion

        #region xfTextButton
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, System.EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog xfClientcopy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            xfClientcopy.IsCanMultiSelect = false;  //是否按钮多选
            xfClientcopy.Init();
            // The handler is attached before ShowDialog, so the selection arrives while the dialog
            // is still open.
            xfClientcopy.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_ClientCopyDialog_SelectedDataComplete);
            xfClientcopy.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or cancelled selection keeps the current customer; with several rows only
            // the first is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the picker key changes here; the InCompanyID backing field keeps its old value.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
        #endregion

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, System.EventArgs e)
        {
            // strKey collects subject IDs each followed by a comma, starting from "0,", so the
            // trailing comma is cut before the list goes into IN.
            string strKey = "0,";
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog xfSubject = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            xfSubject.InSubjectID = 5;//只能选择5（资金类科目）
            xfSubject.IsCanMultiSelect = false;  //是否按钮多选
            xfSubject.Init();
            // Only children of subject 5 seed the search for subjects; GetAccountantSubject
            // appends their IDs to strKey.
            System.Data.DataRow[] drs = xfSubject.TreeDataSource.Select("ParentSubjectID=5 ");
            // For example, if the children found under subject 5 add "12,15,", strKey becomes
            // "0,12,15,", and the line below turns it into IN (0,12,15,8).
            xfSubject.GetAccountantSubject(drs, xfSubject.TreeDataSource, ref strKey);
            // Subject 8 is always added to the selectable list next to the subjects found under 5.
            xfSubject.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", strKey.Substring(0, strKey.Length - 1) + ",8");
            xfSubject.LoadData();

            // As with the customer dialog, the handler must be attached before the modal
            // ShowDialog call to receive the choice.
            xfSubject.SelectedDataComplete += new SelectedDataCompleteEventHander(this._CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            xfSubject.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty selection keeps the current account; only the first row's InSubjectID is
            // used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The backing field paymentAccountID is not updated, so the PaymentAccountID getter
            // can differ from the picker key.
            this.xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        /// <summary>
        /// The container holds the labels, the combo box and the user picker created with it; the
        /// two text button pickers were made without it and are disposed as child controls through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the inherited search controls and adds the grouping combo box and the three
        /// pickers to the top panel. The two combo items here are the exact strings that
        /// GetFilter's switch compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblPaymentAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnPaymentAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(22, 9);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(295, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(95, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(262, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(39, 10);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(517, 8);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(714, 8);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(665, 8);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(459, 10);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(818, 541);
            this.xfSplitContainer2.SplitterDistance = 54;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(764, 8);
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(460, 32);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 32;
            this.xfLblPaymentAccountID.Text = "收款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnPaymentAccountID
            // 
            this.xfTxtBtnPaymentAccountID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnPaymentAccountID.BtnShow = true;
            this.xfTxtBtnPaymentAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnPaymentAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPaymentAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnPaymentAccountID.IsMaxShow = true;
            this.xfTxtBtnPaymentAccountID.Key = 0;
            this.xfTxtBtnPaymentAccountID.Location = new System.Drawing.Point(517, 31);
            this.xfTxtBtnPaymentAccountID.Name = "xfTxtBtnPaymentAccountID";
            this.xfTxtBtnPaymentAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnPaymentAccountID.objectIDValue = null;
            this.xfTxtBtnPaymentAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnPaymentAccountID.objectNameValue = null;
            this.xfTxtBtnPaymentAccountID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnPaymentAccountID.TabIndex = 31;
            this.xfTxtBtnPaymentAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnPaymentAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnPaymentAccountID_ButtonClick);
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(295, 31);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 35;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(259, 32);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 21);
            this.xfLable1.TabIndex = 32;
            this.xfLable1.Text = "客户";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(714, 31);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnUser.TabIndex = 151;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(661, 33);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 150;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按单位统计",
            "按账户统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(95, 31);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 152;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(22, 30);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(65, 19);
            this.xfLblStorageInBillID.TabIndex = 153;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_GatheringBackDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 566);
            this.Name = "CW_GatheringBackDtlStatisticsView";
            this.Text = "销售退款明细";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
