/*
 * Shows payment-change bills that are approved and not finished in a multi-row copy dialog derived
 * from CopyMulitDataBase. Init sets the base-class identifiers and clears the filter, then loads.
 * LoadData empties the dialog's table, adds the default status condition to FilterCondition, and
 * fills dsList through CW_ChangeSupPaymentControl for the current user's company. It then hands
 * the table to the list. When the form loads, SetColumnCaption applies headers, the money format
 * and hidden columns to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.CopyDialog
{
    public partial class CW_ChangeSupPaymentCopyDialog : CopyMulitDataBase
    {
        public CW_ChangeSupPaymentCopyDialog() : base()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void CW_ChangeSupPaymentCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // These assignments come after base.Init, so they replace anything it sets for these
            // properties.
            this.InObjectIDName = "InNeedPaymentID";
            this.MainObjectName = "CW_ChangeSupPayment";
            this.FunctionID = "CW_ChangeSupPaymentView";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "会计科目";
            // With the filter reset to empty, LoadData takes the else branch and the query filter
            // becomes only the default status condition.
            this.FilterCondition = "";
            //加载数据
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Emptied before the fill, so after the call the table holds only the rows this load
            // adds.
            dsList.Tables[0].Clear();
            //默认条件 只到审核状态
            if (FilterCondition.Length > 0)
                FilterCondition += " and CW_ChangeSupPayment.RatifyState=3 and isNull(isFinish,0)<>1 ";
            else
                FilterCondition = " CW_ChangeSupPayment.RatifyState=3 and isNull(isFinish,0)<>1";
            // For example, an existing filter "A" becomes "A and CW_ChangeSupPayment.RatifyState=3
            // and isNull(isFinish,0)<>1 ". This keeps rows with RatifyState 3 whose isFinish is
            // null or anything but 1.
            CW_ChangeSupPaymentControl.LoadData(FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // The list is bound to the refreshed table only after the fill has finished.
            this.ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Skips all column setup when the grid has no columns yet, since every line below
            // looks columns up by name.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["NeedPaymentID"].HeaderText = "单号";
                this.xfDataGridView.Columns["PaymentDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "供应商";
                this.xfDataGridView.Columns["FromSupplierName"].HeaderText = "供应商";
                this.xfDataGridView.Columns["ToSupplierName"].HeaderText = "第三方供应商";
                this.xfDataGridView.Columns["ChangeMoney"].HeaderText = "应付款";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["IsFinish"].HeaderText = "是否完成";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Set after the shared styling calls. If FormatNumberMoney is 2, the format is
                // "N2" and 1234.5 shows as 1,234.50.
                this.xfDataGridView.Columns["ChangeMoney"].DefaultCellStyle.Format =
                    string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                // These ID and key columns stay in the data but are hidden from the user.
                this.xfDataGridView.Columns["INNeedPaymentID"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].Visible = false;
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["FromInSupplierID"].Visible = false;
                this.xfDataGridView.Columns["ToInSupplierID"].Visible = false;
                
            }
        }
    }
}
