/*
 * Lists warehouses with a company selector in a dialog derived from CopyMulitDataBase. Init
 * configures the base class's table, key and tree column names, fills the company combo according
 * to the user's rights, then calls LoadData. LoadData merges AddFilter into FilterCondition and
 * fetches rows for the company given by InCrossComapnyID into dsList, which becomes the list
 * source. FilterData puts conditions from the search boxes in front of the caller's filter, hands
 * them to the base class and reloads. The Load event sets grid captions and number formats.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using System.Data;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_WareHouseCopyDialog : CopyMulitDataBase
    {
        private int inGoodsID;
        /// <summary>
        /// Merged into FilterCondition on every LoadData and copied to TreeFilter in Init, so it
        /// must be assigned before Init to reach the tree.
        /// </summary>
        public string AddFilter = "";
        private int inCrossComapnyID;
        public int InGoodsID { get { return this.inGoodsID; } set { this.inGoodsID = value; } }
        public int InCrossComapnyID
        {
            get
            {
                // Falls back to the logged-in user's company when the stored value is 0 or the
                // combo's selection converts to 0; otherwise the combo value wins and is stored.
                // Example: stored 3 with combo 7 gives 7 and stores 7.
                if (inCrossComapnyID == 0 || QConvert.ToInt32(xfCmbCompanyID.SelectedValue) == 0)
                {
                    inCrossComapnyID = UserInfo.InCompanyID;
                }
                else
                {
                    inCrossComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                }
                return inCrossComapnyID;
            }
            set
            {
                // Also moves the combo selection, which the getter reads back.
                inCrossComapnyID = value;
                xfCmbCompanyID.SelectedValue = inCrossComapnyID;
            }
        }

        public Base_WareHouseCopyDialog()
        {
            InitializeComponent();
        }

        DataTable dtBase_GoodsWareHouse = new DataTable();

        private void Base_WareHouseCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        private void SetColumnCaption()
        {
            // Each column named below must exist once this runs, since the indexer yields null for
            // a missing name.
            if (xfDataGridView.Columns.Count > 1)
            {
                // The shorter layout applies only when dtBase_GoodsWareHouse holds rows; otherwise
                // the full warehouse layout is used.
                if (dtBase_GoodsWareHouse != null && dtBase_GoodsWareHouse.Rows.Count > 0)
                {
                    xfDataGridView.Columns["InWareHouseID"].Visible = false;
                    xfDataGridView.Columns["WareHouseID"].HeaderText = "仓库编号";
                    xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库名称";
                    xfDataGridView.Columns["MaxQuantity"].HeaderText = "最大存储量";
                    xfDataGridView.Columns["StockAmount"].HeaderText = "仓库库存量";
                    xfDataGridView.Columns["AvailableQuantity"].HeaderText = "剩余存储量";

                    // The decimal count comes from SysParameter.FormatNumber: with 2 the format is
                    // "N2", and 1234.5 shows as 1,234.50 in the current culture.
                    xfDataGridView.Columns["MaxQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                    xfDataGridView.Columns["StockAmount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                    xfDataGridView.Columns["AvailableQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

                }
                else
                {

                    xfDataGridView.Columns["WareHouseID"].HeaderText = "仓库编号";
                    xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库名称";
                    xfDataGridView.Columns["ParentWareHouseName"].HeaderText = "上级仓库";
                    xfDataGridView.Columns["Place"].HeaderText = "仓库位置";
                    xfDataGridView.Columns["MaxQuantity"].HeaderText = "最大存储量";
                    xfDataGridView.Columns["CompanyName"].HeaderText = "所属公司";
                    xfDataGridView.Columns["ChargerName"].HeaderText = "负责人";
                    xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                    xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                    xfDataGridView.Columns["MaxQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

                    xfDataGridView.Columns["Remark"].HeaderText = "备注";
                    xfDataGridView.Columns["IsDefault"].HeaderText = "默认仓库";

                    xfDataGridView.Columns["ISCanSeeOtherCom"].HeaderText = "跨公司可见";
                    xfDataGridView.Columns["SaveRejects"].HeaderText = "存放次品";

                    // Custom fields are added and column styles applied before the ID columns are
                    // hidden, so those hide settings are the last ones made here.
                    SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView); //动态加载自定义字段信息

                    xfDataGridView.SetDGColumnsStyle(); //设置列表数据的显示类型，不允许修改DataGridView数据源

                    xfDataGridView.Columns["ParentWareHouseID"].Visible = false;//列不显示
                    xfDataGridView.Columns["InWareHouseID"].Visible = false;//列不显示
                    xfDataGridView.Columns["Charger"].Visible = false;//列不显示
                    xfDataGridView.Columns["DoBillUser"].Visible = false;//列不显示
                    xfDataGridView.Columns["InCompanyID"].Visible = false;//列不显示

                }
            }
        }

        public override void Init()
        {
            base.Init();
            // base.Init runs first, so these assignments are what the base class sees afterwards.
            InObjectIDName = "InWareHouseID";
            MainObjectName = "Base_WareHouse";
            FunctionID = "Base_WareHouseView";
            TableOrViewName = "Base_WareHouse";
            TextColumnName = "WareHouseName";
            TagColumName = "InWareHouseID";
            ParentColumnName = "ParentWareHouseID";
            RootCaption = "仓库";
            FilterCondition = " ";
            TreeFilter = AddFilter;

            DataTable dt = new DataTable();
            // Administrators may pick any company; other users get only the companies their rights
            // grant for the warehouse list.
            if (UserInfo.IsAdminRight)
            {
                Base_CompanyManager dsManager = new Base_CompanyManager();
                dt = dsManager.dtAllCompany();
            }
            else
            {
                Sys_RightGroupManager sysManager = new Sys_RightGroupManager();
                dt = sysManager.GetSys_RightGroupDtlCrossCompany("Base_WareHouseList");
                // If the rights table lacks the user's own company, it is inserted at the top by
                // writing the ID and name into the first two columns, so those columns must be
                // InCompanyID and CompanyName in that order.
                DataRow[] drlist = dt.Select("InCompanyID=" + UserInfo.InCompanyID);
                if (drlist == null || drlist.Length <= 0)
                {
                    DataRow m_User = dt.NewRow();
                    m_User[0] = UserInfo.InCompanyID;
                    m_User[1] = UserInfo.CompanyName;

                    dt.Rows.InsertAt(m_User, 0);
                }
            }
            xfCmbCompanyID.DisplayMember = "CompanyName";
            xfCmbCompanyID.ValueMember = "InCompanyID";
            xfCmbCompanyID.DataSource = dt;
            // Selecting the user's company here makes the first load read that company from
            // InCrossComapnyID.
            xfCmbCompanyID.SelectedValue = UserInfo.InCompanyID;
            LoadData();

        }

        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();  //解决列表中经常出现重复数据累计情况

            // AddFilter is joined to a non-blank FilterCondition with " and ", or replaces a blank
            // one; for example, "A" plus "B" gives "A and B".
            if (AddFilter != "" && AddFilter.Length > 0)
            {
                if (FilterCondition.Trim() != "" && FilterCondition.Trim().Length > 0) FilterCondition = FilterCondition + " and " + AddFilter;
                else FilterCondition = AddFilter;
            }
            // The same table that receives the rows is then handed to the base class as the list
            // source.
            Control.Base_WareHouseControl.LoadData(FilterCondition, dsList, InCrossComapnyID);
            ListDataSource = dsList.Tables[0];
            
        }

        /// <summary>
        /// 设置当前选择的行
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
       
        /// <summary>
        /// 重写FilterData过滤数据方法
        /// </summary>
        /// <param name="filter">过滤条件SQL语句内容</param>
        public override void FilterData(string filter)
        {
            base.FilterData((GetFilter() + filter));
            LoadData();
        }
        /// <summary>
        /// Each non-empty criterion adds a clause followed by " and ", so the result ends ready for
        /// the caller's filter text. Single quotes in typed text are doubled, so a'b becomes a''b
        /// inside the LIKE pattern. A charger Key of 0 adds no clause.
        /// </summary>
        private string GetFilter()
        {
            string value="";
            if ((xfTxtBoxWareHouseID.Text) != null && !xfTxtBoxWareHouseID.Text.ToString().Equals(""))
            {
                value += string.Format(" Base_WareHouse.WareHouseID like '%{0}%' ", xfTxtBoxWareHouseID.Text.ToString().Replace("'", "''"));
                if (value.Length > 1) value += " and ";
            }
            if ((xfTxtBoxWareHouseName.Text) != null && !xfTxtBoxWareHouseName.Text.ToString().Equals(""))
            {
                value += string.Format(" Base_WareHouse.WareHouseName like '%{0}%' ", xfTxtBoxWareHouseName.Text.ToString().Replace("'", "''"));
                if (value.Length > 1) value += " and ";
            }
            if (xfTxtBtnCharger.Key != 0)
            {
                value += string.Format(" v_Base_User.InUserID = '{0}' ", xfTxtBtnCharger.Key);
                if (value.Length > 1) value += " and ";
            }
            return value;
        }
    }
}
