/*
 * A multi-select copy dialog for maintenance service types. Init configures the base dialog with
 * the table, key, display and parent columns, then loads rows through FA_ServiceTypeControl into
 * dsList and exposes its first table as the list source. The two search boxes become LIKE clauses
 * that are prepended to any filter passed to FilterData, after which the list is reloaded. Grid
 * captions and column visibility are applied when the form loads.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;

#endregion

namespace MELVIMEX.FA.View.CopyDialog
{
    public partial class FA_ServiceTypeCopyDialog : CopyMulitDataBase
    {
        #region 构造函数

        /// <summary>
        /// Clears both context-menu references on the grid after the designer has built the
        /// controls, leaving the grid with no right-click menu.
        /// </summary>
        public FA_ServiceTypeCopyDialog()
        {
            InitializeComponent();
            this.xfDataGridView.conMenStrDataGrid = null;
            this.xfDataGridView.ContextMenuStrip = null;
        }

        #endregion

        #region 创建表单和方法

        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// Base setup runs before the names are assigned. LoadData comes last because it reads
        /// FilterCondition, which is set here to a single space.
        /// </summary>
        public override void Init()
        {
            base.Init();
            InObjectIDName = "InServiceTypeID";
            MainObjectName = "FA_ServiceType";
            FunctionID = "FA_ServiceTypeView";
            TableOrViewName = "FA_ServiceType";
            TextColumnName = "ServiceTypeName";
            TagColumName = "InServiceTypeID";
            ParentColumnName = "ParentServiceTypeID";
            RootCaption = "维修类别";
            FilterCondition = " ";
            LoadData();
        }

        /// <summary>
        /// The table is cleared before refilling, so each load replaces the rows instead of
        /// appending to them.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            this.dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_ServiceTypeControl.LoadData(this.FilterCondition, this.dsList);
            ListDataSource = this.dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }


        /// <summary>
        /// Skipped while the grid has no columns, since the lookups by column name would otherwise
        /// fail. The id and creator-user columns are hidden only after the custom definitions and
        /// style have been applied.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ServiceTypeID"].HeaderText = "编号";
                xfDataGridView.Columns["ServiceTypeName"].HeaderText ="维修类别";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

             SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InServiceTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        #endregion

        #region 过滤数据

        /// <summary>
        /// The search-box clauses go in front of the given filter, and the list is then reloaded
        /// through LoadData, which reads FilterCondition.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// Each non-empty box adds a clause with single quotes doubled, followed by and. For
        /// example, an id of A'1 gives ServiceTypeID like '%A''1%' followed by and, ready for the
        /// caller's filter to come after it. With both boxes empty, the result is an empty string.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            if (xfTxtBoxServiceTypeID.Text != null && !xfTxtBoxServiceTypeID.Text.ToString().Equals(""))
            {
                filter += string.Format(" ServiceTypeID like '%{0}%' ", xfTxtBoxServiceTypeID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxServiceTypeName.Text != null && !xfTxtBoxServiceTypeName.Text.ToString().Equals(""))
            {
                filter += string.Format(" ServiceTypeName like '%{0}%' ", xfTxtBoxServiceTypeName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

        #endregion
    }
}
