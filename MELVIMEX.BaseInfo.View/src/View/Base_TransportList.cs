/*
 * Drives a transport-method list screen built on ListStandard, with two search boxes that narrow
 * the grid. Init sets the table, key and tree column names and loads the data. FilterData,
 * InitForm and Init each end by calling LoadData. LoadData clears and refills the shared dsList
 * through Base_TransportControl.LoadData and hands its first table to the base list. New and Open
 * route editing to the single Base_TransportView instance. DeleteBill runs the base delete before
 * Base_TransportControl.DeleteBill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 功能描述：运输方式列表类
    /// </summary>
    public partial class Base_TransportList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// InitializeComponent assigns these three fields again, so the designer's DataSet, holding
        /// one table named "dtList", replaces the initializer's objects.
        /// </summary>
        public DataSet dsList = new DataSet();
        private DataTable dtList = new DataTable();
        private BindingSource bsList;

        public Base_TransportList()
        {
            InitializeComponent();
        }

        #region 列表窗体新建、打开、删除、刷新、过滤

        /// <summary>
        /// 获取界面中的控件设置过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each non-empty box adds a LIKE condition followed by " and ", so the result either
            // is empty or ends in " and ". For example, an ID of A'1 gives " TransportID like
            // '%A''1%'  and ".
            string strWhere = "";
            if (xfTxtBoxTransportID.Text != null &&
                !xfTxtBoxTransportID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the quoted literal; the
                // Length check below is always true once a condition has been added.
                strWhere += string.Format(" TransportID like '%{0}%' ", xfTxtBoxTransportID.Text.ToString().Replace("'", "''"));
                if (strWhere.Length > 1)
                    strWhere += " and ";
            }
            if (xfTxtBoxTransportName.Text != null &&
                !xfTxtBoxTransportName.Text.ToString().Equals(""))
            {
                strWhere += string.Format(" TransportName like '%{0}%' ", xfTxtBoxTransportName.Text.ToString().Replace("'", "''"));
                if (strWhere.Length > 1)
                    strWhere += " and ";
            }

            return strWhere;
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The box conditions go in front of the caller's filter, which therefore becomes the
            // condition after the trailing " and ". The rows are then reloaded.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// 重写父类的数据初始化方法,并加载数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }
        #endregion

        #region 方法
        //初始化
        public override void Init()
        {
            // The key, table and tree names are all assigned before base.Init() runs. The tree
            // takes its text from TransportName, its tag from InTransportID and its parent link
            // from ParentTransportID.
            TabText = Text;
            //必须的属性设置
            this.InObjectIDName = "InTransportID";
            this.ObjectIDName = "TransportID";
            this.MainObjectName = "Base_Transport";
            this.TableOrViewName = "Base_Transport";

            this.TextColumnName = "TransportName";
            this.TagColumName = "InTransportID";
            this.ParentColumnName = "ParentTransportID";
            this.RootCaption = "运输方式";
            this.FunctionID = "Base_TransportList";

            base.Init();

            this.LoadData();
        }
        /// <summary>
        /// 界面数据加载
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The existing first table is emptied rather than replaced, so the rows from an
            // earlier load are removed before the control fills dsList again.
            if (dsList.Tables.Count > 0)
                dsList.Tables[0].Clear();
            Base_TransportControl.LoadData(base.FilterCondition, dsList);

            // Tables[0] is read without a count check, so at least one table must exist after the
            // fill.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The as-cast yields null if the instance is not an IViewEdit. The edit form is set
            // before base.New so the base call works with it.
            base.MainEdit = Base_TransportView.Instance as IViewEdit;
            base.New(inObjectIDValue); 
           
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Base_TransportView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
            
        }

        /// <summary>
        /// 列表删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base delete runs first, then the control receives the same ArrayList.
            base.DeleteBill(deleteBills);
            Base_TransportControl.DeleteBill(deleteBills);
           
        }

        private void Base_TransportList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        private void SetColumnCaption()
        {
            // The guard skips the setup while the grid has no columns. The named columns must then
            // exist, since each is indexed directly.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["TransportID"].HeaderText = "运输方式编号";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // Key, parent and user-id columns are hidden only after the styling calls have
                // run.
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["ParentTransportID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        #endregion
    }
}
