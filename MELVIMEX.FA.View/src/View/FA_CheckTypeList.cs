/*
 * Shows check types in a list form built on ListStandard. Init gives the base class the table,
 * key, tree and caption names, then loads data. LoadData empties the dsList table from the
 * designer, has FA_CheckTypeControl refill it using the base class's FilterCondition, and passes
 * the table to the list as ListDataSource. FilterData puts the ID and name text box conditions in
 * front of the incoming filter before reloading. New and Open set FA_CheckTypeView as the edit
 * view before calling the base method.
 */
using System;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.View;
using MELVIMEX.FA.View.Control; 
namespace MELVIMEX.FA.View.View
{
    public partial class FA_CheckTypeList : ListStandard
    {
        public FA_CheckTypeList()
        {
            InitializeComponent();
        }

        #region 事件

        private void FA_CheckTypeList_Load(object sender, EventArgs e)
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
            TabText = this.Text;

            // All these names are assigned before base.Init() runs, so they are already in place
            // when it is called.
            InObjectIDName = "InCheckTypeID";
            ObjectIDName = "CheckTypeID";
            MainObjectName = "FA_CheckType";
            TableOrViewName = "FA_CheckType";
            TextColumnName = "CheckTypeName";
            TagColumName = "InCheckTypeID";
            ParentColumnName = "ParentCheckTypeID";
            RootCaption = "定检类别";
            FunctionID = "FA_CheckTypeList";
      
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The named columns exist only once data has been bound. Indexing a missing column by
            // name gives null, and setting HeaderText on it would throw, so the whole block is
            // skipped when there are no columns.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["CheckTypeID"].HeaderText = "定检类别编号";
                xfDataGridView.Columns["CheckTypeName"].HeaderText = "定检类别名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
      
               xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                xfDataGridView.Columns["InCheckTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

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

            // The table is emptied first so that rows from an earlier load are not kept alongside
            // the newly loaded ones.
            this.dsList.Tables[0].Clear();
            FA_CheckTypeControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit view is set before base.New so that the base call uses the check type
            // editor.
            MainEdit = FA_CheckTypeView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_CheckTypeView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base deletion step runs first, then FA_CheckTypeControl deletes the same list of
            // bills.
            base.DeleteBill(deleteBills);

            FA_CheckTypeControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // When GetFilter's result is not empty it ends with " and ", so the caller's filter
            // becomes the last condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获得过滤条件
        /// </summary>
        /// <returns></returns>
        private String GetFilter()
        {
            string returnStr = "";
            // For example, ID "A'1" with an empty name gives " CheckTypeID like '%A''1%'  and ".
            // Single quotes are doubled so the value stays inside the literal. If both boxes are
            // empty the result is "".
            if (this.xfTxtBoxCheckTypeID.Text != null && !this.xfTxtBoxCheckTypeID.Text.ToString().Equals(""))
            {
                returnStr += String.Format(" CheckTypeID like '%{0}%' ",
                                this.xfTxtBoxCheckTypeID.Text.ToString().Replace("'", "''"));
                // After the Format call the string is always longer than 1, so " and " is always
                // appended.
                if (returnStr.Length > 1)
                    returnStr += " and ";
            }
            if (this.xfTxtBoxCheckTypeName.Text != null && !this.xfTxtBoxCheckTypeName.Text.ToString().Equals(""))
            {
                returnStr += String.Format(" CheckTypeName like '%{0}%' ",
                                this.xfTxtBoxCheckTypeName.Text.ToString().Replace("'", "''"));
                if (returnStr.Length > 1)
                    returnStr += " and ";
            }
            return returnStr;
        }

        #endregion
    }
}
