/*
 * A search list window that totals receipt detail rows, grouped either by client company or by
 * receiving account. Init shows the chosen grouping in the combo box and calls FilterData.
 * FilterData calls GetFilter, which builds a SQL condition string from the picker controls and
 * then calls LoadData(type, filter) to run the stored procedure and bind its table to the grid.
 * The public ID properties set both a field and the matching picker's Key, but GetFilter reads
 * only the Keys. The two dialog handlers set a Key from the chosen row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售收款明细_统计
    /// </summary>
    public class CW_GatheringDtlStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        private int inCompanyID;
        private int paymentAccountID;
        private XFLable xfLblStorageInBillID;
        private XFLable xfLblPaymentAccountID;
        private XFTextButton xfTxtBtnPaymentAccountID;
        private XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLable1;
        private XFComboBox xfComboBoxStatisticsType;
        private XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLblBuyerUser;
        /// <summary>
        /// The default must equal one of the combo items exactly, because GetFilter switches on the
        /// combo text. Any other text builds no query and loads nothing.
        /// </summary>
        private string _StatisticsType = "按单位统计";
        private System.ComponentModel.IContainer components = null;

        public CW_GatheringDtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter also writes the combo text, and GetFilter reads that text on the next search.
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set { _StatisticsType = value;
            xfComboBoxStatisticsType.Text = value;
            }
        }

        /// <summary>
        /// Setting this fills the client picker. A Key of 0 means no client condition is added.
        /// </summary>
        public int InCompanyID
        {
            get { return inCompanyID; }
            set
            {
                inCompanyID = value;
                xfTxtBtnInCompanyID.Key = value;
            }
        }

        public int PaymentAccountID
        {
            get { return paymentAccountID; }
            set
            {
                paymentAccountID = value;
                xfTxtBtnPaymentAccountID.Key = value;
            }
        }
        /// <summary>
        /// Like InCompanyID, this fills the user picker, whose Key becomes the user condition when
        /// it is not 0.
        /// </summary>
        private int _InUserID = 0;
        public int InUserID
        {
            get { return _InUserID; }
            set
            {
                _InUserID = value;
                this.xfTxtBtnUser.Key = value;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            FunctionName = "CW_GatheringList";
            base.Init();
            FunctionID = "CW_GatheringView";
            this.InObjectIDName = "单据内部号";
            this.ListFormType = 2;//FormType.ser_detail
            // The combo is set again after base.Init, so the first query uses the chosen grouping.
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // The first load happens here. The condition string comes from GetFilter reading the
            // controls, not from this argument.
            FilterData("");
        }
        /// <summary>
        /// 用于刷新数据
        /// </summary>
        public override void LoadData()
        {
            // This only calls the base. The statistics query runs only through the two-argument
            // overload.
            base.LoadData();
        }
        /// <summary>
        /// Runs usp_GetCWStatisticsAnalyseData with the grouping type, the function name, the
        /// condition fragment and the current user ID. The result fills a new one-table DataSet,
        /// which becomes the list source, and the grid columns are styled for that grouping.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // type.ToString("D") gives the enum's numeric value as digits, for example "3" for a
            // member valued 3, and int.Parse turns it back into an int for the procedure.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
            int.Parse(type.ToString("D")), "CW_GatheringList", strWhere, UserInfo.InUserID);
            this.ListDataSource = ds.Tables[0];
            SetNotSortMode();

            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "CW_GatheringDtlStatisticsView";
            xfDataGridView.ModoleDGName = "xfdgCW_GatheringDtl";
            xfDataGridView.StatisticsTypeName = xfComboBoxStatisticsType.Text;
            // Column styles are looked up by model name, grid name and grouping text, so each
            // grouping can show different columns.
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfComboBoxStatisticsType.Text);
        }
        //过滤
        public override void FilterData(string filter)
        {
            // GetFilter also loads the data. Its return value is not used here.
            GetFilter();

            if (xfDataGridView.Columns.Contains("手续费"))
            {
                // This runs after the load so that the column exists. For example,
                // FormatNumberMoney 2 gives "N2", which shows 1234.5 as 1,234.50.
                xfDataGridView.Columns["手续费"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }
        /// <summary>
        /// 条件获取
        /// </summary>
        private string GetFilter()
        {
            // Each set condition appends " and ...". For example, client 12 and user 7 give "  and
            // A.InCompanyID=12 and  A.InUserID= 7".
            string filter = " ";

            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    // In this grouping the client, time and user conditions use alias A and the
                    // account uses alias C. The other grouping swaps these to B and A.
                    case "按单位统计":
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            filter += " and  A.InCompanyID=" + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter += " and  C.InSubjectID=" + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both ends are cut to dates by dbo.FormatDate, so the end day is
                            // counted in full. The dates are written as yyyyMMdd, whatever the
                            // culture.
                            filter += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                        }
                        // A company combo value of 0, or one that converts to 0, adds no
                        // condition. Both groupings use alias G here.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.InUserID= " + this.xfTxtBtnUser.Key;
                        }

                        this.GroupByColumn = "单位名称";
                        // Both statistics sets are cleared before the amount and fee columns are
                        // added again, so each search starts from the same two summed columns.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("收款金额", 0);
                        _dicStatisticsColumnSet.Add("手续费", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_GatheringIn_Dtl_CompanyID, filter);
                        break;
                    // Here the client, time and user conditions use alias B, and the account uses
                    // alias A.
                    case "按收款账户统计":
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            filter += " and  B.InCompanyID=" + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter += " and  A.InSubjectID=" + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  B.InUserID= " + this.xfTxtBtnUser.Key;
                        }
                        this.GroupByColumn = "账户名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("收款金额", 0);
                        _dicStatisticsColumnSet.Add("手续费", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_GatheringIn_Dtl_BankAccount, filter);
                       
                        break;
                }

            }
            // If the combo text matches neither case, this is a single space and no data has been
            // loaded.
            return filter;
        }
        //选择客户
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // The client dialog allows only one selection. Its handler is attached before the
            // modal ShowDialog, so the choice comes back while the dialog is open.
            Base_ClientNameCopyDialog frm = new Base_ClientNameCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_ClientCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first row's InClientID is used. A null or empty selection leaves the
                // current Key unchanged.
                xfTxtBtnInCompanyID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }
        //收款账户（收款相关科目下级）
        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // The list starts with "0," so the IN clause is never empty even when no child
            // accounts are found.
            string subjectids = "0,";
            CW_AccountantSubjectCopyDialog frm = new CW_AccountantSubjectCopyDialog();
            frm.InSubjectID = 5;
            frm.IsCanMultiSelect = false;
            frm.Init();
            // frm.Init must run before this line, because it fills TreeDataSource. Rows whose
            // parent is subject 5 are the roots passed to GetAccountantSubject.
            DataRow[] rows = frm.TreeDataSource.Select("ParentSubjectID=5 ");
            frm.GetAccountantSubject(rows, frm.TreeDataSource, ref subjectids);
            // The last character of the id list is cut off and ",8" is added. If subjectids came
            // back "0,12,15,", the clause becomes "InSubjectID in (0,12,15,8)".
            frm.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", subjectids.Substring(0, subjectids.Length - 1) + ",8");
            // The dialog loads only after FilterCondition is set, so the list shows just these
            // accounts.
            frm.LoadData();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(this._CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            frm.ShowDialog();
        }
        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first selected row's InSubjectID is used. An empty selection changes
                // nothing.
                xfTxtBtnPaymentAccountID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
              
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the labels, combo and user picker created
        /// with it, then the base form.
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
        /// Builds the extra search row in the split container's upper panel and moves the inherited
        /// controls. Only the client and account pickers get ButtonClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblStorageInBillID = new XFLable(this.components);
            this.xfLblPaymentAccountID = new XFLable(this.components);
            this.xfTxtBtnPaymentAccountID = new XFTextButton();
            this.xfTxtBtnInCompanyID = new XFTextButton();
            this.xfLable1 = new XFLable(this.components);
            this.xfComboBoxStatisticsType = new XFComboBox(this.components);
            this.xfTxtBtnUser = new XFTextButtonUser(this.components);
            this.xfLblBuyerUser = new XFLable(this.components);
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
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(818, 541);
            this.xfSplitContainer2.SplitterDistance = 56;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(764, 8);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(33, 33);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(59, 19);
            this.xfLblStorageInBillID.TabIndex = 26;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(460, 31);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 32;
            this.xfLblPaymentAccountID.Text = "收款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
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
            this.xfLable1.Location = new System.Drawing.Point(259, 31);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 21);
            this.xfLable1.TabIndex = 32;
            this.xfLable1.Text = "客户";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按单位统计",
            "按收款账户统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(95, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 36;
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
            this.xfLblBuyerUser.Location = new System.Drawing.Point(666, 31);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 150;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_GatheringDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 566);
            this.Name = "CW_GatheringDtlStatisticsView";
            this.Text = "销售收款明细";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
