/*
 * Lists outsourced processing bills in a grid, with a tree of factory companies on the side. Init
 * hands the base list form the table names and ID columns, then LoadData empties the first table
 * of dsList, has SC_ExtendWorkControl refill it using the base's FilterCondition, and binds that
 * table as the list source. FilterData puts the criteria built by GetFilter from the search panel
 * in front of the caller's filter text, stores the result in the base and reloads. The two lookup
 * buttons open selection dialogs, and their handlers write the chosen ID into the button's Key.
 * GetFilter then reads that Key on the next filter.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_ExtendWorkList : ListStandard
    {
        public SC_ExtendWorkList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column captions are applied once the form loads, which is after the first LoadData in
        /// Init has had a chance to create the grid columns.
        /// </summary>
        private void SC_ExtendWorkList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // These properties are set before base.Init() so they are in place when it runs;
            // LoadData follows so the grid is filled straight away.
            this.TabText = this.Text;
            base.InObjectIDName = "InExtendWorkID";
            base.ObjectIDName = "ExtendWorkID";
            base.MainObjectName = "SC_ExtendWork";
            base.TableOrViewName = "Base_FactoryCompany";
            base.TextColumnName = "FactoryCompanyName";
            base.TagColumName = "InFactoryCompanyID";
            base.ParentColumnName = "InFactoryCompanyID";
            base.RootCaption = "委外企业";
            base.FunctionID = "SC_ExtendWorkList";
            base.Init();
            this.LoadData();
        }
        private void SetColumnCaption()
        {
            // Skips all captioning when the grid has no columns yet. Otherwise every named column
            // must exist in the loaded table, because the collection indexer returns null for an
            // unknown name and the next member access would throw.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品";
                this.xfDataGridView.Columns["ProcessQuantity"].HeaderText = "加工数量";
                this.xfDataGridView.Columns["FinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["ExtendWorkID"].HeaderText = "单号";
                this.xfDataGridView.Columns["ProcessTime"].HeaderText = "开工日期";
                this.xfDataGridView.Columns["FinishTime"].HeaderText = "完工日期";
                this.xfDataGridView.Columns["IsFinish"].Visible = false;
                this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";

                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["FactoryCompanyName"].HeaderText = "委外企业";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["ExtendWorkDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单";
                this.xfDataGridView.Columns["OperationUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // With SysParameter.FormatNumber at 2, the format is "N2", so 1234.5 shows as
                // 1,234.50.
                this.xfDataGridView.Columns["ProcessQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfDataGridView.Columns["FinishQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridView.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridView.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridView.Columns["Model"].HeaderText = "型号";
                this.xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridView.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridView.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridView.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridView.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridView.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
                // Runs after the shared style helpers so that this header colour is not
                // overwritten by them.
                this.xfDataGridView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Black;
                // These ID and flag columns stay in the data for lookups but are hidden from the
                // user.
                this.xfDataGridView.Columns["InExtendWorkID"].Visible = false;
                this.xfDataGridView.Columns["InWareHouseID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["InUnitID"].Visible = false;
                this.xfDataGridView.Columns["CostMethod"].Visible = false;
                this.xfDataGridView.Columns["InFactoryCompanyID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InMPSID"].Visible = false;
                this.xfDataGridView.Columns["IsStorageFIFO"].Visible = false;
                this.xfDataGridView.Columns["OperationUser"].Visible = false;
            }
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Reloads after base setup so the list reflects the form's current state.
            LoadData();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clears rows first so a reload starts from an empty table instead of adding to
            // earlier results; Tables[0] is dtList, the first table added in the designer.
            dsList.Tables[0].Clear();
            SC_ExtendWorkControl.LoadData(base.FilterCondition, dsList, InCossCompanyID);
            base.ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit view is assigned before the base call so that New acts on the
            // outsourced-bill editor.
            this.MainEdit = SC_ExtendWorkView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = SC_ExtendWorkView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base handler runs first, then the same list of bills is passed to the control
            // layer for deletion.
            SC_ExtendWorkControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 筛选数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The search-panel criteria come first, and the caller's filter follows them. LoadData
            // runs afterwards because it reads the combined condition back from the base.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds a WHERE fragment in which every added clause ends with " and ", so the caller's
        /// text can be appended directly. It returns "" when no criterion is set. Example: with a
        /// state whose value converts to 1 and a company Key of 5, the result is "
        /// SC_ExtendWork.RatifyState = 1  and  SC_ExtendWork.InFactoryCompanyID=5  and ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // Index 0 of the state combo means no state filter; any later entry filters on its
            // SelectedValue.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" SC_ExtendWork.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxExtendWorkID.Text != null && !this.xfTxtBoxExtendWorkID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so that the typed text stays inside the SQL string
                // literal; the match is a substring match on the bill number.
                filter += string.Format(" SC_ExtendWork.ExtendWorkID like '%{0}%' ", this.xfTxtBoxExtendWorkID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0 means no company has been picked, so no clause is added.
            if (this.xfTxtBtnInFactoryCompanyID.Key != 0)
            {
                filter += string.Format(" SC_ExtendWork.InFactoryCompanyID={0} ", this.xfTxtBtnInFactoryCompanyID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnInMPSID.Key != 0)
            {
                filter += string.Format(" SC_ExtendWork.InMPSID={0}", this.xfTxtBtnInMPSID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both dates are written as yyyyMMdd with the invariant culture, so the text does
                // not depend on the user's regional settings. BETWEEN includes both end days. The
                // range applies only while the checkbox is ticked.
                filter += string.Format(" dbo.FormatDate(SC_ExtendWork.ExtendWorkDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }
        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            SC_MPSCopyDialog _SC_MPSCopyDialog = new SC_MPSCopyDialog();
            // Only one plan can be picked. The handler is attached before ShowDialog, so the
            // selection arrives while the modal dialog is still open.
            _SC_MPSCopyDialog.IsCanMultiSelect = false;
            _SC_MPSCopyDialog.IsSelectAll = true;
            _SC_MPSCopyDialog.Init();
            _SC_MPSCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            _SC_MPSCopyDialog.ShowDialog();
        }

        void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first returned row is used. A null or empty selection leaves the
                // previous Key, and so the previous filter, unchanged.
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
            }
        }

        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_FactoryCompanyNameCopyDialog _Base_FactoryCompanyCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog();
            _Base_FactoryCompanyCopyDialog.IsCanMultiSelect = false;
            _Base_FactoryCompanyCopyDialog.Init();
            // Subscribed before the modal ShowDialog so the chosen company reaches the handler
            // while the dialog runs.
            _Base_FactoryCompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
            _Base_FactoryCompanyCopyDialog.ShowDialog();
        }

        void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Takes InFactoryCompanyID from the first selected row as the Key that GetFilter
                // reads; an empty selection keeps the old value.
                xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            }
        }
    }
}
