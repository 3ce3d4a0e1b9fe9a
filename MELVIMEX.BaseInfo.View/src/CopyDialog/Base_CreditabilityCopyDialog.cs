/*
 * Shows a copy-selection dialog of creditability records built on CopyMulitDataBase. Init sets the
 * base's object names, leaves the tree-related names empty and calls LoadData. LoadData clears the
 * first table of dsList, lets Base_CreditabilityControl.LoadData fill dsList using
 * FilterCondition, and gives that table to ListDataSource. On form load, SetColumnCaption
 * relabels, formats and hides the grid columns.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    /// <summary>
    /// 信用程度
    /// </summary>
    public partial class Base_CreditabilityCopyDialog : CopyMulitDataBase
    {
        public Base_CreditabilityCopyDialog()
        {
            // Creates dsList and the layout; this must run before Init or LoadData, both of which
            // use dsList.
            InitializeComponent();
        }

        #region 窗体事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Base_CreditabilityCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion
        #region 基類覆盖方法
        /// <summary>
        /// 子類初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The tree names below stay empty, and the designer collapses the split panel that
            // holds xfTreeView.
            base.InObjectIDName = "InCreditabilityID";
            base.MainObjectName = "Base_Creditability";
            base.FunctionID = "Base_CreditabilityView";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FilterCondition = " ";

            LoadData();
        }
        /// <summary>
        /// 載入數據
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first stops rows from an earlier load from remaining beside the new ones.
            dsList.Tables[0].Clear();
            Base_CreditabilityControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 重寫Select
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        /// 修改網格列的表頭題頭
        /// </summary>
        private void SetColumnCaption()
        {
            // With no columns yet, nothing is changed; otherwise every column name used below must
            // be present in the loaded data.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["CreditabilityID"].HeaderText = "信用编号";
                xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                xfDataGridView.Columns["CreditLine"].HeaderText = "信用额度值";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // If FormatNumberMoney is 2, the format is "N2" and 1234.5 shows as 1,234.50 under
                // a culture with comma grouping.
                xfDataGridView.Columns["CreditLine"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumberMoney);

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                xfDataGridView.Columns["InCreditabilityID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        #endregion
    }
}
