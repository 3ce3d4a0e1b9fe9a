/*
 * Shows Base_GoodsCustomA records as a list screen built on ListStandard, with a tree driven by a
 * parent-ID column and three search fields. Init sets the table, ID and tree column names on the
 * base, then loads. LoadData clears the list table and refills it through Base_GoodsCustomAControl
 * with the current filter condition. FilterData puts the SQL built by GetFilter in front of the
 * caller's filter, then reloads. New and Open point MainEdit at the shared Base_GoodsCustomAView
 * instance before the base acts, and DeleteBill removes the chosen bills through the control.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_GoodsCustomAList : ListStandard
    {
        public Base_GoodsCustomAList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are set on Load, after InitializeComponent has built the form.
        /// </summary>
        private void Base_GoodsCustomAList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        private void SetColumnCaption()
        {
            // When the grid has no columns yet, the block is skipped. The name lookups below
            // expect every listed column to exist.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["GoodsCustomAID"].HeaderText = "编号";
                xfDataGridView.Columns["GoodsCustomAName"].HeaderText = "名称";
                xfDataGridView.Columns["ParentGoodsCustomAName"].HeaderText = "所属上级";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";                           
                xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView); 
                this.xfDataGridView.SetDGColumnsStyle();
                //隐藏不显示的字段
                xfDataGridView.Columns["InGoodsCustomAID"].Visible = false;
                xfDataGridView.Columns["ParentGoodsCustomAID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
              
            }
        }


        /// <summary>
        /// All base properties are assigned before base.Init() is called, and the first load comes
        /// after it.
        /// </summary>
        public override void Init()
        {
            //标题
            base.TabText = this.Text;
            //设定用于定位的方式
            base.InObjectIDName = "InGoodsCustomAID";
            base.ObjectIDName = "GoodsCustomAID";
            base.MainObjectName = "Base_GoodsCustomA";
            base.TableOrViewName = "Base_GoodsCustomA";
            //列表标题列名，用于DataGridView中列表头定位,用于树节点显示名称
            base.TextColumnName = "GoodsCustomAName";
            //树显示的关联明细ID
            base.TagColumName = "InGoodsCustomAID";
            //树父节点字段名
            base.ParentColumnName = "ParentGoodsCustomAID";
            //树根节点名称
            base.RootCaption = "自定义A";
            //窗体对应的功能代码
            base.FunctionID = "Base_GoodsCustomAList";
            base.Init();
            LoadData();   
        }


        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, the first table added in the designer. Clearing it first means
            // only the rows from this fill remain.
            dsList.Tables[0].Clear();
            // The static control call fills dsList with rows matching FilterCondition.
            Base_GoodsCustomAControl.LoadData(FilterCondition, dsList);
            // Rebinds the list to the freshly filled table.
            ListDataSource = dsList.Tables[0];

        }
        public override void InitForm()
        {
            // After the base's InitForm, the list is reloaded with the current filter.
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 新增单据
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // Set before base.New is called. The as cast gives null if Instance is not an
            // IViewEdit.
            MainEdit = Base_GoodsCustomAView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开当前选曾行的单据
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            // Same as New: the shared edit form is assigned before the base opens the record.
            MainEdit = Base_GoodsCustomAView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 调用当前节点
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base runs first, then the control deletes the same list of bills through the
            // manager type.
            base.DeleteBill(deleteBills);
            Base_GoodsCustomAControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 删除当前选中行
        /// </summary>
        public override void Delete()
        {
            base.Delete();
        }


        public override void FilterData(string filter)
        {
            // The search-field clauses come first, then the caller's filter; LoadData then passes
            // FilterCondition on to the control.
            base.FilterData(GetFilter()+filter);
            LoadData();
        }
        /// <summary>
        /// Builds a SQL fragment from the search fields. Each filled field adds a LIKE '%text%'
        /// clause, with single quotes doubled, followed by " and ". For example, ID A'1 with an
        /// empty name gives " GoodsCustomAID like '%A''1%'  and "; with all fields empty it returns
        /// "".
        /// </summary>
        private string GetFilter()
        {
            string sqlFilterCondition = "";
            if (this.xfTxtBoxGoodsCustomAID.Text != null &&
               !xfTxtBoxGoodsCustomAID.Text.ToString().Equals(""))
            {
                sqlFilterCondition += string.Format(" GoodsCustomAID like '%{0}%' ", xfTxtBoxGoodsCustomAID.Text.ToString().Replace("'", "''"));
                // The length is always above 1 once a clause is added, so " and " is appended
                // every time, leaving the fragment open for the next clause.
                if (sqlFilterCondition.Length > 1)
                    sqlFilterCondition += " and ";
            }
            if (this.xfTxtBoxGoodsCustomAName.Text != null &&
               !xfTxtBoxGoodsCustomAName.Text.ToString().Equals(""))
            {
                sqlFilterCondition += string.Format(" Base_GoodsCustomA.GoodsCustomAName like '%{0}%' ", xfTxtBoxGoodsCustomAName.Text.ToString().Replace("'", "''"));
                if (sqlFilterCondition.Length > 1) sqlFilterCondition += " and ";
            }
         
            // Key 0 is the value the designer sets and is taken here as no parent chosen.
            // Otherwise the parent's displayed text, not its key, is matched by name in
            // v_Base_GoodsCustomA.
            if (xfComBoxTreParentGoodsCustomAID.Key != 0)
            {
                sqlFilterCondition += string.Format(" v_Base_GoodsCustomA.GoodsCustomAName like '%{0}%' ", xfComBoxTreParentGoodsCustomAID.Text.ToString().Replace("'", "''"));
                if (sqlFilterCondition.Length > 1) sqlFilterCondition += " and ";
            }
            return sqlFilterCondition;
        }
    }
}
