/*
 * Lists repair result documents in a grid, with a search panel above it, and hands New and Open to
 * the single Service_RepairResultView instance. Init sets the object and function names, calls
 * base.Init and then LoadData, which clears dsList and refills it through
 * Service_RepairResultControl for InCossCompanyID. A search builds a condition from the panel
 * controls with GetFilter, puts it in front of the incoming filter and reloads. The application
 * number box opens Service_RepairApplyCopyDialog limited to RatifyState 3, and the chosen row's
 * InRepairApplyID becomes that box's Key, which GetFilter uses later.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.Service.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.Service.View.CopyDialog;

namespace MELVIMEX.Service.View.View
{
    /// <summary>
    /// 维修结果单管理
    /// </summary>
    public partial class Service_RepairResultList : ListStandard
    {
        /// <summary>
        /// LoadData fills this; its single table, dtList, is also the DataMember of bsList.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblRepairResultID;
        private XFTextBox xfTxtBoxRepairResultID;
        private XFLable xfLblInRepairApplyID;
        private XFLable xfLblBarCodeValue;
        private XFTextBox xfTxtBoxBarCodeValue;
        private XFLable xfLblRepairUser;
        private XFTextButton xfTxtBtnInRepairApplyID;
        private UCRatifyState ucRatifyState1;
        private XFTextButtonUser xfTxtBtnSignUser;
        public Service_RepairResultList()
        {
            InitializeComponent();
        }

        private void Service_RepairResultList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #region 设置列头标题
        /// <summary>
        ///设置列头标题
        /// </summary>
        private void SetColumnCaption()
        {
            // This is skipped while the table has no columns; once it has columns, each name below
            // must exist in the grid or the header assignment fails on a null column.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                //设置列标题
                xfDataGridView.Columns["RepairResultID"].HeaderText = "单号";
                xfDataGridView.Columns["RepairApplyID"].HeaderText = "申请单号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["BarCodeValue"].HeaderText = "条码号";
                xfDataGridView.Columns["FinishTime"].HeaderText = "开单时间";
                xfDataGridView.Columns["RepairUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["ResultInfo"].HeaderText = "维修结果";
                xfDataGridView.Columns["Solution"].HeaderText = "解决方案";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                //隐藏列
                xfDataGridView.Columns["InRepairResultID"].Visible = false;
                xfDataGridView.Columns["InRepairApplyID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["RepairUser"].Visible = false;
            }
        }
        #endregion

        #region 初始化网格
        /// <summary>
        /// 初始化网格
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Loads again after base.InitForm, so the grid is refreshed with the current
            // FilterCondition.
            LoadData();
        }
        #endregion
        #region 基本信息初始化
        /// <summary>
        /// 基本信息初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            // All the names are assigned before base.Init is called, so they are already in place
            // when it runs.
            InObjectIDName = "InRepairResultID";
            ObjectIDName = "RepairResultID";
            MainObjectName = "Service_RepairResult";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "Service_RepairResultList";
            base.Init();
            LoadData();

            // Panel1 of the outer split container, 150 pixels wide in the designer, is collapsed
            // so Panel2 takes the full width.
            xfSplitContainer1.Panel1Collapsed = true;

        }
        #endregion
        #region 加载网格数据
        /// <summary>
        /// 加载网格数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing before the fetch stops each reload from adding to the previous rows. Unlike
            // the copy dialog, this passes InCossCompanyID rather than UserInfo.InCompanyID.
            dsList.Tables[0].Clear();
            //从数据库中获取数据
            Service_RepairResultControl.LoadData(FilterCondition,dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }
        #endregion
        #region 新建
        /// <summary>
        /// 新建
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is pointed at the shared result edit view before base.New runs, the same as
            // Open does below.
            MainEdit = Service_RepairResultView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        #endregion

        #region 打开
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Service_RepairResultView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        #endregion
        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, and then the same list of bills is passed to
            // Service_RepairResultControl.DeleteBill.
            base.DeleteBill(deleteBills);
            Service_RepairResultControl.DeleteBill(deleteBills);
        }
        #endregion
        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void FilterData(string filter)
        {
            // The panel condition goes in front of filter. GetFilter ends each clause with " and
            // ", which joins it to the text appended after it.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// 组合查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string Filter = "";
            // Index 0 of the state combo adds no clause; any later index filters on its
            // SelectedValue as an integer, so a value of 3 gives "
            // Service_RepairResult.RatifyState = 3  and ".
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                Filter += string.Format(" Service_RepairResult.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (Filter.Length > 1) Filter += " and ";
            }
            if (xfTxtBoxRepairResultID.Text != null && !xfTxtBoxRepairResultID.Text.ToString().Equals(""))
            {
                // Single quotes in the typed number are doubled so they stay inside the like
                // literal: A'1 becomes '%A''1%'.
                Filter += string.Format(" Service_RepairResult.RepairResultID like '%{0}%' ", xfTxtBoxRepairResultID.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter += " and ";
            }
            if (xfTxtBoxBarCodeValue.Text != null && !xfTxtBoxBarCodeValue.Text.ToString().Equals(""))
            {
                Filter += string.Format(" Service_RepairResult.BarCodeValue like '%{0}%' ", xfTxtBoxBarCodeValue.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter += " and ";
            }
            // For the two picker boxes, the text only decides whether a clause is added; the value
            // compared is the Key, so Key 15 gives InRepairApplyID = '15'.
            if (xfTxtBtnInRepairApplyID.Text != null && !xfTxtBtnInRepairApplyID.Text.ToString().Equals(""))
            {
                Filter += string.Format(" Service_RepairResult.InRepairApplyID = '{0}' ", xfTxtBtnInRepairApplyID.Key);
                if (Filter.Length > 1) Filter += " and ";
            }
            if (xfTxtBtnSignUser.Text != null && !xfTxtBtnSignUser.Text.ToString().Equals(""))
            {
                Filter += string.Format(" Service_RepairResult.RepairUser = '{0}' ", xfTxtBtnSignUser.Key);
                if (Filter.Length > 1) Filter += " and ";
            }


            return Filter;
        }
        #endregion

        private void xfTxtBtnInRepairApplyID_ButtonClick(object sender, EventArgs e)
        {
            Service_RepairApplyCopyDialog Service_RepairApplyCopyDialog = new Service_RepairApplyCopyDialog();
            Service_RepairApplyCopyDialog.FilterCondition = "  Service_RepairApply.RatifyState=3";
            Service_RepairApplyCopyDialog.Init();
            // The handler is attached before ShowDialog because ShowDialog blocks until the dialog
            // closes.
            Service_RepairApplyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Service_RepairApplyCopyDialog_SelectedDataComplete);
            Service_RepairApplyCopyDialog.ShowDialog();
        }

        private void _Service_RepairApplyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves Key unchanged; otherwise only the first row's
            // InRepairApplyID is used.
            if(rowCopy==null||rowCopy.Length<=0)
                return;
            xfTxtBtnInRepairApplyID.Key = QConvert.ToInt32(rowCopy[0]["InRepairApplyID"]);
        }
    }
}
