/*
 * Shows fixed-asset rows in a grid next to an asset-type tree, and lets the user narrow them with
 * search boxes before picking rows. Init hands the base class the tree's table and key names and
 * then loads. LoadData joins the stored FilterCondition with Condition (exposed as Filter) and
 * fills dsList through FA_AssetInfoControl. FilterData puts the clauses that GetFilter builds from
 * the search boxes in front of the incoming filter and reloads. On Load, SetColumnCaption gives
 * the grid Chinese headers and hides key columns, and the CellFormatting handler paints sub-asset
 * rows blue.
 */
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.CopyDialog {
    public class FA_AssetInfoCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase {
        /// <summary>
        /// Holds the asset query result; its first table, dtList from the designer, is cleared and
        /// refilled on every LoadData and then becomes ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetInfoID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetInfoID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetInfoName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetInfoName;
        /// <summary>
        /// GetFilter checks the Text shown in this box but writes its Key into the
        /// FA_AssetInfo.InAssetTypeID clause.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        /// <summary>
        /// The designer binds this box to Base_User with InUserID as key, and GetFilter compares
        /// that Key with FA_AssetInfo.Keeper.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnKeeper;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        /// <summary>
        /// Only the typed Text of this box is used, as a LIKE pattern on AssetBarCode.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBoxModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Owns the designer-created components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>过滤条件: the callers' name for Condition (the T-SQL condition every load adds)</summary>
        public string Filter
        {
            get { return this.Condition; }
            // A new value takes effect at the next LoadData, where it is joined to
            // FilterCondition.
            set { this.Condition = value; }
        }

        #region 构造方法
        public FA_AssetInfoCopyDialog() {
            InitializeComponent();
            // Removes the grid's context menu, both the control's own and the standard WinForms
            // one.
            this.xfDataGridView.conMenStrDataGrid = null;
            // Setting both to null leaves the grid with no right-click menu at all.
            xfDataGridView.ContextMenuStrip = null;
            // Every painted cell now passes through the sub-asset colouring below.
            xfDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(xfDataGridView_CellFormatting);
        }



        /// <summary>
        /// Colours a whole row blue when its ParentAssetInfoID is above zero, which marks it as a
        /// sub-asset. Header and row-header cells come with a negative index and are skipped. This
        /// handler only ever sets blue and never resets the colour.
        /// </summary>
        private void xfDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.ColumnIndex<0 || e.RowIndex < 0 ) return;
            // The grid must carry a ParentAssetInfoID column, even though it is hidden, or this
            // lookup fails for every cell.
            if (QConvert.ToInt32(xfDataGridView.Rows[e.RowIndex].Cells["ParentAssetInfoID"].Value) >0) {
                    // For example, a ParentAssetInfoID of 12 turns the row blue, while 0 leaves
                    // its colour as it is.
                    xfDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }
        }


        #endregion

        #region 自定义方法
        /// <summary>
        /// Wired to Load in InitializeComponent; if the grid has no columns at that moment, no
        /// captions are set or columns hidden, and nothing else in this class calls
        /// SetColumnCaption.
        /// </summary>
        private void Base_RegionCopyDialog_Load(object sender, System.EventArgs e) {
            this.SetColumnCaption();   
        }
        /// <summary>
        /// Points the base class's tree at the asset-type table and its parent column, and names
        /// the key column used for selection. These values must be set before LoadData, because
        /// loading reads them.
        /// </summary>
        public override void Init() {
            // base.Init runs first, and the settings below then replace whatever it set for these
            // properties.
            base.Init();
            this.InObjectIDName = "InAssetInfoID";
            this.MainObjectName = "FA_AssetInfo";
            this.FunctionID = "FA_AssetInfoView";
            this.TableOrViewName = "FA_AssetType";
            this.TextColumnName = "AssetTypeName";
            this.TagColumName = "InAssetTypeID";
            this.ParentColumnName = "ParentAssetTypeID";
            this.RootCaption = "资产类型";
            // The list is filled as soon as Init ends, using the table and key names just set.
            this.LoadData();
        }
        /// <summary>
        /// 自定义加载树形目录的数据的方法
        /// </summary>
        public override void LoadData() {
            // The base class load runs before the asset list is cleared and queried again.
            base.LoadData();
            // The table is emptied first so that rows from the previous query do not stay mixed
            // with the new result.
            this.dsList.Tables[0].Clear();
            // Condition is joined to FilterCondition with " and " only when both are non-empty.
            // When FilterCondition is empty, it takes the value of Condition.
            if (this.FilterCondition.Trim().Length > 0 && this.Condition.Length > 0)
                this.FilterCondition = this.FilterCondition+" and "+this.Condition;
            else if (this.FilterCondition.Trim().Length == 0) this.FilterCondition = this.Condition; 
            // The joined condition is passed to FA_AssetInfoControl.LoadData, which fills the
            // just-cleared first table of dsList.
            FA_AssetInfoControl.LoadData(this.FilterCondition, this.dsList);
            // The same DataSet table is reassigned to the list on every load.
            this.ListDataSource = this.dsList.Tables[0];
            
        }

        public override void Select(int inObjectIDValue) {
            // Adds nothing to the base selection; it only forwards the id.
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// Runs on Load, once the grid has its columns. With no columns it does nothing. When
        /// columns exist, every name listed here must be present in the loaded table, or the
        /// indexer lookup throws.
        /// </summary>
        private void SetColumnCaption() {
            if (this.xfDataGridView.Columns.Count > 0) {
                this.xfDataGridView.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfDataGridView.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfDataGridView.Columns["Spec"].HeaderText = "资产规格";
                this.xfDataGridView.Columns["Model"].HeaderText = "资产型号";
                this.xfDataGridView.Columns["UseYear"].HeaderText = "使用年限";
                this.xfDataGridView.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfDataGridView.Columns["Quantity"].HeaderText = "资产数量";
                this.xfDataGridView.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "保管部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "保管人";
                this.xfDataGridView.Columns["SupplierName"].HeaderText = "供应商";
                this.xfDataGridView.Columns["AssetStateName"].HeaderText = "资产状态";
                this.xfDataGridView.Columns["AssetSourceName"].HeaderText = "购置方式";
                this.xfDataGridView.Columns["FactoryNumber"].HeaderText = "出厂编号";
                this.xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridView.Columns["StoragePlaceName"].HeaderText = "存放地点";
                // StoragePlaceName and StoragePlace are separate columns and get different
                // headers.
                this.xfDataGridView.Columns["StoragePlace"].HeaderText = "所在位置";
                this.xfDataGridView.Columns["Warranty"].HeaderText = "保修期(月)";
                this.xfDataGridView.Columns["IsTakeStock"].HeaderText = "是否盘点";
                this.xfDataGridView.Columns["IsDepreciation"].HeaderText = "是否折旧";
                this.xfDataGridView.Columns["ResidualsRate"].HeaderText = "残值率";
                // DepreciationState is hidden instead of given a header.
                this.xfDataGridView.Columns["DepreciationState"].Visible=false;
                this.xfDataGridView.Columns["MonthCarryDepreciation"].HeaderText = "月提折旧";
                this.xfDataGridView.Columns["AccumulatedDepreciation"].HeaderText = "累计折旧";
                this.xfDataGridView.Columns["NetWorth"].HeaderText = "资产净值";
                this.xfDataGridView.Columns["DepreciationStartDate"].HeaderText = "折旧起算日期";
                this.xfDataGridView.Columns["DepreciationEndDate"].HeaderText = "折旧到期日期";
                this.xfDataGridView.Columns["RegisterDate"].HeaderText = "登记日期";
                this.xfDataGridView.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfDataGridView.Columns["UnitName"].HeaderText = "计量单位";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["RecordNumber"].HeaderText = "入帐编号";
                this.xfDataGridView.Columns["BorrowState"].HeaderText = "借用状态";
                this.xfDataGridView.Columns["UseReturnState"].HeaderText = "领用状态";
              this.xfDataGridView.Columns["GoodsName"].HeaderText   = "货品名称";
              this.xfDataGridView.Columns["StorageInBillID"].HeaderText = "采购入库单";
              // The sixteen UserDef columns get numbered generic captions.
              this.xfDataGridView.Columns["UserDef1"].HeaderText = "自定义1";
              this.xfDataGridView.Columns["UserDef2"].HeaderText = "自定义2";
              this.xfDataGridView.Columns["UserDef3"].HeaderText = "自定义3";
              this.xfDataGridView.Columns["UserDef4"].HeaderText = "自定义4";
              this.xfDataGridView.Columns["UserDef5"].HeaderText = "自定义5";
              this.xfDataGridView.Columns["UserDef6"].HeaderText = "自定义6";
              this.xfDataGridView.Columns["UserDef7"].HeaderText = "自定义7";
              this.xfDataGridView.Columns["UserDef8"].HeaderText = "自定义8";
              this.xfDataGridView.Columns["UserDef9"].HeaderText = "自定义9";
              this.xfDataGridView.Columns["UserDef10"].HeaderText = "自定义10";
              this.xfDataGridView.Columns["UserDef11"].HeaderText = "自定义11";
              this.xfDataGridView.Columns["UserDef12"].HeaderText = "自定义12";
              this.xfDataGridView.Columns["UserDef13"].HeaderText = "自定义13";
              this.xfDataGridView.Columns["UserDef14"].HeaderText = "自定义14";
              this.xfDataGridView.Columns["UserDef15"].HeaderText = "自定义15";
              this.xfDataGridView.Columns["UserDef16"].HeaderText = "自定义16";

                // These id and key columns stay in the data for filtering, colouring and
                // selection, but users do not see them. ParentAssetInfoID must remain in the data
                // for the row colouring.
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InSupplierID"].Visible = false;
                this.xfDataGridView.Columns["InAssetStateID"].Visible = false;
                this.xfDataGridView.Columns["InAssetSourceID"].Visible =false;
                this.xfDataGridView.Columns["InAssetTypeID"].Visible =false;
                this.xfDataGridView.Columns["InAssetStateID"].Visible =false;
                this.xfDataGridView.Columns["InUnitID"].Visible = false;
                this.xfDataGridView.Columns["InDepreciationTypeID"].Visible =false;
                this.xfDataGridView.Columns["InAssetInfoID"].Visible =false;
                this.xfDataGridView.Columns["ParentAssetInfoID"].Visible =false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["Keeper"].Visible =false;
                this.xfDataGridView.Columns["InStoragePlaceID"].Visible =false;
                // seq, StorageInBill_SysNo and InGoodsID are hidden along with the other key
                // columns.
                this.xfDataGridView.Columns["seq"].Visible = false;
                this.xfDataGridView.Columns["StorageInBill_SysNo"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                 // The flag column and the barcode column are moved to the front only after
                 // SetDGColumnsStyle has run, so that this order is applied last.
                 this.xfDataGridView.SetDGColumnsStyle();
                 // The 标志 column must exist in the grid by this point, or this lookup throws. It
                 // is put first at 40 pixels wide, with the barcode column right after it.
                 this.xfDataGridView.Columns["标志"].DisplayIndex = 0;
                 this.xfDataGridView.Columns["标志"].Width = 40;
                 this.xfDataGridView.Columns["AssetBarCode"].DisplayIndex = 1;
            }
        }

        
        /// <summary>
        /// The dialog's own criteria are placed in front of the incoming filter, because GetFilter
        /// leaves a trailing " and " for that filter to close. The list is reloaded right after the
        /// base class records the combined filter.
        /// </summary>
        public override void FilterData(string filter) {
            // For example, a Model box holding X and an incoming filter "IsTakeStock=1" give "
            // Model like '%X%'  and IsTakeStock=1". With every box empty, GetFilter returns "" and
            // the incoming filter is passed on alone.
            base.FilterData( GetFilter()+filter);
            this.LoadData();
        }

        /// <summary>
        ///获取prg列表过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter() {
            // Starts empty, so a dialog with no search input adds nothing.
            string filter = "";


            // Each non-empty box adds one clause and then a trailing " and ". A non-empty result
            // therefore always ends in " and ", and FilterData relies on the caller's filter
            // coming after it to finish the expression. Single quotes in the typed text are
            // doubled so they stay inside the LIKE literal. For example, O'Neil becomes
            // '%O''Neil%'.
            if (this.xfTxtBoxAssetInfoID.Text != null && !this.xfTxtBoxAssetInfoID.Text.ToString().Equals("")) {
                // For example, typing A1 adds " AssetInfoID like '%A1%'  and ". The % on both
                // sides matches the text anywhere in the value.
                filter += string.Format(" AssetInfoID like '%{0}%' ", this.xfTxtBoxAssetInfoID.Text.ToString().Replace("'", "''"));
                // The clause just added is never empty, so this test is always true here and the "
                // and " is always appended.
                if (filter.Length > 1)
                    filter += " and ";
            }

            // Same pattern as the id box, matched against AssetBarCode.
            if (this.xfTxtBoxAssetBarCode.Text != null && !this.xfTxtBoxAssetBarCode.Text.ToString().Equals("")) {
                filter += string.Format(" AssetBarCode like '%{0}%' ", this.xfTxtBoxAssetBarCode.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // The designer caps this box at 10 characters, so a pattern longer than that can come
            // only from doubled quotes.
            if (this.xftxtBoxModel.Text != null && !this.xftxtBoxModel.Text.ToString().Equals("")) {
                filter += string.Format(" Model like '%{0}%' ", this.xftxtBoxModel.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // Spec uses the same 10-character cap and LIKE pattern as Model.
            if (this.xfTxtBoxSpec.Text != null && !this.xfTxtBoxSpec.Text.ToString().Equals("")) {
                filter += string.Format(" Spec like '%{0}%' ", this.xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The name box allows up to 60 characters, the same as the id box.
            if (this.xfTxtBoxAssetInfoName.Text != null && !this.xfTxtBoxAssetInfoName.Text.ToString().Equals("")) {
                filter += string.Format(" AssetInfoName like '%{0}%' ", this.xfTxtBoxAssetInfoName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // The test is on the visible Text, but the clause uses Key, which the designer starts
            // at 0. The id columns are qualified with FA_AssetInfo, while the text columns are
            // not.
            if (this.xfComBoxTreInAssetTypeID.Text != null && !this.xfComBoxTreInAssetTypeID.Text.ToString().Equals(""))
            {
                // For example, a chosen type whose Key is 5 adds " FA_AssetInfo.InAssetTypeID=5
                // and ". The Key is an unquoted number, so it needs no quote doubling.
                filter += string.Format(" FA_AssetInfo.InAssetTypeID={0}", this.xfComBoxTreInAssetTypeID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnKeeper.Text != null && !this.xfTxtBtnKeeper.Text.ToString().Equals(""))
            {
                // The Key of the chosen user is written as a bare number and compared with the
                // Keeper column.
                filter += string.Format(" FA_AssetInfo.Keeper={0}", this.xfTxtBtnKeeper.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (this.xfComBoxTreInDeptID.Text != null && !this.xfComBoxTreInDeptID.Text.ToString().Equals(""))
            {
                // Adds the department clause in the same way as the type clause, using the Key of
                // the department tree box.
                filter += string.Format(" FA_AssetInfo.InDeptID={0}", this.xfComBoxTreInDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            // A non-empty result ends in " and ", so it is only a complete expression once the
            // caller's filter is appended after it.
            return filter;
        }
        #endregion

        #region 隐藏方法
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base class then releases its own resources, whether or not components was set.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetInfoID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetInfoName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xftxtBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnKeeper);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xftxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetInfoID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetInfoID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetInfoName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetInfoName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 141;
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
            // xfLblAssetInfoID
            // 
            this.xfLblAssetInfoID.Location = new System.Drawing.Point(283, 34);
            this.xfLblAssetInfoID.Name = "xfLblAssetInfoID";
            this.xfLblAssetInfoID.Size = new System.Drawing.Size(63, 19);
            this.xfLblAssetInfoID.TabIndex = 4;
            this.xfLblAssetInfoID.Text = "资产编号";
            this.xfLblAssetInfoID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetInfoID
            // 
            this.xfTxtBoxAssetInfoID.Location = new System.Drawing.Point(346, 32);
            this.xfTxtBoxAssetInfoID.MaxLength = 60;
            this.xfTxtBoxAssetInfoID.Name = "xfTxtBoxAssetInfoID";
            this.xfTxtBoxAssetInfoID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetInfoID.TabIndex = 3;
            // 
            // xfLblAssetInfoName
            // 
            this.xfLblAssetInfoName.Location = new System.Drawing.Point(32, 62);
            this.xfLblAssetInfoName.Name = "xfLblAssetInfoName";
            this.xfLblAssetInfoName.Size = new System.Drawing.Size(54, 19);
            this.xfLblAssetInfoName.TabIndex = 6;
            this.xfLblAssetInfoName.Text = "资产名称";
            this.xfLblAssetInfoName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetInfoName
            // 
            this.xfTxtBoxAssetInfoName.Location = new System.Drawing.Point(91, 58);
            this.xfTxtBoxAssetInfoName.MaxLength = 60;
            this.xfTxtBoxAssetInfoName.Name = "xfTxtBoxAssetInfoName";
            this.xfTxtBoxAssetInfoName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetInfoName.TabIndex = 5;
            // 
            // xfComBoxTreInAssetTypeID
            // 
            this.xfComBoxTreInAssetTypeID.AcceptsReturn = false;
            this.xfComBoxTreInAssetTypeID.AllowUserAdd = true;
            this.xfComBoxTreInAssetTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInAssetTypeID.Filter = "";
            this.xfComBoxTreInAssetTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInAssetTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.Imagelist = null;
            this.xfComBoxTreInAssetTypeID.InObjectIDName = "InAssetTypeID";
            this.xfComBoxTreInAssetTypeID.Key = 0;
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(345, 57);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 134;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            // 
            // xfTxtBtnKeeper
            // 
            this.xfTxtBtnKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnKeeper.BtnShow = true;
            this.xfTxtBtnKeeper.FilterSql = "";
            this.xfTxtBtnKeeper.FunctionName = "Base_UserView";
            this.xfTxtBtnKeeper.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnKeeper.InObjectIDName = "InUserID";
            this.xfTxtBtnKeeper.IsMaxShow = true;
            this.xfTxtBtnKeeper.Key = 0;
            this.xfTxtBtnKeeper.Location = new System.Drawing.Point(346, 111);
            this.xfTxtBtnKeeper.Name = "xfTxtBtnKeeper";
            this.xfTxtBtnKeeper.ObjectIDName = "UserID";
            this.xfTxtBtnKeeper.objectIDValue = null;
            this.xfTxtBtnKeeper.ObjectName = "UserName";
            this.xfTxtBtnKeeper.objectNameValue = null;
            this.xfTxtBtnKeeper.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnKeeper.TabIndex = 133;
            this.xfTxtBtnKeeper.TableNameOrViewName = "Base_User";
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.ForeColor = System.Drawing.Color.Black;
            this.xfLblSaleUser.Location = new System.Drawing.Point(283, 113);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(63, 19);
            this.xfLblSaleUser.TabIndex = 132;
            this.xfLblSaleUser.Text = "保管人";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(283, 60);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(63, 19);
            this.xfLable5.TabIndex = 131;
            this.xfLable5.Text = "资产类别";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(32, 34);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(54, 19);
            this.xfLable4.TabIndex = 136;
            this.xfLable4.Text = "资产条码";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.AcceptsReturn = false;
            this.xfTxtBoxAssetBarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxAssetBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(91, 31);
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.SelectName = "AssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBoxAssetBarCode.TabIndex = 135;
            this.xfTxtBoxAssetBarCode.TableNameOrViewName = "FA_AssetInfo";
            // 
            // xftxtBoxModel
            // 
            this.xftxtBoxModel.Location = new System.Drawing.Point(346, 85);
            this.xftxtBoxModel.MaxLength = 10;
            this.xftxtBoxModel.Name = "xftxtBoxModel";
            this.xftxtBoxModel.Size = new System.Drawing.Size(164, 21);
            this.xftxtBoxModel.TabIndex = 129;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(283, 87);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(63, 19);
            this.xfLable3.TabIndex = 130;
            this.xfLable3.Text = "资产型号";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(91, 110);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 128;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInDeptID.Location = new System.Drawing.Point(32, 110);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 127;
            this.xfLblInDeptID.Text = "保管部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(91, 85);
            this.xfTxtBoxSpec.MaxLength = 10;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSpec.TabIndex = 125;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(32, 87);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(54, 19);
            this.xfLable2.TabIndex = 126;
            this.xfLable2.Text = "资产规格";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetInfoCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetInfoCopyDialog";
            this.Text = "资产信息资料";
            this.Load += new System.EventHandler(this.Base_RegionCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
