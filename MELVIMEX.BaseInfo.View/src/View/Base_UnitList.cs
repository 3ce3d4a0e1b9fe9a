/*
 * Lists measurement units in the standard list form, using ListStandard for the tree, grid and
 * edit flow and Base_UnitControl for data access. Init sets the table, key and column names, then
 * loads. LoadData refills dsList from FilterCondition and binds its table to the grid. FilterData
 * adds the unit ID and name box conditions in front of the passed filter and reloads. New and Open
 * edit through the shared Base_UnitView form, and deletion is passed on to Base_UnitControl.
 */
using System;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_UnitList : ListStandard
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_UnitList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Base_UnitList_Load(object sender, EventArgs e)
        {
            // Column captions are set on Load only when the grid already has columns.
            SetColumnCaption();
        }

        public override void Init()
        {
            // Assigned before base.Init() so the values are set when it runs; LoadData follows
            // once the base setup is done.
            TabText = this.Text;
            InObjectIDName = "InUnitID";
            ObjectIDName = "UnitID";
            MainObjectName = "Base_Unit";
            TableOrViewName = "Base_Unit";
            TextColumnName = "UnitName";
            TagColumName = "InUnitID";
            ParentColumnName = "ParentUnitID";
            RootCaption = "计量单位";
            FunctionID = "Base_UnitList";
            base.Init();
            LoadData();
        }
        /// <summary>
        /// 设置列头显示文字
        /// </summary>
        private void SetColumnCaption()
        {
            //设置列头显示文字
            if (xfDataGridView.Columns.Count > 0)
            {
                // The name indexer returns null for a missing column, so every name used here must
                // exist in the loaded data or the line throws.
                xfDataGridView.Columns["UnitID"].HeaderText = "单位编号";
                xfDataGridView.Columns["UnitName"].HeaderText = "单位名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //调用设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //格式化列

                xfDataGridView.SetDGColumnsStyle();
                // Key and user columns are kept for lookups but hidden, after the style calls have
                // run.
                xfDataGridView.Columns["InUnitID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }




        /// <summary>
        /// 窗体初始化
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
            // Old rows are removed first, then Base_UnitControl fills dsList for the current
            // FilterCondition and its first table becomes the grid source.
            dsList.Tables[0].Clear();
            Base_UnitControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建一条记录
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The shared Base_UnitView becomes the editor before the base call, and Open does the
            // same; as yields null if the form is not an IViewEdit.
            this.MainEdit = Base_UnitView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开一条记录
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = Base_UnitView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除已勾选记录
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class handles the list first, then Base_UnitControl deletes the same
            // records.
            base.DeleteBill(deleteBills);
            Base_UnitControl.DeleteBill(deleteBills);
        }


        #region 过滤数据
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The box conditions are placed in front of the filter argument, and the following
            // LoadData uses FilterCondition.
            base.FilterData(GetFilter() + filter);

            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strWhereName = "";

            #region 单位编号

            // A non-empty box adds a LIKE clause and then " and "; the length check is always true
            // at that point. Example: a name box holding kg and an empty ID box give " UnitName
            // like '%kg%'  and ". Quotes are doubled to keep the text inside the literal.
            if (xfTxtBoxUnitID.Text != null && !xfTxtBoxUnitID.Text.ToString().Equals(""))
            {
                strWhereName += string.Format(" UnitID like '%{0}%' ", xfTxtBoxUnitID.Text.ToString().Replace("'", "''"));
                if (strWhereName.Length > 1)
                {
                    strWhereName += " and ";
                }
            }

            #endregion

            #region 单位名称
            if (xfTxtBoxUnitName.Text != null && !xfTxtBoxUnitName.Text.ToString().Equals(""))
            {
                strWhereName += string.Format(" UnitName like '%{0}%' ", xfTxtBoxUnitName.Text.ToString().Replace("'", "''"));
                if (strWhereName.Length > 1)
                {
                    strWhereName += " and ";
                }
            }


            #endregion


            // Empty when neither box has text, so the filter argument is used alone.
            return strWhereName;
        }

        #endregion
    }
}
