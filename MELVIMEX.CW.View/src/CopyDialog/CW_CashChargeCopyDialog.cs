/*
 * Lists cash charge bills in a copy dialog built on CopyMulitDataBase. Init sets the base's key
 * column, object and function names, then calls LoadData. LoadData empties the dialog's single
 * table, has CW_CashChargeControl load rows for the current user's company with FilterCondition,
 * then hands the table to ListDataSource. When the form loads, SetColumnCaption gives the grid
 * columns their headers and hides the key column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.CopyDialog
{
    public partial class CW_CashChargeCopyDialog : CopyMulitDataBase
    {
        public CW_CashChargeCopyDialog()
        {
            InitializeComponent();
        }

        private void CW_CashChargeCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // Names the column that holds each row's key. It matches the InCashID column defined
            // on dtList, which SetColumnCaption hides.
            this.InObjectIDName = "InCashID";
            this.MainObjectName = "CW_CashCharge";
            this.TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            FunctionID = "CW_CashChargeView";
            RootCaption = "会计科目";
            FilterCondition = " ";
            LoadData();
                       
        }


        public override void LoadData()
        {
            base.LoadData();
            // Empties the table first, so rows from an earlier load are gone before the control
            // loads into the same DataSet.
            this.dsList.Tables[0].Clear();
            CW_CashChargeControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            this.ListDataSource = this.dsList.Tables[0];
           
            
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        #region 设置dataGridView里显示的Column在此加入
        private void SetColumnCaption()
        {
            // Does nothing while the grid has no columns. Each name looked up below must exist: a
            // missing name returns null, and setting its HeaderText then throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["CashID"].HeaderText = "现金费用编号";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["InUserID"].HeaderText = "经手人";
                this.xfDataGridView.Columns["InDeptID"].HeaderText = "部门";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUser"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);                
                this.xfDataGridView.SetDGColumnsStyle();

                //设置不可见的Grid
               
                this.xfDataGridView.Columns["InCashID"].Visible = false;
               
            }
        }
        #endregion
    }
}
