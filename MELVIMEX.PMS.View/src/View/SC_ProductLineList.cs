/*
 * A list screen that shows production lines in the inherited grid, next to a workshop tree that
 * Init sets up through the base-class names. LoadData clears the first table of dsList, has
 * SC_ProductLineControl refill it from FilterCondition, and binds the grid to it. FilterData puts
 * the panel criteria from GetFilter in front of the caller's condition, passes the result to the
 * base, and reloads. The workshop and charger pick boxes store the chosen row's ID in Key, which
 * GetFilter reads. New and Open point MainEdit at the edit view before the base call, and
 * DeleteBill calls the base before SC_ProductLineControl.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.PMS.View.CopyDialog;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// List screen of production lines grouped by workshop, with criteria fields for code, name,
    /// workshop and person in charge.
    /// </summary>
    public class SC_ProductLineList : ListStandard
    {
        /// <summary>
        /// Holds dtList at index 0 and dtSelect at index 1, in the order set in
        /// InitializeComponent, so Tables[0] in LoadData is dtList.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProductLineID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxProductLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProudctLineName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxProductLineName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        /// <summary>
        /// A table with two columns, InWorkShopID and Charger.
        /// </summary>
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InWorkShopID01;
        private System.Data.DataColumn Charger01;
        /// <summary>
        /// A pick box over SC_WorkShop whose Key is set only by the workshop dialog handler; a Key
        /// of 0 leaves the workshop out of the filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkShopID;
        /// <summary>
        /// A pick box over Base_User that is keyed on InUserID; its Key is the charger value used
        /// in the filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCharger;
        private System.ComponentModel.IContainer components = null;

        public SC_ProductLineList()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region 窗体变量

        protected override void Dispose(bool disposing)
        {
            // The components container is created in InitializeComponent; when disposing is false,
            // only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// This handler is wired in InitializeComponent, so captions are set once at load. If the
        /// grid has no columns at that point, nothing is changed.
        /// </summary>
        private void SC_ProductLineList_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }

        #endregion

        #region 窗体继承方法

        /// <summary>
        /// Sets up the workshop tree that groups the production lines, then loads the list.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;

            // These names are set before base.Init() so the base list sees them when it runs.
            InObjectIDName = "InProductLineID";
            ObjectIDName = "ProductLineID";
            MainObjectName = "SC_ProductLine";
            TableOrViewName = "SC_WorkShop";
            TextColumnName = "WorkShopName";
            TagColumName = "InWorkShopID";
            ParentColumnName = "InWorkShopID";
            RootCaption = "生产车间";
            FunctionID = "SC_ProductLineList";
            // base.Init reads the names set above, and LoadData then fills the grid.
            base.Init();
            LoadData();
        }

        #endregion

        #region 列表显示方法

        private void SetColumnCaption()
        {
            // Columns exist only once data is bound. Named column lookups below would fail on an
            // empty grid.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ProductLineID"].HeaderText = "生产线编号";
                xfDataGridView.Columns["ProductLineName"].HeaderText = "生产线名称";
                xfDataGridView.Columns["WorkShopName"].HeaderText = "车间";
                xfDataGridView.Columns["ChargerName"].HeaderText = "负责人";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // Fill mode stretches the visible columns to the grid width.
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                xfDataGridView.SetDGColumnsStyle();
                // Internal ID columns are hidden last, after the shared column styling has run.
                xfDataGridView.Columns["InProductLineID"].Visible = false;
                xfDataGridView.Columns["InWorkShopID"].Visible = false;
                xfDataGridView.Columns["Charger"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        #endregion

        #region 单据操作方法

        public override void InitForm()
        {
            base.InitForm();
            // Reloads after the base initialisation, so the grid shows rows that match the current
            // FilterCondition.
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so each load replaces the rows instead of adding to them.
            dsList.Tables[0].Clear();
            // FilterCondition is the condition the base holds; FilterData hands its combined
            // string to base.FilterData just before calling this method.
            SC_ProductLineControl.LoadData(FilterCondition, dsList);
            // Rebinds the grid to the refilled table.
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the edit view before base.New runs.
            MainEdit = SC_ProductLineView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // MainEdit must point at the edit view before base.Open runs.
            MainEdit = SC_ProductLineView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // Base handling runs first, then the records are removed through
            // SC_ProductLineControl.
            base.DeleteBill(deleteBills);
            // The same ArrayList of selected bills is passed unchanged to the control.
            SC_ProductLineControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// The panel criteria go in front of the caller's filter. That filter must be a complete
        /// condition, because it closes the trailing " and " left by GetFilter.
        /// </summary>
        public override void FilterData(string filter)
        {
            // With "A1" in the ID box and a filter of "1=1", the base receives "
            // SC_ProductLine.ProductLineID like '%A1%'  and 1=1". With an empty panel it receives
            // only the caller's filter.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        #endregion

        #region 条件查询

        /// <summary>
        /// Builds the SQL WHERE fragment from the criteria panel. Each non-empty criterion adds its
        /// clause followed by " and ", so any non-empty result ends with " and ". With no criteria
        /// the result is "". An ID of "A1" alone gives " SC_ProductLine.ProductLineID like '%A1%'
        /// and ".
        /// </summary>
        private string GetFilter()
        {
            // Clauses are appended in a fixed order: ID, name, workshop, charger.
            string strReturn = "";

            if (xfTxtBoxProductLineID.Text != null && !xfTxtBoxProductLineID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the SQL string literal. An
                // ID of "A'1" becomes like '%A''1%'.
                strReturn += string.Format(" SC_ProductLine.ProductLineID like '%{0}%' ", xfTxtBoxProductLineID.Text.ToString().Replace("'", "''"));
                // Right after a clause is appended the length is always above 1, so " and " is
                // always added here.
                if (strReturn.Length > 1) strReturn += " and ";
            }
            if (xfTxtBoxProductLineName.Text != null && !xfTxtBoxProductLineName.Text.ToString().Equals(""))
            {
                // Same quote doubling as the ID clause, matched against any part of the name.
                strReturn += string.Format(" SC_ProductLine.ProductLineName like '%{0}%' ", xfTxtBoxProductLineName.Text.ToString().Replace("'", "''"));
                if (strReturn.Length > 1) strReturn += " and ";
            }
            // A Key of 0 means no workshop is picked, so no workshop clause is added.
            if (xfTxtBtnInWorkShopID.Key != 0)
            {
                // The integer Key is written inside quotes; a Key of 7 gives "
                // SC_WorkShop.InWorkShopID = '7' ".
                strReturn += string.Format(" SC_WorkShop.InWorkShopID = '{0}' ", xfTxtBtnInWorkShopID.Key);
                if (strReturn.Length > 1) strReturn += " and ";
            }
            // Only Key is read here. The pick box sets it from the chosen user's InUserID before the
            // selection handler below sets Tag and Text.
            if (xfTxtBtnCharger.Key != 0)
            {
                // A Key of 15 gives " SC_ProductLine.Charger='15' ".
                strReturn += string.Format(" SC_ProductLine.Charger='{0}' ", xfTxtBtnCharger.Key);
                if (strReturn.Length > 1) strReturn += " and ";
            }
            return strReturn;
        }

        private void xfTxtBtnCharger_SelectComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the previous charger in place.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Tag gets the user's UserID string and Text the UserName shown in the box;
                // neither is read by GetFilter.
                xfTxtBtnCharger.Tag = rowCopy[0]["UserID"].ToString();
                xfTxtBtnCharger.Text = rowCopy[0]["UserName"].ToString();
            }
        }

        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is built on every click. The handler is attached after Init and before
            // the modal ShowDialog, so it receives the selection made in that dialog.
            SC_WorkShopCopyDialog _SC_WorkShopCopyDialog = new SC_WorkShopCopyDialog();
            // Single selection, so the handler only reads the first row.
            _SC_WorkShopCopyDialog.IsCanMultiSelect = false;
            ((BaseForm)_SC_WorkShopCopyDialog).Init();
            _SC_WorkShopCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkShopCopyDialog_SelectedDataComplete);
            _SC_WorkShopCopyDialog.ShowDialog();
        }

        private void _SC_WorkShopCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty result, such as a cancelled dialog, leaves the current workshop
            // unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // QConvert turns the row's InWorkShopID cell into the int that GetFilter later
                // compares with 0 and writes into the workshop clause.
                xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
            }
        }
        
        #endregion

        #region 窗体设计器变量

        /// <summary>
        /// 设计器变量初始化方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InWorkShopID01 = new System.Data.DataColumn();
            this.Charger01 = new System.Data.DataColumn();
            this.xfLblProductLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProductLineID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblProudctLineName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProductLineName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInWorkShopID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCharger);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCharger);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxProductLineName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProudctLineName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkShopID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
            this.xfSplitContainer2.SplitterDistance = 83;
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
            this.InWorkShopID01,
            this.Charger01});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InWorkShopID01
            // 
            this.InWorkShopID01.ColumnName = "InWorkShopID";
            // 
            // Charger01
            // 
            this.Charger01.ColumnName = "Charger";
            // 
            // xfLblProductLineID
            // 
            this.xfLblProductLineID.Location = new System.Drawing.Point(28, 35);
            this.xfLblProductLineID.Name = "xfLblProductLineID";
            this.xfLblProductLineID.Size = new System.Drawing.Size(66, 19);
            this.xfLblProductLineID.TabIndex = 0;
            this.xfLblProductLineID.Text = "生产线编号";
            this.xfLblProductLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProductLineID
            // 
            this.xfTxtBoxProductLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProductLineID.Location = new System.Drawing.Point(95, 34);
            this.xfTxtBoxProductLineID.MaxLength = 60;
            this.xfTxtBoxProductLineID.Name = "xfTxtBoxProductLineID";
            this.xfTxtBoxProductLineID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxProductLineID.TabIndex = 0;
            // 
            // xfLblProudctLineName
            // 
            this.xfLblProudctLineName.Location = new System.Drawing.Point(286, 35);
            this.xfLblProudctLineName.Name = "xfLblProudctLineName";
            this.xfLblProudctLineName.Size = new System.Drawing.Size(65, 19);
            this.xfLblProudctLineName.TabIndex = 1;
            this.xfLblProudctLineName.Text = "生产线名称";
            this.xfLblProudctLineName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProductLineName
            // 
            this.xfTxtBoxProductLineName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProductLineName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxProductLineName.MaxLength = 60;
            this.xfTxtBoxProductLineName.Name = "xfTxtBoxProductLineName";
            this.xfTxtBoxProductLineName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxProductLineName.TabIndex = 1;
            // 
            // xfLblInWorkShopID
            // 
            this.xfLblInWorkShopID.Location = new System.Drawing.Point(313, 61);
            this.xfLblInWorkShopID.Name = "xfLblInWorkShopID";
            this.xfLblInWorkShopID.Size = new System.Drawing.Size(38, 19);
            this.xfLblInWorkShopID.TabIndex = 2;
            this.xfLblInWorkShopID.Text = "车间";
            this.xfLblInWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.Location = new System.Drawing.Point(49, 61);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(45, 19);
            this.xfLblCharger.TabIndex = 3;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInWorkShopID
            // 
            this.xfTxtBtnInWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkShopID.BtnShow = true;
            this.xfTxtBtnInWorkShopID.FunctionName = "SC_WorkShopView";
            this.xfTxtBtnInWorkShopID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkShopID.InObjectIDName = "InWorkShopID";
            this.xfTxtBtnInWorkShopID.IsMaxShow = true;
            this.xfTxtBtnInWorkShopID.Key = 0;
            this.xfTxtBtnInWorkShopID.Location = new System.Drawing.Point(356, 60);
            this.xfTxtBtnInWorkShopID.Name = "xfTxtBtnInWorkShopID";
            this.xfTxtBtnInWorkShopID.ObjectIDName = "WorkShopID";
            this.xfTxtBtnInWorkShopID.objectIDValue = null;
            this.xfTxtBtnInWorkShopID.ObjectName = "WorkShopName";
            this.xfTxtBtnInWorkShopID.objectNameValue = null;
            this.xfTxtBtnInWorkShopID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInWorkShopID.TabIndex = 34;
            this.xfTxtBtnInWorkShopID.TableNameOrViewName = "SC_WorkShop";
            this.xfTxtBtnInWorkShopID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkShopID_ButtonClick);
            // 
            // xfTxtBtnCharger
            // 
            this.xfTxtBtnCharger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCharger.BtnShow = true;
            this.xfTxtBtnCharger.FunctionName = "Base_UserView";
            this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCharger.InObjectIDName = "InUserID";
            this.xfTxtBtnCharger.IsMaxShow = true;
            this.xfTxtBtnCharger.Key = 0;
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnCharger.TabIndex = 70;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            this.xfTxtBtnCharger.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnCharger_SelectComplete);
            // 
            // SC_ProductLineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_ProductLineList";
            this.TabText = "生产线资料管理";
            this.Text = "生产线资料管理";
            this.Load += new System.EventHandler(this.SC_ProductLineList_Load);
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
    }
}
