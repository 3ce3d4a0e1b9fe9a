/*
 * A selection dialog for money source records, built on CopyMulitDataBase. Init points the base
 * class at the FA_MoneySource table and its tree columns, then loads data. LoadData refills
 * dsList's first table through FA_MoneySourceControl, using base.FilterCondition, and binds it as
 * the list source. FilterData puts conditions built from the two search boxes in front of the
 * filter it receives, then reloads. Column captions are set when the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.CopyDialog
{
    /// <summary>
    /// 资金来源选择公共对话框
    /// </summary>
    public partial class FA_MoneySourceCopyDialog : CopyMulitDataBase
    {

        public FA_MoneySourceCopyDialog()
        {
            InitializeComponent();

            // Clears both the grid's own menu field and its ContextMenuStrip, so the grid shows no
            // right-click menu.
            this.xfDataGridView.conMenStrDataGrid = null;
            this.xfDataGridView.ContextMenuStrip = null;
        }

        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // These base settings must be in place before LoadData below, which reads
            // FilterCondition.
            base.InObjectIDName = "InMoneySourceID";
            base.MainObjectName = "FA_MoneySource";
            base.FunctionID = "FA_MoneySourceView";
            base.TableOrViewName = "FA_MoneySource";
            base.TextColumnName = "MoneySourceName";
            base.TagColumName = "InMoneySourceID";
            base.ParentColumnName = "ParentMoneySourceID";
            base.RootCaption = "资金来源";
            base.FilterCondition = " ";

            LoadData();
        }

        /// <summary>
        /// 重写装载数据方法
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Empties the reused table before it is refilled by the call below.
            this.dsList.Tables[0].Clear();
            //赋值给数据集
            MELVIMEX.FA.View.Control.FA_MoneySourceControl.LoadData(base.FilterCondition, this.dsList);

            //数据集赋值给控件的数据源
            base.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 设置表格列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid has columns only after a data source is bound. Each column is then looked
            // up by name, so all of these names must exist in the loaded data.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["MoneySourceID"].HeaderText = "编号";
                this.xfDataGridView.Columns["MoneySourceName"].HeaderText = "资金来源";

                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                this.xfDataGridView.Columns["InMoneySourceID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        /// <summary>
        /// 重写筛选方法(传递的filterCondition是树控件选择的FilterTreeView);
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter ends each condition with " and ", so the incoming filter finishes the
            // expression. For example, ID text "A1" with an empty name gives " MoneySourceID like
            // '%A1%'  and " followed by the filter.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// 生成筛选条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string mFilter = "";

            if (this.xfTxtBoxMoneySourceID.Text != null && !this.xfTxtBoxMoneySourceID.Text.ToString().Equals(""))
            {
                // Doubling single quotes keeps the typed text inside the SQL string literal, so
                // a'b becomes a''b. The % on both sides matches the text anywhere in the value.
                mFilter += string.Format(" MoneySourceID like '%{0}%' ", this.xfTxtBoxMoneySourceID.Text.ToString().Replace("'", "''"));
                // After a condition has been added, the length is always above 1, so " and " is
                // always appended here.
                if (mFilter.Length > 1) mFilter += " and ";
            }
            if (this.xfTxtBoxMoneySourceName.Text != null && !this.xfTxtBoxMoneySourceName.Text.ToString().Equals(""))
            {
                mFilter += string.Format(" MoneySourceName like '%{0}%' ", this.xfTxtBoxMoneySourceName.Text.ToString().Replace("'", "''"));
                if (mFilter.Length > 1) mFilter += " and ";
            }

            return mFilter;
        }
    }
}
