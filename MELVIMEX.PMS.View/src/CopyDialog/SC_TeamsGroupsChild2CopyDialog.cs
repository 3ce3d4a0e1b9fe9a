/*
 * Shows team-group records as a main list with a detail grid of member rows, from which rows are
 * picked for copying. Init fixes the base-class identifiers, hides the tree panel and calls
 * LoadData. LoadData fills the first table of dsList through SC_TeamsGroupsControl with the
 * current FilterCondition, hands it to the base as the list source, and then loads the member
 * table into DtSubTable. Column headers are set when the form's Load event fires.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 班组资料
    /// </summary>
    public partial class SC_TeamsGroupsChild2CopyDialog : CopyMulitMainAndMulitSubDataBase
    {
        public SC_TeamsGroupsChild2CopyDialog()
        {
            InitializeComponent();
        }

        private void SC_TeamsGroupsCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // The same InTeamsGroupsID column name appears in the main table and among the detail
            // grid's columns.
            base.InObjectIDName = "InTeamsGroupsID";
            base.MainObjectName = "SC_TeamsGroups";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            this.FunctionID = "SC_TeamsGroupsView";
            // The tree settings above are all left empty, and the tree panel is hidden so the list
            // fills the dialog.
            this.xfSplitContainer1.Panel1Collapsed = true;
            LoadData();
        }

        public override void LoadData()
        {
            // Clearing first means each call starts from an empty table rather than adding to rows
            // from an earlier call.
            dsList.Tables[0].Clear();
            SC_TeamsGroupsControl.LoadData(this.FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
            base.LoadData();
            //加载班员资料
            MELVIMEX.PMS.Logic.SC_TeamsGroupsManager db = new MELVIMEX.PMS.Logic.SC_TeamsGroupsManager();
            // Whatever GetTeamsGroup returns for an empty argument becomes the whole detail
            // source, whatever FilterCondition holds.
            base.DtSubTable = db.GetTeamsGroup("");
        }

        //设置Caption
        private void SetColumnCaption()
        {
            // This block runs only once the main grid has more than one column, while the detail
            // block below needs just one. Every column named here must exist in the bound data.
            if (this.xfDataGridView.Columns.Count > 1)
            {
                this.xfDataGridView.Columns["TeamsGroupsID"].HeaderText = "班组编号";
                this.xfDataGridView.Columns["TeamsGroupName"].HeaderText = "班组名称";
                this.xfDataGridView.Columns["ChargerName"].HeaderText = "负责人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "公司";
                //设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The key and user-id columns are hidden after the custom-column and style calls,
                // so these visibility settings are applied last.
                this.xfDataGridView.Columns["InTeamsGroupsID"].Visible = false;
                this.xfDataGridView.Columns["Charger"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }

            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                this.xfDataGridViewDtl.Columns["TeamsGroupName"].HeaderText = "班组名称";
                this.xfDataGridViewDtl.Columns["WorkPostName"].HeaderText = "工序岗位";
                this.xfDataGridViewDtl.Columns["WorkPostName"].Width = 250;
                this.xfDataGridViewDtl.Columns["UserName"].HeaderText = "员工";

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InTeamsGroupsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUserID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InWorkPostID"].Visible = false;
            }
        }

    }
}
