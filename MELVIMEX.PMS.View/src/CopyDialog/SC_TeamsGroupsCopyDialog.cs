/*
 * Lists team-group records in a main grid with a detail grid and keeps the tree pane collapsed.
 * Init runs base initialisation first, then sets the InTeamsGroupsID key, the main and detail
 * object names and blank tree settings, and then loads the list. LoadData refills dsList through
 * SC_TeamsGroupsControl using the current FilterCondition and binds the table to the base list.
 * Only after that does it call the base load. Captions for both grids are set when the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.Control;
namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 功能：班组资料复制窗体
    /// </summary>
    public partial class SC_TeamsGroupsCopyDialog : CopyMulitMainORSubDataBase
    {
        /// <summary>
        /// 生成班组资料对象的dataset
        /// </summary>
        public DataSet dsList;

        private void SC_TeamsGroupsCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #region 方法
        public SC_TeamsGroupsCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化设置
        /// </summary>
        public override void Init()
        {
            //基类初始化
            base.Init();
            //设置树的相应值
            InObjectIDName = "InTeamsGroupsID";
            // Unlike the plan dialog, these names are set after base.Init. The tree settings are
            // left blank because the tree pane is collapsed below.
            MainObjectName = "SC_TeamsGroups";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "SC_TeamsGroupsView";
            SubObjectName = "v_SC_TeamsGroupsDtl";
            //关闭树
            xfSplitContainer1.Panel1Collapsed = true;
            //加载数据
            LoadData();
        }
        /// <summary>
        /// 加载全部班组数据
        /// </summary>
        public override void LoadData()
        {
            //清空dataset 并加载数据
            this.dsList.Tables["dtList"].Clear();
            //加载数据
            SC_TeamsGroupsControl.LoadData(FilterCondition, dsList);
            //绑定父类数据源
            this.ListDataSource = dsList.Tables["dtList"];
            //调用父类加载方法
            base.LoadData();
        }
        /// <summary>
        /// Passes the selection straight to the base dialog.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // The main grid needs more than one column before captions are set, while the detail
            // grid below needs only one.
            if (xfDataGridView.Columns.Count > 1)
            {
                xfDataGridView.Columns["TeamsGroupsID"].HeaderText = "班组编号";
                xfDataGridView.Columns["TeamsGroupName"].HeaderText = "班组名称";
                xfDataGridView.Columns["ChargerName"].HeaderText = "负责人";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                //加载公司
                xfDataGridView.Columns["CompanyName"].HeaderText = "公司";
                //设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InTeamsGroupsID"].Visible = false;
                xfDataGridView.Columns["Charger"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                // The detail grid's captions and hidden keys are handled separately from the main
                // grid, so either grid can be set up without the other.
                xfDataGridViewDtl.Columns["WorkPostName"].HeaderText = "工序岗位";
                xfDataGridViewDtl.Columns["WorkPostName"].Width = 250;
                xfDataGridViewDtl.Columns["UserName"].HeaderText = "员工";
                //加载自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                //设置列格式
                xfDataGridViewDtl.SetDGColumnsStyle();
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InTeamsGroupsID"].Visible = false;
                xfDataGridViewDtl.Columns["InWorkPostID"].Visible = false;
                xfDataGridViewDtl.Columns["InUserID"].Visible = false;
            }
        }
        #endregion
    }
}
