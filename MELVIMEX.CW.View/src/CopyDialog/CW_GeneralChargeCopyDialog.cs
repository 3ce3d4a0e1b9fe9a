/*
 * Lists general charge bills in a copy dialog built on CopyMulitDataBase. Init sets the base's key
 * column, object and function names, then calls LoadData. LoadData clears the dialog's single
 * table, has CW_GeneralChargeControl load rows for the current user's company with
 * FilterCondition, then passes the table to ListDataSource. When the form loads, SetColumnCaption
 * sets the grid headers, applies the shared column setup and style, and hides the key column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.CopyDialog
{
    public partial class CW_GeneralChargeCopyDialog : CopyMulitDataBase
    {
        public CW_GeneralChargeCopyDialog()
        {
            InitializeComponent();
        }

        private void CW_GeneralChargeCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // Names the column that holds each row's key. It matches the InGChargeID column on
            // dtList, which stays in the grid but is hidden.
            this.InObjectIDName = "InGChargeID";
            this.MainObjectName = "CW_GeneralCharge";
            this.TableOrViewName = "";
            FunctionID = "CW_GeneralChargeView";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "会计科目";
            FilterCondition = " ";
            LoadData();
                       
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clears earlier rows so a repeated LoadData call starts the shared DataSet from an
            // empty table.
            this.dsList.Tables[0].Clear();
            CW_GeneralChargeControl.LoadData(FilterCondition, dsList,UserInfo.InCompanyID);
            this.ListDataSource = this.dsList.Tables[0];
                       
        }

        public override void Select(int inObjectIDValue)
        {
            // Passes the chosen key value to the base unchanged.
            base.Select(inObjectIDValue);
        }

        #region 设置dataGridView里显示的Column在此加入
        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns. Every name below must match a grid column: an
            // unknown name yields null, and setting HeaderText on it throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["GChargeID"].HeaderText = "现金费用编号";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["InCompanyID"].HeaderText = "单位";
                this.xfDataGridView.Columns["CompanyTypeID"].HeaderText = "单位类型";
                this.xfDataGridView.Columns["InUserID"].HeaderText = "经手人";
                this.xfDataGridView.Columns["InDeptID"].HeaderText = "部门";
                this.xfDataGridView.Columns["PaymentAccountID"].HeaderText = "付款账户";
                this.xfDataGridView.Columns["RealPay"].HeaderText = "实付金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUser"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);                
                this.xfDataGridView.SetDGColumnsStyle();

                //设置不可见的Grid
               
                this.xfDataGridView.Columns["InGChargeID"].Visible = false;
               
            }
        }
        #endregion
    }
}
