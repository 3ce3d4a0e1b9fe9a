/*
 * Lists barcode applications with their cancelled counts (OffCount) and lets the user filter them
 * by application, batch text and goods. Init sets the function and main object names, loads data,
 * hides the new, open and delete actions and renames the grid columns. The two lookup buttons open
 * selection dialogs, and their completion handlers store the chosen row's internal ID in the
 * control's Key. GetFilter turns non-zero keys and non-empty batch text into condition fragments.
 * FilterData prepends those fragments to the incoming filter and reloads through the manager,
 * whose result is bound to bsList.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.AntiCounterfeit.View.View
{
    public partial class FW_SelectCancelApplyList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Used by every LoadData call; GetApllyCancel receives the current base FilterCondition.
        /// </summary>
        FW_ProductCancelManager _FW_ProductCancelManager = new FW_ProductCancelManager();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FW_SelectCancelApplyList()
        {
            this.InitializeComponent();
        }

        #region 重写基类方法
        public override void Init()
        {
            this.TabText = this.Text;
            base.FunctionID = "Code_ApplyBarCodeView";
            base.MainObjectName = "Code_ApplyBarCode";
            base.Init();
            // Data is loaded before SetColumnCaption because captions are only applied once the
            // grid has columns.
            this.LoadData();

            tsBtn_Delete.Visible = false;
            tsBtn_New.Visible = false;
            tsBtn_Open.Visible = false;
            xfDataGridView.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;

            SetColumnCaption();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The queried result is kept in ListDataSource and then bound to bsList, so the grid
            // shows the newly fetched rows.
            base.ListDataSource = _FW_ProductCancelManager.GetApllyCancel(base.FilterCondition);
            this.bsList.DataSource = base.ListDataSource;
        }
        #endregion

        private void SetColumnCaption()
        {
            // With no columns, looking a column up by name returns null and setting HeaderText
            // would throw, so the whole block is skipped.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ApplyBarCodeID"].HeaderText = "申请代码";
                xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridView.Columns["ApplyBatch"].HeaderText = "申请批次";
                xfDataGridView.Columns["PackLevel"].HeaderText = "包装层次";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "包装形式";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridView.Columns["Amount"].HeaderText = "申请数量";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["OffCount"].HeaderText = "注销数量";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // The internal ID columns stay in the data but are hidden from the user.
                xfDataGridView.Columns["InApplyBarCodeID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
            }

        }

        #region 选择申请单
        private void xfTxtBtnInApplyBarCodeID_ButtonClick(object sender, System.EventArgs e)
        {
            CopyMulitDataBase dlg = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.CopyDialog.Code_ApplyBarCodeCopyDialog") as CopyMulitDataBase;
            // Only executed applications (IsExecute=1) are offered; with single selection, only
            // rowCopy[0] is read.
            dlg.Condition = string.Format(" IsExecute=1 ");
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            dlg.SelectedDataComplete += _Code_ApplyBarCodeCopyDialog_SelectedDataComplete;
            dlg.ShowDialog();
        }

        void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the previous Key, so the filter is unchanged.
            if (null == rowCopy || rowCopy.Length <= 0) return;
            // A non-zero Key is what makes GetFilter add the application condition.
            xfTxtBtnInApplyBarCodeID.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
        }
        #endregion

        #region 筛选
        public override void FilterData(string filter)
        {
            // The form's own conditions come first, so a non-empty fragment ending in " and " is
            // completed by the incoming filter text.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 构造过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";

            // A Key of 0 means no application is chosen. For example, Key 12 gives "
            // Code_ApplyBarCode.InApplyBarCodeID = 12  and ". When nothing is selected, the method
            // returns "".
            if (xfTxtBtnInApplyBarCodeID.Key != 0)
            {
                filter += string.Format(" Code_ApplyBarCode.InApplyBarCodeID = {0} ", this.xfTxtBtnInApplyBarCodeID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxApplyBatch.Text != null && !this.xfTxtBoxApplyBatch.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the quoted like pattern,
                // which matches it anywhere in ApplyBatch.
                filter += string.Format(" ApplyBatch like '%{0}%' ", this.xfTxtBoxApplyBatch.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBtnGoods.Key != 0)
            {
                // This condition matches on the goods name held in objectNameValue, not on the
                // numeric Key.
                filter += string.Format(" GoodsName like '%{0}%' ", this.xfTxtBtnGoods.objectNameValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }
        #endregion

        #region 货品
        private void xfTxtBtnGoods_ButtonClick(object sender, System.EventArgs e)
        {
            CopyMulitDataBase pDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog") as CopyMulitDataBase;
            // Only goods with a non-zero InDefRuleID are offered.
            pDialog.FilterCondition = " Base_Goods.InDefRuleID!=0";
            pDialog.IsCanMultiSelect = false;
            pDialog.Init();
            pDialog.SelectedDataComplete += _Base_GoodsCopyDialog_SelectedDataComplete;
            pDialog.ShowDialog();
        }
        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (null == rowCopy || rowCopy.Length <= 0) return;

            // Stores the chosen goods' internal ID; a non-zero Key enables the goods-name
            // condition in GetFilter.
            xfTxtBtnGoods.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

        }
        #endregion
    }

}
