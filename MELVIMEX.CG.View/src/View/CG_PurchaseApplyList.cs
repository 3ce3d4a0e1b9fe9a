/*
 * Purchase requisition list screen that extends the shared list base with its own filter panel,
 * grid captions and editor hookup. Init sets the key and table names, calls base.Init and loads
 * the first data, so the grid already has columns when the Load event runs SetColumnCaption. The
 * filter controls feed GetFilter, which builds a SQL condition. FilterData hands that condition to
 * the base and reloads, and LoadData clears dsList's first table and has CG_PurchaseApplyControl
 * refill it. New and Open route to the shared CG_PurchaseApplyView editor, and DeleteBill passes
 * the chosen bills to the base and then to the control.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CG.View.View
{
    /// <summary>
    /// 申购单列表
    /// </summary>
    public class CG_PurchaseApplyList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList and dtSelect in that order, so dsList.Tables[0] in LoadData is dtList.
        /// </summary>
        public System.Data.DataSet dsList;
        /// <summary>
        /// Declares no columns itself; the columns that SetColumnCaption looks up by name must
        /// arrive with the data CG_PurchaseApplyControl loads.
        /// </summary>
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound to dsList with DataMember "dtList", so it follows the same table the grid is
        /// filled from.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesMan;
        /// <summary>
        /// Second table of dsList, holding an int InDeptID column and a SalesMan column.
        /// </summary>
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InDeptID0;
        private System.Data.DataColumn SalesMan1;
        /// <summary>
        /// Turns the bill-date range filter on or off; its CheckedChanged handler enables or
        /// disables both date pickers to match.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        /// <summary>
        /// End of the date range; xfDatTimPicSalesBillTime is the start.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        /// <summary>
        /// Custom-field filter panel; SetColumnCaption connects it to this screen's object name and
        /// split container.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        /// <summary>
        /// Department picker loaded from Base_Dept as a tree through DeptID and ParentDeptID; its
        /// Key is the chosen department's id, 0 when none.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxIsMStop;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxNoFinishBill;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        /// <summary>
        /// Buyer picker over Base_User; its Key holds the chosen UserID and is 0 when nothing is
        /// picked.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSalesMan;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InDeptID0 = new System.Data.DataColumn();
            this.SalesMan1 = new System.Data.DataColumn();
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxPurchaseApplyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPurchaseApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            // xfSplitContainer1
            //
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 153;
            // xfTreeView
            //
            this.xfTreeView.Size = new System.Drawing.Size(153, 541);
            // xfSplitContainer2
            //
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPurchaseApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPurchaseApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxNoFinishBill);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChBoxIsMStop);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 167;
            // dsList
            //
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
                                                                        this.dtList,
                                                                        this.dtSelect});
            // dtList
            //
            this.dtList.TableName = "dtList";
            // dtSelect
            //
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
                                                                            this.InDeptID0,
                                                                            this.SalesMan1});
            this.dtSelect.TableName = "dtSelect";
            // InDeptID0
            //
            this.InDeptID0.ColumnName = "InDeptID";
            this.InDeptID0.DataType = typeof(int);
            // SalesMan1
            //
            this.SalesMan1.ColumnName = "SalesMan";
            // xfLblSalesMan
            //
            this.xfLblSalesMan.Location = new System.Drawing.Point(294, 61);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(57, 18);
            this.xfLblSalesMan.TabIndex = 2;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // bsList
            //
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // xfChbIsWithTime
            //
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 63;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            this.xfChbIsWithTime.CheckedChanged += new System.EventHandler(this.xfChbIsWithTime_CheckedChanged);
            // xfLblSalesBillTime
            //
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 33);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 60;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // xfDaTimePicEnd
            //
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 61;
            // xfDatTimPicSalesBillTime
            //
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 59;
            // ucBillDefItems1
            //
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 83);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 17, 43, 54, 781);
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
            this.ucBillDefItems1.TabIndex = 1;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // xfComBoxTreInDeptID
            //
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(95, 60);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 67;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // xfTxtBoxPurchaseApplyID
            //
            this.xfTxtBoxPurchaseApplyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPurchaseApplyID.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxPurchaseApplyID.MaxLength = 60;
            this.xfTxtBoxPurchaseApplyID.Name = "xfTxtBoxPurchaseApplyID";
            this.xfTxtBoxPurchaseApplyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPurchaseApplyID.TabIndex = 65;
            // xfLblPurchaseApplyID
            //
            this.xfLblPurchaseApplyID.Location = new System.Drawing.Point(313, 35);
            this.xfLblPurchaseApplyID.Name = "xfLblPurchaseApplyID";
            this.xfLblPurchaseApplyID.Size = new System.Drawing.Size(38, 18);
            this.xfLblPurchaseApplyID.TabIndex = 64;
            this.xfLblPurchaseApplyID.Text = "单号";
            this.xfLblPurchaseApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // xfLblInDeptID
            //
            this.xfLblInDeptID.Location = new System.Drawing.Point(23, 62);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(71, 16);
            this.xfLblInDeptID.TabIndex = 66;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // xfChBoxIsMStop
            //
            this.xfChBoxIsMStop.AutoSize = true;
            this.xfChBoxIsMStop.Location = new System.Drawing.Point(621, 39);
            this.xfChBoxIsMStop.Name = "xfChBoxIsMStop";
            this.xfChBoxIsMStop.Size = new System.Drawing.Size(48, 16);
            this.xfChBoxIsMStop.TabIndex = 68;
            this.xfChBoxIsMStop.TabStop = false;
            this.xfChBoxIsMStop.Text = "中止";
            this.xfChBoxIsMStop.UseVisualStyleBackColor = true;
            // xfChkBoxNoFinishBill
            //
            this.xfChkBoxNoFinishBill.AutoSize = true;
            this.xfChkBoxNoFinishBill.Location = new System.Drawing.Point(677, 39);
            this.xfChkBoxNoFinishBill.Name = "xfChkBoxNoFinishBill";
            this.xfChkBoxNoFinishBill.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxNoFinishBill.TabIndex = 75;
            this.xfChkBoxNoFinishBill.Text = "未完成";
            this.xfChkBoxNoFinishBill.UseVisualStyleBackColor = true;
            // ucRatifyState1
            //
            this.ucRatifyState1.Location = new System.Drawing.Point(579, 60);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(210, 21);
            this.ucRatifyState1.TabIndex = 76;
            // xfTxtBtnSalesMan
            //
            this.xfTxtBtnSalesMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSalesMan.BtnShow = true;
            this.xfTxtBtnSalesMan.FunctionName = "Base_UserView";
            this.xfTxtBtnSalesMan.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSalesMan.InObjectIDName = "InUserID";
            this.xfTxtBtnSalesMan.IsMaxShow = true;
            this.xfTxtBtnSalesMan.Key = 0;
            this.xfTxtBtnSalesMan.Location = new System.Drawing.Point(356, 61);
            this.xfTxtBtnSalesMan.Name = "xfTxtBtnSalesMan";
            this.xfTxtBtnSalesMan.ObjectIDName = "UserID";
            this.xfTxtBtnSalesMan.objectIDValue = null;
            this.xfTxtBtnSalesMan.ObjectName = "UserName";
            this.xfTxtBtnSalesMan.objectNameValue = null;
            this.xfTxtBtnSalesMan.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSalesMan.TabIndex = 77;
            this.xfTxtBtnSalesMan.TableNameOrViewName = "Base_User";
            // CG_PurchaseApplyList
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CG_PurchaseApplyList";
            this.TabText = "申购单管理";
            this.Text = "申购单管理";
            this.Load += new System.EventHandler(this.CG_PurchaseApplyList_Load);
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

        /// <summary>
        /// Only builds the controls; nothing is loaded until Init or InitForm runs.
        /// </summary>
        public CG_PurchaseApplyList()
        {
            InitializeComponent();
        }

        #region 方法 *

        /// <summary>
        /// Runs after Init has loaded data, which is what lets SetColumnCaption find grid columns.
        /// </summary>
        private void CG_PurchaseApplyList_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 子窗体初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption copies the window title, which the designer sets to the same text.
            TabText = Text;
            // Internal key column, used by the grid-hiding step in SetColumnCaption and as the id
            // passed to New and Open.
            InObjectIDName = "InPurchaseApplyID";
            ObjectIDName = "PurchaseApplyID";
            // Also handed to ucBillDefItems1 and SetCustomDefColumn, so the custom fields belong
            // to this table.
            MainObjectName = "CG_PurchaseApply";
            // The tree settings stay empty because this list has no tree panel.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            // Identifies this screen to the base class.
            FunctionID = "CG_PurchaseApplyList";
            // The key and object names must be set before base.Init, which uses them; LoadData
            // then fills dsList with the first page of data.
            base.Init();
            LoadData();
            // The tree panel is not used by this list, so it stays collapsed even if base.Init
            // opens it.
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// Gives the loaded columns Chinese captions, hides the money totals and key columns, and
        /// wires the custom-field panel. Each named column must exist in the loaded data, since the
        /// grid returns null for an unknown name and setting a property on it then fails.
        /// </summary>
        private void SetColumnCaption()
        {
            // The column setup runs only once the grid has columns, which relies on Init having
            // already loaded data before Load fires; an empty column set skips all captions and
            // the custom-field panel setup.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["PurchaseApplyID"].HeaderText = "单号";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";  
                xfDataGridView.Columns["BuyerUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["PlanStartTime"].HeaderText = "计划开始日期";
                xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                // The three money totals are hidden while the quantity totals stay visible.
                xfDataGridView.Columns["TotalMainMoney"].Visible = false;
                xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
                xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["IsMStop"].HeaderText = "中止";
                xfDataGridView.Columns["Remark"].HeaderText = "申购原因";
                xfDataGridView.Columns["PlanTime"].HeaderText = "开单日期";

                // Custom-field columns are set up before the shared styling and price/money
                // display rules run, so those later calls see the final column set.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);

                // Shared styling runs after the quantity format, so it applies on top of it.
                xfDataGridView.SetDGColumnsStyle();

                // Price and money display is decided by the editor view's name; the third argument
                // is null.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CG_PurchaseApplyView", null);

                //隐藏主键列
                xfDataGridView.Columns["InPurchaseApplyID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["BuyerUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                // Gives the custom date field a checkbox, so GetFilter can leave it out while it
                // is unticked.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = MainObjectName;
                // The panel resizes this container, so it must be set before XFPanelTopSize and
                // the label refresh.
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // The panel size is captured here so the custom-field control knows the original
                // top panel size when it resizes xfSplitContainer2.
                ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfSplitContainer2.Panel1.Width, xfSplitContainer2.Panel1.Height);
                // Called last, once MainObjectName is set, so the labels come from this object's
                // custom-field definitions.
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }

        /// <summary>
        /// 主窗体调用子窗体初始化
        /// </summary>
        public override void InitForm()
        {
            // Reloads after the base setup so the grid reflects the current FilterCondition.
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 加载列表
        /// </summary>
        public override void LoadData()
        {
            // The base step runs before the rows are cleared and refilled.
            base.LoadData();
            // Rows are cleared first so that reloading with a new filter does not merge with the
            // old results.
            dsList.Tables[0].Clear();
            // FilterCondition and InCossCompanyID come from the base list; the control fills
            // dsList in place.
            CG_PurchaseApplyControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // The grid is pointed at the refreshed table after every reload.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // Both New and Open point MainEdit at the shared CG_PurchaseApplyView instance before
            // the base call, which opens that editor.
            MainEdit = CG_PurchaseApplyView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // inObjectIDValue is passed on unchanged to the base.
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = CG_PurchaseApplyView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs before the requisition rows are removed through
            // CG_PurchaseApplyControl.
            base.DeleteBill(deleteBills);
            // Receives the same list the base just handled.
            CG_PurchaseApplyControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 恢复所有自定义筛选项的默认值
        /// </summary>
        public override void ReSetFilter()
        {
            // The base reset runs first.
            base.ReSetFilter();
            // Only the stop box is reset here; the other custom filter controls keep their values
            // unless the base method clears them.
            xfChBoxIsMStop.Checked = false;
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The screen's own clauses come first and the base filter text is appended after the
            // trailing " and " left by GetFilter, then the list is reloaded with the combined
            // condition.
            base.FilterData(GetFilter() + filter);
            // Reloads so the new condition takes effect at once.
            LoadData();
        }

        /// <summary>
        /// 过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Every clause ends with a trailing " and ", so the returned filter is either empty or
            // ends in " and "; FilterData appends the caller's filter directly after it, which
            // relies on that caller text completing the expression.
            string filter = "";

            // Index 0 in the approval-state combo means no state filter; only later entries add a
            // RatifyState clause.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // For example, a selected state whose value is 1 adds " RatifyState = 1 " followed
                // by " and ".
                filter += string.Format(@" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                // filter is non-empty here, so this test always passes; each clause adds its " and
                // " only after itself so the next clause can follow without checking what came
                // before.
                if (filter.Length > 1) filter += " and ";
            }
            // Null is tested before the empty-string test, so a blank box adds nothing.
            if (this.xfTxtBoxPurchaseApplyID.Text != null && !this.xfTxtBoxPurchaseApplyID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed number stays inside the SQL string
                // literal; % on both sides gives a substring match, so "12" also matches "A120".
                filter += string.Format(" PurchaseApplyID like '%{0}%' ",
                    this.xfTxtBoxPurchaseApplyID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // The department is matched by its ID; Key 0 means nothing is chosen.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // A department whose Key is 5 adds " CG_PurchaseApply.InDeptID = 5 " followed by "
                // and ".
                filter += string.Format(@" CG_PurchaseApply.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);

                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBtnSalesMan.Key != 0)
            {
                // The buyer filter compares the stored user id directly, with Key 0 meaning no
                // buyer chosen.
                filter += string.Format(@" CG_PurchaseApply.BuyerUser = {0} ", this.xfTxtBtnSalesMan.Key);

                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfChBoxIsMStop.Checked)
            {
                // Ticked means only stopped bills; unticked adds no clause, so stopped and open
                // bills both show.
                filter += string.Format(@" CG_PurchaseApply.IsMStop =1 ");

                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfChkBoxNoFinishBill.Checked)
            {
                // Missing quantities count as 0, so a row with no finish quantity and a positive
                // total counts as unfinished, while 0 against 0 does not.
                filter += "  isnull(CG_PurchaseApply.TotalFinishQuantity,0)<isnull(CG_PurchaseApply.TotalQuantity,0)";

                if (filter.Length > 1) filter += " and ";
            }
            // Both dates are written as yyyyMMdd with the invariant culture, so the digits do not
            // depend on the machine's locale or calendar.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends are passed through dbo.FormatDate, as is PlanTime, so the range
                // compares dates on the same footing and includes both the start and the end day.
                filter += string.Format(@" dbo.FormatDate(PlanTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (filter.Length > 1) filter += " and ";
            }
            // The three custom text fields use the same substring match and quote doubling as the
            // bill number.
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString like '%{0}%' ",
                    this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ",
                    this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ",
                    this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A numeric custom field of 0 or empty text is treated as no filter, so searching for
            // exactly 0 is not possible.
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The test reads Text, while the clause writes TextValue as a quoted string.
                filter += string.Format(@" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(@" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // Key 0 means no custom key is chosen.
            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(@" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);

                if (filter.Length > 1) filter += " and ";
            }
            // The date custom field filters only when its checkbox is ticked; SetColumnCaption
            // turns that checkbox on.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Matches a single day, since both sides go through dbo.FormatDate.
                filter += string.Format(@" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (filter.Length > 1) filter += " and ";
            }
            // For example, approval state 1 with only the stop box ticked returns " RatifyState =
            // 1  and  CG_PurchaseApply.IsMStop =1  and ", and with nothing set it returns an empty
            // string.
            return filter;
        }

        #endregion

        /// <summary>
        /// Runs on every tick or untick, including one made in code.
        /// </summary>
        private void xfChbIsWithTime_CheckedChanged(object sender, System.EventArgs e)
        {
            // The date pickers are enabled only while the date filter checkbox is ticked, matching
            // GetFilter, which ignores them otherwise.
            if (xfChbIsWithTime.Checked)
            {
                this.xfDatTimPicSalesBillTime.Enabled = true;
                this.xfDaTimePicEnd.Enabled = true;
            }
            else
            {
                this.xfDatTimPicSalesBillTime.Enabled = false;
                this.xfDaTimePicEnd.Enabled = false;
            }
        }
    }
}
