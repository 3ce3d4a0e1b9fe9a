/*
 * Lists settlement-term records in a grid, filtered by text typed into the ID and name boxes. Init
 * and InitForm configure the base list and call LoadData, which refills the dsList table through
 * Base_POClearControl and hands it to the base grid. Load then renames the grid headers and hides
 * the key columns. New and Open set Base_POClearView as the editor before delegating to the base
 * class.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 结算期限列表
    /// </summary>
    public partial class Base_POClearList : ListStandard
    {
        public Base_POClearList() : base()
		{
            InitializeComponent();
		}

        #region 【继承摸板的函数实现】
        private void Base_POClearList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化列表界面
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // These names tell the base list which table, key, display text and parent columns to
            // use, so they are assigned before base.Init() runs.
            this.InObjectIDName = "InPOClearID"; 
            this.ObjectIDName = "POClearID";
            this.MainObjectName = "Base_POClear";
            this.TableOrViewName = "Base_POClear";
            this.TextColumnName = "POClearName";
            this.TagColumName = "InPOClearID";
            this.ParentColumnName = "ParentPOClearID";
            this.RootCaption = "结算期限";
            this.FunctionID = "Base_POClearList";
            base.Init();
            LoadData();
        }

        private void SetColumnCaption()
        {
            // Columns exist only once a data source has been bound, so an empty grid is left
            // untouched.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["POClearID"].HeaderText = "结算期限编号";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["POClearDay"].HeaderText = "期限天数";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["IsSystem"].HeaderText = "系统默认";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Style setup runs first; the internal key and user ID columns are then hidden.
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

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
            // The table is cleared first so a reload replaces the rows rather than adding to them.
            dsList.Tables[0].Clear();
            Base_POClearControl.LoadData(base.FilterCondition, dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新增功能操作
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // The editor must be assigned before base.New so the base class opens this view.
            base.MainEdit = Base_POClearView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 查看功能操作
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Base_POClearView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 单据作废操作.DataBill,数据库存的数据
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base class runs its own handling first, then the control removes the rows from
            // the database.
            Base_POClearControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 设置查询过滤条件
        /// </summary>
        public override void FilterData(string filter)
        {
            // Text-box conditions are placed ahead of the caller's filter, and the list reloads
            // with the result.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Each non-empty box adds a LIKE clause ending in " and ", which joins it to the text
        /// appended after it. For example, ID "A'1" with an empty name box gives " POClearID like
        /// '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            if (xfTxtBoxPOClearID.Text != null && !xfTxtBoxPOClearID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the SQL string literal.
                filter += string.Format(" POClearID like '%{0}%' ", xfTxtBoxPOClearID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxPOClearName.Text != null && !xfTxtBoxPOClearName.Text.ToString().Equals(""))
            {
                filter += string.Format(" POClearName like '%{0}%' ", xfTxtBoxPOClearName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }
        #endregion
    }
}
