/*
 * Shows a picker dialog that lists repair applications so the caller can choose rows. Init sets
 * the object, main table and function names, lets a non-empty Condition replace the filter, and
 * then loads the data. LoadData clears the single table of dsList, refills it through
 * Service_RepairApplyControl for the user's company and hands that table to the grid as
 * ListDataSource. FilterData reloads through the same path. The Load event renames and hides grid
 * columns once the loaded data has columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.Service.View.Control;

namespace MELVIMEX.Service.View.CopyDialog
{
    /// <summary>
    /// 复制 申请维修单
    /// </summary>
    public partial class Service_RepairApplyCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// InitializeComponent builds this with one table, dtList, so Tables[0] below is that
        /// table.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        public Service_RepairApplyCopyDialog()
        {
            InitializeComponent();
        }

        private void Service_RepairApplyCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            InObjectIDName = "InRepairApplyID";
            MainObjectName = "Service_RepairApply";
            FunctionID = "Service_RepairApplyView";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";

            // Only a non-empty Condition replaces FilterCondition; with null or "" this method
            // leaves it as it stands, for example the RatifyState=3 filter the result list assigns
            // before calling Init.
            if (Condition != "" && Condition != null)
            {
                FilterCondition = Condition;
            }

            // Init loads the data itself, so a caller only has to call Init before ShowDialog.
            LoadData();
        }
        #endregion

        /// <summary>
        /// 获取网格数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first stops repeated loads, such as each FilterData call, from adding rows
            // on top of the previous result.
            dsList.Tables[0].Clear();
            //从数据库中获取数据
            Service_RepairApplyControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            ListDataSource = dsList.Tables[0];

        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            // base.FilterData gets the filter unchanged, and the reload then fetches with
            // FilterCondition as it stands after that call.
            LoadData();
        }
        #region 设置列头标题
        /// <summary>
        ///设置列头标题
        /// </summary>
        private void SetColumnCaption()
        {
            // While the table has no columns, for example when nothing has been loaded yet, the
            // whole block is skipped. Once it has columns, every name below must be a grid column,
            // because the name indexer returns null for a missing one and setting a property on it
            // would throw.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["RepairApplyID"].HeaderText = "维修单号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["BarCodeValue"].HeaderText = "产品条码";
                xfDataGridView.Columns["ClientName"].HeaderText = "销售客户";
                xfDataGridView.Columns["GoodsName"].HeaderText = "产品名称";
                xfDataGridView.Columns["SalesTime"].HeaderText = "购买日期";
                xfDataGridView.Columns["SendTime"].HeaderText = "送修日期";
                xfDataGridView.Columns["IsUrgency"].HeaderText = "紧急";
                xfDataGridView.Columns["SignUserName"].HeaderText = "签收人员";
                xfDataGridView.Columns["SignTime"].HeaderText = "签收日期";
                xfDataGridView.Columns["FactoryPassDays"].HeaderText = "厂商保修期(天)";
                xfDataGridView.Columns["SalePassDays"].HeaderText = "销售保修期(天)";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["RepairUserName"].HeaderText = "维修人";
                xfDataGridView.Columns["RepairReason"].Visible = false;
                xfDataGridView.Columns["LastRepairTime"].HeaderText = "最迟维修时间";
                xfDataGridView.Columns["IsOver"].HeaderText = "过保";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["IsFinish"].HeaderText = "处理状态";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "维修类型";
                xfDataGridView.Columns["ServiceDate"].HeaderText = "开单日期";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                //隐藏列
                xfDataGridView.Columns["InRepairApplyID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InClientID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["SignUser"].Visible = false;
                xfDataGridView.Columns["RepairUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
            }
        }
        #endregion

    }
}
