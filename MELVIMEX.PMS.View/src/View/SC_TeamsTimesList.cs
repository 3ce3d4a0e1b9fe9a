/*
 * Shows shift records in a grid inside the shared list frame, with ID and name boxes that narrow
 * the query. Init sets the table, key and text column names that the base class uses, then loads
 * the data. LoadData empties the first table of dsList, has SC_TeamsTimesControl refill it using
 * the current FilterCondition, and hands that table to ListDataSource. FilterData puts the
 * text-box conditions in front of the given filter and reloads. New and Open point MainEdit at the
 * single SC_TeamsTimesView instance before the base call.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_TeamsTimesList : ListStandard
    {
        #region 变量定义

        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SC_TeamsTimesList()
        {
            InitializeComponent();
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SC_TeamsTimesList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        public override void Init()
        {
            this.TabText = Text;
            InObjectIDName = "InTeamsTimesID";
            ObjectIDName = "TeamsTimesID";
            MainObjectName = "SC_TeamsTimes";
            TableOrViewName = "SC_TeamsTimes";
            TextColumnName = "TeamsTimesName";
            TagColumName = "InTeamsTimesID";
            ParentColumnName = "InTeamsTimesID";
            this.RootCaption = "班次";
            FunctionID = "SC_TeamsTimesList";
            base.Init();
            LoadData();
        }
        /// <summary>
        /// 设置列头信息
        /// </summary>
        private void SetColumnCaption()
        {
            // If the grid has no columns yet, captions and styling are skipped. Once columns
            // exist, every name used below must be among them.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["TeamsTimesID"].HeaderText = "班次编号";
                this.xfDataGridView.Columns["TeamsTimesName"].HeaderText = "班次名称";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                //Set Column Style
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //Set Columns Custom Caption
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                //设置不可见的列
                this.xfDataGridView.Columns["InTeamsTimesID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 加载列表数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The previous load's rows are removed first, because the same table is refilled in
            // place and stays bound as the list source.
            this.dsList.Tables[0].Clear();
            SC_TeamsTimesControl.LoadData(FilterCondition, this.dsList);
            ListDataSource = this.dsList.Tables[0];
        }
        /// <summary>
        /// 新建编辑
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is assigned before the base call, so the base class works with the shift
            // edit view.
            this.MainEdit = SC_TeamsTimesView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开编辑
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = SC_TeamsTimesView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 单据删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs first, then the control deletes the listed records.
            base.DeleteBill(deleteBills);
            SC_TeamsTimesControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过虑数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The text-box conditions come first, each ending in " and ". For example, ID "A1"
            // with filter "X=1" gives " TeamsTimesID like '%A1%'  and X=1".
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Each non-empty box adds a LIKE clause on its column, followed by " and ". Single quotes
        /// are doubled, so O'Neil becomes O''Neil inside the literal. If both boxes are empty, the
        /// result is an empty string.
        /// </summary>
        private string GetFilter()
        {
            string strSql = "";
            if (this.xfTxtBoxTeamsTimesID.Text != null && !this.xfTxtBoxTeamsTimesID.Text.ToString().Equals(""))
            {
                strSql += string.Format(" TeamsTimesID like '%{0}%' ", this.xfTxtBoxTeamsTimesID.Text.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }
            if (this.xfTxtBoxTeamsTimesName.Text != null && !this.xfTxtBoxTeamsTimesName.Text.ToString().Equals(""))
            {
                strSql += string.Format(" TeamsTimesName like '%{0}%' ", this.xfTxtBoxTeamsTimesName.Text.ToString().Replace("'", "''"));
                if (strSql.Length > 1) strSql += " and ";
            }
            
            return strSql;
        }
        #endregion 自定义方法
    }
}
