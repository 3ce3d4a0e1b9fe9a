/*
 * Supplier list window built on ListStandard: a region tree, a search panel of text boxes and
 * combo trees, and a grid of suppliers. Init points the base class's tree at Base_Region, then
 * loads the grid. LoadData refills the first table of dsList through Base_SupplierControl using
 * the base class's FilterCondition. FilterData builds a clause from the panel with GetFilter,
 * which uses GetAllRegionID to cover a whole region subtree, and then reloads. New and Open hand
 * editing to the Base_SupplierView instance. DeleteBill passes the selected IDs on, and
 * ExportToExcel runs its own query. The Load handler sets the grid captions and formats.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// Base_Supplier物件與資料庫的存取作業的介面類別
    /// </summary>
    public class Base_SupplierList : ListStandard
    {
        /// <summary>
        /// Holds dtList (Tables[0], the grid rows that LoadData refills) and dataTable1, named
        /// "dtSelect", whose columns the search combo trees bind their Key to.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// Bound to the "dtList" member of dsList.
        /// </summary>
        private BindingSource bsList;
        private XFLable xfLblSupplierID;
        private XFTextBox xfTxtBoxSupplierID;
        private XFLable xfLblSupplierName;
        private XFLable xfLblInRegionID;
        private XFLable xfLblPostCode;
        private XFMaskedTextBox xfMasTxtBoxPostCode;
        private XFLable xfLblWebSite;
        private XFTextBox xfTxtBoxWebSite;
        private XFLable xfLblDoBillUser;
        private XFTextBox xfTxtBoxDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFLable xfLblTaxNo;
        private XFTextBox xfTxtBoxTaxNo;
        private XFLable xfLblSaleUser;
        private DataTable dataTable1;
        private DataColumn InRegionID0;
        private DataColumn SaleUser1;
        /// <summary>
        /// Bound to "dtSelect"; the region, credit rating and cooperate state combo trees bind
        /// their Key property through it.
        /// </summary>
        private BindingSource bsSelect;
        private XFComboBoxTree xfComBoxTreInRegionID;
        private XFComboBoxTree xfCmbTreCreditability;
        private XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private XFLable xfLblCooperateState;
        private XFLable xfLblCreditRatings;
        private DataColumn CooperateState;
        private DataColumn CreditRatings;
        private XFLable xfLblInCliClassID;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        private DataColumn InCliClassID;
        private UCSelectTextBox xfTxtBoxSupplierName;
        /// <summary>
        /// GetFilter checks this control's Text but builds its clause from objectNameValue.
        /// </summary>
        private XFTextButtonUser xfTxtBtnSaleUser;
        /// <summary>
        /// Created on first use inside GetAllRegionID and reused by its recursive calls.
        /// </summary>
        private Base_RegionManager _Base_RegionManager = null;
        /// <summary>
        /// Owns the components created with it in InitializeComponent, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Base_Supplier的列表建構函數
        /// </summary>
        public Base_SupplierList()
        {
            InitializeComponent();
        }

        #region 列表函數


        /// <summary>
        /// 畫面導入載入函數
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">事件傳遞參數</param>
        private void Base_SupplierList_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event, so captions apply to the columns present at that
            // point.
            SetColumnCaption();
        }

        /// <summary>
        /// 設置datagridview欄位抬頭
        /// </summary>
        private void SetColumnCaption()
        {
            //如果臨時DataGridView檢視欄位數大於0
            if (xfDataGridView.Columns.Count > 0)
            {
                //欄位設定
                xfDataGridView.Columns["SupplierName"].Frozen = true;
                // Frozen plus display index 0 keeps the supplier name as the leftmost column while
                // the grid scrolls sideways.
                xfDataGridView.Columns["SupplierName"].DisplayIndex = 0;
                // Columns are looked up by name; the indexer returns null for a missing name, and
                // the property set would then throw, so every name here must exist in the loaded
                // table.
                xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                xfDataGridView.Columns["SaleUser"].HeaderText = "业务员";
                xfDataGridView.Columns["RegionName"].HeaderText = "所属地区";
                xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                xfDataGridView.Columns["Bank"].HeaderText = "开户银行";
                xfDataGridView.Columns["BankNo"].HeaderText = "银行账号";
                xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["TaxNo"].HeaderText = "税号";
                xfDataGridView.Columns["CreditLine"].HeaderText = "信用额度值";
                xfDataGridView.Columns["CreditAbilityName"].HeaderText = "信用额度";
                xfDataGridView.Columns["Balance"].HeaderText = "预付款余额";
                xfDataGridView.Columns["NeedPayMoney"].HeaderText = "应付款";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                xfDataGridView.Columns["PaymentMethodName"].HeaderText = "付款途径";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";              
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                xfDataGridView.SetDGColumnsStyle();
                // For example, with FormatNumberMoney = 2 the format is "N2", so 1234.5 shows with
                // group separators and two decimals, as 1,234.50 in an en-US culture.
                xfDataGridView.Columns["Balance"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney); //格式化金额列的小数位数
                xfDataGridView.Columns["NeedPayMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney); //格式化金额列的小数位数
                xfDataGridView.Columns["CreditLine"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney); //格式化金额列的小数位数
                //隐藏一些不需要的内码列
                xfDataGridView.Columns["InSupplierID"].Visible = false;
                // Internal ID columns stay in the data for keys and filters but are hidden from
                // the user.
                xfDataGridView.Columns["InRegionID"].Visible = false;
                xfDataGridView.Columns["InCliClassID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
            }
        }
        /// <summary>
        /// 窗体初始化函数
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Refreshes the grid after the base form setup.
            LoadData();
        }

        /// <summary>
        /// 窗体初始化函数
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // These tell the base class which columns identify a supplier and how to build the
            // left tree: Base_Region rows, RegionName text, InRegionID tag and ParentRegionID
            // parent.
            base.InObjectIDName = "InSupplierID";
            base.ObjectIDName = "SupplierID";
            base.MainObjectName = "Base_Supplier";
            base.TableOrViewName = "Base_Region";
            base.TextColumnName = "RegionName";
            base.TagColumName = "InRegionID";
            base.ParentColumnName = "ParentRegionID";
            base.RootCaption = "地区";
            base.FunctionID = "Base_SupplierList";
            // Called after the properties above are assigned, so they are set when the base
            // initialisation runs.
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 窗体列表载入函数
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Empties the grid table first, so rows from an earlier load do not remain alongside
            // the new result.
            dsList.Tables[0].Clear();
            // Fills dsList with the current FilterCondition, limited to the base form's
            // InCossCompanyID.
            Base_SupplierControl.LoadData(FilterCondition, dsList, base.InCossCompanyID);
            base.ListDataSource = dsList.Tables[0];
           
        }

        #endregion

        #region 窗体功能

        /// <summary>
        /// 新增按钮对應的新增處理函數
        /// </summary>
        /// <param name="inObjectIDValue">Base_Region代碼</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is assigned before base.New so the base class opens this editor; the as
            // cast yields null if the instance is not an IViewEdit.
            base.MainEdit = Base_SupplierView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 编辑按钮对应的打开处理函数
        /// </summary>
        /// <param name="inObjectIDValue">Base_Supplier内部代码</param>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Base_SupplierView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除按钮对应的删除处理函数
        /// </summary>
        /// <param name="deleteBills">选中列的内部代码</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class handles its part first, then Base_SupplierControl deletes the same
            // list of internal IDs.
            base.DeleteBill(deleteBills);
            Base_SupplierControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 检索按钮的过滤条件
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // The panel clauses come first, and the caller's filter is appended directly after
            // them.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获得查询过滤条件
        /// </summary>
        /// <returns>过滤条件</returns>
        private string GetFilter()
        {
            // Each active criterion adds one clause followed by " and ", so a non-empty result
            // always ends with " and " and the next text completes it; empty controls add nothing.
            string filter = "";
            if (xfTxtBoxSupplierID.Text != null && !xfTxtBoxSupplierID.Text.ToString().Equals(""))
            {
                // Doubling single quotes keeps the typed text inside the SQL string literal; the
                // value is matched as a substring with LIKE '%...%'.
                filter += string.Format(" SupplierID like '%{0}%' ", xfTxtBoxSupplierID.Text.ToString().Replace("'","''"));
                // The clause just added makes the length above 1, so the joiner is always appended
                // here.
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxSupplierName.Text != null && !xfTxtBoxSupplierName.Text.ToString().Equals(""))
            {
                filter += string.Format(" SupplierName like '%{0}%' ", xfTxtBoxSupplierName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfComBoxTreInRegionID.Text != null && !xfComBoxTreInRegionID.Text.ToString().Equals(""))
            {
                StringBuilder sbreginId = new StringBuilder();

                sbreginId.Append("(");

                // Uses the combo's integer Key, not its text, so the IN list holds numbers and
                // needs no quoting.
                sbreginId = GetAllRegionID(sbreginId, xfComBoxTreInRegionID.Key);
                // Drops the comma that GetAllRegionID leaves after the last ID, e.g. "(5,7,8,"
                // becomes "(5,7,8" before ")" is added.
                sbreginId.Remove(sbreginId.Length - 1, 1);

                sbreginId.Append(")");

                filter += string.Format(" Base_Supplier.inRegionID in {0} ", sbreginId.ToString());
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBtnSaleUser.Text != null && !xfTxtBtnSaleUser.Text.ToString().Equals(""))
            {
                filter += string.Format(" v_Base_User.UserName like '%{0}%' ", xfTxtBtnSaleUser.objectNameValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            //合作状态
            if (xfCmboBoxTreCooperateStateID.Key != 0)
            {
                // A Key of 0 means nothing is chosen, the designer's starting value, so only a
                // real selection filters.
                filter += string.Format(" Base_Supplier.CooperateState= {0} ", xfCmboBoxTreCooperateStateID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            //信用程度
            if (xfCmbTreCreditability.Key != 0)
            {
                filter += string.Format(" Base_Supplier.CreditRatings= {0} ", xfCmbTreCreditability.Key);
                if (filter.Length > 1) filter += " and ";
            }


            if (xfComBoxTreInCliClassID.Key != 0)
            {
                // The gate is the Key, but the match is by class name text using LIKE, not by
                // InCliClassID.
                filter += string.Format(" CliClassName like '%{0}%' ", xfComBoxTreInCliClassID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // Returns an empty string when no criterion is set.
            return filter;
        }
        /// <summary>
        /// >>>根据传入的ID，查找当前ID下所有子ID
        /// </summary>
        /// <param name="sbRegionID">当前对象(空为第一次进入)</param>
        /// <param name="parentRegionID">当前地区ID</param>
        /// <returns></returns>
        public StringBuilder GetAllRegionID(StringBuilder sbRegionID, int parentRegionID)
        {
            // One manager serves all recursive calls.
            if (_Base_RegionManager == null)
            {
                _Base_RegionManager = new Base_RegionManager();
            }
            //如果对象为空
            if (sbRegionID == null)
            {
                sbRegionID = new StringBuilder();
            }
            //获得当前地区下的子地区
            DataTable dttemp = _Base_RegionManager.GetAllChild(parentRegionID);
            //将当前地区ID放到字符串中
            sbRegionID.Append(parentRegionID + ",");
            //如果获得子地区不为0
            if (dttemp.Rows.Count > 0)
            {
                // A child with no children of its own is appended directly; otherwise the
                // recursive call appends it, because each call first appends its own
                // parentRegionID. Example: 5 with children 7 (no children) and 8 (child 9) yields
                // "5,7,8,9,".
                foreach (DataRow dr in dttemp.Rows)
                {
                    DataTable dtNew = _Base_RegionManager.GetAllChild(QConvert.ToInt32(dr["InRegionID"]));
                    // GetAllChild is queried once here and again inside the recursive call for the
                    // same child.
                    if (dtNew.Rows.Count == 0)
                    {
                        sbRegionID.Append(dr["InRegionID"].ToString() + ",");
                    }
                    else
                    {
                        //回调自已，将子地区传进去，继续执行
                        GetAllRegionID(sbRegionID, QConvert.ToInt32(dr["InRegionID"]));
                    }
                }
            }
            // The same StringBuilder is returned and shared with the caller, with a trailing comma
            // after every ID.
            return sbRegionID;
        }

        /// <summary>
        /// 窗体导出excel函数
        /// </summary> 
        public override void ExportToExcel()
        {
            // The wait cursor stays until the export finishes; Default is restored only after a
            // normal return.
            this.Cursor = Cursors.WaitCursor;
            Base_SupplierManager bs = new Base_SupplierManager();
            // Sets the base FilterCondition from the panel alone, without a caller filter, and the
            // next line reads it back.
            base.FilterData(GetFilter());
            // Export rows come from Base_SupplierManager.LoadDataExport, not from the grid table,
            // so they can have other columns.
            DataTable dt = bs.LoadDataExport(base.FilterCondition);
            MELVIMEX.UI.Win.Common.ExportToExcel.DataTableExportToExcel(dt, "供应商资料");
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal; components is only disposed when disposing managed
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dataTable1 = new System.Data.DataTable();
            this.InRegionID0 = new System.Data.DataColumn();
            this.SaleUser1 = new System.Data.DataColumn();
            this.CooperateState = new System.Data.DataColumn();
            this.CreditRatings = new System.Data.DataColumn();
            this.InCliClassID = new System.Data.DataColumn();
            this.xfLblSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSupplierName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDoBillUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTaxNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTaxNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxSupplierName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(803, 541);
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditRatings);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSupplierName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSupplierName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(647, 541);
            this.xfSplitContainer2.SplitterDistance = 110;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dataTable1});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.InRegionID0,
            this.SaleUser1,
            this.CooperateState,
            this.CreditRatings,
            this.InCliClassID});
            this.dataTable1.TableName = "dtSelect";
            // 
            // InRegionID0
            // 
            this.InRegionID0.ColumnName = "InRegionID";
            // 
            // SaleUser1
            // 
            this.SaleUser1.ColumnName = "SaleUser";
            // 
            // CooperateState
            // 
            this.CooperateState.ColumnName = "CooperateState";
            // 
            // CreditRatings
            // 
            this.CreditRatings.ColumnName = "CreditRatings";
            // 
            // InCliClassID
            // 
            this.InCliClassID.Caption = "InCliClassID";
            this.InCliClassID.ColumnName = "InCliClassID";
            // 
            // xfLblSupplierID
            // 
            this.xfLblSupplierID.Location = new System.Drawing.Point(17, 37);
            this.xfLblSupplierID.Name = "xfLblSupplierID";
            this.xfLblSupplierID.Size = new System.Drawing.Size(73, 12);
            this.xfLblSupplierID.TabIndex = 1;
            this.xfLblSupplierID.Text = "供应商编号";
            this.xfLblSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierID
            // 
            this.xfTxtBoxSupplierID.Location = new System.Drawing.Point(93, 33);
            this.xfTxtBoxSupplierID.MaxLength = 60;
            this.xfTxtBoxSupplierID.Name = "xfTxtBoxSupplierID";
            this.xfTxtBoxSupplierID.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBoxSupplierID.TabIndex = 0;
            // 
            // xfLblSupplierName
            // 
            this.xfLblSupplierName.Location = new System.Drawing.Point(289, 33);
            this.xfLblSupplierName.Name = "xfLblSupplierName";
            this.xfLblSupplierName.Size = new System.Drawing.Size(66, 20);
            this.xfLblSupplierName.TabIndex = 2;
            this.xfLblSupplierName.Text = "供应商名称";
            this.xfLblSupplierName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(36, 62);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(54, 14);
            this.xfLblInRegionID.TabIndex = 4;
            this.xfLblInRegionID.Text = "所属地区";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(7, 6);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(54, 19);
            this.xfLblPostCode.TabIndex = 0;
            this.xfLblPostCode.Text = "邮政编码";
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(62, 6);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.NoMask;
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 15;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(7, 29);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(54, 19);
            this.xfLblWebSite.TabIndex = 0;
            this.xfLblWebSite.Text = "网址";
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(62, 29);
            this.xfTxtBoxWebSite.MaxLength = 60;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxWebSite.TabIndex = 16;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(7, 52);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillUser.TabIndex = 0;
            this.xfLblDoBillUser.Text = "制单人";
            // 
            // xfTxtBoxDoBillUser
            // 
            this.xfTxtBoxDoBillUser.Location = new System.Drawing.Point(62, 52);
            this.xfTxtBoxDoBillUser.MaxLength = 60;
            this.xfTxtBoxDoBillUser.Name = "xfTxtBoxDoBillUser";
            this.xfTxtBoxDoBillUser.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxDoBillUser.TabIndex = 17;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(7, 75);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillDate.TabIndex = 0;
            this.xfLblDoBillDate.Text = "制单日期";
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(62, 75);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 18;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 98);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "备注";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(62, 98);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxRemark.TabIndex = 19;
            // 
            // xfLblTaxNo
            // 
            this.xfLblTaxNo.Location = new System.Drawing.Point(7, 121);
            this.xfLblTaxNo.Name = "xfLblTaxNo";
            this.xfLblTaxNo.Size = new System.Drawing.Size(54, 19);
            this.xfLblTaxNo.TabIndex = 0;
            this.xfLblTaxNo.Text = "税号";
            // 
            // xfTxtBoxTaxNo
            // 
            this.xfTxtBoxTaxNo.Location = new System.Drawing.Point(62, 121);
            this.xfTxtBoxTaxNo.MaxLength = 60;
            this.xfTxtBoxTaxNo.Name = "xfTxtBoxTaxNo";
            this.xfTxtBoxTaxNo.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxTaxNo.TabIndex = 20;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(310, 59);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(43, 21);
            this.xfLblSaleUser.TabIndex = 6;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = true;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.PaleTurquoise;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "InRegionID", true));
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(93, 58);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区资料";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(167, 22);
            this.xfComBoxTreInRegionID.TabIndex = 3;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfCmbTreCreditability
            // 
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.BackColor = System.Drawing.Color.White;
            this.xfCmbTreCreditability.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "CreditRatings", true));
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbTreCreditability.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.HotColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(633, 58);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用额度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(164, 22);
            this.xfCmbTreCreditability.TabIndex = 5;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "CooperateState", true));
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(633, 32);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(164, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 2;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(573, 33);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(59, 21);
            this.xfLblCooperateState.TabIndex = 57;
            this.xfLblCooperateState.Text = "合作状态";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.Location = new System.Drawing.Point(575, 59);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(57, 21);
            this.xfLblCreditRatings.TabIndex = 56;
            this.xfLblCreditRatings.Text = "信用程度";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(36, 89);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(54, 13);
            this.xfLblInCliClassID.TabIndex = 61;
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
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(93, 84);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(167, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 6;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfTxtBoxSupplierName
            // 
            this.xfTxtBoxSupplierName.AcceptsReturn = false;
            this.xfTxtBoxSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSupplierName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSupplierName.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxSupplierName.Name = "xfTxtBoxSupplierName";
            this.xfTxtBoxSupplierName.SelectName = "SupplierName";
            this.xfTxtBoxSupplierName.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxSupplierName.TabIndex = 1;
            this.xfTxtBoxSupplierName.TableNameOrViewName = "Base_Supplier";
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
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(356, 59);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSaleUser.TabIndex = 70;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // Base_SupplierList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 566);
            this.Name = "Base_SupplierList";
            this.TabText = "供应商资料管理";
            this.Text = "供应商资料管理";
            this.Load += new System.EventHandler(this.Base_SupplierList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
