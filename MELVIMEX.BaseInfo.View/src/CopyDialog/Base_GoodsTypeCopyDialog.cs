/*
 * Shows Base_GoodsType records as a tree and grid in a multi-select copy dialog built on
 * CopyMulitDataBase. Init first sets the base's configuration: key column, table, tree text, tag
 * and parent columns, root caption and filter. It then calls LoadData, which refills the
 * designer-created dsList through Base_GoodsTypeControl and hands its table to the base as
 * ListDataSource. When the form loads, SetColumnCaption sets the grid headers, applies custom and
 * width settings, and hides the ID columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;


namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    /// <summary>
    /// <Table>Base_GoodsType</Table>
    /// </summary>
    public partial class Base_GoodsTypeCopyDialog : CopyMulitDataBase
    {
        #region 声明變量
        /// <summary>
        /// 列表数据集
        /// </summary>
        public DataSet dsList;

        /// <summary>
        /// 列表数据表
        /// </summary>
        private DataTable dtList;

        /// <summary>
        /// Declared here but not referenced by the code in this class.
        /// </summary>
        private BindingSource bsList;
        private System.ComponentModel.IContainer components = null;
		#endregion

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
        public Base_GoodsTypeCopyDialog()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// 窗体加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Base_GoodsTypeCopyDialog_Load(object sender, EventArgs e)
		{
            SetColumnCaption();
        }


		#region 方法
		/// <summary>
		/// 初始化
		/// </summary>
		public override void Init()
		{
			base.Init();

            // These properties must be set before the LoadData call below, because LoadData sends
            // FilterCondition to the query and the base uses the column names to build the tree.
            this.InObjectIDName = "InGoodsTypeID";
            this.MainObjectName = "Base_GoodsType";
			this.FunctionID = "Base_GoodsTypeView";
            this.TableOrViewName = "Base_GoodsType";
            this.TextColumnName = "GoodsTypeName";
            this.TagColumName = "InGoodsTypeID";
            this.ParentColumnName = "ParentGoodsTypeID";
            this.RootCaption = "产品类别";
            // A single-space filter is sent as the query condition by LoadData.
            this.FilterCondition = " ";
			LoadData();
		}

		/// <summary>
		/// 查询列表
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
            // Clears existing rows first, so repeated loads replace the list instead of appending
            // duplicates.
            this.dsList.Tables[0].Clear();
            Base_GoodsTypeControl.LoadData(this.FilterCondition, dsList);
            // dsList has one table, dtList, added in InitializeComponent, so Tables[0] is the
            // table just filled.
            this.ListDataSource = this.dsList.Tables[0];
		}

		/// <summary>
		/// 选择行
		/// </summary>
		/// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
		#endregion

		#region 列表操作



		/// <summary>
		/// 设置列名
		/// </summary>
		private void SetColumnCaption()
		{
			// Skipped when the grid has no columns yet; otherwise every column named below is
			// expected to exist in the loaded list.
			if(xfDataGridView.Columns.Count > 0)
            {
               
                xfDataGridView.Columns["GoodsTypeID"].HeaderText = "类别编号";
                xfDataGridView.Columns["GoodsTypeName"].HeaderText = "分类名称";
                xfDataGridView.Columns["ParentGoodsTypeName"].HeaderText = "上级类别名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";                

                //设置自定义列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                //设置表格列头的宽度
                this.xfDataGridView.SetDGColumnsStyle();
                //隐藏的代码,根据需要编辑
                xfDataGridView.Columns["InGoodsTypeID"].Visible = false;
                // Hiding runs after the width styling and custom-column setup, and hides the key
                // and parent IDs along with DoBillUser.
                xfDataGridView.Columns["ParentGoodsTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose with a non-null
            // container; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
