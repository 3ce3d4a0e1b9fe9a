/*
 * Shows a check-type list for selection, with ID and name search boxes that feed the base dialog's
 * filter. Init sets the inherited table, tree and key column names and then loads once. Each later
 * FilterData call builds the condition again from the boxes and reloads. Grid captions are applied
 * when the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.FA.View.CopyDialog
{
    public partial class FA_CheckTypeCopyDialog : CopyMulitDataBase
    {
        public FA_CheckTypeCopyDialog()
        {
            InitializeComponent();
            // Removes the grid's context menu from this dialog.
            xfDataGridView.conMenStrDataGrid = null;
            xfDataGridView.ContextMenuStrip = null;
        }

        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // All names are set before LoadData, so the first load already uses the check-type
            // table, the single-space filter and these tree columns.
            this.InObjectIDName = "InCheckTypeID";
            this.MainObjectName = "FA_CheckType";

            this.FunctionID = "FA_CheckTypeView";
            this.TableOrViewName = "FA_CheckType";
            this.TextColumnName = "CheckTypeName";
            this.TagColumName = "InCheckTypeID";
            this.ParentColumnName = "ParentCheckTypeID";
            this.RootCaption = "定检类别";
            this.FilterCondition = " ";
            LoadData();
        }


        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps a reload from adding rows on top of the previous result.
            dsList.Tables[0].Clear();
            FA_CheckTypeControl.LoadData(this.FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Skips captions while nothing is bound; once bound, each named column must exist, or
            // the indexer returns null and the property access throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["CheckTypeID"].HeaderText = "编号";
                xfDataGridView.Columns["CheckTypeName"].HeaderText = "定检类别";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InCheckTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        public override void FilterData(string filter)
        {
            // The search-box clauses go in front of the caller's text, because each one ends in "
            // and " so the caller's text can follow.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        private string GetFilter()
        {
            string tmpFilter = "";

            if (this.xfTxtBoxCheckTypeID.Text != null && !this.xfTxtBoxCheckTypeID.Text.ToString().Equals(""))
            {
                // Quotes are doubled so typed text stays inside the literal; e.g. ID A'1 gives "
                // CheckTypeID like '%A''1%'  and ". With both boxes empty the result is empty and
                // the caller's filter is used as is.
                tmpFilter += string.Format(" CheckTypeID like '%{0}%' ", this.xfTxtBoxCheckTypeID.Text.ToString().Replace("'", "''"));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }

            if (this.xfTxtBoxCheckTypeName.Text != null && !this.xfTxtBoxCheckTypeName.Text.ToString().Equals(""))
            {
                tmpFilter += string.Format(" CheckTypeName like '%{0}%' ", this.xfTxtBoxCheckTypeName.Text.ToString().Replace("'", "''"));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }

            return tmpFilter;
        }
    }
}
