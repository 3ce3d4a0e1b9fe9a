/*
 * Shows menu-function rows in a copy dialog built on CopyMulitDataBase, whose grid, tree and
 * selection logic this class configures and restricts. Init sets the base class's table, key, text
 * and parent column names and the filter, then calls LoadData, which refills dsList through
 * Right_FT_FunctionControl and hands its table to ListDataSource. Rows whose ParentFunctionID
 * converts to an empty string are treated as parentless: they are shaded and locked while the grid
 * paints, and Select and CellDoubleClick ignore them. The Load handler sets the column headers and
 * attaches the formatting handler.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using System.Drawing;
namespace MELVIMEX.SystemSet.View.CopyDialog
{
    public partial class Right_FT_FunctionCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        public Right_FT_FunctionCopyDialog()
        {
            InitializeComponent();
        }

        private void Right_FT_FunctionCopyDialog_Load(object sender, EventArgs e)
        {

            SetColumnCaption();

            // CellFormatting fires for each cell as it is painted, so the row lock below is
            // reapplied whenever rows are redrawn.
            base.xfDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(xfDataGridView_CellFormatting);
        }

        private void xfDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //控制是否可写
            if (e == null) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // A row with no parent value is made read-only and shaded SkyBlue, so it can't be
            // edited and stands out from selectable rows.
            if (SolveZa.QConvert.ToString(this.xfDataGridView.Rows[e.RowIndex].Cells["ParentFunctionID"].Value).Equals(""))
            {
                this.xfDataGridView.Rows[e.RowIndex].ReadOnly = true;
                this.xfDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
            }
        }

        #region 重写基类方法
        public override void Init()
        {
            base.Init();

            //在子类中初始化必要的FunCopy 变量
            base.InObjectIDName = "FunctionID";
            base.MainObjectName = "Right_FT_Function";
            base.TableOrViewName = "v_Right_FT_Function";
            base.TextColumnName = "Description";
            base.TagColumName = "FunctionID";
            base.ParentColumnName = "ParentFunctionID";
            base.RootCaption = "菜单";                    //设置树的跟节点
            base.FilterCondition = "  Visible=1 ";          //过滤条件

            LoadData();
        }


        public override void LoadData()
        {
            base.LoadData();

            //清空数据
            dsList.Tables[0].Clear();

            //加载数据
            MELVIMEX.SystemSet.View.Control.Right_FT_FunctionControl.LoadData(FilterCondition, dsList);

            //将加载的数据赋值给ListDataSource
            base.ListDataSource = dsList.Tables[0];

        }
        //选中事件
        public override void Select(int inObjectIDValue)
        {
            if (xfDataGridView.CurrentRow == null) return;

            // Uses the same empty-parent rule as the formatting, applied to the current row rather
            // than to inObjectIDValue, so locked rows can't be chosen.
            if (SolveZa.QConvert.ToString(this.xfDataGridView.CurrentRow.Cells["ParentFunctionID"].Value).Equals("")) return;

            base.Select(inObjectIDValue);
        }

        //双击事件
        public override void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (xfDataGridView.CurrentRow == null) return;

            if (SolveZa.QConvert.ToString(this.xfDataGridView.CurrentRow.Cells["ParentFunctionID"].Value).Equals("")) return;

            base.CellDoubleClick(sender, e);
        }
        #endregion


        private void SetColumnCaption()
        {
            // The grid has columns only after it has been bound; before that, header setup is
            // skipped.
            if (this.xfDataGridView.Columns.Count > 0) //显示数据
            {
                this.xfDataGridView.Columns["FunctionID"].HeaderText = "菜单ID";
                this.xfDataGridView.Columns["Description"].HeaderText = "菜单描述";
                this.xfDataGridView.Columns["ParentFunctionID"].Visible = false;
                this.xfDataGridView.Columns["Sequence"].HeaderText = "序号";
                this.xfDataGridView.Columns["Visible"].Visible = false;
                this.xfDataGridView.Columns["Library"].Visible = false;
                this.xfDataGridView.Columns["ClassName"].Visible = false;
                this.xfDataGridView.Columns["ShortcutKey"].Visible = false;
                this.xfDataGridView.Columns["MainTableName"].Visible = false;
                this.xfDataGridView.Columns["IsFunction"].Visible = false;
            } 
        }
    }
}
