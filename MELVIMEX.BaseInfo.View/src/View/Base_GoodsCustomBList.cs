/*
 * A list form for goods custom B records. Init sets the base class's table, key and tree-column
 * names, then loads the grid. LoadData fills the first table of dsList through
 * Base_GoodsCustomBControl and hands it to ListDataSource. FilterData puts the conditions built
 * from the search boxes and the parent tree combo in front of the caller's filter before
 * reloading. New and Open hand records to the Base_GoodsCustomBView singleton as the edit view,
 * and DeleteBill passes the chosen rows to the control after the base class's handling.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.BaseInfo.View.Control;


namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// MELVIMEX.BaseInfo.View.View
    /// Base_GoodsCustomBList.cs
    /// 货品自定义B列表界面
    /// </summary>
    public partial class Base_GoodsCustomBList : ListStandard
    {
        public Base_GoodsCustomBList()
        {
            InitializeComponent();
        }

        #region 加载列表界面
        private void Base_GoodsCustomBList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// 设置显示在表格的标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Grid columns exist only once data has been bound, so an empty grid skips both the
            // captions and the styling.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["GoodsCustomBID"].HeaderText = "编号";
                xfDataGridView.Columns["GoodsCustomBName"].HeaderText = "名称";
                xfDataGridView.Columns["ParentGoodsCustomBName"].HeaderText = "所属上级";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                xfDataGridView.SetDGColumnsStyle();

                // The internal key, the parent's code and the creator's user column stay in the
                // grid for lookups but are hidden from view.
                xfDataGridView.Columns["InGoodsCustomBID"].Visible = false;
                xfDataGridView.Columns["ParentGoodsCustomBID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }


        /// <summary>
        /// 加载界面数据
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            // These names are assigned before base.Init() so that call already sees them.
            base.InObjectIDName = "InGoodsCustomBID";
            base.ObjectIDName = "GoodsCustomBID";
            base.MainObjectName = "Base_GoodsCustomB";
            base.TableOrViewName = "Base_GoodsCustomB";
            base.TextColumnName = "GoodsCustomBName";
            base.TagColumName = "InGoodsCustomBID";
            base.ParentColumnName = "ParentGoodsCustomBID";
            base.RootCaption = "自定义B";
            base.FunctionID = "Base_GoodsCustomBList";

            base.Init();

            LoadData();
        }
        /// <summary>
        /// 加载货品自定义B列表数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clears table 0 (dtList) first so the rows loaded next don't add to the rows of the
            // previous load.
            this.dsList.Tables[0].Clear();
            Base_GoodsCustomBControl.LoadData(this.FilterCondition, this.dsList);
            this.ListDataSource = this.dsList.Tables[0];
        }

        #endregion  //加载列表界面

        #region 根据条件查询数据

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The form's own conditions go first. GetFilter ends each condition with " and ", so
            // the passed filter becomes the last clause. For example, code "A1" with filter "X"
            // gives " GoodsCustomBID like '%A1%'  and X".
            base.FilterData(GetFilter() + filter);

            LoadData();
        }

        /// <summary>
        /// 形成查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Builds a SQL condition string from the search controls. Each non-empty text box adds
            // a like '%text%' clause with single quotes doubled. A non-empty result always ends
            // with " and ", and an empty string means no condition.
            string filter = "";

            //编号
            if (this.xfTxtBoxGoodsCustomBID.Text != null && !this.xfTxtBoxGoodsCustomBID.Text.ToString().Equals(""))
            {
                filter += string.Format(" GoodsCustomBID like '%{0}%' ", this.xfTxtBoxGoodsCustomBID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            //名称
            if (this.xfTxtBoxGoodsCustomBName.Text != null && !this.xfTxtBoxGoodsCustomBName.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_GoodsCustomB.GoodsCustomBName like '%{0}%' ", this.xfTxtBoxGoodsCustomBName.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            //所属上级
            if (this.xfComBoxTreParentGoodsCustomBID.Key != 0)
            {
                // Only a non-zero Key adds this clause. It matches the combo's displayed Text
                // against the view's name column, not the key itself.
                filter += string.Format(" v_Base_GoodsCustomB.GoodsCustomBName like '%{0}%' ", this.xfComBoxTreParentGoodsCustomBID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }
        #endregion  //根据条件查询数据

        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        #endregion 刷新数据       

        #region 功能处理


        #region 新开

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit view must be set before base.New, which opens it for the new record.
            base.MainEdit = Base_GoodsCustomBView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        #endregion 新开

        #region 打开

        /// <summary>
        /// 查看、编辑单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // As in New, the edit view is set before base.Open runs.
            base.MainEdit = Base_GoodsCustomBView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
            
        }
        #endregion 打开

        #region 删除

        /// <summary>
        /// 删除选中的单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base class's delete handling runs before the control deletes the given rows.
            Base_GoodsCustomBControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // With no current row there is nothing to delete, so the base Delete is not reached.
            if (xfDataGridView.CurrentRow == null)
                return;

            base.Delete();
        }
        #endregion 删除

        #endregion  //功能处理
    }
}
