/*
 * Lists sales plans in a grid and filters them from controls in the top panel. Init sets the
 * base-class identifiers, runs base.Init, loads data and collapses the tree panel. The Load
 * handler then sets column captions, applies shared formatting and hides key columns. FilterData
 * puts the where fragment from GetFilter in front of the incoming filter and hands it to the base
 * class, and LoadData reads it back through FilterCondition to refill dtList. New and Open point
 * MainEdit at the plan edit view before calling the base, and DeleteBill runs the base delete
 * before the plan-specific one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;
using MELVIMEX.XS.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;


namespace MELVIMEX.XS.View.View
{
    public class XS_SalesPlanList : ListStandard
    {
        /// <summary>
        /// Only builds the controls here; identifiers and data are set later in Init.
        /// </summary>
        public XS_SalesPlanList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent. The captions need a grid that
        /// already has columns; otherwise SetColumnCaption does nothing.
        /// </summary>
        private void XS_SalesPlanList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The base-class identifiers must be assigned before base.Init, which uses them. Data is
        /// loaded only after initialisation finishes.
        /// </summary>
        public override void Init()
        {
            // The tab shows the same title as the window.
            this.TabText = this.Text;

            // InSalesPlanID is also one of the columns SetColumnCaption hides from the grid.
            base.InObjectIDName = "InSalesPlanID";

            base.ObjectIDName = "SalesPlanID";
            base.MainObjectName = "XS_SalesPlan";
            // TableOrViewName, TextColumnName, TagColumName, ParentColumnName and RootCaption are
            // left empty, and the tree panel is collapsed below.
            base.TableOrViewName = "";

            base.TextColumnName = "";

            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";

            // The function ID is the same string as the class name.
            base.FunctionID = "XS_SalesPlanList";

            base.Init();
            LoadData();

            // The designer already collapses this panel, and this assignment after base.Init sets
            // the final state.
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// Column lookups are by name. If the loaded table lacks any of these columns, the lookup
        /// yields null and the assignment throws. The whole block is skipped while the grid has no
        /// columns.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // Moves the status column to the first display position.
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;

                // Each string key must match a column name in the loaded table exactly.
                this.xfDataGridView.Columns["SalesPlanID"].HeaderText = "单号";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SalesManName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["PlanStartTime"].HeaderText = "计划开始日期";
                this.xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["PlanTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["IsMStop"].HeaderText = "中止";

                // Custom-field and quantity formatting run after the fixed captions are set. The
                // identifier and key columns are hidden afterwards, so the styling pass cannot
                // make them visible again.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // The plan view name is passed as a string, with null as the last argument.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesPlanView", null);


                this.xfDataGridView.Columns["InSalesPlanID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["SalesMan"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;

                // The custom-field panel is given the splitter and its current top-panel size, so
                // it must be configured after layout has produced those sizes.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                ucBillDefItems1.XFPanelTopSize = new Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);

                ucBillDefItems1.SetUserDefLabelText1();
            }
        }
        /// <summary>
        /// Reloads the list after the base form reinitialises, using whatever FilterCondition the
        /// base class holds at that point.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// The base call runs first. The list table is then cleared so that the new query result
        /// replaces the previous rows instead of being added to them.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Tables[0] is dtList, the first table added to dsList in InitializeComponent.
            // dtSelect, at index 1, is not cleared.
            this.dsList.Tables[0].Clear();
            // XS_SalesPlanControl fills dsList from the stored filter and InCossCompanyID.
            XS_SalesPlanControl.LoadData(base.FilterCondition, dsList, InCossCompanyID);
            // The grid is bound to the refilled table rather than to bsList.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// Both New and Open set MainEdit to the plan edit view before the base call, which opens
        /// that editor.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // The as cast yields null instead of throwing if Instance does not implement
            // IViewEdit.
            this.MainEdit = XS_SalesPlanView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = XS_SalesPlanView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// The base implementation runs before the plan-specific delete in XS_SalesPlanControl.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);

            // The same list of bills goes to both deletes.
            XS_SalesPlanControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// The stopped checkbox is reset here in addition to the controls cleared by the base
        /// class.
        /// </summary>
        public override void ReSetFilter()
        {
            base.ReSetFilter();

            // The stopped checkbox is the only filter control this override resets itself.
            this.xfChBoxIsMStop.Checked = false;
        }


        /// <summary>
        /// GetFilter's clauses go in front of the incoming filter. Whenever a clause is present the
        /// prefix ends in " and ", so the incoming filter must then be a complete condition for the
        /// combined text to parse.
        /// </summary>
        public override void FilterData(string filter)
        {
            // The combined text is stored by the base class, and LoadData reads it back through
            // FilterCondition, so the reload has to come after.
            base.FilterData(GetFilter() + filter);
            LoadData();

        }

        /// <summary>
        /// Builds a SQL where fragment from the filter controls. Each active control adds one
        /// clause followed by " and ". With no active controls the result is an empty string.
        /// </summary>
        private string GetFilter()
        {
            // For example, plan number A1 with the stopped box ticked gives " SalesPlanID like
            // '%A1%'  and  XS_SalesPlan.IsMStop =1  and ", which FilterData then completes with
            // the incoming filter.
            string filter = "";
            // Index 0 of the approval combo means any state, so it adds no clause.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                // The clause just appended is longer than one character, so this test always
                // passes and every clause ends with " and ".
                if (filter.Length > 1) filter += " and ";
            }

            // Both null and empty text skip the clause.
            if (xfTxtBoxSalesPlanID.Text != null && !xfTxtBoxSalesPlanID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the SQL string literal. For
                // example, O'Neil becomes O''Neil.
                filter += string.Format(" SalesPlanID like '%{0}%' ", xfTxtBoxSalesPlanID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1) filter += " and ";
            }

            // The key only decides whether the clause is used. The department is matched by its ID.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The key is written unquoted, as a number.
                filter += string.Format(" XS_SalesPlan.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);

                if (filter.Length > 1) filter += " and ";
            }

            if (xfChBoxIsMStop.Checked)
            {
                // string.Format with no arguments returns the text unchanged.
                filter += string.Format(" XS_SalesPlan.IsMStop =1 ");

                if (filter.Length > 1) filter += " and ";
            }

            if (xfChkBoxNoFinishBill.Checked)
            {
                // Missing quantities count as 0. A plan with no quantities therefore compares 0 <
                // 0 and is excluded.
                filter += "  isnull(XS_SalesPlan.TotalFinishQuantity,0)<isnull(XS_SalesPlan.TotalQuantity,0)";

                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfTxtBtnSalesMan.Key != 0)
            {
                // The user key is written as a quoted literal and compared with SalesMan.
                filter += string.Format(" XS_SalesPlan.SalesMan = '{0}' ", this.xfTxtBtnSalesMan.Key);

                if (filter.Length > 1) filter += " and ";
            }

            // Both ends pass through dbo.FormatDate and between is inclusive. A range of 1st to
            // 3rd therefore includes plans billed on either day.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both pickers are formatted as yyyyMMdd with the invariant culture, so the digits
                // do not depend on the user's locale. The start comes from
                // xfDatTimPicSalesBillTime and the end from xfDaTimePicEnd.
                filter += string.Format(" dbo.FormatDate(PlanTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (filter.Length > 1) filter += " and ";
            }

            //自定义字段
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                // The three custom text fields use the same partial match and the same quote
                // doubling as the plan number.
                filter += string.Format(" MUserDefString like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'","''"));

                if (filter.Length > 1) filter += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1) filter += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1) filter += " and ";
            }

            // Zero doubles as "not set", so a search for a value of exactly 0 is not possible.
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The test reads Text through QConvert.ToDecimal, but the clause writes TextValue
                // as a quoted literal.
                filter += string.Format(" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));

                if (filter.Length > 1) filter += " and ";
            }

            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));

                if (filter.Length > 1) filter += " and ";
            }

            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                // As with the department, a key of 0 adds no clause and the key is written
                // unquoted.
                filter += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);

                if (filter.Length > 1) filter += " and ";
            }

            // The checkbox on this picker is enabled in SetColumnCaption. Only a checked picker
            // adds a clause, and only the day is compared.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (filter.Length > 1) filter += " and ";
            }

            // The result is either empty or ends with " and ", never with a bare clause.
            return filter;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only components created with the components container are disposed here; the base
            // class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container passed to designer-created components so that Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.SalesMan01 = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.xfLblSalesMan = new XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfTxtBoxSalesPlanID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSalesPlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChBoxIsMStop = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxNoFinishBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnSalesMan = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSalesPlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesPlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxNoFinishBill);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChBoxIsMStop);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 165;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.SalesMan01,
            this.InDeptID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // SalesMan01
            // 
            this.SalesMan01.ColumnName = "SalesMan";
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(564, 60);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(50, 17);
            this.xfLblSalesMan.TabIndex = 2;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 53;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(39, 34);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 50;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 51;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 49;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 83);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 18, 18, 9, 593);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 0;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfTxtBoxSalesPlanID
            // 
            this.xfTxtBoxSalesPlanID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSalesPlanID.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBoxSalesPlanID.MaxLength = 60;
            this.xfTxtBoxSalesPlanID.Name = "xfTxtBoxSalesPlanID";
            this.xfTxtBoxSalesPlanID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSalesPlanID.TabIndex = 0;
            // 
            // xfLblSalesPlanID
            // 
            this.xfLblSalesPlanID.Location = new System.Drawing.Point(52, 63);
            this.xfLblSalesPlanID.Name = "xfLblSalesPlanID";
            this.xfLblSalesPlanID.Size = new System.Drawing.Size(37, 16);
            this.xfLblSalesPlanID.TabIndex = 54;
            this.xfLblSalesPlanID.Text = "单号";
            this.xfLblSalesPlanID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dtSelect, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 59);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 1;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(320, 65);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(32, 17);
            this.xfLblInDeptID.TabIndex = 56;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChBoxIsMStop
            // 
            this.xfChBoxIsMStop.AutoSize = true;
            this.xfChBoxIsMStop.Location = new System.Drawing.Point(621, 36);
            this.xfChBoxIsMStop.Name = "xfChBoxIsMStop";
            this.xfChBoxIsMStop.Size = new System.Drawing.Size(48, 16);
            this.xfChBoxIsMStop.TabIndex = 57;
            this.xfChBoxIsMStop.TabStop = false;
            this.xfChBoxIsMStop.Text = "中止";
            this.xfChBoxIsMStop.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxNoFinishBill
            // 
            this.xfChkBoxNoFinishBill.AutoSize = true;
            this.xfChkBoxNoFinishBill.Location = new System.Drawing.Point(675, 36);
            this.xfChkBoxNoFinishBill.Name = "xfChkBoxNoFinishBill";
            this.xfChkBoxNoFinishBill.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxNoFinishBill.TabIndex = 75;
            this.xfChkBoxNoFinishBill.Text = "未完成";
            this.xfChkBoxNoFinishBill.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(214, 21);
            this.ucRatifyState1.TabIndex = 76;
            // 
            // xfTxtBtnSalesMan
            // 
            this.xfTxtBtnSalesMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSalesMan.BtnShow = true;
            this.xfTxtBtnSalesMan.FunctionName = "Base_UserView";
            this.xfTxtBtnSalesMan.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSalesMan.InObjectIDName = "InUserID";
            this.xfTxtBtnSalesMan.IsMaxShow = true;
            this.xfTxtBtnSalesMan.Key = 0;
            this.xfTxtBtnSalesMan.Location = new System.Drawing.Point(620, 60);
            this.xfTxtBtnSalesMan.Name = "xfTxtBtnSalesMan";
            this.xfTxtBtnSalesMan.ObjectIDName = "UserID";
            this.xfTxtBtnSalesMan.objectIDValue = null;
            this.xfTxtBtnSalesMan.ObjectName = "UserName";
            this.xfTxtBtnSalesMan.objectNameValue = null;
            this.xfTxtBtnSalesMan.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSalesMan.TabIndex = 77;
            this.xfTxtBtnSalesMan.TableNameOrViewName = "Base_User";
            // 
            // XS_SalesPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XS_SalesPlanList";
            this.TabText = "销售计划单管理";
            this.Text = "销售计划单管理";
            this.Load += new System.EventHandler(this.XS_SalesPlanList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 私有变量

        /// <summary>
        /// Holds dtList at index 0, the list rows that LoadData clears and refills, and dtSelect at
        /// index 1.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblSalesMan;
        /// <summary>
        /// Source for the department combo's Key binding, which updates on each property change.
        /// Its columns are SalesMan and InDeptID.
        /// </summary>
        DataTable dtSelect;
        /// <summary>
        /// The field name differs from the column name: this column is named "SalesMan".
        /// </summary>
        private DataColumn SalesMan01;
        private DataColumn InDeptID;
        /// <summary>
        /// Only when this box is checked does GetFilter add the billing-date range.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFLable xfLblSalesBillTime;
        /// <summary>
        /// End of the date range; GetFilter compares it inclusively.
        /// </summary>
        private XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// Start of the date range, despite sharing a label with the whole range.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        /// <summary>
        /// Custom-field controls. SetColumnCaption configures them, and GetFilter reads up to eight
        /// of their values.
        /// </summary>
        private UCBillDefItems ucBillDefItems1;
        private XFTextBox xfTxtBoxSalesPlanID;
        private XFLable xfLblSalesPlanID;
        /// <summary>
        /// Department tree over Base_Dept. Its Key is 0 when no department is chosen, and 0 adds no
        /// clause.
        /// </summary>
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxIsMStop;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxNoFinishBill;
        private UCRatifyState ucRatifyState1;
        /// <summary>
        /// User picker over Base_User. A Key of 0 adds no clause; otherwise the key is quoted and
        /// compared with SalesMan.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSalesMan;
        #endregion


    }
}
