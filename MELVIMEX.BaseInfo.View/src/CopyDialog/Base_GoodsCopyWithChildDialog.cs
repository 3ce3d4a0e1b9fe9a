/*
 * Defines a copy dialog that lists goods records with a supplier detail grid, filtered by search
 * boxes and a goods-type tree combo. Init sets the base class's object names, tree source columns
 * and sub-object name, then loads data. LoadData clears the single table in dsList, refills it
 * through the goods control's static loader using the current FilterCondition, and hands that
 * table to the base as ListDataSource. FilterData puts clauses built from the search boxes in
 * front of the caller's filter and reloads. When the form loads, SetColumnCaption captions, hides
 * and formats grid columns by name.
 */
namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public class Base_GoodsCopyWithChildDialog : MELVIMEX.UI.Win.Common.CopyOnlyMulitSubDataBase
    {

        /// <summary>
        /// Holds exactly one table, dtList, added in InitializeComponent. LoadData always uses
        /// Tables[0], so adding a table ahead of it would change what gets loaded.
        /// </summary>
        public System.Data.DataSet dsList;//数据源
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;


        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblShortName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;

        /// <summary>
        /// Configured in InitializeComponent to read Base_GoodsType, showing GoodsTypeName and
        /// nesting nodes through ParentGoodsTypeID. A Key of 0 is treated by GetFilter as no type
        /// chosen.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases every component created with the components container, then lets the base
            // form dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();

            this.bsList = new System.Windows.Forms.BindingSource(this.components);

            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);

            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();

            this.SuspendLayout();
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 166;
            this.xfTreeView.Size = new System.Drawing.Size(166, 543);
            //
            // xfSplitContainer2.Panel1
            //
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);


            this.xfSplitContainer2.Size = new System.Drawing.Size(622, 543);
            this.xfSplitContainer2.SplitterDistance = 93;


            //数据
            dsList.DataSetName = "dsList";
            dsList.Tables.AddRange(new System.Data.DataTable[] {
			dtList});
            dtList.TableName = "dtList";

            bsList.DataMember = "dtList";
            bsList.DataSource = this.dsList;


            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Location = new System.Drawing.Point(20, 34);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(63, 18);
            this.xfLblGoodsID.TabIndex = 4;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxGoodsID
            //
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(86, 33);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";

            this.xfTxtBoxGoodsID.MaxLength = 60;

            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxGoodsID.TabIndex = 3;
            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // xfLblGoodsName
            //
            this.xfLblGoodsName.Location = new System.Drawing.Point(260, 36);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(80, 19);
            this.xfLblGoodsName.TabIndex = 6;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxGoodsName
            //
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(344, 34);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";

            this.xfTxtBoxGoodsName.MaxLength = 60;

            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxGoodsName.TabIndex = 5;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // xfLblShortName
            //
            this.xfLblShortName.Location = new System.Drawing.Point(524, 39);
            this.xfLblShortName.Name = "xfLblShortName";
            this.xfLblShortName.Size = new System.Drawing.Size(80, 13);
            this.xfLblShortName.TabIndex = 8;
            this.xfLblShortName.Text = "货品简称";
            this.xfLblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxShortName
            //
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(607, 34);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";

            this.xfTxtBoxShortName.MaxLength = 60;

            this.xfTxtBoxShortName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxShortName.TabIndex = 7;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // xfLblSpec
            //
            this.xfLblSpec.Location = new System.Drawing.Point(26, 62);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(57, 18);
            this.xfLblSpec.TabIndex = 10;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxSpec
            //
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(86, 60);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";

            this.xfTxtBoxSpec.MaxLength = 60;

            this.xfTxtBoxSpec.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxSpec.TabIndex = 9;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //
            // xfComBoxTreInGoodsTypeID
            //
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(344, 62);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 12;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            //
            // xfLblInGoodsTypeID
            //
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(287, 65);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 14);
            this.xfLblInGoodsTypeID.TabIndex = 11;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // Base_GoodsCopyWithChildDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_GoodsCopyWithChildDialog";
            this.Text = "货品信息";
            this.Load += new System.EventHandler(this.Base_GoodsCopyDialog_Load);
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

        /// <summary>
        /// Container passed to the labels, text boxes and binding source when they are created, so
        /// Dispose frees them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Base_GoodsCopyWithChildDialog()
        {
            // Builds the controls and the dsList/dtList/bsList binding. It does not load any data.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the Load event in InitializeComponent, so captions are applied after the form
        /// is created and its grids may already hold columns.
        /// </summary>
        private void Base_GoodsCopyDialog_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }


        /// <summary>
        /// The names are set after base.Init and before LoadData, so the load and the base class
        /// work with the goods main object, the Base_GoodsType tree and the Base_GoodsSupplier
        /// detail.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.InObjectIDName = "InGoodsID";
            this.MainObjectName = "Base_Goods";
            this.FunctionID = "Base_GoodsView";
            this.TableOrViewName = "Base_GoodsType";
            this.TextColumnName = "GoodsTypeName";
            this.TagColumName = "InGoodsTypeID";
            this.ParentColumnName = "ParentGoodsTypeID";
            this.RootCaption = "货品类型";
            this.SubObjectName = "Base_GoodsSupplier";
            LoadData();
        }

        /// <summary>
        /// Each call replaces the list rather than adding to it: the table is cleared, refilled for
        /// the current FilterCondition, then handed to the base.
        /// </summary>
        public override void LoadData()
        {

            // Without this clear, rows from the previous load would stay alongside the new ones.
            dsList.Tables[0].Clear();
            MELVIMEX.BaseInfo.View.Control.Base_GoodsControl.LoadData(this.FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
            // Runs after ListDataSource is set, so the base works with the newly filled table.
            base.LoadData();
        }

        /// <summary>
        /// Only delegates to the base selection, with no dialog-specific step added.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);

        }

        #region 辅助
        private void SetColumnCaption()
        {
            // A grid with no columns is skipped entirely. Once columns exist, each name used below
            // must be present, because indexing a missing name returns null and the property
            // access then throws a NullReferenceException.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridView.Columns["Model"].HeaderText = "型号";
                this.xfDataGridView.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridView.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridView.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridView.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridView.Columns["PurchasePrice"].HeaderText = "采购价";
                this.xfDataGridView.Columns["SalePrice"].HeaderText = "销售价";
                this.xfDataGridView.Columns["FirstSalePrice"].HeaderText = "价格1";
                this.xfDataGridView.Columns["SecondSalePrice"].HeaderText = "价格2";
                this.xfDataGridView.Columns["ThirdSalePrice"].HeaderText = "价格3";
                this.xfDataGridView.Columns["LowerSalePrice"].HeaderText = "销售限价";
                this.xfDataGridView.Columns["UnitQty"].HeaderText = "单位数量";
                this.xfDataGridView.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridView.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单员";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DefRuleName"].HeaderText = "条码规则";
                this.xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序";
                this.xfDataGridView.Columns["SerialNumber"].HeaderText = "流水号";
                this.xfDataGridView.Columns["GoodsCustomAName"].HeaderText = "自定义A";
                this.xfDataGridView.Columns["GoodsCustomBName"].HeaderText = "自定义B";
                this.xfDataGridView.Columns["IsAssDisembly"].HeaderText = "可组装拆卸";
                this.xfDataGridView.Columns["IsDownToPDA"].HeaderText = "可下载至采集器";
                this.xfDataGridView.Columns["weight"].HeaderText = "重量";
                this.xfDataGridView.Columns["height"].HeaderText = "高度";
                this.xfDataGridView.Columns["Width"].HeaderText = "宽度";
                this.xfDataGridView.Columns["Length"].HeaderText = "长度";
                this.xfDataGridView.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                this.xfDataGridView.Columns["IsOpen"].HeaderText = "启用";
                this.xfDataGridView.Columns["CostMethod"].HeaderText = "计价方法";


                // Shared custom-column setup and styling run before the ID columns are hidden, so
                // those Visible=false settings are applied last.
                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();

                // Internal ID columns are hidden, while their display-name counterparts set above
                // stay visible.
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["InUnitID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsTypeID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;

                this.xfDataGridView.Columns["InDefRuleID"].Visible = false;

                this.xfDataGridView.Columns["InProcessLineID"].Visible = false;
                this.xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsCustomAID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsCustomBID"].Visible = false;
                UI.Win.Common.SetDataGridViewColumn.SetBaseGoodsPriceMoneyDisply(this.xfDataGridView);
                // The decimal count comes from a system parameter. For example, a value of 2 gives
                // "N2", which shows 1234.5 as 1,234.50 with group separators in the current
                // culture.
                this.xfDataGridView.Columns["PurchasePrice"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);//设置价格显示
                this.xfDataGridView.Columns["SalePrice"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);//设置价格显示
                this.xfDataGridView.Columns["SecondSalePrice"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);//设置价格显示
                this.xfDataGridView.Columns["ThirdSalePrice"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);//设置价格显示
                this.xfDataGridView.Columns["CostPrice"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);//设置价格显示
                this.xfDataGridView.Columns["LowerSalePrice"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);//设置价格显示

            }
            //货品供应商
            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {
                // Puts goods name and supplier name at the second and third display positions,
                // ahead of the other detail columns.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                this.xfDataGridViewDtl.Columns["SupplierName"].DisplayIndex = 2;

                this.xfDataGridViewDtl.Columns["SupplierName"].Width = 300;

                this.xfDataGridViewDtl.Columns["SupplierName"].HeaderText = "供应商";

                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "计量单位";

                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();

                // Hides the supplier, goods and SysNo key columns in the detail grid, so only the
                // descriptive fields are shown.
                this.xfDataGridViewDtl.Columns["InSupplierID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
            }


        }
        #endregion

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // The box-based clauses come first and the caller's filter follows them, then LoadData
            // refetches the list for the new condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// Builds an AND-joined fragment from the non-empty search fields. After any clause is
        /// appended the length is already above 1, so " and " always follows it. For example,
        /// GoodsID A'1 with all other fields empty gives " GoodsID like '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string str = "";
            if (this.xfTxtBoxGoodsID.Text != null && !this.xfTxtBoxGoodsID.Text.ToString().Equals(""))
            {
                // Doubling each single quote keeps the typed text inside the quoted like pattern.
                // The %…% wrapping matches the text anywhere in the value.
                str += string.Format(" GoodsID like '%{0}%' ", this.xfTxtBoxGoodsID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) str += " and ";
            }
            if (this.xfTxtBoxGoodsName.Text != null && !this.xfTxtBoxGoodsName.Text.ToString().Equals(""))
            {
                str += string.Format(" GoodsName like '%{0}%' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) str += " and ";
            }
            if (this.xfTxtBoxShortName.Text != null && !this.xfTxtBoxShortName.Text.ToString().Equals(""))
            {
                str += string.Format(" ShortName like '%{0}%' ", this.xfTxtBoxShortName.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) str += " and ";
            }
            // The type test uses the combo's Key, but the clause matches on its displayed Text
            // against GoodsTypeName.
            if (this.xfComBoxTreInGoodsTypeID.Key != 0)
            {
                str += string.Format(" GoodsTypeName like '%{0}%' ", this.xfComBoxTreInGoodsTypeID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) str += " and ";
            }



            // Spec is checked last, so when set its clause comes after the goods type clause.
            if (this.xfTxtBoxSpec.Text != null && !this.xfTxtBoxSpec.Text.ToString().Equals(""))
            {
                str += string.Format(" Spec like '%{0}%' ", this.xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) str += " and ";
            }

            return str;
        }
    }

}
