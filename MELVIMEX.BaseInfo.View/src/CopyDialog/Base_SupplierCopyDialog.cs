/*
 * Shows the current company's suppliers in a main grid, with a detail grid captioned as contact
 * people, beside a region tree, and lets the user narrow the supplier list with search controls.
 * Init sets the object, function and tree-source names, then calls LoadData. LoadData clears
 * dsList's table, refills it through Base_SupplierControl using FilterCondition and the user's
 * company ID, then hands the table to the base class. When the form loads, the grid columns are
 * renamed, frozen and hidden. FilterData turns the search controls into a condition string, passes
 * it to the base and reloads; a chosen region is widened to itself plus all its subregions through
 * a recursive lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public class Base_SupplierCopyDialog : CopyOneMainAndMulitSubDataBase
    {
        /// <summary>
        /// Created on the first GetAllRegionID call, then reused by every recursive call and by
        /// later filters.
        /// </summary>
        Base_RegionManager _Base_RegionManager = null;

        #region 顶层初始化

        /// <summary>
        /// Only builds the controls; no supplier data is fetched until Init runs LoadData.
        /// </summary>
        public Base_SupplierCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the captions apply to whatever
        /// columns the grids hold at that point.
        /// </summary>
        private void Base_SupplierCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();

            #region 初始化基本资料
            this.InObjectIDName = "InSupplierID";
            this.MainObjectName = "Base_Supplier";
            this.FunctionID = "Base_SupplierView";
            this.SubObjectName = "Base_SupplierDtl";
            // The next values describe the tree source: Base_Region rows shown by RegionName,
            // tagged by InRegionID and nested by ParentRegionID.
            this.TableOrViewName = "Base_Region";
            this.TextColumnName = "RegionName";
            this.TagColumName = "InRegionID";
            this.ParentColumnName = "ParentRegionID";
            this.RootCaption = "地区";
            // Must be set before LoadData, which passes FilterCondition straight to
            // Base_SupplierControl.LoadData; because it is empty, the first load uses no
            // condition.
            this.FilterCondition = "";
            LoadData();
            #endregion
        }

        public override void LoadData()
        {
            // Tables[0] is dtList, the only table added in InitializeComponent. Clearing it first
            // stops rows from an earlier load from staying beside the new ones.
            dsList.Tables[0].Clear();
            Base_SupplierControl.LoadData(FilterCondition, this.dsList, UserInfo.InCompanyID);
            this.ListDataSource = dsList.Tables[0];

            base.LoadData();
        }

        private void SetColumnCaption()
        {
            // While the grid has at most one column, all naming is skipped. Once the check passes,
            // every column named below must exist: the name indexer returns null for an unknown
            // name, and setting a property on it would throw.
            if (this.xfDataGridView.Columns.Count > 1)
            { // 供应商资料
                this.xfDataGridView.Columns["SupplierName"].Frozen = true;//锁定列
                // Frozen plus DisplayIndex 0 keeps the supplier name as the leftmost column while
                // the other columns scroll horizontally.
                this.xfDataGridView.Columns["SupplierName"].DisplayIndex = 0;

                this.xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                this.xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                this.xfDataGridView.Columns["Corporate"].HeaderText = "法定代表人";
                this.xfDataGridView.Columns["RegionName"].HeaderText = "区域";
                this.xfDataGridView.Columns["Bank"].HeaderText = "开户银行";
                this.xfDataGridView.Columns["BankNo"].HeaderText = "银行账号";
                this.xfDataGridView.Columns["Address"].HeaderText = "地址";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                this.xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                this.xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["TaxNo"].HeaderText = "税号";
                this.xfDataGridView.Columns["SaleUser"].HeaderText = "业务员";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
               
                this.xfDataGridView.Columns["Balance"].HeaderText = "预付款余额";
                this.xfDataGridView.Columns["NeedPayMoney"].HeaderText = "所欠款";
                this.xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                this.xfDataGridView.Columns["CreditLine"].HeaderText = "信用额度值";

                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                this.xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfDataGridView.Columns["PaymentMethodName"].HeaderText = "付款途径";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
               

                // The shared column setup runs after the captions are set and before the ID
                // columns are hidden, so the Visible settings below are the last change this
                // method makes to those columns.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                //锁住不需要显示的
                this.xfDataGridView.Columns["InSupplierID"].Visible = false;
                this.xfDataGridView.Columns["InRegionID"].Visible = false;
                this.xfDataGridView.Columns["InCliClassID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
            }
            // 供应商联系人
            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {
                // The contact grid follows the same pattern as the main grid: freeze the first
                // column, set the captions, hide the key columns, and allow only single-row
                // selection.
                this.xfDataGridViewDtl.Columns["Contacter"].Frozen = true;//锁定列

                this.xfDataGridViewDtl.Columns["Contacter"].HeaderText = "联系人";
                this.xfDataGridViewDtl.Columns["Job"].HeaderText = "职务";
                this.xfDataGridViewDtl.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridViewDtl.Columns["Mobile"].HeaderText = "手机";
                this.xfDataGridViewDtl.Columns["Email"].HeaderText = "邮箱";
                this.xfDataGridViewDtl.Columns["MSN"].HeaderText = "MSN";
                this.xfDataGridViewDtl.Columns["Skype"].HeaderText = "Skyp号";
                this.xfDataGridViewDtl.Columns["QQ"].HeaderText = "QQ";
                this.xfDataGridViewDtl.Columns["Fax"].HeaderText = "传真";
                this.xfDataGridViewDtl.Columns["Sex"].HeaderText = "性别";
                this.xfDataGridViewDtl.Columns["Dr"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                //锁住不需要显示的
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InSupplierID"].Visible = false;

                //使只允许选择一行
                this.xfDataGridViewDtl.MultiSelect = false;
            }
        }

        #endregion

        #region 数据过滤

        public override void FilterData(string filter)
        {
            // Whenever GetFilter's result holds any clause, it ends with " and ", so the caller's
            // text becomes the last condition. LoadData then reloads the grid after the base
            // receives the combined string.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";
            // Each active control adds one clause followed by " and ". The length check always
            // passes right after a clause is appended. Single quotes are doubled: ID text A'B
            // gives " SupplierID like '%A''B%' ".
            if (this.xfTxtBoxSupplierID.Text != null && !this.xfTxtBoxSupplierID.Text.ToString().Equals(""))
            {
                filter += String.Format(" SupplierID like '%{0}%' ", this.xfTxtBoxSupplierID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfTxtBoxSupplierName.Text != null && !this.xfTxtBoxSupplierName.Text.ToString().Equals(""))
            {
                filter += String.Format(" SupplierName like '%{0}%' ", this.xfTxtBoxSupplierName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            
            // The region test reads Text, but the value used is Key. The list starts with "(" and
            // gets every ID from GetAllRegionID, each followed by a comma; the last comma is
            // removed before ")" is added, giving for example (5,6,7,8).
            if (this.xfComBoxTreInRegionID.Text != null && !this.xfComBoxTreInRegionID.Text.ToString().Equals(""))
            {
                System.Text.StringBuilder _AllRegionID = new System.Text.StringBuilder();
                _AllRegionID.Append("(");
                _AllRegionID = GetAllRegionID(_AllRegionID, this.xfComBoxTreInRegionID.Key);
                _AllRegionID.Remove(_AllRegionID.Length - 1, 1);
                _AllRegionID.Append(")");
                filter += String.Format(" Base_Supplier.inRegionID in {0} ", _AllRegionID.ToString());
                if (filter.Length > 1) filter += " and ";
            }

            // The class filter is switched on by Key but matches on the displayed text. The
            // sales-user and credit filters below compare the numeric Key directly, so they need
            // no quote escaping.
            if (this.xfComBoxTreInCliClassID.Key != 0)
            {
                filter += String.Format(" CliClassName like '%{0}%' ", (this.xfComBoxTreInCliClassID.Text.ToString().Replace("'", "''")));
                if (filter.Length > 1) filter += " and ";
            }
            
            if (this.xfTxtBtnSaleUser.Key != 0)
            {
                filter += String.Format(" SaleUser ={0} ", this.xfTxtBtnSaleUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfCmbTreCreditability.Key != 0)
            {
                filter += String.Format(" Base_Supplier.CreditRatings= {0} ", this.xfCmbTreCreditability.Key);
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }

        /// <summary>
        /// 取得该地区及其下层的分支地区，选中分支地区过滤时使用
        /// </summary>
        /// <param name="sbRegionID">所有区域ID</param>
        /// <param name="parentRegionID">父类ID</param>
        /// <returns>所有区域ID</returns>
        public System.Text.StringBuilder GetAllRegionID(System.Text.StringBuilder sbRegionID, int parentRegionID)
        {
            if (null == _Base_RegionManager)
            {
                _Base_RegionManager = new Base_RegionManager();
            }

            // A null builder is replaced by a new one, so callers must use the returned builder
            // rather than the argument.
            if (null == sbRegionID)
            {
                sbRegionID = new System.Text.StringBuilder();
            }

            // The walk is depth first. The given ID is appended, then each returned child is
            // appended directly if it has no children of its own; otherwise the recursion appends
            // it together with its subtree. Example: 5 with children 6 and 7, and 8 under 7,
            // yields "5,6,7,8,".
            DataTable dtChildRegion = _Base_RegionManager.GetAllChild(parentRegionID);
            sbRegionID.Append(parentRegionID + ",");
            if (dtChildRegion.Rows.Count > 0)
            {
                foreach (DataRow dr in dtChildRegion.Rows)
                {
                    DataTable dtThirdRegoin = _Base_RegionManager.GetAllChild(QConvert.ToInt32(dr["InRegionID"]));
                    // Each child that has children is queried twice, once here for the leaf test
                    // and again as parentRegionID inside the recursive call.
                    if (dtThirdRegoin.Rows.Count == 0)
                    {
                        sbRegionID.Append(dr["InRegionID"].ToString() + ",");
                    }
                    else
                    {
                        GetAllRegionID(sbRegionID, QConvert.ToInt32(dr["InRegionID"]));
                    }
                }
            }

            return sbRegionID;
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// LoadData fills dsList. Its only table, dtList, is also the DataMember that bsList is
        /// bound to.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupplierID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupplierName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCliClassID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInCliClassID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbTreCreditability;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCreditRatings;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSupplierName;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSaleUser;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 释放资源

        /// <summary>
        /// components owns the labels, text boxes and binding source created with it in
        /// InitializeComponent, so disposing it releases them before the base form's own cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Creates the search controls and adds them to Panel1 of the inherited xfSplitContainer2,
        /// resizes the inherited layout, puts dtList into dsList, binds bsList to it, and hooks the
        /// Load event to the column setup.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSupplierName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 114;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(114, 543);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSupplierName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSupplierName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditRatings);
            this.xfSplitContainer2.Size = new System.Drawing.Size(674, 543);
            this.xfSplitContainer2.SplitterDistance = 85;
            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(14, 7);
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = true;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.PaleTurquoise;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(83, 61);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区资料";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInRegionID.TabIndex = 67;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(291, 60);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(43, 21);
            this.xfLblSaleUser.TabIndex = 65;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSupplierID
            // 
            this.xfLblSupplierID.Location = new System.Drawing.Point(3, 38);
            this.xfLblSupplierID.Name = "xfLblSupplierID";
            this.xfLblSupplierID.Size = new System.Drawing.Size(73, 12);
            this.xfLblSupplierID.TabIndex = 60;
            this.xfLblSupplierID.Text = "供应商编号";
            this.xfLblSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierID
            // 
            this.xfTxtBoxSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSupplierID.Location = new System.Drawing.Point(83, 34);
            this.xfTxtBoxSupplierID.MaxLength = 60;
            this.xfTxtBoxSupplierID.Name = "xfTxtBoxSupplierID";
            this.xfTxtBoxSupplierID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxSupplierID.TabIndex = 61;
            // 
            // xfLblSupplierName
            // 
            this.xfLblSupplierName.Location = new System.Drawing.Point(254, 34);
            this.xfLblSupplierName.Name = "xfLblSupplierName";
            this.xfLblSupplierName.Size = new System.Drawing.Size(80, 20);
            this.xfLblSupplierName.TabIndex = 62;
            this.xfLblSupplierName.Text = "供应商名称";
            this.xfLblSupplierName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(21, 62);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(54, 14);
            this.xfLblInRegionID.TabIndex = 64;
            this.xfLblInRegionID.Text = "所属地区";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(508, 37);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(80, 13);
            this.xfLblInCliClassID.TabIndex = 73;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(590, 32);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 72;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.Location = new System.Drawing.Point(531, 58);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(57, 21);
            this.xfLblCreditRatings.TabIndex = 68;
            this.xfLblCreditRatings.Text = "信用程度";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbTreCreditability
            // 
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.BackColor = System.Drawing.Color.White;
            this.xfCmbTreCreditability.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbTreCreditability.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.HotColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(590, 61);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用额度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(168, 22);
            this.xfCmbTreCreditability.TabIndex = 71;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfTxtBoxSupplierName
            // 
            this.xfTxtBoxSupplierName.AcceptsReturn = false;
            this.xfTxtBoxSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSupplierName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSupplierName.Location = new System.Drawing.Point(338, 33);
            this.xfTxtBoxSupplierName.Name = "xfTxtBoxSupplierName";
            this.xfTxtBoxSupplierName.SelectName = "SupplierName";
            this.xfTxtBoxSupplierName.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxSupplierName.TabIndex = 77;
            this.xfTxtBoxSupplierName.TableNameOrViewName = "Base_Supplier";
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(338, 62);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnSaleUser.TabIndex = 78;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // Base_SupplierCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_SupplierCopyDialog";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.Base_SupplierCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
