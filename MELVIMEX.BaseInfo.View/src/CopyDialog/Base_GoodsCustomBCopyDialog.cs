/*
 * Configures the shared multi-row copy dialog for the Base_GoodsCustomB table and adds an ID and a
 * name search box. Init sets the base-class names (ID, tree text and parent columns, root caption
 * and function ID) and then calls LoadData, which refills dsList through Base_GoodsCustomBControl
 * and hands its first table to the grid as ListDataSource. FilterData builds LIKE clauses from the
 * two boxes, puts them in front of the caller's filter, passes the result to the base class and
 * reloads. On Load, the grid columns get captions and the ID columns are hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_GoodsCustomBCopyDialog : CopyMulitDataBase
    {
        #region 成员变量定义
        /// <summary>
        /// Filled by Base_GoodsCustomBControl.LoadData; the designer adds dtList as its only table,
        /// so Tables[0] is the list shown in the grid.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;

        private BindingSource bsList;
        #endregion

        #region 程序初始化
        public Base_GoodsCustomBCopyDialog()
        {
            InitializeComponent();
        }

        //页面加载
        private void Base_GoodsCustomBCopyDialog_Load(object sender, EventArgs e)
        {
            // The designer wires this handler to Load.
            SetColumnCaption();
        }

        //初始化
        public override void Init()
        {
            base.Init();
            // These names must be set before LoadData runs, because LoadData reads
            // FilterCondition.
            this.InObjectIDName = "InGoodsCustomBID";
            this.MainObjectName = "Base_GoodsCustomB";
            this.FunctionID = "Base_GoodsCustomBView";
            this.TableOrViewName = "Base_GoodsCustomB";
            this.TextColumnName = "GoodsCustomBName";
            this.TagColumName = "InGoodsCustomBID";
            this.ParentColumnName = "ParentGoodsCustomBID";
            this.RootCaption = "自定义B";
            this.FilterCondition = " ";
            LoadData();
        }

        //载入数据
        public override void LoadData()
        {
            base.LoadData();
            // Empties the table first, so rows from an earlier load are not kept next to the newly
            // loaded ones.
            dsList.Tables[0].Clear();
            Base_GoodsCustomBControl.LoadData(this.FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }
        #endregion

        #region 实现基类方法

        //选择数据变更事件
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Columns exist only after data is bound. Each named column must be in the loaded
            // data: the name indexer returns null for a missing column, and the property set then
            // throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["GoodsCustomBID"].HeaderText = "编号";
                this.xfDataGridView.Columns["GoodsCustomBName"].HeaderText = "名称";
                this.xfDataGridView.Columns["ParentGoodsCustomBName"].HeaderText = "所属上级";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);//自定义项变成动态
                xfDataGridView.SetDGColumnsStyle();

                //隐藏不想显示的字段
                this.xfDataGridView.Columns["InGoodsCustomBID"].Visible = false;
                this.xfDataGridView.Columns["ParentGoodsCustomBID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        #endregion

        #region 执行过滤数据

        public override void FilterData(string filter)
        {
            // Box clauses come first and end in " and ", so the caller's filter joins as one more
            // condition. LoadData then reloads the list.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";

            if (this.xfTxtBoxGoodsCustomBID.Text != null && !this.xfTxtBoxGoodsCustomBID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the literal. For example,
                // ID text A'B gives " GoodsCustomBID like '%A''B%'  and ".
                filter += string.Format(" GoodsCustomBID like '%{0}%' ", this.xfTxtBoxGoodsCustomBID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfTxtBoxGoodsCustomBName.Text != null && !this.xfTxtBoxGoodsCustomBName.Text.ToString().Equals(""))
            {
                filter += string.Format(" GoodsCustomBName like '%{0}%' ", this.xfTxtBoxGoodsCustomBName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }
        #endregion
    }
}
