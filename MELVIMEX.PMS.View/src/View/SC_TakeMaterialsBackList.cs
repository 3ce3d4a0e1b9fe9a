/*
 * Lists production material-return bills in a filterable grid on top of the ListStandard base.
 * Init sets the base class's identity and bill-type tree properties, calls base.Init, then loads
 * rows. LoadData always adds a bill-type restriction to FilterCondition and fills dsList through
 * SC_TakeMaterialsControl. FilterData builds extra conditions from the search controls with
 * GetFilter, then reloads. The dispatch-order and team lookup buttons open selection dialogs whose
 * callbacks write the chosen ID into the lookup's Key.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.CopyDialog;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 退料单管理
    /// </summary>
    public partial class SC_TakeMaterialsBackList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public SC_TakeMaterialsBackList()
        {
            InitializeComponent();
        }

        private void SC_TakeMaterialsList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #region Override

        /// <summary>
        /// 初始化界面参数
        /// </summary>
        public override void Init()
        {
            // The tab caption follows the form's Text; the properties below must be set before
            // base.Init, which runs after them.
            TabText = Text;

            this.InObjectIDName = "InTakeMaterialsID";
            this.ObjectIDName = "TakeMaterialsID";
            this.MainObjectName = "SC_TakeMaterials";
            this.TableOrViewName = "";     //供查询使用的主表或视图

            // These name the columns that build the bill-type tree: display text, the foreign key
            // stored as the node tag, and the parent link.
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID"; //外码
            this.ParentColumnName = "ParentBillTypeID";//单据类型父级
            this.RootCaption = "单据类型";         //根节点一定要写

            this.FunctionID = "SC_TakeMaterialsBackList";
            base.Init();
            // Loads the rows once initialisation is done, then collapses the tree panel again.
            LoadData();
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid has no columns until a data source is bound, so captions are skipped on an
            // empty grid. Any of the named columns missing from the loaded table would make the
            // indexer return null.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["TakeMaterialsID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";
                xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
                xfDataGridView.Columns["GoodsName"].HeaderText = "加工货品";
                xfDataGridView.Columns["TeamsGroupName"].HeaderText = "班组";
                xfDataGridView.Columns["TeamsTimesName"].HeaderText = "班次";
                xfDataGridView.Columns["WorkShopName"].HeaderText = "车间";
                xfDataGridView.Columns["ProductLineName"].HeaderText = "生产线";
                xfDataGridView.Columns["TakeUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["TakeMaterialsDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // These two calls run after the captions above are set; the key columns are hidden
                // only after them.
                xfDataGridView.SetCustomDefColumn();//设置自定义说明为DataGridView标题
                xfDataGridView.SetDGColumnsStyle();//设置为最小值
                xfDataGridView.Columns["InTakeMaterialsID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InManArrangerID"].Visible = false;
                xfDataGridView.Columns["InTeamsGroupsID"].Visible = false;
                xfDataGridView.Columns["InTeamsTimesID"].Visible = false;
                xfDataGridView.Columns["InWorkShopID"].Visible = false;
                xfDataGridView.Columns["InProductLineID"].Visible = false;
                xfDataGridView.Columns["TakeUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 返回此窗体后，重新加载其数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clears the list table first so reloading does not add to rows already shown.
            dsList.Tables[0].Clear();
            // Every load is limited to bill type 22. An empty FilterCondition becomes just that
            // condition; otherwise it is joined with "and".
            if (FilterCondition.Equals(""))
                FilterCondition = "  SC_TakeMaterials.inBillTypeID  =22";//退料
            else
                FilterCondition += " and SC_TakeMaterials.inBillTypeID  = 22";
            SC_TakeMaterialsControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // Binds the refreshed table as the grid's source.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue">单据的编号</param>
        public override void New(int inObjectIDValue)
        {
            // Sets the editor to the return-bill view before the base call, so base.New works on
            // that form. Open does the same.
            MainEdit = SC_TakeMaterialsBackView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue">单据的编号</param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = SC_TakeMaterialsBackView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the control deletes the listed bills.
            base.DeleteBill(deleteBills);
            SC_TakeMaterialsControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The search-control conditions go in front of the incoming filter text, and the list
            // is then reloaded.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds a SQL condition fragment from the search panel; each control with a value adds
        /// one clause. Every clause is followed by " and ", so later text can be appended after it.
        /// </summary>
        private string GetFilter()
        {
            String filter = "";
            //审核状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 of the status combo adds no status clause; any later entry filters on
                // its SelectedValue.
                filter += string.Format(" SC_TakeMaterials.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";

            }
            //单号
            if (xfTxtBoxTakeMaterialsID.Text != null && !xfTxtBoxTakeMaterialsID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled before the text goes into the LIKE pattern. For
                // example, status 1 and number text A'1 give " SC_TakeMaterials.RatifyState = 1
                // and  TakeMaterialsID like '%A''1%'  and ".
                filter += string.Format(" TakeMaterialsID like '%{0}%' ", xfTxtBoxTakeMaterialsID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //派工单
            if (xfTxtBtnInManArrangerID.Key != 0)
            {
                // A Key of 0 means no dispatch order was chosen, so no clause is added. The team
                // and salesperson lookups use the same rule.
                filter += string.Format(" SC_TakeMaterials.InManArrangerID={0} ", xfTxtBtnInManArrangerID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            //班组
            if (xfTxtBtnInTeamsGroupsID.Key != 0)
            {
                filter += string.Format(" SC_TakeMaterials.InTeamsGroupsID={0}  ", xfTxtBtnInTeamsGroupsID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            //业务员
            if (xfTxtBtnTakeUser.Key != 0)
            {
                filter += String.Format(" SC_TakeMaterials.TakeUser={0} ", xfTxtBtnTakeUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }

        #endregion

        /// <summary>
        /// 派工单复制
        /// </summary>
        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, EventArgs e)
        {
            // Opens the dispatch-order dialog modally; the choice comes back through the
            // SelectedDataComplete handler.
            SC_ManArrangeCopyDialog frm = new SC_ManArrangeCopyDialog();
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ManArrangeCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _SC_ManArrangeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is read; a null array leaves the current Key unchanged.
            if (rowCopy != null)
            {
                // Key is bound to dtSelect.InManArrangerID with OnPropertyChanged, so setting it
                // also updates that column.
                xfTxtBtnInManArrangerID.Key = QConvert.ToInt32(rowCopy[0]["InManArrangerID"]);
            }
        }

        /// <summary>
        /// 班组打开
        /// </summary>
        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            // The team lookup uses the same dialog-and-callback flow as the dispatch-order lookup.
            SC_TeamsGroupsCopyDialog frm = new SC_TeamsGroupsCopyDialog();
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Takes InTeamsGroupsID from the first selected row; GetFilter reads it on the
                // next filter.
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }
    }
}
