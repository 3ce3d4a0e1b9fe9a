/*
 * Lists initial money bills on a ListStandard form. Init sets the key column names and function
 * ID, calls base.Init and then loads the list. LoadData clears the first table of dsList and has
 * CW_InitialMoneyControl refill it with the base filter condition and the cross-company ID. The
 * filled table is then bound as ListDataSource. FilterData builds SQL conditions from the header
 * controls and puts them ahead of the caller's filter before reloading. New and Open hand the
 * CW_InitialMoneyView singleton to the base class as the edit form.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_InitialMoneyList : ListStandard
    {
        public CW_InitialMoneyList()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CW_InitialMoneyList_Load(object sender, EventArgs e)
        {
            // Captions are set only when the grid already has columns; otherwise this does
            // nothing.
            SetColumnCaption();
        }


        public override void Init()
        {
            // These key and object names must be assigned before base.Init below, which runs after
            // them; the tree-related settings are left empty.
            base.TabText = this.Text;

            base.InObjectIDName = "InInitialID";
            base.ObjectIDName = "InitialID";
            base.MainObjectName = "CW_InitialMoney";

            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "CW_InitialMoneyList";
            base.Init();
            // Loads only after base.Init, so the list uses the settings just applied.
            LoadData();           
        }
        /// <summary>
        /// 设置列选头
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // Each column name indexed here is expected to come from the table that LoadData
                // binds.
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审批状态";
                this.xfDataGridView.Columns["InitialID"].HeaderText = "单号";
                this.xfDataGridView.Columns["InitialDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["SubjectName"].HeaderText = "账户科目";
                this.xfDataGridView.Columns["InitialMoney"].HeaderText = "期初金额";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Uses the configured number of decimals; for example, a FormatNumberMoney of 2
                // gives "N2", so 1234.5 shows with two decimals and group separators.
                this.xfDataGridView.Columns["InitialMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);

                this.xfDataGridView.Columns["InInitialID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InSubjectID"].Visible = false;

            }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
            
        }
      public override void LoadData()
        {
            base.LoadData();
            // Clears the old rows first so the fill replaces the earlier result instead of adding
            // to it.
            dsList.Tables[0].Clear();
            CW_InitialMoneyControl.LoadData(base.FilterCondition, dsList, base.InCossCompanyID);
            base.ListDataSource = this.dsList.Tables[0];
        }
      
        /// <summary>
        /// 新增操作
        /// </summary>
        /// <param name="inObjectIDValue">当前选中行的主键值</param>
        public override void New(Int32 inObjectIDValue)
        {
            // MainEdit is assigned before base.New so the base class works with this edit form;
            // Open follows the same order.
            base.MainEdit = CW_InitialMoneyView.Instance as IViewEdit;
            base.New(inObjectIDValue);
         

        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="inObjectIDValue">当前选中行的主键值</param>
        public override void Open(Int32 inObjectIDValue)
        {
            base.MainEdit = CW_InitialMoneyView.Instance as IViewEdit;
            base.Open(inObjectIDValue);

        }
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="deleteBills">选中的行号的主键</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Runs the base handling first, then removes the same selected keys through
            // CW_InitialMoneyControl.
            base.DeleteBill(deleteBills);
            CW_InitialMoneyControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The header conditions come first, each followed by " and ", and the caller's filter
            // is appended after them.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }
        /// <summary>
        /// 拼接Sql条件字段
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strFilter = "";
            // Index 0 of the state combo means no restriction on approval state.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                strFilter += string.Format("  CW_InitialMoney.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The text was just appended, so this length check always passes. For example,
                // state 1 and bill number A'1 give "  CW_InitialMoney.RatifyState = 1  and
                // InitialID like '%A''1%'  and ".
                if (strFilter.Length > 1) strFilter += " and ";
            }
            //单号
            if (this.xfTxtBoxInInitialID.Text.ToString() != null && !this.xfTxtBoxInInitialID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal.
                strFilter += string.Format(" InitialID like '%{0}%' ", this.xfTxtBoxInInitialID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            //业务员
            if (this.xfTxtBtnUser.Key != 0)
            {
                // A Key of 0 means no user is chosen, so this condition is only added for a
                // selected user.
                strFilter += string.Format(" CW_InitialMoney.InUserID ='{0}' ",this.xfTxtBtnUser.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            
            //开单日期
            if (this.xfChbIsWithTime.Checked == true)
            {
                // Both dates are written as invariant yyyyMMdd strings and passed through
                // dbo.FormatDate on both sides. The between comparison includes both ends of the
                // range.
                strFilter += string.Format(" dbo.FormatDate(CW_InitialMoney.InitialDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            //部门
            if (xfComBoxTreInDeptID.Key !=0 )
            {
                // This refers to v_Base_Dept, so the list query must join that view; a Key of 0
                // means no department is chosen.
                strFilter += string.Format(" v_Base_Dept.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            return strFilter;
        }
    }
}
