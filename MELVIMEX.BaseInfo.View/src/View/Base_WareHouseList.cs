/*
 * Shows warehouse records in a grid next to a company tree, with search boxes for warehouse ID,
 * name and charger. Init gives the ListStandard base the key names and tree source, then loads the
 * data. LoadData empties the first table of dsList and fills it through Base_WareHouseControl,
 * using the base filter and cross-company ID, then binds it as the list source. FilterData puts
 * the search-box conditions in front of the incoming filter and reloads. New and Open set
 * Base_WareHouseView as the edit view before handing off to the base.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_WareHouseList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public Base_WareHouseList()
        {
            InitializeComponent();
        }

        private void Base_WareHouseList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InWareHouseID";
            this.ObjectIDName = "WareHouseID";

            this.MainObjectName = "Base_WareHouse";
            // The tree is built from the company table, not from warehouses; the next three
            // properties name its text, tag and parent columns.
            this.TableOrViewName = "Base_Company";
            this.TextColumnName = "CompanyName";
            this.TagColumName = "InCompanyID";
            this.ParentColumnName = "ParentCompanyID";
            this.RootCaption = "公司";
            this.FunctionID = "Base_WareHouseList";

            // All the names above are set before base.Init is called, and LoadData runs only after
            // it.
            base.Init();
            LoadData();
        }

        #region 加载数据
        /// <summary>
        /// 设置Grid列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // With no columns yet, every step below is skipped. Each named column must exist in
            // the loaded data, or the indexer returns null and the assignment throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["WareHouseID"].HeaderText = "仓库编号";
                this.xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库名称";
                this.xfDataGridView.Columns["ParentWareHouseName"].HeaderText = "上级仓库";
                this.xfDataGridView.Columns["Place"].HeaderText = "仓库位置";
                this.xfDataGridView.Columns["MaxQuantity"].HeaderText = "最大存储量";
                this.xfDataGridView.Columns["ChargerName"].HeaderText = "负责人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "所属公司";
                this.xfDataGridView.Columns["IsDefault"].HeaderText = "默认仓库";
                this.xfDataGridView.Columns["ISCanSeeOtherCom"].HeaderText = "跨公司可见";
                this.xfDataGridView.Columns["SaveRejects"].HeaderText = "存放次品";

                // The decimal count comes from SysParameter; if FormatNumber were 2, the format
                // "N2" would show 1234.5 as 1,234.50.
                this.xfDataGridView.Columns["MaxQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;//格式化列显示

                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; //自动调整列宽，充满空间
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Key and ID columns stay bound for lookups but are hidden from the user.
                this.xfDataGridView.Columns["InWareHouseID"].Visible = false;
                this.xfDataGridView.Columns["Charger"].Visible = false;
                this.xfDataGridView.Columns["ParentWareHouseID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so that a reload replaces the earlier rows instead of
            // adding to them.
            dsList.Tables[0].Clear();
            //加载数据
            Base_WareHouseControl.LoadData(base.FilterCondition, dsList,base.InCossCompanyID);
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set again on every call, so New always opens the warehouse edit view.
            base.MainEdit = Base_WareHouseView.Instance as MELVIMEX.UI.Win.Common.IViewEdit ;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Base_WareHouseView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;   
            base.Open(inObjectIDValue);
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 删除单据
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            //删除单据
            Base_WareHouseControl.DeleteBill(deleteBills);
        }

        #endregion

        #region 过滤条件

        public override void FilterData(string filter)
        {
            // Each condition from GetFilter ends with " and ", so the incoming filter is joined
            // onto the end. An ID of A1 gives " Base_WareHouse.WareHouseID like '%A1%'  and " +
            // filter.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";

            if (xfTxtBoxWareHouseID.Text != null && !xfTxtBoxWareHouseID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled, so O'Neil becomes O''Neil inside the SQL literal.
                filter += string.Format(" Base_WareHouse.WareHouseID like '%{0}%' ", xfTxtBoxWareHouseID.Text.ToString().Replace("'", "''"));
                // After a condition is appended, the length is always above 1, so every condition
                // is followed by " and ".
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxWareHouseName.Text != null && !xfTxtBoxWareHouseName.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_WareHouse.WareHouseName like '%{0}%' ", xfTxtBoxWareHouseName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // A Key of 0 means no charger was picked; any other value is matched against
            // v_Base_User.InUserID.
            if (xfTxtBtnCharger.Key != 0)
            {
                filter += string.Format(" v_Base_User.InUserID = '{0}' ", xfTxtBtnCharger.Key);
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }

        #endregion
    }
}
