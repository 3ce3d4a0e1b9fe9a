/*
 * A list form for SC_MPS records built on ListStandard. LoadData fills the first table of dsList
 * through SC_MPSControl.LoadData, passing FilterCondition, and hands that table to the base grid.
 * FilterData puts the header-control conditions from GetFilter in front of the caller's filter and
 * reloads. New and Open set the shared SC_MPSView instance as MainEdit before the base class runs.
 * The two lookup buttons open selection dialogs, and their callbacks write the chosen IDs into the
 * lookup controls' Key, which GetFilter reads later.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_MPSList : ListStandard
    {
        private decimal quantity = 0;

        public SC_MPSList()
        {
            InitializeComponent();
        }
        private void SC_MPSList_Load(object sender, EventArgs e)
        {
            
            // Captions are only set if the grid already has columns, so this has no effect when
            // nothing has been bound yet.
            SetColumnCaption();
        }
        #region 窗体处理
        public override void Init()
        {
            this.TabText = base.Text;
            //设置本窗体特有的属性
            InObjectIDName = "InMPSID";
            base.ObjectIDName = "MPSID";
            MainObjectName = "SC_MPS";
            TableOrViewName = "";
            TextColumnName = "GoodsName";
            TagColumName = "InGoodsID";
            ParentColumnName = "InGoodsID";

            RootCaption = "货品";
            this.FunctionID = "SC_MPSList";

            // The form-specific identity properties are assigned first, so base.Init() runs with
            // them already set. LoadData() then fills the grid.
            base.Init();
            LoadData();
        }
        //加载事件
        private void SetColumnCaption()
        {
            // Once columns exist, every name below must be present in the loaded data. The indexer
            // returns null for an unknown name, and the property access that follows would then
            // throw.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["MPSID"].HeaderText = "单号";
                xfDataGridView.Columns["MPSDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridView.Columns["BOMVersions"].HeaderText = "BOM版本";
                xfDataGridView.Columns["StartDate"].HeaderText = "计划开始日期";
                xfDataGridView.Columns["FinishDate"].HeaderText = "计划完工日期";
                xfDataGridView.Columns["Quantity"].HeaderText = "计划数量";
                xfDataGridView.Columns["ReleasedQuantity"].HeaderText = "已下达数量";
                xfDataGridView.Columns["SalesOrderID"].HeaderText = "销售订单";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // Builds a standard numeric format from the system parameter. For example,
                // FormatNumber 2 gives "N2", which shows 1234.5 with group separators and two
                // decimals.
                xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfDataGridView.Columns["ReleasedQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

                xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridView.Columns["UnitName"].HeaderText = "单位";
                xfDataGridView.Columns["Spec"].HeaderText = "规格";
                xfDataGridView.Columns["Model"].HeaderText = "型号";
                xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridView.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridView.Columns["MemoryCode"].HeaderText = "助记码";

                xfDataGridView.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridView.Columns["StockLeastCount"].HeaderText = "库存下限";

                xfDataGridView.Columns["WorkOperationName"].HeaderText = "加工工序";

                xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";

                xfDataGridView.SetCustomDefColumn();
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.SetReadOnlyFormat();
                // This colour is set after the three style calls, so those calls cannot overwrite
                // it.
                xfDataGridView.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;

                // These ID columns stay in the data for lookups and filtering but are hidden from
                // the user.
                xfDataGridView.Columns["InMPSID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InSalesOrderID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InProcessLineID"].Visible = false;
            }
        }
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        #endregion

        #region 数据操作
        public override void LoadData()
        {
            base.LoadData();
            // The table is emptied before the control fills it, so the new result starts from no
            // rows.
            dsList.Tables[0].Clear();
            MELVIMEX.PMS.View.Control.SC_MPSControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // The same DataTable becomes the base list's data source, so the grid shows what the
            // control loaded.
            base.ListDataSource = dsList.Tables[0];
        }
        public override void New(int inObjectIDValue)
        {
            // The shared SC_MPSView instance must be set as the editor before base.New runs, and
            // Open below does the same.
            this.MainEdit = MELVIMEX.PMS.View.View.SC_MPSView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = MELVIMEX.PMS.View.View.SC_MPSView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class handles the deletion first. Then SC_MPSControl deletes the same list
            // of bills.
            base.DeleteBill(deleteBills);
            MELVIMEX.PMS.View.Control.SC_MPSControl.DeleteBill(deleteBills);
        }
        public override void FilterData(string filter)
        {
            // The header conditions come first and the caller's filter text is appended after
            // them. LoadData then requeries with the result.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }       
        #endregion
        /// <summary>
        /// 获取筛选条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each condition is added as a clause followed by " and ". The result is empty when no
            // control is set; otherwise it ends in " and ", ready for the filter text FilterData
            // appends.
            string filter = "";

            //审核状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 adds no status condition. A selected value of 1 adds "
                // SC_MPS.RatifyState = 1 ".
                filter += string.Format(" {0} = {1} ", "SC_MPS.RatifyState", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                // The length is always above 1 right after a clause is added, so " and " is
                // appended every time.
                if (filter.Length > 1)
                    filter += " and ";
            }
            //单号
            if (xfTxtBoxMPSID.Text != null && !xfTxtBoxMPSID.Text.ToString().Equals(""))
            {
                // Matches any MPSID that contains the text. Single quotes are doubled, so O'B
                // becomes '%O''B%'.
                filter += string.Format(" MPSID like '%{0}%' ", xfTxtBoxMPSID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            //商品
            if (xfTxtBtnInGoodsID.Key > 0)
            {
                // Only positive goods keys add a condition, while the sales order and department
                // checks below accept any non-zero key.
                filter += string.Format(" {0} = {1} ", "SC_MPS.InGoodsID", xfTxtBtnInGoodsID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            //销售订单
            if (xfTxtBtnInSalesOrderID.Key != 0)
            {
                filter += string.Format(" {0}={1} ", "SC_MPS.InSalesOrderID", xfTxtBtnInSalesOrderID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }

            //部门
            if (xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" {0}={1} ", "SC_MPS.InDeptID", xfComBoxTreInDeptID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }

            //时间
            if (xfChbIsWithTime.Checked)
            {
                // Both pickers are formatted as eight-digit yyyyMMdd with the invariant culture,
                // so the text does not depend on the user's locale. The range includes both ends.
                filter += string.Format(" dbo.FormatDate(SC_MPS.MPSDate) " + 
                    " between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
            xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (filter.Length > 1)
                    filter += " and ";
            }
            // Returns the whole accumulated condition string, including the trailing " and " when
            // any clause was added.
            return filter;
        }
        private void xfTxtBtnInSalesOrderID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created for each click. The selection comes back through the
            // SelectedDataComplete callback, not as a return value.
            MELVIMEX.XS.View.CopyDialog.XS_SalesOrderWithChildCopyDialog _XS_SalesOrderCopyDialog = new MELVIMEX.XS.View.CopyDialog.XS_SalesOrderWithChildCopyDialog();
            _XS_SalesOrderCopyDialog.Init();
            _XS_SalesOrderCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_XS_SalesOrderCopyDialog_SelectedDataComplete);
            _XS_SalesOrderCopyDialog.ShowDialog();
        }
        private void _XS_SalesOrderCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Only the first returned row is read. It sets both the sales order and that
                // order's goods, so the goods filter then matches the selected order.
                xfTxtBtnInSalesOrderID.Key = QConvert.ToInt32(rowCopy[0]["InSalesOrderID"]);

                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        //##货品
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog dialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            // Single selection is used because only one goods key can be held in the lookup
            // control.
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete1);
            dialog.ShowDialog();
        }
        private void _Base_GoodsCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // The goods key is replaced without changing the sales order key chosen earlier.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }        
    }
}
