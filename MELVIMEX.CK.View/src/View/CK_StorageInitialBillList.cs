/*
 * A list screen for warehouse bills of one fixed bill type, with filter fields for approval state,
 * bill number, department, salesperson, a date range and the custom bill fields. Init sets the
 * names the base list reads and then calls LoadData, which empties dsList's first table, has
 * CK_StorageInBillControl refill it, and hands that table to the grid. The Load handler then
 * captions, formats and hides grid columns and sets up the custom-field panel. FilterData passes
 * GetFilter's clauses plus the caller's filter to the base class and reloads. New and Open both
 * use the shared initialisation bill editor, and DeleteBill passes the chosen bills to the control
 * after the base handling.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// List screen for warehouse initialisation bills. It builds a filter from the header fields
    /// and loads matching rows of CK_StorageInBill.
    /// </summary>
    public class CK_StorageInitialBillList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList and dtSelect, added in that order, so Tables[0] in LoadData is dtList, the
        /// table bsList and the grid show; dtSelect only carries the InDeptID value bound to the
        /// department tree box.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColRatifyState;
        private BindingSource bsList;
        private XFLable xfLblStorageInBillID;
        private XFTextBox xfTxtBoxStorageInBillID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblSaleUser;
        /// <summary>
        /// Department tree built from Base_Dept through DeptID, DeptName and ParentDeptID; its Key
        /// is bound to dtSelect.InDeptID and updates on each change, and GetFilter treats a Key of
        /// 0 as no department chosen.
        /// </summary>
        private XFComboBoxTree xfComBoxTreInDeptID;
        private DataTable dtSelect;
        private DataColumn InDeptID;
        private DataColumn SaleUser;
        /// <summary>
        /// Public date-range switch: when ticked, GetFilter uses xfDatTimPicSalesBillTime as the
        /// start and xfDaTimePicEnd as the end of the range.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFLable xfLblSalesBillTime;
        private XFDateTimePicker xfDaTimePicEnd;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private UCBillDefItems ucBillDefItems1;
        private UCRatifyState ucRatifyState1;
        /// <summary>
        /// Salesperson picker over Base_User keyed by UserID; like the department box, a Key of 0
        /// adds no filter clause.
        /// </summary>
        private XFTextButtonUser xfTxtBtnSaleUser;
    
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the controls that were created with the designer container, so
            // disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        //-------------------------------------------------------
        // 设计器支持所需的方法 - 不要
        // 使用代码编辑器修改此方法的内容。
        //-------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InDeptID = new System.Data.DataColumn();
            this.SaleUser = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 167;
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
            this.mainColRatifyState.DataType = typeof(System.Int16);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(28, 60);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(66, 19);
            this.xfLblStorageInBillID.TabIndex = 0;
            this.xfLblStorageInBillID.Text = "单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(94, 59);
            this.xfTxtBoxStorageInBillID.MaxLength = 60;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(579, 60);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 19);
            this.xfLblInDeptID.TabIndex = 3;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(302, 60);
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(620, 58);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(163, 22);
            this.xfComBoxTreInDeptID.TabIndex = 5;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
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
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 56;
            this.xfDaTimePicEnd.Tag = "0";
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(94, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 54;
            this.xfDatTimPicSalesBillTime.Tag = "0";
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 83);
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
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 94;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FilterSql = "";
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSaleUser.TabIndex = 95;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // CK_StorageInitialBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_StorageInitialBillList";
            this.TabText = "仓库初始化单管理";
            this.Text = "仓库初始化单管理";
            this.Load += new System.EventHandler(this.CK_StorageInBillList_Load);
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

        // 需要设计器变量。
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls. Data is loaded later, in Init.
        /// </summary>
        public CK_StorageInitialBillList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void CK_StorageInBillList_Load(object sender, EventArgs e)
        {
            // Captions are set at Load, after Init has run LoadData, so the grid columns already
            // exist.
            this.SetColumnCaption();
        }

        public override void Init()
        {
            // These key and tree settings must be assigned before base.Init, which reads them.
            TabText = Text;
            // Both names also appear as grid columns: InStorageInBillID is hidden in
            // SetColumnCaption, and StorageInBillID is captioned as the bill number and matched
            // with like in GetFilter.
            InObjectIDName = "InStorageInBillID";
            ObjectIDName = "StorageInBillID";
            // The same MainObjectName is later given to SetCustomDefColumn and to ucBillDefItems1,
            // so the grid and the custom-field panel both use this name.
            MainObjectName = "CK_StorageInBill";
            // An empty view name here, while MainObjectName names the bill table.
            TableOrViewName = "";
            // The tree settings use BillTypeName for node text, InBillTypeID as the tag and
            // ParentBillTypeID as the parent link; RootCaption titles the top node.
            TextColumnName = "BillTypeName";
            TagColumName = "InBillTypeID";
            ParentColumnName = "ParentBillTypeID";
            RootCaption = "单据类型";
            FunctionID = "CK_StorageInitialBillList";

            base.Init();

            // The first data load runs as soon as initialisation has finished.
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            // Runs only once the grid has columns. Each column is looked up by name, so a name
            // missing from the loaded data throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                //设了列定义和名称
                xfDataGridView.Columns["RatifyState"].Width = 70;
                // DisplayIndex 0 shows the approval state as the first column.
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;

                //设置显示标题
                xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // OtherMoney gets a caption here but is set hidden again after the formatting
                // calls further down.
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["RelBillID"].Visible = false;

                // These two columns are hidden before the formatting calls, unlike the longer list
                // of hidden columns after them.
                xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                xfDataGridView.Columns["ChargeOffMoney"].Visible = false;

                // The custom-field columns are set up for this main object name before the generic
                // money and quantity formats are applied.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);

                //设定DataGridView金额数量格式
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                //设定DataGridView数量格式
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                //获取价格和金额小数位 
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageInBillView", null);

                //隐藏列
                xfDataGridView.Columns["OtherMoney"].Visible = false;
                // These names must match the loaded columns exactly, including the non-ASCII one.
                xfDataGridView.Columns["虚拟付款金额"].Visible = false;
                xfDataGridView.Columns["TransportName"].Visible = false;  
                xfDataGridView.Columns["FreightName"].Visible = false;            
                xfDataGridView.Columns["PoClearName"].Visible = false;           
                xfDataGridView.Columns["DoPlace"].Visible = false;             
                xfDataGridView.Columns["DoTime"].Visible = false;
                // ID columns behind the displayed names are hidden, while their name columns such
                // as DeptName and SaleUserName keep their captions and stay visible.
                xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;          
                xfDataGridView.Columns["SaleUser"].Visible = false;           
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InPoClearID"].Visible = false;
      
                // Company and contact columns in the loaded data are not shown on this list
                // either.
                xfDataGridView.Columns["CompanyName"].Visible = false;        
                xfDataGridView.Columns["Contacter"].Visible = false;          
                xfDataGridView.Columns["Phone"].Visible = false;              
                xfDataGridView.Columns["Fax"].Visible = false;                                
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;  
                xfDataGridView.Columns["InPaymentID"].Visible = false;        
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;

                
                //注：这样才好清空日期
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;


                // The custom-field panel needs the main object name, the split container and the
                // current top panel size before SetUserDefLabelText1 can lay out its labels.
                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // Panel1's size is copied as it stands when Load runs; this line does not follow a
                // later resize.
                ucBillDefItems1.XFPanelTopSize = new Size(xfSplitContainer2.Panel1.Width, xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }


        public override void InitForm()
        {
            // The base handling runs first, and the reload that follows uses whatever
            // FilterCondition is current at that point.
            base.InitForm();

            // The list is reloaded every time the form is re-initialised.
            LoadData();
        }


        public override void LoadData()
        {
            // The base call runs before the table is cleared and refilled.
            base.LoadData();

            // The table is cleared first so the reload replaces the old rows instead of adding to
            // them.
            dsList.Tables[0].Clear();
            // With no filter the query uses only the fixed bill type condition. Otherwise the same
            // condition is appended with " and ", so every result is limited to that one bill
            // type.
            if (this.FilterCondition.Trim().Length == 0)
                CK_StorageInBillControl.LoadData("  CK_StorageInBill.inBillTypeID='54' ", dsList, InCossCompanyID);
            else
                CK_StorageInBillControl.LoadData(FilterCondition + " and CK_StorageInBill.inBillTypeID='54'", dsList,InCossCompanyID);

            // ListDataSource gets the same table object after the refill, so no rebinding to a new
            // table is needed between loads. As an example, a FilterCondition of " RatifyState = 1
            // " makes the query text " RatifyState = 1  and CK_StorageInBill.inBillTypeID='54'".
            // InCossCompanyID is passed in both branches.
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The shared edit view is assigned before the base call so the new bill opens in the
            // initialisation bill editor.
            MainEdit = CK_StorageInitialBillView.Instance as UI.Win.Common.IViewEdit;
            // The id goes unchanged to the base class, which opens the editor set just above.
            base.New(inObjectIDValue);
        }


        public override void Open(int inObjectIDValue)
        {
            // The same editor is set for opening an existing bill.
            MainEdit = CK_StorageInitialBillView.Instance as UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill( System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, then the selected bills are deleted through the
            // storage bill control.
            base.DeleteBill(deleteBills);
            
            // The same list given to the base is then given to CK_StorageInBillControl.DeleteBill;
            // this method does not reload the list afterwards.
            CK_StorageInBillControl.DeleteBill(deleteBills);
        }


        public override void FilterData(string filter)
        {
            // The field conditions from GetFilter come first and the caller's filter is appended
            // to them. The list is then reloaded right away.
            base.FilterData(GetFilter() + filter);

            // For example, approval state value 1 and bill number A'B with an empty caller filter
            // give " RatifyState = 1  and  StorageInBillID like '%A''B%'  and ", which is then
            // reloaded with the bill type condition.
            LoadData();
        }

        private string GetFilter()
        {
            // Every clause added below is followed by " and ", so a non-empty result always ends
            // with " and " and relies on the text appended after it in FilterData.
            string strFilter = "";

             
            //审核状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 adds no clause; any later entry writes its SelectedValue, converted by
                // QConvert.ToInt32, as a bare number.
                strFilter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // This is always true once a clause has been appended, so the joiner is always
                // added.
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }

            //单号
            if (this.xfTxtBoxStorageInBillID.Text != null && !this.xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // The % on both sides makes it a substring match.
                strFilter += string.Format(" StorageInBillID like '%{0}%' ", xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                // The bill number text is checked against both null and empty, so whitespace alone
                // still produces a like clause.
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            //部门
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched by its ID.
                strFilter += string.Format(" v_Base_Dept.InDeptID = {0} ", (this.xfComBoxTreInDeptID.Key));
                // The clause names the column through v_Base_Dept, so it depends on that name
                // being part of the query CK_StorageInBillControl runs.
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            //业务员
            if (this.xfTxtBtnSaleUser.Key != 0)
            {
                // The salesperson key is written as a bare number and compared with the SaleUser
                // id column.
                strFilter += string.Format(" CK_StorageInBill.SaleUser ={0} ", this.xfTxtBtnSaleUser.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            //单据开单日期
            if (this.xfChbIsWithTime.Checked)
            {
                //仓库单据按单据时间
                strFilter += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                // Both dates are written as eight digits in yyyyMMdd with the invariant culture,
                // so the text does not depend on the user's locale. Column and both ends pass
                // through dbo.FormatDate, and BETWEEN includes both ends; a start later than the
                // end matches no rows.
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }


            //自定义查询条件
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                // The three custom text fields follow the bill number rule: quotes are doubled and
                // % on each side gives a substring match.
                strFilter += string.Format(" MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" MUserDefString1 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" MUserDefString2 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // A value of zero counts as not entered, so this field cannot be filtered for exactly
            // 0.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The test reads Text through QConvert.ToDecimal, so a value such as 0.00 adds
                // nothing, but the clause writes TextValue, quoted as a string literal.
                strFilter += string.Format(" MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                strFilter += string.Format(" MUserDefNumeric1 ='{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // The custom key field uses the same Key 0 means nothing chosen rule as the department
            // and salesperson boxes.
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                strFilter += string.Format(" MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // Only applied while the picker's checkbox is ticked. Turning that checkbox on in
            // SetColumnCaption is what lets the user leave this date unset.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Unlike the range above, this compares a single day for equality, after both
                // sides go through dbo.FormatDate.
                strFilter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }

            // With no field set this returns an empty string, so FilterData hands the base class
            // only the caller's filter.
            return strFilter;
        }
    }
}
