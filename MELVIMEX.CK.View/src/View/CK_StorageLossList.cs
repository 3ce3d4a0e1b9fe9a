/*
 * Shows a searchable grid of storage-out bills limited to one bill-type code, with a filter panel
 * above it and editing handed to a separate view. Init sets the list identity, runs the base setup
 * and then loads; LoadData fills the dataset's first table through CK_StorageOutBillControl and
 * rebinds the grid to it. FilterData joins GetFilter's panel conditions with the caller's filter,
 * passes the result to the base class and reloads, so the search controls reach the query only
 * through that path. The Load handler sets grid captions and hidden columns, and it also attaches
 * the custom-field panel. New and Open pass the shared CK_StorageLossView instance to the base as
 * the editor, and DeleteBill calls the base and then the control.
 */
using System;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// List screen built on ListStandard, which supplies the grid, split containers,
    /// FilterCondition and the New/Open/Delete flow that these overrides extend.
    /// </summary>
    public class CK_StorageLossList : ListStandard
    {

        /// <summary>
        /// Holds dtList and dtSelect in that order, so Tables[0] in LoadData is dtList.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColRatifyState;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblStorageOutBillID;
        private XFTextBox xfTxtBoxStorageOutBillID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblSaleUser;
        private XFComboBoxTree xfComBoxTreInDeptID;
        /// <summary>
        /// Holds the InDeptID column that the department tree's Key is bound to.
        /// </summary>
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn SaleUser;
        /// <summary>
        /// Turns the bill-date range in GetFilter on or off; its Tag is "0" like the other date
        /// controls.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFLable xfLblSalesBillTime;
        /// <summary>
        /// End of the bill-date range; xfDatTimPicSalesBillTime is the start.
        /// </summary>
        private XFDateTimePicker xfDaTimePicEnd;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        /// <summary>
        /// Custom-field panel whose string, numeric, key and date inputs each add a condition in
        /// GetFilter.
        /// </summary>
        private UCBillDefItems ucBillDefItems1;
        /// <summary>
        /// Approval-state picker; index 0 of its combo adds no condition.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        /// <summary>
        /// Salesperson picker over Base_User through Base_UserView; a Key of 0 means nobody was
        /// chosen.
        /// </summary>
        private XFTextButtonUser xfTxtBtnSaleUser;

        #region "组件设计器生成的代码"
        /// <summary>
        /// Disposes the components container, which owns every control that was built with
        /// this.components, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the dataset and the search controls, places the controls in the top panel of
        /// xfSplitContainer2, collapses the first panel of xfSplitContainer1 and hooks the Load
        /// handler. Layout and data initialisation stay suspended until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InDeptID = new System.Data.DataColumn();
            this.SaleUser = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.xfLblStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageOutBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageOutBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 166;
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
            this.InDeptID,
            this.SaleUser});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            // 
            // SaleUser
            // 
            this.SaleUser.ColumnName = "SaleUser";
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // xfLblStorageOutBillID
            // 
            this.xfLblStorageOutBillID.Location = new System.Drawing.Point(28, 60);
            this.xfLblStorageOutBillID.Name = "xfLblStorageOutBillID";
            this.xfLblStorageOutBillID.Size = new System.Drawing.Size(66, 19);
            this.xfLblStorageOutBillID.TabIndex = 0;
            this.xfLblStorageOutBillID.Text = "单号";
            this.xfLblStorageOutBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageOutBillID
            // 
            this.xfTxtBoxStorageOutBillID.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBoxStorageOutBillID.MaxLength = 60;
            this.xfTxtBoxStorageOutBillID.Name = "xfTxtBoxStorageOutBillID";
            this.xfTxtBoxStorageOutBillID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxStorageOutBillID.TabIndex = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(578, 61);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 19);
            this.xfLblInDeptID.TabIndex = 3;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(297, 61);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblSaleUser.TabIndex = 4;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(619, 59);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 5;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 58;
            this.xfChbIsWithTime.Tag = "0";
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 34);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 55;
            this.xfLblSalesBillTime.Tag = "0";
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(176, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(84, 21);
            this.xfDaTimePicEnd.TabIndex = 56;
            this.xfDaTimePicEnd.Tag = "0";
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 54;
            this.xfDatTimPicSalesBillTime.Tag = "0";
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 85);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 18, 17, 1, 687);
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
            this.ucBillDefItems1.TabIndex = 93;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 34);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 94;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(355, 62);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnSaleUser.TabIndex = 95;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // CK_StorageLossList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_StorageLossList";
            this.TabText = "报损单管理";
            this.Text = "报损单管理";
            this.Load += new System.EventHandler(this.CK_StorageLossList_Load);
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
        /// Builds the controls only, and no data is read here; rows appear only when Init, InitForm
        /// or FilterData runs LoadData.
        /// </summary>
        public CK_StorageLossList()
        {
            InitializeComponent();
        }

        private void CK_StorageLossList_Load(System.Object sender, System.EventArgs e)
        {
            // Captions are applied on Load, once the grid columns exist.
            this.SetColumnCaption();
        }

        /// <summary>
        /// The list identity (object name, key columns, bill-type tree and function id) must be set
        /// before base.Init runs, because the base class reads these values. The data is loaded
        /// only after that.
        /// </summary>
        public override void Init()
        {
            // Copies the window title to the tab caption.
            this.TabText = this.Text;
            this.InObjectIDName = "InStorageOutBillID";
            this.ObjectIDName = "StorageOutBillID";
            this.MainObjectName = "CK_StorageOutBill";
            this.TableOrViewName = "";
            // These three names describe the bill-type tree: the text shown, the key kept in each
            // node's tag, and the parent link.
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";
            this.FunctionID = "CK_StorageLossList";
            base.Init();
            // Runs after base.Init so that the load uses whatever filter state the base set up.
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            // Columns exist only after data has been bound. Because of this check, the headers,
            // widths and hidden columns are skipped when the grid has no columns yet. Each lookup
            // by name needs that column to be present in the loaded view.
            if (((System.Windows.Forms.DataGridView)this.xfDataGridView).Columns.Count > 0)
            {
                // The approval state column is narrowed and moved to display position 0, so it
                // shows as the first column.
                this.xfDataGridView.Columns["RatifyState"].Width = 70;
                // Display position 0 changes only where the column is shown, not its index in
                // Columns.
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;

                this.xfDataGridView.Columns["StorageOutBillID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.Columns["CompanyName"].Visible = false;
                this.xfDataGridView.Columns["TransportName"].Visible = false;
                this.xfDataGridView.Columns["FreightName"].Visible = false;
                this.xfDataGridView.Columns["PoClearName"].Visible = false;
                this.xfDataGridView.Columns["DoPlace"].Visible = false;
                this.xfDataGridView.Columns["DoTime"].Visible = false;
                this.xfDataGridView.Columns["Contacter"].Visible = false;
                this.xfDataGridView.Columns["Phone"].Visible = false;
                this.xfDataGridView.Columns["Fax"].Visible = false;

                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalDisCount"].Visible = false;
                this.xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
                this.xfDataGridView.Columns["OtherMoney"].Visible = false;
                this.xfDataGridView.Columns["FreightNo"].Visible = false;
                this.xfDataGridView.Columns["TotalGiftMoney"].Visible = false;

                // Header for the related bill number; it is not hidden by any later call here.
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";

                // The custom-field column setup runs twice, first with the main object name and
                // then without it, before the quantity, style and money formatting calls.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);

                // The second pass has no object name, so it covers custom columns not tied to
                // CK_StorageOutBill.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Money and price display is driven by the CK_StorageOutBillView definition, and
                // no quantity/money control is passed.
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_StorageOutBillView", (UCBillQtyMoney)null);

                // These hides come after the shared formatting calls. If they are moved before
                // those calls, a later call could make the columns visible again.
                this.xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                // Internal ID and key columns are hidden so that only the names looked up for them
                // are shown.
                this.xfDataGridView.Columns["ChargeOffMoney"].Visible = false;
                this.xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["SaleUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InPoClearID"].Visible = false;
                this.xfDataGridView.Columns["IsOutBack"].Visible = false;

                // The custom-field panel is linked to this screen's object and split container
                // only after the grid is set up. Its date field gets a checkbox so that GetFilter
                // can treat an unchecked date as "no condition".
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                this.ucBillDefItems1.MainObjectName = this.MainObjectName;
                // The panel is given the same split container whose top panel holds the search
                // controls.
                this.ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                // The panel is given the current size of the top filter area as its reference
                // size.
                this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                // Called last, once the object name, container and reference size are all set on
                // the panel.
                this.ucBillDefItems1.SetUserDefLabelText1();
            }

        }

        /// <summary>
        /// Re-running form setup also refreshes the grid, because a load follows the base InitForm.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        public override void LoadData()
        {
            // Base loading runs before the local table is cleared and refilled.
            base.LoadData();
            // The table is cleared before loading, so repeated loads replace the rows instead of
            // adding to them.
            this.dsList.Tables[0].Clear();
            // The bill-type restriction is always added. With no filter it stands alone; otherwise
            // it is joined after the existing condition with " and ". This keeps the screen
            // limited to loss bills even when the user filters by other fields.
            if (this.FilterCondition.Trim().Length == 0)
            {
                // FilterCondition must not be null here, since Trim is called on it; an all-blank
                // condition counts as empty.
                MELVIMEX.CK.View.Control.CK_StorageOutBillControl.LoadData("  CK_StorageOutBill.inBillTypeID='71' ", this.dsList, InCossCompanyID);
            }
            else
            {
                // For example, a FilterCondition of "X" becomes "X and
                // CK_StorageOutBill.inBillTypeID='71'".
                MELVIMEX.CK.View.Control.CK_StorageOutBillControl.LoadData(FilterCondition + " and CK_StorageOutBill.inBillTypeID='71'", this.dsList, InCossCompanyID);
            }
            // The grid is rebound to the freshly filled first table after each load.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// The `as` cast yields null if the instance does not implement IViewEdit, and that null is
        /// what the base then receives.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // The shared loss-bill edit view is set as the editor before the base class creates a
            // new bill.
            this.MainEdit = CK_StorageLossView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // The base uses inObjectIDValue to start the new bill in the editor set just above.
            base.New(inObjectIDValue);

        }

        public override void Open(int inObjectIDValue)
        {
            // The same editor instance is set before the base class opens an existing bill.
            this.MainEdit = CK_StorageLossView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // The base opens the bill whose ID is inObjectIDValue, using the editor set above.
            base.Open(inObjectIDValue);

        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base class deletes first, and then the bill rows themselves are deleted through
            // the storage-out bill control.
            base.DeleteBill(deleteBills);
            // The same list of bills is passed to the control after the base call has handled it.
            MELVIMEX.CK.View.Control.CK_StorageOutBillControl.DeleteBill(deleteBills);
        }


        /// <summary>
        /// The panel conditions come first and the caller's filter is appended after them, so that
        /// filter closes the trailing " and " left by GetFilter. The data is then reloaded with the
        /// combined condition.
        /// </summary>
        public override void FilterData(string filter)
        {
            // For example, if only the bill-number box holds A1 and the caller passes F, the base
            // receives " StorageOutBillID like '%A1%'  and F". With an empty panel the caller's F
            // is passed unchanged.
            base.FilterData(this.GetFilter() + filter);
            // Reload so the grid reflects the new FilterCondition at once.
            this.LoadData();
        }

        /// <summary>
        /// Builds the caller-side half of the list filter from the search panel. Each active
        /// condition is followed by " and ", so a non-empty result always ends in " and " and
        /// relies on FilterData appending the caller's filter after it. With nothing selected the
        /// result is empty.
        /// </summary>
        private string GetFilter()
        {
            // Starts empty, so with no active control the method returns "" and FilterData passes
            // the caller's filter alone.
            string mFilter = "";

            // Index 0 of the approval combo means no state filter, so only a selection above 0
            // adds a condition.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The selected value is converted to an integer and written unquoted into the
                // condition.
                mFilter += string.Format(" RatifyState = {0} ", MELVIMEX.SolveZa.QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Right after an append the string is always longer than one character, so " and "
                // is always added here and in each block below.
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            // Quotes in free-text values are doubled before they go into the SQL fragment, so that
            // a value like O'Neil stays inside the literal and becomes O''Neil.
            if (this.xfTxtBoxStorageOutBillID.Text != null && !this.xfTxtBoxStorageOutBillID.Text.ToString().Equals(""))
            {
                // Wildcards on both sides match the text anywhere in the bill number, not only as
                // a prefix.
                mFilter += string.Format(" StorageOutBillID like '%{0}%' ", this.xfTxtBoxStorageOutBillID.Text.ToString().Replace("'", "''"));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            // A key of 0 means no department was chosen. The department is matched by its ID.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The tree key is written unquoted as a number and compared to the department
                // view's ID column.
                mFilter += string.Format(" v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            // The salesperson is matched by key. A key of 0 means no choice was made.
            if (this.xfTxtBtnSaleUser.Key != 0)
            {
                // The user key is compared directly with the bill's SaleUser column.
                mFilter += string.Format(" CK_StorageOutBill.SaleUser ={0} ", this.xfTxtBtnSaleUser.Key);
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            // The date range applies only when the checkbox is ticked. Both ends go through
            // dbo.FormatDate, and BETWEEN includes both end days.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both picker values are formatted as yyyyMMdd with the invariant culture, so the
                // digits do not depend on the machine's locale and the time of day is dropped.
                mFilter += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            #region 自定义属性
            // The three custom string fields use the same substring match and quote doubling as
            // the bill number.
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                mFilter += string.Format(" MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                mFilter += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                mFilter += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            // A numeric custom field of 0 counts as "not set", so searching for exactly 0 on this
            // field is not possible.
            if (MELVIMEX.SolveZa.QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The test reads Text through QConvert.ToDecimal, but the inserted value comes
                // from TextValue and is written as a quoted literal.
                mFilter += string.Format(" MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            if (MELVIMEX.SolveZa.QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                mFilter += string.Format(" MUserDefNumeric1 ='{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }


            // A key of 0 means no value was chosen for the custom key field.
            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                // The custom key is written unquoted, like the department and salesperson keys.
                mFilter += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }

            // The checkbox on this date picker is turned on in SetColumnCaption, which lets the
            // user leave this condition out.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Unlike the bill-date range, this matches exactly one formatted day.
                mFilter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (mFilter.Length > 1)
                    mFilter += " and ";
            }



            // When any condition is present the result ends with " and ", and FilterData is
            // expected to append the closing condition.
            return mFilter;
            #endregion
        }
    }
}
