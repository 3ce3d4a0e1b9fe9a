/*
 * Region list form built on ListStandard. Init sets the table, column and tree names the base
 * class works with, then loads the grid. LoadData clears the first table of dsList, refills it
 * through Base_RegionControl using base.FilterCondition, and hands that table to ListDataSource.
 * FilterData puts the search-box criteria in front of the given filter before reloading. New and
 * Open set MainEdit to the Base_RegionView instance before calling the base method.
 */
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using System;
using System.Collections;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_RegionList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public Base_RegionList()
        {
            InitializeComponent();
        }

        private void Base_RegionList_Load(object sender, EventArgs e)
        {
            // Captions are set on Load, after Init has already bound the grid.
            SetColumnCaption();
        }

        public override void Init()                  //窗体列表头的显示数据
        {
            TabText        = this.Text;    //显示在窗体顶端的Text值
            InObjectIDName = "InRegionID";                      //对象编号内码
            ObjectIDName   = "InRegionID";                     //对象编号,在DataGridView中的编号
            MainObjectName = "Base_Region";
            TableOrViewName = "Base_Region"; //DataGridView中显示的数据库中的表名或视图名
            TextColumnName = "RegionName";       //DataGridView中对象名称列名
            TagColumName = "InRegionID";
            ParentColumnName = "ParentRegionID";                     //上级对象使用编号列名
            RootCaption = "地区";               //上级对象树的根节点显示

            FunctionID = "Base_RegionList";               //菜单权限内码

            // The names above are assigned before base.Init so the base class can use them.
            base.Init();

            LoadData();
        }

        private void SetColumnCaption()
        {
            // Skipped when the grid has no columns yet. Otherwise every column named here must
            // exist in the loaded data.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RegionID"].HeaderText = "地区编号";
                xfDataGridView.Columns["RegionName"].HeaderText = "地区名称";
                xfDataGridView.Columns["ParentRegionName"].HeaderText = "上级地区";
                xfDataGridView.Columns["Charger"].HeaderText = "负责人";
                xfDataGridView.Columns["TelPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Key and user-id columns are hidden last, after the shared column styling calls.
                xfDataGridView.Columns["InRegionID"].Visible = false;
                xfDataGridView.Columns["ParentRegionID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        
        #region bussiness

        //初始化窗体
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        //列表数据绑定
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared so that rows from the last query are not mixed with the new
            // results.
            dsList.Tables[0].Clear();
            Base_RegionControl.LoadData(base.FilterCondition,dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before the base call, which opens the editor.
            MainEdit = Base_RegionView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = Base_RegionView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)           //删除单据
        {
            base.DeleteBill(deleteBills);
            Base_RegionControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter ends with " and " whenever it adds any criterion, so the passed filter
            // completes the expression. LoadData then reads it back through base.FilterCondition.
            base.FilterData(GetFilter() + filter);

            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private string GetFilter()
        {
            string strRet = "";
            if (xfTxtBoxRegionID.Text != null && !xfTxtBoxRegionID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled, so region id A'1 gives " Base_Region.RegionID like
                // '%A''1%' ".
                strRet += string.Format(" Base_Region.RegionID like '%{0}%' ", xfTxtBoxRegionID.Text.ToString().Replace("'", "''"));
                if (strRet.Length > 1) strRet += " and ";
            }

            if (xfTxtBoxRegionName.Text != null && !xfTxtBoxRegionName.Text.ToString().Equals(""))
            {
                strRet += string.Format(" Base_Region.RegionName like '%{0}%' ", xfTxtBoxRegionName.Text.ToString().Replace("'", "''"));
                if (strRet.Length > 1) strRet += " and ";
            }

            // A Key of 0 (the designer default) means no parent is selected. The match uses the
            // combo's shown text, not its key.
            if (xfComBoxTreParentRegionID.Key != 0)
            {
                strRet += string.Format(" v_Base_Region.RegionName like '%{0}%' ", xfComBoxTreParentRegionID.Text.ToString().Replace("'", "''"));
                if (strRet.Length > 1) strRet += " and ";
            }
            
            return strRet;
        }
        #endregion
    }
}
