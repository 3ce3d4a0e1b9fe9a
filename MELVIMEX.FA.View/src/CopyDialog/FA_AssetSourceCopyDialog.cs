/*
 * Multi-select copy dialog that lists asset source records in a grid and a tree. Init sets the
 * table, key, text and parent column names the base class works from, then loads at once. LoadData
 * empties the first table of dsList, refills it through FA_AssetSourceControl using
 * FilterCondition and binds it as ListDataSource. FilterData puts the conditions typed into the ID
 * and name boxes in front of the caller's filter and reloads. Column captions are set when the
 * form loads.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.CopyDialog
{
    public partial class FA_AssetSourceCopyDialog : CopyMulitDataBase
    {
        public FA_AssetSourceCopyDialog()
        {
            InitializeComponent();

            // Both menu properties are cleared so the grid shows no context menu in this dialog.
            this.xfDataGridView.conMenStrDataGrid = null;
            this.xfDataGridView.ContextMenuStrip = null;
        }

        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();

            this.InObjectIDName = "InAssetSourceID";
            this.MainObjectName = "FA_AssetSource";
            this.FunctionID = "FA_AssetSourceView";
            this.TableOrViewName = "FA_AssetSource";
            this.TextColumnName = "AssetSourceName";
            this.TagColumName = "InAssetSourceID";
            this.ParentColumnName = "ParentAssetSourceID";
            this.RootCaption = "资产来源";
            this.FilterCondition = " ";
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Clearing before the refill keeps rows from an earlier filter from piling up with the
            // new ones.
            dsList.Tables[0].Clear();
            FA_AssetSourceControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // A grid with no columns is skipped; otherwise each named column must exist, or the
            // name lookup returns null and setting it fails.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssetSourceID"].HeaderText = "编号";
                this.xfDataGridView.Columns["AssetSourceName"].HeaderText = "资产来源";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The internal ID and user columns stay in the data but are hidden from the grid.
                this.xfDataGridView.Columns["InAssetSourceID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // Order matters: the text-box conditions come first, the caller's filter follows, then
            // the list is reloaded with the result.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // Each non-empty box adds a LIKE clause with single quotes doubled; the ID "A'1" gives
            // " AssetSourceID like '%A''1%'  and ". The clause makes the length above 1 every
            // time, so " and " is always added, and the caller's filter appended after it
            // completes the expression.
            if (this.xfTxtBoxAssetSourceID.Text != null && !this.xfTxtBoxAssetSourceID.Text.ToString().Equals(""))
            {
                filter += string.Format(" AssetSourceID like '%{0}%' ", this.xfTxtBoxAssetSourceID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBoxAssetSourceName.Text != null && !this.xfTxtBoxAssetSourceName.Text.ToString().Equals(""))
            {
                filter += string.Format(" AssetSourceName like '%{0}%' ", this.xfTxtBoxAssetSourceName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }
    }
}
