/*
 * Shows assembly bills in a list screen built on ListStandard, with search controls above the
 * grid. Init sets the key and table names, then the first LoadData fills dsList's first table
 * through CK_AssDisemblyControl and makes that table the grid source. The Load handler captions
 * the columns only after that. Search controls and the two picker dialogs set keys and text that
 * GetFilter turns into a WHERE fragment, and FilterData reloads using it. New and Open hand off to
 * CK_AssDisemblyView, and DeleteBill releases reserved available stock through a stored procedure,
 * using values read from the rows still in the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.Control;


namespace MELVIMEX.CK.View.View
{
    public class CK_AssDisemblyList : ListStandard
    {

        #region 初始化

        /// <summary>
        /// Holds the single table dtList, added in InitializeComponent. LoadData clears and refills
        /// this table, and SetColumnCaption checks its column count before touching the grid.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblAssDisemblyID;
        private XFTextBox xfTxtBoxAssDisemblyID;
        private XFLable xfLblInWareHouseID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblAssDisemblyUser;
        /// <summary>
        /// A non-zero Key turns on the department filter in GetFilter, and the user picker uses the
        /// same Key to limit its choices.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnAssDisemblyUser;
        private XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        XFLable xfLblRatifyState;
        XFComboBox xfCmbBoxRatifyState;
        XFLable xfLblRatifyState1;
        XFComboBox xfComboBox1;
        /// <summary>
        /// Despite its name this is a text button, not a tree box. The warehouse dialog sets its
        /// Key, and a Key of 0 means no warehouse filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfComBoxTreInWareHouseID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        /// <summary>
        /// GetFilter uses it to expand the chosen warehouse into an ID list that includes the
        /// warehouses under it.
        /// </summary>
        Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();

        /// <summary>
        /// Bill type for assembly orders. It is used both for the list filter and for the stock
        /// release on delete.
        /// </summary>
        int InBillTypeID = 60; //单据类型，组装单

        /// <summary>
        /// Only builds the designer controls. No data is loaded until Init or InitForm runs.
        /// </summary>
        public CK_AssDisemblyList()
        {
            //初始化组件
            InitializeComponent();
        }

        /// <summary>
        /// Captions depend on the columns that LoadData brought in during Init. If the table still
        /// has no columns, SetColumnCaption does nothing.
        /// </summary>
        private void CK_AssDisemblyList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The names and FunctionID are set before base.Init runs. LoadData follows it, so the grid
        /// has data and columns by the time the Load handler captions them.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            InObjectIDName = "InAssDisemblyID";
            ObjectIDName = "AssDisemblyID";
            MainObjectName = "CK_AssDisembly";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            // A single space counts as empty once LoadData trims it, so the first load filters on
            // bill type alone.
            this.FilterCondition = " ";
            base.FunctionID = "CK_AssDisemblyList";
            base.Init();
            LoadData();
            //禁用商品明细操作
            this.xfDataGridView.IsOpenGoods = false;
        }

        /// <summary>
        /// Reloads after the base form setup, so the grid reflects current data each time the form
        /// is initialised.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            // The table is cleared before reloading so that rows from earlier filters do not
            // remain.
            base.LoadData();
            dsList.Tables[0].Clear();
            // Every load is restricted to the bill type held in InBillTypeID, so this list only
            // shows that bill type.
            string filter = this.FilterCondition;
            // For example, a FilterCondition of "X=1" becomes "X=1 and
            // CK_AssDisembly.InBillTypeID=60 ", and a blank one becomes "
            // CK_AssDisembly.InBillTypeID=60 ".
            if (filter.Trim().Length > 0)
                filter += " and  CK_AssDisembly.InBillTypeID=" + InBillTypeID + " ";
            else
                filter = " CK_AssDisembly.InBillTypeID=" + InBillTypeID + " ";

            // The result fills dsList.Tables[0], and that table then becomes the grid's source.
            CK_AssDisemblyControl.LoadData(filter, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

 
        /// <summary>
        /// 设置对象成员到界面
        /// </summary>
        private void SetColumnCaption()
        {
            // Captions are set only once the table has columns. The column names below must all
            // exist in the loaded data, or the indexer fails.
            if ((dsList.Tables[0].Columns.Count) > 0)
            {
                this.xfDataGridView.Columns["AssDisemblyID"].HeaderText = "单号";
                this.xfDataGridView.Columns["AssDisemblyDate"].HeaderText = "开单日期";
                // Every loaded row carries the same bill type, so this column would show one
                // repeated value.
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["PurchaseBatch"].Visible = false;
                this.xfDataGridView.Columns["virtualQuantity"].HeaderText = "下单数量";
                this.xfDataGridView.Columns["Quantity"].HeaderText = "完工数量";
                this.xfDataGridView.Columns["Price"].HeaderText = "价格";
                this.xfDataGridView.Columns["TotalMoney"].HeaderText = "完工总金额";
                this.xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["AssDisemblyName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                // The custom column defaults and grid styles are applied after the captions above
                // are set.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Price and money display is applied through the view's function name before the
                // ID columns below are hidden.
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_AssDisemblyView", null);

                // These ID columns are hidden, not removed. DeleteBill still reads InComID,
                // InBillTypeID and InGoodsID from the rows of ListDataSource.
                this.xfDataGridView.Columns["InAssDisemblyID"].Visible = false;
                this.xfDataGridView.Columns["InWareHouseID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["AssDisemblyUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InComID"].Visible = false;

                // Quantities use the system quantity precision. Price and total money use the
                // money precision.
                this.xfDataGridView.Columns["virtualQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfDataGridView.Columns["TotalMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["Price"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }

     

        #endregion

        #region 操作

        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the edit view before base.New opens it.
            MainEdit = CK_AssDisemblyView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // MainEdit must point at the edit view before base.Open opens it.
            MainEdit = CK_AssDisemblyView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// The base delete and the control delete run first; the loop below then reads each bill's
        /// company, type, goods and ordered quantity from the rows still held in ListDataSource, so
        /// the list must not be reloaded before the loop.
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            CK_AssDisemblyControl.DeleteBill(deleteBills);

            // One data-access object is created and reused for every bill in the loop.
            IDataAccess m_DataAccess = DALFactory.GetDataAccess();
            DataRow[] dr;
            // Each element of deleteBills is cast to int by the foreach. An element of any other
            // type raises InvalidCastException, but only after both deletes above have already
            // run.
            foreach (int ls_Cmd in deleteBills)
            {
                // Bills with no matching row in the current list are skipped, and their reserved
                // available stock is not released here.
                dr = ListDataSource.Select(string.Format("InAssDisemblyID={0}", ls_Cmd));
                if (dr == null || dr.Length <= 0) continue;
                // The '-' instruction subtracts the bill's ordered quantity (VirtualQuantity) from
                // available stock for that goods item. For example, a bill ordering 10 releases
                // 10.
                m_DataAccess.ExecuteProc("proc_CKStorageAvailableStockAssDisemblyRatify"
                            , new object[] {
               QConvert.ToInt32(dr[0]["InComID"])//公司ID
             , "CK_AssDisembly"//单据名
             , ls_Cmd//单据单号
             , QConvert.ToInt32(dr[0]["InBillTypeID"])//单据类型
             , QConvert.ToInt32(dr[0]["InGoodsID"])//商品编号
             , QConvert.ToDecimal(dr[0]["VirtualQuantity"])//存量
             , '-' });   //加减指令
            }
        }

        //重载
        public override void FilterData(String filter)
        {
            // GetFilter's text comes first and ends with " and " when any clause was added. For
            // example, a ratify state of 1 plus the caller's "X" gives " RatifyState = 1  and X".
            base.FilterData(GetFilter() + filter);
            // Reloads so the grid reflects the new filter. LoadData still adds the bill-type
            // clause on top.
            LoadData();

        }

        /// <summary>
        /// Builds a WHERE fragment from the filter controls. Each clause is followed by " and ", so
        /// whenever any clause is added the result ends with " and ". FilterData then appends its
        /// own filter text straight after it. With no filter set, the result is empty.
        /// </summary>
        private string GetFilter()
        {
            // Clauses are added in a fixed order: approval state, bill number, warehouse,
            // department, user, then goods. All of them are joined with " and ".
            string ls_Filter = "";
            // Index 0 of the approval-state box means no state restriction. Any later index
            // filters on its SelectedValue.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                ls_Filter += " RatifyState = " + QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue) + " ";
                if (ls_Filter.Length > 1) ls_Filter += " and ";
            }
            if (this.xfTxtBoxAssDisemblyID.Text != null && !this.xfTxtBoxAssDisemblyID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the LIKE literal. The match
                // is a substring match on the bill number.
                ls_Filter += " AssDisemblyID like '%" + this.xfTxtBoxAssDisemblyID.Text.ToString().Replace("'", "''") + "%' ";
                if (ls_Filter.Length > 1) ls_Filter += " and ";
            }
            // A Key of 0 means no warehouse was picked, and no warehouse clause is added.
            if (xfComBoxTreInWareHouseID.Key != 0)
            {
                StringBuilder strid = new StringBuilder();
                strid.Append("(");
                // The builder comes back holding the chosen warehouse and the warehouses under it.
                // Its last character is dropped before the closing bracket is added, so a content
                // of "(3,5," becomes "(3,5)".
                strid = this._Base_WareHouseManager.GetAllInWareHouseID(strid, xfComBoxTreInWareHouseID.Key);

                strid.Remove(strid.Length - 1, 1);
                strid.Append(")");

                // For example, with warehouse 3 and a child warehouse 5, this adds "
                // CK_AssDisembly.InWareHouseID in (3,5) ".
                ls_Filter += " CK_AssDisembly.InWareHouseID in " + strid.ToString() + " ";
                if (ls_Filter.Length > 1) ls_Filter += " and ";
            }
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched by the name shown in the tree box, not by its ID. Any
                // department whose name contains that text also matches.
                ls_Filter += " Base_Dept.DeptName like '%" + this.xfComBoxTreInDeptID.Text.ToString().Replace("'", "''") + "%' ";
                if (ls_Filter.Length > 1) ls_Filter += " and ";
            }
            // The user is matched by numeric key, unlike the department, which is matched by its
            // shown name.
            if (this.xfTxtBtnAssDisemblyUser.Key != 0)
            {
                ls_Filter += " CK_AssDisembly.AssDisemblyUser = " + this.xfTxtBtnAssDisemblyUser.Key + " ";
                if (ls_Filter.Length > 1) ls_Filter += " and ";
            }

            // Unlike the other key filters, which test for non-zero, this one only applies to a
            // positive goods key.
            if (this.xfTxtBtnInGoodsID.Key > 0)
            {
                // The key is written inside quotes, so for key 15 the clause is
                // "CK_AssDisembly.inGoodsID ='15' ".
                ls_Filter += "CK_AssDisembly.inGoodsID ='" + this.xfTxtBtnInGoodsID.Key + "' ";
                if (ls_Filter.Length > 1) ls_Filter += " and ";
            }
            return ls_Filter;
        }
        #endregion


        #region 选择事件


        /// <summary>
        /// Each click builds a new dialog and attaches a new handler to it. The Key set by the
        /// handler is the one GetFilter reads on the next filter.
        /// </summary>
        private void xfTxtBtnAssDisemblyUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog dialog = new Base_UserCopyDialog();
            // When a department is chosen, the user picker is limited to that department and its
            // sub-departments. The builder's last character is dropped before the list is wrapped
            // in brackets.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                MELVIMEX.BaseInfo.Logic.Base_DeptManager _Base_DeptManager = new MELVIMEX.BaseInfo.Logic.Base_DeptManager();
                StringBuilder strid = new StringBuilder();
                strid = _Base_DeptManager.GetAllInDeptID(strid, xfComBoxTreInDeptID.Key);
                strid.Remove(strid.Length - 1, 1);
                dialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", strid.ToString());
                dialog.IsHide = true;
            }
            // Only one user can be chosen, which matches the handler below, since it reads just
            // the first row.
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            // The handler is attached before ShowDialog so that a selection made in the dialog
            // reaches it.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // If the dialog returns nothing, the current user key is kept. Only the first selected
            // row is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // GetFilter turns this key into an AssDisemblyUser equality clause.
            this.xfTxtBtnAssDisemblyUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        /// <summary>
        /// Unlike the user picker, the warehouse dialog is not limited by any other filter control.
        /// </summary>
        private void xfComBoxTreInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog dialog = new Base_WareHouseCopyDialog();
            // Single selection matches the handler, which reads only the first returned row.
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // If the warehouse dialog returns nothing, the current key is kept.
            if (rowCopy == null || rowCopy.Length == 0) return;
            // GetFilter later expands this key into the warehouse and the warehouses under it.
            this.xfComBoxTreInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }


        #endregion

        #region 自动生成代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not when called from a
            // finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases its own resources whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssDisemblyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssDisemblyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssDisemblyUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnAssDisemblyUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLblRatifyState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblRatifyState1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfComBoxTreInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.ucRatifyState1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(902, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssDisemblyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssDisemblyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssDisemblyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnAssDisemblyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(902, 548);
            this.xfSplitContainer2.SplitterDistance = 89;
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
            // xfLblAssDisemblyID
            // 
            this.xfLblAssDisemblyID.Location = new System.Drawing.Point(52, 37);
            this.xfLblAssDisemblyID.Name = "xfLblAssDisemblyID";
            this.xfLblAssDisemblyID.Size = new System.Drawing.Size(36, 19);
            this.xfLblAssDisemblyID.TabIndex = 0;
            this.xfLblAssDisemblyID.Text = "单号";
            this.xfLblAssDisemblyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssDisemblyID
            // 
            this.xfTxtBoxAssDisemblyID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxAssDisemblyID.Location = new System.Drawing.Point(95, 35);
            this.xfTxtBoxAssDisemblyID.MaxLength = 60;
            this.xfTxtBoxAssDisemblyID.Name = "xfTxtBoxAssDisemblyID";
            this.xfTxtBoxAssDisemblyID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssDisemblyID.TabIndex = 0;

            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(34, 62);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInWareHouseID.TabIndex = 2;
            this.xfLblInWareHouseID.Text = "仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(299, 37);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 4;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssDisemblyUser
            // 
            this.xfLblAssDisemblyUser.Location = new System.Drawing.Point(299, 62);
            this.xfLblAssDisemblyUser.Name = "xfLblAssDisemblyUser";
            this.xfLblAssDisemblyUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblAssDisemblyUser.TabIndex = 5;
            this.xfLblAssDisemblyUser.Text = "业务员";
            this.xfLblAssDisemblyUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 34);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "领用部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 7;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfTxtBtnAssDisemblyUser
            // 
            this.xfTxtBtnAssDisemblyUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnAssDisemblyUser.BtnShow = true;
            this.xfTxtBtnAssDisemblyUser.FunctionName = "Base_UserView";
            this.xfTxtBtnAssDisemblyUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnAssDisemblyUser.InObjectIDName = "InUserID";
            this.xfTxtBtnAssDisemblyUser.IsMaxShow = true;
            this.xfTxtBtnAssDisemblyUser.Key = 0;
            this.xfTxtBtnAssDisemblyUser.Location = new System.Drawing.Point(356, 60);
            this.xfTxtBtnAssDisemblyUser.Name = "xfTxtBtnAssDisemblyUser";
            this.xfTxtBtnAssDisemblyUser.ObjectIDName = "UserID";
            this.xfTxtBtnAssDisemblyUser.objectIDValue = null;
            this.xfTxtBtnAssDisemblyUser.ObjectName = "UserName";
            this.xfTxtBtnAssDisemblyUser.objectNameValue = null;
            this.xfTxtBtnAssDisemblyUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnAssDisemblyUser.TabIndex = 8;
            this.xfTxtBtnAssDisemblyUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnAssDisemblyUser.ButtonClick += new System.EventHandler(this.xfTxtBtnAssDisemblyUser_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(568, 60);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(34, 21);
            this.xfLblInGoodsID.TabIndex = 58;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLblRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfLblRatifyState1);
            this.ucRatifyState1.Controls.Add(this.xfComboBox1);
            this.ucRatifyState1.Location = new System.Drawing.Point(568, 35);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(218, 23);
            this.ucRatifyState1.TabIndex = 119;
            // 
            // xfLblRatifyState
            // 
            this.xfLblRatifyState.AutoSize = true;
            this.xfLblRatifyState.Location = new System.Drawing.Point(8, 5);
            this.xfLblRatifyState.Name = "xfLblRatifyState";
            this.xfLblRatifyState.Size = new System.Drawing.Size(29, 12);
            this.xfLblRatifyState.TabIndex = 1;
            this.xfLblRatifyState.Text = "状态";
            // 
            // xfCmbBoxRatifyState
            // 
            this.xfCmbBoxRatifyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new System.Drawing.Point(41, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.Size = new System.Drawing.Size(163, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            // 
            // xfLblRatifyState1
            // 
            this.xfLblRatifyState1.AutoSize = true;
            this.xfLblRatifyState1.Location = new System.Drawing.Point(8, 5);
            this.xfLblRatifyState1.Name = "xfLblRatifyState1";
            this.xfLblRatifyState1.Size = new System.Drawing.Size(29, 12);
            this.xfLblRatifyState1.TabIndex = 1;
            this.xfLblRatifyState1.Text = "状态";
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Location = new System.Drawing.Point(41, 1);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.Size = new System.Drawing.Size(163, 20);
            this.xfComboBox1.TabIndex = 0;
            // 
            // xfComBoxTreInWareHouseID
            // 
            this.xfComBoxTreInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfComBoxTreInWareHouseID.BtnShow = true;
            this.xfComBoxTreInWareHouseID.FunctionName = "";
            this.xfComBoxTreInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfComBoxTreInWareHouseID.IsMaxShow = true;
            this.xfComBoxTreInWareHouseID.Key = 0;
            this.xfComBoxTreInWareHouseID.Location = new System.Drawing.Point(95, 60);
            this.xfComBoxTreInWareHouseID.Name = "xfComBoxTreInWareHouseID";
            this.xfComBoxTreInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfComBoxTreInWareHouseID.objectIDValue = null;
            this.xfComBoxTreInWareHouseID.ObjectName = "WareHouseName";
            this.xfComBoxTreInWareHouseID.objectNameValue = null;
            this.xfComBoxTreInWareHouseID.Size = new System.Drawing.Size(165, 21);
            this.xfComBoxTreInWareHouseID.TabIndex = 120;
            this.xfComBoxTreInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfComBoxTreInWareHouseID.ButtonClick += new System.EventHandler(this.xfComBoxTreInWareHouseID_ButtonClick);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(609, 60);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 121;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // CK_AssDisemblyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 573);
            this.Name = "CK_AssDisemblyList";
            this.TabText = "组装单管理";
            this.Text = "组装单管理";
            this.Load += new System.EventHandler(this.CK_AssDisemblyList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
