/*
 * Shows apply-barcode records in a copy dialog next to a goods-type tree. The user can narrow the
 * list by record number, batch and a chosen goods item. Init sets the main object, its ID column
 * and the tree source, extends FilterCondition, then loads. LoadData refills dsList's first table
 * through Code_ApplyBarCodeControl for the current company and binds it as the list source.
 * FilterData puts the clauses built from the search fields in front of the caller's filter and
 * reloads. The goods button opens a single-select goods dialog and writes the choice to the
 * picker's Key, which GetFilter reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.View.CopyDialog
{
    public partial class Code_ApplyBarCodeCopyDialog : CopyMulitDataBase
    {
     

        public Code_ApplyBarCodeCopyDialog()
        {
            InitializeComponent();
        }

        private void Code_ApplyBarCodeCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
      

        public override void Init()
        {
            InObjectIDName = "InApplyBarCodeID";
            MainObjectName = "Code_ApplyBarCode";
            FunctionID = "Code_ApplyBarCodeView";

            TableOrViewName = "Base_GoodsType";
            TextColumnName = "GoodsTypeName";
            TagColumName = "InGoodsTypeID";
            ParentColumnName = "ParentGoodsTypeID";
            base.Init();
            // The state clause and Condition are added to whatever FilterCondition holds after
            // base.Init. For example, FilterCondition "A" with Condition "B" gives "A and
            // Code_ApplyBarCode.RatifyState=3 and B".
            if (FilterCondition.Length > 0)
            {
                FilterCondition = FilterCondition + " and Code_ApplyBarCode.RatifyState=3 and " + Condition;

            }
            else
                FilterCondition = " Code_ApplyBarCode.RatifyState=3 and " + Condition;
            RootCaption = "货品类型";

            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, the table bsList is bound to. Its rows are cleared before the
            // loader is handed the same dataset.
            dsList.Tables[0].Clear();
            MELVIMEX.BarCodeManager.View.Control.Code_ApplyBarCodeControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Each column is looked up by name, so the loaded table must contain every column
            // named here. The count check skips all of this while the grid has no columns yet.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["GoodsName"].DisplayIndex = 2;
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "关联方式";
                xfDataGridView.Columns["ApplyDate"].HeaderText = "生码日期";
                xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridView.Columns["Spec"].HeaderText = "规格";
                xfDataGridView.Columns["Model"].HeaderText = "型号";
                xfDataGridView.Columns["ApplyBarCodeID"].HeaderText = "生码单号";
                xfDataGridView.Columns["PackLevel"].HeaderText = "包装级别";
                xfDataGridView.Columns["ApplyBatch"].HeaderText = "申请批次";
                xfDataGridView.Columns["Amount"].HeaderText = "申请数量";
                xfDataGridView.Columns["ApplyUserName"].HeaderText = "申请人";
                xfDataGridView.Columns["ApplyDate"].HeaderText = "申请日期";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["UnitQuantity"].HeaderText = "单位数量";
                // The format follows SysParameter.FormatNumber. For example, 2 gives "N2", which
                // shows 1234.5 as 1,234.50 under a culture that groups with commas.
                xfDataGridView.Columns["UnitQuantity"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumber);
                xfDataGridView.Columns["RelCreateName"].HeaderText = "条码生成方式";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();


                // InApplyBarCodeID is the InObjectIDName set in Init, so it stays in the data
                // while being hidden from view, along with the other key and count columns.
                xfDataGridView.Columns["InApplyBarCodeID"].Visible = false;
                xfDataGridView.Columns["IsExecute"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["PrintCount"].Visible = false;
                xfDataGridView.Columns["OutCompCount"].Visible = false;
                xfDataGridView.Columns["ActiveCount"].Visible = false;
                xfDataGridView.Columns["OffCount"].Visible = false;
                xfDataGridView.Columns["ApplyUser"].Visible = false;
                xfDataGridView.Columns["InRelCodeTypeID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InGoodsTypeID"].Visible = false;

               
            }
        }

        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {


            // The picker allows only one choice and lists only goods whose InDefRuleID is not 0.
            // The handler is attached before ShowDialog so it receives the selection made in the
            // modal dialog.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog _Base_GoodsCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.FilterCondition = "  Base_Goods.InDefRuleID!=0 ";
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
 
        }
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves Key as it was. Otherwise the first row's InGoodsID
            // becomes Key, which is bound to dtSelect.InGoodsID.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInGoodsID.Key = rowCopy[0]["InGoodsID"].ToInt32();
        }

        public override void FilterData(string filter)
        {
            // Each search clause ends with " and ", so putting them first makes the caller's
            // filter the last condition. The combined string goes to the base FilterData, and then
            // the list is reloaded.
            base.FilterData(GetFilter()+filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";
            
            // Single quotes in the typed text are doubled so the value stays inside the quoted
            // literal. For example, entering only batch B1 yields " ApplyBatch like '%B1%'  and ".
            if (this.xfTxtBoxApplyBarCodeID.Text != null && !this.xfTxtBoxApplyBarCodeID.Text.ToString().Equals(""))
            {
                filter += string.Format(" ApplyBarCodeID like '%{0}%' ", this.xfTxtBoxApplyBarCodeID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0 means no goods item is chosen, so no goods clause is added.
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                filter += string.Format(" V_Base_Goods.InGoodsID = {0} ",xfTxtBtnInGoodsID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxApplyBatch.Text != null && !this.xfTxtBoxApplyBatch.Text.ToString().Equals(""))
            {
                filter += string.Format(" ApplyBatch like '%{0}%' ", this.xfTxtBoxApplyBatch.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
           
            return filter;
        }

    }
}
