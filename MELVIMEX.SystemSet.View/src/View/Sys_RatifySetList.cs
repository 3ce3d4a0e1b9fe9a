/*
 * Lists approval-flow settings in a standard list window, with a department tree on the left and a
 * filter panel holding a module combo and a department combo tree. Init sets up the tree and fills
 * the module combo, then calls base.Init and loads data. Filtering turns the two filter controls
 * into a where fragment, puts it in front of the caller's filter, and reloads through
 * Sys_RatifySetControl into the first table of dsList. New and Open point MainEdit at the
 * Sys_RatifySetView instance before delegating, and ReSetFilter blanks most filter-panel controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.View.Control;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_RatifySetList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public Sys_RatifySetList()
        {
            InitializeComponent();
        }

        private void RatifySetList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.TabText = this.Text;
            // The tree is built from Base_Dept using DeptName as text and ParentDeptID as parent;
            // its tag column InDeptID matches the hidden InDeptID column of the list.
            this.InObjectIDName = "InRatifySetID";
            this.ObjectIDName = "RatifySetID";
            this.MainObjectName = "Sys_RatifySet";
            this.TableOrViewName = "Base_Dept";
            this.TextColumnName = "DeptName";
            this.TagColumName = "InDeptID";
            this.ParentColumnName = "ParentDeptID";
            this.RootCaption = "部门";

            FunctionID = "Sys_RatifySetList";
            // The module combo is filled before base.Init and the first LoadData, so it already
            // holds the approval-needing modules when the form first shows.
            this.Right_FT_Function_NeedRatify();
            base.Init();
            LoadData();
        }

        private void SetColumnCaption()
        {
            // The captions are only applied once the list table has columns, meaning data has been
            // loaded; otherwise this does nothing. Each named column must exist in the loaded
            // result, since a missing name gives a null column and the property access throws.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                ((DataGridView)xfDataGridView).Columns["FunctionID"].HeaderText = "模块代码";
                ((DataGridView)xfDataGridView).Columns["CompanyName"].HeaderText = "公司";
                ((DataGridView)xfDataGridView).Columns["Description"].HeaderText = "模块名称";
                ((DataGridView)xfDataGridView).Columns["DeptName"].HeaderText = "申请审核部门";
                ((DataGridView)xfDataGridView).Columns["DoBillDate"].HeaderText = "制单日期";
                ((DataGridView)xfDataGridView).Columns["DoBillUserName"].HeaderText = "制单人";
                ((DataGridView)xfDataGridView).Columns["Remark"].HeaderText = "备注";
                ((DataGridView)xfDataGridView).Columns["RatifySetID"].HeaderText = "单号";

                // The visibility settings below are assigned after these style calls, so they take
                // precedence over any visibility the calls set.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                ((DataGridView)xfDataGridView).Columns["InRatifySetID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["RatifySetID"].Visible = true;
                ((DataGridView)xfDataGridView).Columns["InDeptID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["DoBillUser"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InCompanyID"].Visible = false;

                ((DataGridView)xfDataGridView).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 审核模块
        /// </summary>
        private void Right_FT_Function_NeedRatify()
        {
            MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager RightManager = new MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager();
            // The returned table lists the modules that need approval; Description is shown and
            // FunctionID is the value.
            DataTable dtList = RightManager.GetRight_FT_Function_NeedRatify(SysParameter.SID);
            this.xfComBoxFunctionID.DataSource = dtList;
            this.xfComBoxFunctionID.DisplayMember = "Description";
            this.xfComBoxFunctionID.ValueMember = "FunctionID";
            // With no item selected, SelectedValue converts to an empty string and GetFilter adds
            // no module condition until the user picks one.
            this.xfComBoxFunctionID.SelectedIndex = -1;
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        public override void LoadData()
        {
            base.LoadData();

            // The table is cleared before refilling so that repeated loads replace rows instead of
            // appending them; the bound list source is then set again.
            dsList.Tables[0].Clear();
            Sys_RatifySetControl.LoadData(this.FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set on every call so the base class opens the Sys_RatifySetView editor
            // for both new and existing records.
            MainEdit = Sys_RatifySetView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = Sys_RatifySetView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base deletion runs first and Sys_RatifySetControl.DeleteBill is then called with
            // the same list.
            base.DeleteBill(deleteBills);

            Sys_RatifySetControl.DeleteBill(deleteBills);
        }
        public override void FilterData(string filter)
        {
            // Each clause from GetFilter ends in " and ", so the passed filter must complete the
            // expression. With module M1 and department key 5 the prefix is "
            // Sys_RatifySet.FunctionID = 'M1'  and Sys_RatifySet.InDeptID = '5'  and ", followed
            // by the filter. With nothing selected the prefix is a single space.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        private string GetFilter()
        {
            string strWhere = " ";
            if (QConvert.ToString(this.xfComBoxFunctionID.SelectedValue) != "")
            {
                // Single quotes are doubled so the value stays inside its SQL string literal.
                strWhere += string.Format("  Sys_RatifySet.FunctionID = '{0}' ", QConvert.ToString(this.xfComBoxFunctionID.SelectedValue).Replace("'", "''"));
                if (strWhere.Length > 1) strWhere += " and ";
            }
            // A key of 0 means no department is chosen, so no department clause is added.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                strWhere += string.Format(" Sys_RatifySet.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);
                if (strWhere.Length > 1) strWhere += " and ";
            }

            return strWhere;
        }


        public override void ReSetFilter()
        {
            // Labels, buttons, date pickers and the module combo are skipped, so the chosen module
            // survives a reset; each other control is cleared according to its type.
            foreach (System.Windows.Forms.Control c in xfSplitContainer2.Panel1.Controls)
            {
                if (c.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFLable")
                    || c.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFButton")
                    || c.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFDateTimePicker")
                    || c.Name.Equals("xfComBoxFunctionID"))
                {
                    continue;
                }
                else if (c.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree"))
                {
                    XFComboBoxTree xfc = c as XFComboBoxTree;
                    xfc.Tag = "";
                    xfc.Text = "";
                    // Tree and text-button pickers get Key 0 as well as empty text, which is the
                    // value GetFilter reads as no selection.
                    xfc.Key = 0;
                }
                else if (c.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFCheckBox") && c.GetType().Name != "xfChBoxIsMStop")
                {
                    MELVIMEX.UI.Win.Controls.XFCheckBox rb = c as MELVIMEX.UI.Win.Controls.XFCheckBox;
                    rb.Checked = false;
                }
                else if (c.GetType().FullName.ToString().Contains("MELVIMEX.UI.Win.Common.DataControls.XFTextButton"))
                {
                    XFTextButton xfc = c as XFTextButton;
                    xfc.Tag = "";
                    xfc.Text = "";
                    xfc.Key = 0;
                }
                else if (c.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany"))
                {
                    XFComboBoxTreeCompany xfc = c as XFComboBoxTreeCompany;
                    xfc.Tag = "";
                    xfc.Text = "";
                    xfc.Key = 0;
                }
                else if (c.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Common.UCBillDefItems"))
                {
                    UCBillDefItems xfc = c as UCBillDefItems;
                    xfc.xfTxtBoxMUserDefString.Text = "";
                    xfc.xfTxtBoxMUserDefString1.Text = "";
                    xfc.xfTxtBoxMUserDefString2.Text = "";
                    xfc.xfDecTxtBoxMUserDefNumeric.Text = "0";
                    xfc.xfDecTxtBoxMUserDefNumeric1.Text = "0";
                    xfc.xfComBoxTreMUserDefKey.Text = "";
                    xfc.xfDTPMUserDefDateTime.Text = "";
                }
                else
                {
                    // Any other control type only has its Tag and Text emptied.
                    c.Tag = "";
                    c.Text = "";
                }
            }
            // Only the stored condition is cleared here; the list is not reloaded.
            this.FilterCondition = "";
        }
    }
}
