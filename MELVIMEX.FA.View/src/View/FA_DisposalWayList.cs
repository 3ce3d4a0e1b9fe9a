/*
 * Lists disposal ways in the inherited ListStandard grid. Init sets the table, ID, text and parent
 * column names, then base.Init, then LoadData. LoadData empties dsList, has FA_DisposalWayControl
 * refill it using base.FilterCondition, and hands the first table to the base list. FilterData
 * puts the ID and name text-box conditions in front of the caller's filter, stores the result on
 * the base and reloads. New and Open first point MainEdit at the FA_DisposalWayView instance, then
 * defer to the base.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 处置方式管理
    /// </summary>
    public partial class FA_DisposalWayList : ListStandard
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FA_DisposalWayList()
        {
            // Creates dsList, dtList and bsList and hooks the Load event, so the data set exists
            // before Init or LoadData use it.
            InitializeComponent();
        }
        #endregion

        #region 其它事件

        /// <summary>
        /// 窗体Load事件
        /// </summary>
        private void FA_DisposalWayList_Load(object sender, EventArgs e)
        {
            //设置表中出现的所有字段列表
            SetColumnCaption();
        }

        #endregion

        #region 重载方法

        /// <summary>
        /// 初始化Form
        /// </summary>
        public override void Init()
        {
            // These names are all assigned before base.Init runs, so they are already in place
            // when it executes.
            this.TabText = base.Text;//标签名称会替换成与窗体名称相同,在工具栏上指定为标签名称
            this.InObjectIDName = "InDisposalWayID";
            this.ObjectIDName = "DisposalWayID";
            this.MainObjectName = "FA_DisposalWay";
            this.TableOrViewName = "FA_DisposalWay";
            this.TextColumnName = "DisposalWayName";
            this.TagColumName = "InDisposalWayID";
            this.ParentColumnName = "ParentDisposalWayID";
            this.RootCaption = "处置方式";

            this.FunctionID = "FA_DisposalWayList";

            base.Init();

            //加载数据源
            LoadData();
        }

        /// <summary>
        /// 设置DataGridView每列的标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid has no columns until data is bound. Each name lookup below expects its
            // column to exist, since a missing name gives null and the property access then
            // throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                //处置方式编号
                this.xfDataGridView.Columns["DisposalWayID"].HeaderText = "处置方式编号";
                //处置方式名称
                this.xfDataGridView.Columns["DisposalWayName"].HeaderText = "处置方式名称";
                // 制单人
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                // 制单日期
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                // 备注
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // 加载自定义列表
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // 系统列
                this.xfDataGridView.Columns["InDisposalWayID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 清空查询条件之后的操作
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            //加载数据
            LoadData();
        }

        /// <summary>
        /// 加载数据源
        /// </summary>
        public override void LoadData()
        {
            // dsList.Tables[0] is dtList. Clearing it first keeps a reload from adding its rows on
            // top of the previous ones.
            base.LoadData();
            //数据清空
            dsList.Tables[0].Clear();


            //处置方式数据加载
            FA_DisposalWayControl.LoadData(base.FilterCondition, dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建编辑窗口
        /// </summary>
        /// <param name="inObjectIDValue" >自增ID值</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New so the base opens the disposal way edit view.
            this.MainEdit = MELVIMEX.FA.View.View.FA_DisposalWayView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开编辑窗口
        /// </summary>
        /// <param name="inObjectIDValue">自增ID值</param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = MELVIMEX.FA.View.View.FA_DisposalWayView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除选中的单据
        /// </summary>
        /// <param name="deleteBills">ArrayList 类型，删除单据的自增ID</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            //删除数据
            base.DeleteBill(deleteBills);
            // The base delete runs first, then FA_DisposalWayControl deletes the same
            // auto-increment IDs.
            FA_DisposalWayControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 查询数据过滤条件
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // A non-empty result from GetFilter ends in " and ", so the caller's filter joins
            // straight onto it. With ID "A1", an empty name and filter "X=1", the stored filter is
            // " DisposalWayID like '%A1%'  and X=1".
            base.FilterData(GetFilter() + filter);
            //根据过滤条件过滤后重新加载数据源
            LoadData();
        }
        #endregion

        private string GetFilter()
        {
            string strFilter = "";
            if (this.xfTxtBoxDisposalWayID.Text != null && !this.xfTxtBoxDisposalWayID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled, so input a'b becomes a''b and stays inside the quoted
                // LIKE pattern.
                strFilter = strFilter + string.Format(" DisposalWayID like '%{0}%' ", this.xfTxtBoxDisposalWayID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter = strFilter + " and ";
            }
            if (this.xfTxtBoxDisposalWayName.Text != null && !this.xfTxtBoxDisposalWayName.Text.ToString().Equals(""))
            {
                strFilter = strFilter + string.Format(" DisposalWayName like '%{0}%' ", this.xfTxtBoxDisposalWayName.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter = strFilter + " and ";
            }

            // Empty when both boxes are blank, so FilterData then passes the caller's filter
            // unchanged.
            return strFilter;
        }
    }
}
