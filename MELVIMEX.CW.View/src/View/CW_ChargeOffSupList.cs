/*
 * Shows a filterable list of supplier charge-off bills in a form built on ListStandard, with
 * filter controls above the inherited grid. Init sets the key, table and tree-relation properties,
 * calls base.Init and then LoadData. LoadData clears the first table of dsList, has
 * CW_ChargeOffSupControl fill it using FilterCondition and InCossCompanyID, and binds it as the
 * list source. FilterData puts the WHERE text that GetFilter builds from the filter controls in
 * front of the caller's filter, then reloads. New and Open point MainEdit at the
 * CW_ChargeOffSupView instance before the base call, and the Load handler sets grid captions, the
 * money format and hidden columns.
 */
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CW.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CG.View.CopyDialog;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// Relies on the inherited xfSplitContainer1, xfSplitContainer2 and xfDataGridView, which
    /// InitializeComponent and SetColumnCaption use without creating them.
    /// </summary>
    public class CW_ChargeOffSupList : ListStandard
    {
        /// <summary>
        /// Holds dtList and then dtSelect, in that order, so the Tables[0] that LoadData clears and
        /// binds is dtList.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        /// <summary>
        /// Owns the controls constructed with it, and bsList; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxChargeOffSupID;
        private System.Data.DataTable dtSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Start of the date range; xfDaTimePicEnd is its end.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderDate;
        /// <summary>
        /// When ticked, GetFilter adds a date range from xfDatTimPicSalesBillTime to
        /// xfDaTimePicEnd.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Data.DataColumn InClientID;
        private System.Data.DataColumn InSalesBillID;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        /// <summary>
        /// Its Key is set from the purchase-bill selection dialog, not typed; a Key of 0 adds no
        /// filter clause.
        /// </summary>
        private XFTextButton xfTxtBtnInPurchaseBillID;
        private XFTextButtonSupplier xfTxtBtnInSupplierID;
        private XFTextButtonUser xfTxtBtnUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, not on the finalizer path
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the data objects and controls, adds the filter controls to the inherited upper
        /// panel of xfSplitContainer2 with the splitter at 75, collapses panel 1 of
        /// xfSplitContainer1, and hooks the Load and purchase-bill button events. Layout is
        /// suspended and BeginInit/EndInit bracket the data objects, so their properties apply
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InClientID = new System.Data.DataColumn();
            this.InSalesBillID = new System.Data.DataColumn();
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxChargeOffSupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInPurchaseBillID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInPurchaseBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxChargeOffSupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 75;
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
            this.InClientID,
            this.InSalesBillID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // InSalesBillID
            // 
            this.InSalesBillID.ColumnName = "InSalesBillID";
            this.InSalesBillID.DataType = typeof(int);
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Location = new System.Drawing.Point(26, 62);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(68, 19);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxChargeOffSupID
            // 
            this.xfTxtBoxChargeOffSupID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxChargeOffSupID.Location = new System.Drawing.Point(95, 61);
            this.xfTxtBoxChargeOffSupID.MaxLength = 60;
            this.xfTxtBoxChargeOffSupID.Name = "xfTxtBoxChargeOffSupID";
            this.xfTxtBoxChargeOffSupID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxChargeOffSupID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 35);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 81;
            // 
            // xfLblOrderDate
            // 
            this.xfLblOrderDate.Location = new System.Drawing.Point(41, 37);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new System.Drawing.Size(53, 16);
            this.xfLblOrderDate.TabIndex = 80;
            this.xfLblOrderDate.Text = "开单日期";
            this.xfLblOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 38);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 84;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 35);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 82;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(286, 61);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(67, 21);
            this.xfLblInSupplierID.TabIndex = 85;
            this.xfLblInSupplierID.Text = "供应商名称";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInPurchaseBillID
            // 
            this.xfTxtBtnInPurchaseBillID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInPurchaseBillID.BtnShow = true;
            this.xfTxtBtnInPurchaseBillID.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.xfTxtBtnInPurchaseBillID.FunctionName = "CG_PurchaseBillView";
            this.xfTxtBtnInPurchaseBillID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInPurchaseBillID.InObjectIDName = "InPurchaseBillID";
            this.xfTxtBtnInPurchaseBillID.IsMaxShow = true;
            this.xfTxtBtnInPurchaseBillID.Key = 0;
            this.xfTxtBtnInPurchaseBillID.Location = new System.Drawing.Point(598, 61);
            this.xfTxtBtnInPurchaseBillID.Name = "xfTxtBtnInPurchaseBillID";
            this.xfTxtBtnInPurchaseBillID.ObjectIDName = "PurchaseBillID";
            this.xfTxtBtnInPurchaseBillID.objectIDValue = null;
            this.xfTxtBtnInPurchaseBillID.ObjectName = "PurchaseBillID";
            this.xfTxtBtnInPurchaseBillID.objectNameValue = null;
            this.xfTxtBtnInPurchaseBillID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInPurchaseBillID.TabIndex = 88;
            this.xfTxtBtnInPurchaseBillID.TableNameOrViewName = "CG_PurchaseBill";
            this.xfTxtBtnInPurchaseBillID.ButtonClick += new System.EventHandler(this.xfTxtBtnInPurchaseBillID_ButtonClick_1);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(538, 61);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(56, 21);
            this.xfLable1.TabIndex = 87;
            this.xfLable1.Text = "采购开单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 34);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 89;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(356, 60);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 90;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(598, 35);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnUser.TabIndex = 95;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(544, 35);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 94;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_ChargeOffSupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_ChargeOffSupList";
            this.TabText = "采购销账管理";
            this.Text = "采购销账管理";
            this.Load += new System.EventHandler(this.CW_ChargeOffSupList_Load);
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

        #region 自定义代码

        public CW_ChargeOffSupList()
        {
            // Only builds controls; no data is loaded until Init or InitForm runs.
            InitializeComponent();
        }

        private void CW_ChargeOffSupList_Load(object sender, System.EventArgs e)
        {
            // Captions are set on Load; if the grid has no columns yet, SetColumnCaption does
            // nothing.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // 业务界面标题栏
            TabText = this.Text;

            // 父子对象关系
            InObjectIDName = "InChargeOffSupID";
            // Key column name handed to the base list; it matches the grid column ChargeOffSupID
            // captioned in SetColumnCaption.
            ObjectIDName = "ChargeOffSupID";

            // 主表与缓存关系
            MainObjectName = "CW_ChargeOffSup";
            // An empty table/view name is passed to the base class as is.
            TableOrViewName = "";

            // 树形列表关系
            TextColumnName = "ClientName";
            TagColumName = "InClientID";
            ParentColumnName = "InClientID";
            RootCaption = "客户";
            FunctionID = "CW_ChargeOffSupList";
            // All relation and function properties must be set before base.Init, which reads them.
            base.Init();

            // 加载数据
            LoadData();
        }

        private void SetColumnCaption()
        {
            // Captions are set only once the grid has columns. After that, every named column must
            // exist, or the lookup fails.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ChargeOffSupID"].HeaderText = "单号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["ChargeOffTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["StorageInBillID"].HeaderText = "入库开单号";
                xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // The money column shows the number of decimals set in the system parameter. For
                // example, a setting of 2 gives "N2", which shows 1234.5 as 1,234.50.
                xfDataGridView.Columns["ChargeOffMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

                // Hidden columns stay in the bound table, so code can still read them from the
                // rows.
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InChargeOffSupID"].Visible = false;
                xfDataGridView.Columns["InSupplierID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;               
            }
        }

        /// <summary>
        /// 按照当前网格显示特性初始化
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Reloads after base.InitForm, so the grid shows data for the current filter.
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so reloading does not pile new rows onto the old ones.
            dsList.Tables[0].Clear();
            // The control is given the whole DataSet, not dtList alone, together with the current
            // FilterCondition and InCossCompanyID.
            CW_ChargeOffSupControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // The grid is bound only after the control has filled the table.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 根据主对象ID新增对应单据类型的编辑窗口
        /// </summary>
        /// <param name="inObjectIDValue">主对象值</param>
        public override void New(int inObjectIDValue)
        {
            // The editor must be assigned before base.New so that the base class opens this bill
            // type's view.
            MainEdit = CW_ChargeOffSupView.Instance as UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 根据主对象ID编辑对应单据类型的编辑窗口
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same as New: the editor is set before base.Open uses it.
            MainEdit = CW_ChargeOffSupView.Instance as UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 重写父类的物理删除方法，所有的单据都需要重写
        /// </summary>
        /// <param name="deleteBills">集合保存为IN对象</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, then this bill type's own deletion for the same
            // collection.
            base.DeleteBill(deleteBills);
            // Both calls receive the same list of bills.
            CW_ChargeOffSupControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="filter">数据格式 XX like 'XXX'</param>
        public override void FilterData(string filter)
        {
            // The control-driven conditions go in front of the passed filter, then the list is
            // reloaded with the combined condition.
            base.FilterData(GetFilter() + filter);
            // LoadData clears the table first, so a filtered reload replaces the rows instead of
            // adding to them.
            LoadData();
        }

        /// <summary>
        /// Builds a WHERE fragment from the filter controls. Every clause appends " and " after
        /// itself, so the caller's filter text in FilterData is expected to follow it. With no
        /// control set, the result is empty.
        /// </summary>
        private string GetFilter()
        {
            // Clauses are appended in a fixed order: state, bill number, supplier, salesperson,
            // purchase bill, date range.
            string result = "";
            // Index 0 means no approval-state filter. Any later index filters on the selected
            // state's integer value.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                result += string.Format(" CW_ChargeOffSup.RatifyState = {0} ", MELVIMEX.SolveZa.QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (result.Length > 1) result += " and ";
            }
            if (this.xfTxtBoxChargeOffSupID.Text != null && !this.xfTxtBoxChargeOffSupID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed bill number stays inside the SQL string
                // literal. Matching is a substring match, so "12" also finds "A120".
                result += string.Format(" ChargeOffSupID like '%{0}%' ", this.xfTxtBoxChargeOffSupID.Text.ToString().Replace("'", "''"));
                if (result.Length > 1) result += " and ";
            }
            // A Key of 0 means no supplier is picked, so no supplier clause is added. The same
            // rule applies to salesperson and purchase bill.
            if (xfTxtBtnInSupplierID.Key != 0)
            {
                // Key is an int, so it goes into the SQL as a bare number with no quoting.
                result += string.Format(" CW_ChargeOffSup.InSupplierID={0} ", xfTxtBtnInSupplierID.Key);
                if (result.Length > 1) result += " and ";
            }
            if (xfTxtBtnUser.Key != 0)
            {
                result += string.Format(" CW_ChargeOffSup.InUserID={0} ", xfTxtBtnUser.Key);
                if (result.Length > 1) result += " and ";
            }
            if (xfTxtBtnInPurchaseBillID.Key != 0)
            {
                result += string.Format(" CW_ChargeOffSup.InPurchaseBillID={0} ", xfTxtBtnInPurchaseBillID.Key);
                if (result.Length > 1) result += " and ";
            }
            // The date range applies only when the checkbox is ticked. Both the column and the two
            // picker values go through dbo.FormatDate, and BETWEEN includes both ends.
            if (this.xfChbIsWithTime.Checked == true)
            {
                // Both picker values are formatted as yyyyMMdd with the invariant culture, so they
                // are eight-digit strings whatever the user's regional settings.
                result += string.Format(" dbo.FormatDate(CW_ChargeOffSup.ChargeOffTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (result.Length > 1) result += " and ";
            }
            // Example: with only supplier key 5 set, the result is "
            // CW_ChargeOffSup.InSupplierID=5  and ", which FilterData joins to the passed filter
            // text.
            return result;
        }

        #endregion


        /// <summary>
        /// Opens a new purchase-bill selection dialog on each click. The handler returns right
        /// after Show, and the choice arrives later through SelectedDataComplete.
        /// </summary>
        private void xfTxtBtnInPurchaseBillID_ButtonClick_1(object sender, System.EventArgs e)
        {
            CG_AllPurchaseBillCopyDialog xfUC = new CG_AllPurchaseBillCopyDialog();
            // Init runs before the handler is attached and before the dialog is shown.
            xfUC.Init();
            // The dialog reports its choice through this event, and the key is set only when the
            // user completes a selection.
            xfUC.SelectedDataComplete += new SelectedDataCompleteEventHander(_CG_AllPurchaseBillCopyDialog_SelectedDataComplete);
            xfUC.Show();
        }

        void _CG_AllPurchaseBillCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current purchase-bill key unchanged. Only the
            // first selected row is used.
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                // The chosen row must have an InPurchaseBillID column. Its value becomes the Key
                // that GetFilter reads.
                xfTxtBtnInPurchaseBillID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InPurchaseBillID"]);
            }
        }
    }
}
