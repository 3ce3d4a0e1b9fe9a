/*
 * Sets up a multi-select copy dialog for workshop records on top of the shared base dialog. Init
 * sets the names the base class works with (a department table with its text, key and parent
 * columns, and a root caption) and then calls LoadData. LoadData refills the designer-built
 * dataset through SC_WorkShopControl using the base FilterCondition and hands its first table to
 * the list. When the form loads, the grid headers get Chinese captions and the ID columns are
 * hidden.
 */
using System;
using System.Data;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.CopyDialog
{
    public partial class SC_WorkShopCopyDialog : CopyMulitDataBase
    {
        #region 构造、重载方法
        public SC_WorkShopCopyDialog()
        {
            InitializeComponent();
        } 
        #endregion

        #region 事件

        private void SC_WorkShopCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();

            // These names are set before the LoadData call below, so that load runs with this
            // configuration.
            InObjectIDName = "InWorkShopID";
            MainObjectName = "SC_WorkShop";
            TableOrViewName = "Base_Dept";
            TextColumnName = "DeptName";
            FunctionID = "SC_WorkShopView";
            TagColumName = "InDeptID";
            ParentColumnName = "ParentDeptID";
            RootCaption = "部门";

            LoadData();
        }

        /// <summary>
        /// 加载需要显示的数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first keeps rows from an earlier load out of the refreshed list.
            dsList.Tables[0].Clear();
            SC_WorkShopControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 从选择窗体返回被选中的记录
        /// </summary>
        /// <param name="inObjectIDValue">表主键ID值</param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Nothing is captioned while the grid has no columns, such as before any data is
            // bound.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["WorkShopID"].HeaderText = "车间编号";
                xfDataGridView.Columns["WorkShopName"].HeaderText = "车间名称";
                xfDataGridView.Columns["ChargerName"].HeaderText = "负责人";
                xfDataGridView.Columns["TelPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["DeptName"].HeaderText = "所属部门";
                xfDataGridView.Columns["CompanyName"].HeaderText = "公司";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();

                // Hiding comes after the two style calls, so these ID columns end up hidden
                // whatever those calls set.
                xfDataGridView.Columns["InWorkShopID"].Visible = false;
                xfDataGridView.Columns["Charger"].Visible = false;
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        #endregion
    }
}
