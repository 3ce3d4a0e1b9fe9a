/*
 * Fills a copy dialog that lists region rows for selection. Init sets the base class's key, table,
 * tree text, tag and parent column names and a single-space FilterCondition, then calls LoadData.
 * LoadData refills dsList through Base_RegionControl and hands its first table to the list.
 * FilterData puts a condition built from the region ID and name boxes in front of the caller's
 * filter and reloads. The Load handler captions and hides grid columns by name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_RegionCopyDialog : CopyMulitDataBase
    {
        public Base_RegionCopyDialog()
        {
            InitializeComponent();
        }
        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            // base.Init() runs before the region names below are assigned, so during its own run
            // it cannot see these values.
            base.Init();

            base.InObjectIDName = "InRegionID";
            base.MainObjectName = "Base_Region";
            base.FunctionID = "Base_RegionView";
            base.TableOrViewName = "Base_Region";
            base.TextColumnName = "RegionName";
            base.TagColumName = "InRegionID";
            base.ParentColumnName = "ParentRegionID";
            base.RootCaption = "地区";
            FilterCondition = " ";

            LoadData();
        }

        /// <summary>
        /// 加载数据列表
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The shared table is emptied before Base_RegionControl fills dsList, so each call
            // starts from no rows under the current FilterCondition.
            dsList.Tables[0].Clear();
            Base_RegionControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 选择方法
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The text-box condition goes in front of the caller's filter, and LoadData then
            // queries again with FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";
            // Each non-empty box adds a LIKE clause with single quotes doubled, then a trailing "
            // and " that joins it to whatever follows. The length check always passes once a
            // clause is added. For ID A'B and an empty name the result is " Base_Region.RegionID
            // like '%A''B%'  and ". With both boxes empty it returns "".
            if (xfTxtBoxRegionID.Text != null && !xfTxtBoxRegionID.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_Region.RegionID like '%{0}%' ", xfTxtBoxRegionID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxRegionName.Text != null && !xfTxtBoxRegionName.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_Region.RegionName like '%{0}%' ", xfTxtBoxRegionName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }

        private void SetColumnCaption()
        {
            // Columns are looked up by name, so this block only runs once the grid has columns.
            // The key, parent and user-ID columns are hidden after the custom-column and style
            // calls.
            if (xfDataGridView.Columns.Count > 0)
            {
                //Code为“地区编号”列
                xfDataGridView.Columns["RegionID"].HeaderText = "地区编号";
                //Name为“地区名称”列
                xfDataGridView.Columns["RegionName"].HeaderText = "地区名称";
                //Name为“上级地区名称”列
                xfDataGridView.Columns["ParentRegionName"].HeaderText = "上级地区名称";
                //Name为“负责人”列
                xfDataGridView.Columns["Charger"].HeaderText = "负责人";
                //Name为“固定电话”列
                xfDataGridView.Columns["TelPhone"].HeaderText = "固定电话";
                //制单人列
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                //制单日期列
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                //备注列
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                //==自定义列==
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                xfDataGridView.Columns["InRegionID"].Visible = false;
                xfDataGridView.Columns["ParentRegionID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
    }
}
