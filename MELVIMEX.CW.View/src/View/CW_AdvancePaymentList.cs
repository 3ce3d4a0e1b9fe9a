/*
 * Lists advance payment bills in a grid and lets the user narrow them with the search panel. Init
 * sets the column and object names on the ListStandard base, calls base.Init and then loads data.
 * LoadData refills the first table of dsList through CW_AdvancePaymentControl using
 * FilterCondition and the company ID, then binds that table to the list. FilterData puts the panel
 * conditions from GetFilter in front of the caller's filter and reloads. The account picker writes
 * the chosen subject into the account box's Key, and the next GetFilter call reads that Key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.Control;
using System.Collections;
using MELVIMEX.Model;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CW.View.CopyDialog;


namespace MELVIMEX.CW.View.View
{
    public  partial class CW_AdvancePaymentList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// The designer adds dtList first and dtSelect second, so Tables[0] in LoadData is dtList,
        /// the same table bsList binds to.
        /// </summary>
        public System.Data.DataSet dsList;
        System.Data.DataTable dtList;
        System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAdvancePaymentID;
       
        public CW_AdvancePaymentList()
        {
            // Creates the controls and dsList, so it must run before any member reads them.
            InitializeComponent();  
        }

        private void CW_AdvancePaymentList_Load(object sender, EventArgs e)
        {
            // Captions can only be set once the grid has columns; SetColumnCaption does nothing if
            // the grid is still empty.
            SetColumnCaption();
            
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
           TabText = this.Text;
           InObjectIDName = "InAdvancePaymentID";
           ObjectIDName = "AdvancePaymentID";
           MainObjectName = "CW_AdvancePayment";
           TableOrViewName = "";
           TextColumnName = "ClientName";
           TagColumName = "InClientID";
           ParentColumnName = "InClientID";
           RootCaption = "客户";
           FunctionID = "CW_AdvancePaymentList";//权限编号

           base.Init();
           // Runs after base.Init so the grid is filled with data as soon as setup ends.
           LoadData();           
        }

        /// <summary>
        /// 列别名 
        /// </summary>
        private void SetColumnCaption()
        {
            // Each column name indexed below must exist in the loaded data. A missing name gives a
            // null column, and reading or setting HeaderText on it throws.
            if (this.xfDataGridView.Columns.Count > 0)
            { 
                    this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                    this.xfDataGridView.Columns["AdvancePaymentID"].HeaderText = "单号";
                    this.xfDataGridView.Columns["AdvancePaymentDate"].HeaderText = "开单日期";
                    this.xfDataGridView.Columns["ClientID"].HeaderText = "客户编号";
                    this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                    this.xfDataGridView.Columns["SubjectName"].HeaderText = "收款账户";
                    this.xfDataGridView.Columns["PaymentMoney"].HeaderText = "预收款金额";
                    this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                    this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                    this.xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                    this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                    this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                   
                    // These are key columns. InAdvancePaymentID matches the InObjectIDName set in
                    // Init.
                    xfDataGridView.Columns["InDeptID"].Visible = false;                   
                    xfDataGridView.Columns["InAdvancePaymentID"].Visible = false;
                    xfDataGridView.Columns["InClientID"].Visible = false;
                    xfDataGridView.Columns["DoBillUser"].Visible = false;

                    // With FormatNumberMoney = 2 the format is "N2", so 1234.5 shows with two
                    // decimals and group separators.
                    xfDataGridView.Columns["PaymentMoney"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumberMoney);
                
           }
        }

        /// <summary>
        /// 重写初始化DataGridView
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
            
        }
 
        /// <summary>
        /// 重写加载数据
        /// </summary>
        public override void LoadData()
        {            
            base.LoadData();
            // Clearing before the refill stops rows from earlier loads from building up in dtList.
            dsList.Tables[0].Clear();
            CW_AdvancePaymentControl.LoadData(FilterCondition, dsList, base.InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 增加
        /// </summary> 
        public override void New(int inObjectIDValue)
        {
            // The shared CW_AdvancePaymentView instance becomes MainEdit before the base call, and
            // Open does the same.
            this.MainEdit = CW_AdvancePaymentView.Instance as IViewEdit;
            base.New(inObjectIDValue);           
        }


        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CW_AdvancePaymentView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }        

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">List<int>单据集合</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first. The control then deletes the bills whose IDs are in
            // deleteBills.
            base.DeleteBill(deleteBills);
            CW_AdvancePaymentControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter puts " and " after every clause it adds, so the filter passed in becomes
            // the last term of the expression.
            base.FilterData(GetFilter() + filter);

            this.LoadData();
        }

        private string GetFilter()
        {

            //审核状态
            string filter = "";
            // Index 0 of the state combo adds no condition. Any later index filters on the
            // selected state value.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format("  CW_AdvancePayment.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }

            if (this.xfTxtBoxAdvancePaymentID.Text != null && !this.xfTxtBoxAdvancePaymentID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled before the text goes into the LIKE pattern, so A'1
                // becomes '%A''1%'.
                filter += string.Format(" AdvancePaymentID like '%{0}%' ", this.xfTxtBoxAdvancePaymentID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }
            // A Key of 0 means no client is picked. The user and account boxes below follow the
            // same rule.
            if (this.xfTxtBoxClientName.Key != 0)
            {
                filter += string.Format(" CW_AdvancePayment.InClientID ='{0}' ", this.xfTxtBoxClientName.Key);
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }
            if (this.xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" CW_AdvancePayment.InUserID ='{0}' ", this.xfTxtBtnUser.Key);
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }
            //收款账户
            if (xfTxtBtnGatheringAccountID.Key != 0)
            {
                filter += "  CW_AdvancePayment.InSubjectID=" + this.xfTxtBtnGatheringAccountID.Key;
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both picker values are written as yyyyMMdd with the invariant culture and
                // compared through dbo.FormatDate. BETWEEN includes both end days.
                filter += string.Format(" dbo.FormatDate(CW_AdvancePayment.AdvancePaymentDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                {
                    filter += " and ";
                }
            }
            return filter;
        }

        private void xfTxtBtnGatheringAccountID_ButtonClick(object sender, EventArgs e)
        {
            // GetAccountantSubject appends subject IDs to this string, each followed by a comma.
            string childAccountValue = "0,";
            CW_AccountantSubjectCopyDialog accountantSubjectCopyDialog = new CW_AccountantSubjectCopyDialog();
            accountantSubjectCopyDialog.IsCanMultiSelect = false;
            //默认选中的是银行【应为需求是默认银行的子科目】
            accountantSubjectCopyDialog.InSubjectID =5;
            // Init must run first because it fills TreeDataSource, which the Select on the next
            // line reads.
            accountantSubjectCopyDialog.Init();
            System.Data.DataRow[] rows = accountantSubjectCopyDialog.TreeDataSource.Select(string.Format("ParentSubjectID=5 "));
            accountantSubjectCopyDialog.GetAccountantSubject(rows, accountantSubjectCopyDialog.TreeDataSource, ref childAccountValue);
            // Removes the trailing comma and adds 8, so "0,12,13," becomes "0,12,13,8".
            childAccountValue = childAccountValue.Substring(0, childAccountValue.Length - 1) + ",8";
            accountantSubjectCopyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", childAccountValue);
            accountantSubjectCopyDialog.LoadData();
            //复制选中
            accountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            accountantSubjectCopyDialog.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current Key as it is. Multi-select is off, so
            // only the first row is read.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnGatheringAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
    }
}
