/*
 * Builds a purchase-refund detail statistics screen on top of SearchListStandard. Filter fields on
 * the form's top panel become a SQL condition string. That string goes with a statistics-type code
 * to the usp_GetCWStatisticsAnalyseData stored procedure, and the returned table becomes the
 * grid's data source. Init sets the function names and the default type, then calls FilterData,
 * which runs GetFilter, which in turn calls LoadData(type, filter), so one FilterData call both
 * queries and lays out the grid. The combo box text picks grouping by company or by account, and
 * the supplier, account and user pickers add their Key values, with 0 meaning no condition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 采购退款明细统计
    /// </summary>
    public class CW_PaymentBackDtlStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        #region 控件

        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        /// <summary>
        /// Its Text, not its index, chooses the switch branch in GetFilter and the column style set
        /// in LoadData.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentAccountID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnPaymentAccountID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;

        #endregion

        /// <summary>
        /// 控件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 字段

        /// <summary>
        /// Default type. Init copies it into the combo box, so the first load groups by company;
        /// LoadData overwrites it with the combo text after each query.
        /// </summary>
        private string _StatisticsType = "按单位统计";
        /// <summary>
        /// Backing fields for the properties below. GetFilter reads the pickers' Key values, not
        /// these fields, and the dialog handlers set only the Key, so after a user pick these
        /// fields can differ from what is queried.
        /// </summary>
        private int inCompanyID;
        private int paymentAccountID;
        private int _InUserID = 0;

        #endregion

        #region 属性

        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                // Pushing the value into the combo box is what makes it take effect, since
                // GetFilter switches on the combo text.
                _StatisticsType = value;
                this.xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// 退款单位
        /// </summary>
        public int InCompanyID
        {
            get { return inCompanyID; }
            set { inCompanyID = value; xfTxtBtnInCompanyID.Key = value; }
        }
        /// <summary>
        /// 退款账户
        /// </summary>
        public int PaymentAccountID
        {
            get { return paymentAccountID; }
            set { paymentAccountID = value; xfTxtBtnPaymentAccountID.Key = value; }
        }
        /// <summary>
        /// 业务员
        /// </summary>
        public int InUserID
        {
            get { return _InUserID; }
            set { _InUserID = value; xfTxtBtnUser.Key = value; }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_PaymentBackDtlStatisticsView()
        {
            InitializeComponent();
        }

        #endregion

        #region 公共方法


        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            // FunctionName is set before base.Init and FunctionID after it; keep that order unless
            // base.Init is known not to depend on it.
            TabText = Text;
            //功能号
            FunctionName = "CW_PaymentBackList";
            //加载基类信息
            base.Init();
            //FunctionID
            this.FunctionID = "CW_PaymentBackView";
            //查询条件内部号
            this.InObjectIDName = "单据内部号";
            //打开单据的方式为没弹出来的静态窗体
            this.ListFormType = 2; this.xfComboBoxStatisticsType.Text = this._StatisticsType;

            // FilterData ignores its argument; this call runs the first query with the default
            // type.
            this.FilterData(string.Empty);
        }

        /// <summary>
        /// 重载装载数据
        /// </summary>
        public override void LoadData()
        {
            // This overload only defers to the base; the statistics query lives in the
            // two-argument overload.
            base.LoadData();
        }

        /// <summary>
        /// 查询统计数据
        /// </summary>
        /// <param name="type">统计类型</param>
        /// <param name="strWhere">查询条件</param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs first and ListDataSource is replaced afterwards, so the grid ends
            // up bound to the procedure result.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess iData = DALFactory.GetDataAccess();
            // type.ToString("D") yields the enum's underlying number as decimal text and int.Parse
            // turns it back into an int, so the procedure receives the numeric code. The list
            // name, the filter and the current user's ID follow.
            iData.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, (int.Parse(type.ToString("D"))), "CW_PaymentBackList", strWhere, UserInfo.InUserID);
            this.ListDataSource = ds.Tables[0];
            //不允许排序
            base.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //设置列
            this.xfDataGridView.ModelName = "CW_PaymentBackDtlStatisticsView";
            this.xfDataGridView.ModoleDGName = "xfdgCW_PaymentDtl";
            // The type is read back from the combo box here so the column styling below matches
            // the branch that built the query.
            this._StatisticsType = this.xfComboBoxStatisticsType.Text;
            this.xfDataGridView.StatisticsTypeName = this._StatisticsType;
            this.xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, this._StatisticsType);
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            GetFilter();
            // The column exists only after a query has produced it, hence the check. With
            // FormatNumberMoney = 2 the format is "N2", so 1234.5 shows as 1,234.50.
            if (xfDataGridView.Columns.Contains("手续费"))
            {
                this.xfDataGridView.Columns["手续费"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }

        /// <summary>
        /// Builds the condition and triggers the load itself; FilterData does not use the returned
        /// string.
        /// </summary>
        private string GetFilter()
        {
            // Starts as a single space, and each clause below begins with " and ", so with every
            // picker at 0 and the date box unchecked the procedure receives just " ". Example:
            // supplier Key 12 and user Key 3 in company mode give "  and  A.InCompanyID=12 and
            // A.InUserID= 3".
            string filter = " ";
            // The whole block runs only while the combo box's SelectedText is empty; otherwise the
            // method returns the bare space without loading.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                #region 过滤条件
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        #region 按单位统计
                        // A Key of 0 means nothing is picked, so the condition is skipped.
                        if (this.xfTxtBtnInCompanyID.Key != 0)
                        {
                            filter = filter + " and  A.InCompanyID=" + this.xfTxtBtnInCompanyID.Key;
                        }
                        if (this.xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter = filter + " and  C.InSubjectID=" + this.xfTxtBtnPaymentAccountID.Key;
                        }
                        if (this.xfChbIsWithTime.Checked == true)
                        {
                            // Both sides go through dbo.FormatDate, so the range compares whole
                            // days and the end date is inclusive. The dates are written as
                            // yyyyMMdd, whatever the client's culture.
                            filter += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // The company drop-down comes from the base form; a converted value of 0
                        // leaves it out.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) + "";
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  A.InUserID= " + xfTxtBtnUser.Key;
                        }
                        // The grouping column and the summed columns are set ahead of the load.
                        this.GroupByColumn = "单位名称";

                        // Clearing first lets the two Add calls run on every query without adding
                        // a key twice.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("退款金额", 0m);
                        this._dicStatisticsColumnSet.Add("手续费", 0m);

                        this.LoadData(eumCWStatisticsAnalyseType.CW_PaymentBackIn_Dtl_CompanyID, filter);

                        break;
                        #endregion
                    case "按账户统计":
                        #region 按账户统计
                        // In account mode the aliases are swapped: company, bill time and user
                        // come from B and the subject from A, the reverse of the company case.
                        if (this.xfTxtBtnInCompanyID.Key != 0)
                        {
                            filter = filter + " and  B.InCompanyID=" + this.xfTxtBtnInCompanyID.Key;
                        }
                        if (this.xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter = filter + " and  A.InSubjectID=" + this.xfTxtBtnPaymentAccountID.Key;
                        }

                        if (this.xfChbIsWithTime.Checked == true)
                        {
                            // Same whole-day, inclusive, culture-independent range as the company
                            // case, but on alias B.
                            filter += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) + "";
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  B.InUserID= " + xfTxtBtnUser.Key;
                        }
                        this.GroupByColumn = "账户名称";

                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("退款金额", 0m);
                        this._dicStatisticsColumnSet.Add("手续费", 0m);

                        this.LoadData(eumCWStatisticsAnalyseType.CW_PaymentBackIn_Dtl_BankAccount, filter);
                        break;

                        #endregion
                        
                    // Any other text loads nothing and leaves the grid as it was.
                    default:
                        break;
                }
                #endregion
            }
            return filter;

        }

        #endregion

        #region 窗体事件

        #region 供应商

        /// <summary>
        /// 按钮点击；供应商
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // A single-select supplier dialog. The handler is attached before the modal ShowDialog
            // so the selection arrives while the dialog is open.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog copyFrom
                = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            copyFrom.IsCanMultiSelect = false;
            copyFrom.Init();
            copyFrom.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            copyFrom.ShowDialog();
        }

        /// <summary>
        /// 选择复制资料后做的动作
        /// </summary>
        /// <param name="rowCopy">复制的行</param>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first row is used, and a null or empty selection leaves the current Key
            // unchanged. The new Key takes effect on the next FilterData, not at once.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);

        }

        #endregion

        #region 付款账户

        /// <summary>
        /// 按钮点击；付款账户
        /// </summary>
        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // Starts with "0," so the list is never empty and the trailing comma can always be cut
            // below.
            string inSubject = "0,";
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog copyFrom
                = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            copyFrom.IsCanMultiSelect = false;
            copyFrom.InSubjectID = 5;
            copyFrom.Init();
            // Children of subject 5 are gathered into inSubject through the ref argument.
            // Substring drops the last comma and ",8" is appended: if nothing is added, "0,"
            // becomes "0,8" and the condition reads InSubjectID in (0,8).
            DataRow[] rows = copyFrom.TreeDataSource.Select("ParentSubjectID=5 ");
            copyFrom.GetAccountantSubject(rows, copyFrom.TreeDataSource, ref inSubject);
            //同时收款支出科目的收款科目的子科目和采购退款的子科目。
            copyFrom.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", inSubject.Substring(0, inSubject.Length - 1) + ",8");
            copyFrom.LoadData();
            copyFrom.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            copyFrom.ShowDialog();
        }

        /// <summary>
        /// 选择复制资料后做的动作
        /// </summary>
        /// <param name="rowCopy">复制的行</param>
        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Stores the chosen InSubjectID. GetFilter compares it with C.InSubjectID or
            // A.InSubjectID, depending on the mode.
            this.xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);

        }
        #endregion

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the controls created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: moves controls inherited from the base form and adds the eight controls
        /// declared here to the top panel. The combo items must match the case labels in GetFilter
        /// exactly, since the switch compares the text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPaymentAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnPaymentAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(27, 11);
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(292, 9);
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 9);
            this.xfLblEnd.Location = new System.Drawing.Point(255, 13);
            this.xfLblStart.Location = new System.Drawing.Point(44, 13);
            this.xfCmbCompanyID.Location = new System.Drawing.Point(502, 9);
            this.xfLblInCmpID.Location = new System.Drawing.Point(440, 10);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.SplitterDistance = 57;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(24, 33);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(68, 19);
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
            "按账户统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 33);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 25;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(244, 33);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInCompanyID.TabIndex = 29;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(441, 33);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 32;
            this.xfLblPaymentAccountID.Text = "付款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnPaymentAccountID
            // 
            this.xfTxtBtnPaymentAccountID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnPaymentAccountID.BtnShow = true;
            this.xfTxtBtnPaymentAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnPaymentAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPaymentAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnPaymentAccountID.IsMaxShow = true;
            this.xfTxtBtnPaymentAccountID.Key = 0;
            this.xfTxtBtnPaymentAccountID.Location = new System.Drawing.Point(502, 33);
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
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(292, 33);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 35;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(697, 33);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnUser.TabIndex = 147;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(645, 33);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 146;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_PaymentBackDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.Name = "CW_PaymentBackDtlStatisticsView";
            this.Text = "采购退款明细";
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
