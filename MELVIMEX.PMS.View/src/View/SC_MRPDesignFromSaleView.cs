/*
 * Lists the raw materials needed to build one product in a given quantity, taken from that
 * product's BOM for a typed version, and turns the ticked rows into a new purchase order. The
 * caller sets InGoodsID, VersionID and Quantity and then calls Init. Init copies the first two
 * into the product picker and the version box and runs GetData. The analysis button runs GetData
 * again from whatever the controls hold at that moment. GetData looks up the BOM id, loads a
 * table, binds it and adds a tick column. That table is shared by the select, clear and purchase
 * order buttons, and the purchase order button hands the ticked rows, the BOM id and the quantity
 * to a new CG_PurchaseOrderView.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using SolveZa = MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.CG.View;
using MELVIMEX.CG.View.View;
using MELVIMEX.BaseInfo.Logic;


namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 原材料物料需求表表单
    /// </summary>
    public class SC_MRPDesignFromSaleView : BaseForm
    {
        #region 窗体控件
        private XFPanel xfPanel1;
        private XFButton xfBbtnResign;
        private XFLable xfLable4;
        private XFTextButton xfTxtBtnInGoodsID;
        private XFLable xfLblInGoodsID;
        private XFPanel xfPanel2;
        private XFButton xfBtnCreatePurchaseOrder;
        private XFPanel xfPanel3;
        private XFButton xfBtnCancelAll;
        private XFButton xfBtnSelectAll;
        private XFDataGridView xfdgvMaterialDesign;
        private XFTextBox xfTxtBoxBOMVersion;
        private IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only controls built with this.components in InitializeComponent are released through
            // it; base.Dispose does the rest of the form's cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxBOMVersion = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBbtnResign = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCreatePurchaseOrder = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvMaterialDesign = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnCancelAll = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelectAll = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvMaterialDesign)).BeginInit();
            this.xfPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.xfTxtBoxBOMVersion);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLable4);
            this.xfPanel1.Controls.Add(this.xfBbtnResign);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(773, 41);
            this.xfPanel1.TabIndex = 1;
            // 
            // xfTxtBoxBOMVersion
            // 
            this.xfTxtBoxBOMVersion.Location = new System.Drawing.Point(412, 10);
            this.xfTxtBoxBOMVersion.MaxLength = 60;
            this.xfTxtBoxBOMVersion.Name = "xfTxtBoxBOMVersion";
            this.xfTxtBoxBOMVersion.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxBOMVersion.TabIndex = 29;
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
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(85, 10);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.ReadOnly = true;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(261, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 27;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(28, 10);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsID.TabIndex = 28;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(358, 11);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(48, 21);
            this.xfLable4.TabIndex = 25;
            this.xfLable4.Text = "BOM版本";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBbtnResign
            // 
            this.xfBbtnResign.Location = new System.Drawing.Point(556, 10);
            this.xfBbtnResign.Name = "xfBbtnResign";
            this.xfBbtnResign.Size = new System.Drawing.Size(75, 23);
            this.xfBbtnResign.TabIndex = 0;
            this.xfBbtnResign.Text = "原材料分析";
            this.xfBbtnResign.UseVisualStyleBackColor = true;
            this.xfBbtnResign.Click += new System.EventHandler(this.xfBbtnResign_Click);
            // 
            // xfBtnCreatePurchaseOrder
            // 
            this.xfBtnCreatePurchaseOrder.Location = new System.Drawing.Point(188, 7);
            this.xfBtnCreatePurchaseOrder.Name = "xfBtnCreatePurchaseOrder";
            this.xfBtnCreatePurchaseOrder.Size = new System.Drawing.Size(94, 23);
            this.xfBtnCreatePurchaseOrder.TabIndex = 29;
            this.xfBtnCreatePurchaseOrder.Text = "生成采购订单";
            this.xfBtnCreatePurchaseOrder.UseVisualStyleBackColor = true;
            this.xfBtnCreatePurchaseOrder.Click += new System.EventHandler(this.xfBtnCreatePurchaseOrder_Click);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvMaterialDesign);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 41);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(773, 372);
            this.xfPanel2.TabIndex = 2;
            // 
            // xfdgvMaterialDesign
            // 
            this.xfdgvMaterialDesign.AllowUserToDeleteRows = false;
            this.xfdgvMaterialDesign.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvMaterialDesign.CellClickColumnName = "";
            this.xfdgvMaterialDesign.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvMaterialDesign.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvMaterialDesign.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvMaterialDesign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvMaterialDesign.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvMaterialDesign.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvMaterialDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvMaterialDesign.EditShowDropDownGoodsForm = false;
            this.xfdgvMaterialDesign.EnableHeadersVisualStyles = false;
            this.xfdgvMaterialDesign.FormName = "";
            this.xfdgvMaterialDesign.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvMaterialDesign.InObjectIDName = "";
            this.xfdgvMaterialDesign.IsEnterToTab = true;
            this.xfdgvMaterialDesign.IsOpenGoods = true;
            this.xfdgvMaterialDesign.IsShowSelectBtn = true;
            this.xfdgvMaterialDesign.IsUseEditCell = true;
            this.xfdgvMaterialDesign.Location = new System.Drawing.Point(0, 0);
            this.xfdgvMaterialDesign.MainObjectName = "";
            this.xfdgvMaterialDesign.ModelName = "";
            this.xfdgvMaterialDesign.ModoleDGName = "";
            this.xfdgvMaterialDesign.Name = "xfdgvMaterialDesign";
            this.xfdgvMaterialDesign.ObjectDataSet = null;
            this.xfdgvMaterialDesign.OwnerForm = null;
            this.xfdgvMaterialDesign.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvMaterialDesign.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvMaterialDesign.RowTemplate.Height = 23;
            this.xfdgvMaterialDesign.Size = new System.Drawing.Size(773, 372);
            this.xfdgvMaterialDesign.StatisticsTypeName = "";
            this.xfdgvMaterialDesign.SubInIDName = "";
            this.xfdgvMaterialDesign.SubObjectName = "";
            this.xfdgvMaterialDesign.TabIndex = 0;
            this.xfdgvMaterialDesign.UCBillDefItems = null;
            this.xfdgvMaterialDesign.UCBillQtyMoney = null;
            this.xfdgvMaterialDesign.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel3.Controls.Add(this.xfBtnCreatePurchaseOrder);
            this.xfPanel3.Controls.Add(this.xfBtnCancelAll);
            this.xfPanel3.Controls.Add(this.xfBtnSelectAll);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel3.Location = new System.Drawing.Point(0, 413);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(773, 33);
            this.xfPanel3.TabIndex = 3;
            // 
            // xfBtnCancelAll
            // 
            this.xfBtnCancelAll.Location = new System.Drawing.Point(70, 5);
            this.xfBtnCancelAll.Name = "xfBtnCancelAll";
            this.xfBtnCancelAll.Size = new System.Drawing.Size(44, 23);
            this.xfBtnCancelAll.TabIndex = 5;
            this.xfBtnCancelAll.Text = "反选";
            this.xfBtnCancelAll.UseVisualStyleBackColor = true;
            this.xfBtnCancelAll.Click += new System.EventHandler(this.xfBtnCancelAll_Click);
            // 
            // xfBtnSelectAll
            // 
            this.xfBtnSelectAll.Location = new System.Drawing.Point(21, 5);
            this.xfBtnSelectAll.Name = "xfBtnSelectAll";
            this.xfBtnSelectAll.Size = new System.Drawing.Size(42, 23);
            this.xfBtnSelectAll.TabIndex = 4;
            this.xfBtnSelectAll.Text = "全选";
            this.xfBtnSelectAll.UseVisualStyleBackColor = true;
            this.xfBtnSelectAll.Click += new System.EventHandler(this.xfBtnSelectAll_Click);
            // 
            // SC_MRPDesignFromSaleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 446);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.xfPanel3);
            this.Name = "SC_MRPDesignFromSaleView";
            this.Text = "原材料分析";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvMaterialDesign)).EndInit();
            this.xfPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        
        #endregion
        /// <summary>
        /// Backs InGoodsID; Init copies it into the picker's Key, and from then on GetData reads
        /// the picker and not this field.
        /// </summary>
        int inGoodsID = 0;
        /// <summary>
        /// Overwritten by every GetData run that reaches the BOM lookup, including a lookup that
        /// returns 0; the purchase order button passes it on as InBillTypeIDValue.
        /// </summary>
        int inBomID = 0;
        string versionID;
        /// <summary>
        /// Changed only through Quantity; it goes to GetBOMDesign and, as text, to the purchase
        /// order, and stays 0 if never set.
        /// </summary>
        decimal quantity;
        /// <summary>
        /// Null until the first run that gets past the BOM check, which is why the select, clear
        /// and purchase order handlers test for null; each later successful run replaces it with a
        /// new table.
        /// </summary>
        System.Data.DataTable dtMatetialSource;

        public SC_MRPDesignFromSaleView()
        {
            // Nothing is loaded here; data appears only when Init runs, so the three properties
            // must be set before Init.
            InitializeComponent();
        }
        /// <summary>
        /// 品ID
        /// </summary>
        public int InGoodsID
        {
            get { return inGoodsID; }
            // Setting this after Init does not update the picker, so a later GetData still uses
            // the picker's Key.
            set { inGoodsID = value; }

        }

        /// <summary>
        /// BOM版本
        /// </summary>
        public string VersionID
        {
            get { return versionID; }
            // After Init the user can type over the version box, and GetData uses the box text,
            // not this value.
            set { versionID = value; }
        }
        /// <summary>
        /// 订单量
        /// </summary>
        public decimal Quantity
        {
            get { return quantity; }
            // No control shows or edits this value, so the only way to change the quantity is this
            // setter, and it has to be called before GetData runs.
            set { quantity = value; }
        }

        /// <summary>
        /// 功能窗口初始配置
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The docked tab caption takes the form title.
            this.TabText = this.Text;
            // The product and version are copied into the controls before GetData, because GetData
            // reads the controls and not the fields.
            this.xfTxtBtnInGoodsID.Key = this.InGoodsID ;
            this.xfTxtBoxBOMVersion.Text = versionID; 

            this.xfdgvMaterialDesign .AllowUserToDeleteRows = false;
            // With add and delete turned off, the grid rows stay exactly the rows of the analysis
            // table.
            this.xfdgvMaterialDesign.AllowUserToAddRows = false;

            // If no product or version was passed in, GetData shows its message and returns, and
            // the grid stays empty until the user picks a product and runs the analysis.
            GetData();
        }

        private void xfBbtnResign_Click(object sender, EventArgs e)//生成物料需求表
        {
            // A new run binds a new table, so any ticks made on the previous result are lost.
            GetData();
             
        }

        private void GetData()
        {
            // Both the key and the displayed name must be set. Init sets only the key from
            // InGoodsID, so a zero key means no product was chosen.
            if (this.xfTxtBtnInGoodsID.Key == 0 || this.xfTxtBtnInGoodsID.Text.Trim ().Length==0)
            {
                MsgBox.ShowMsgOKInformation("请选择你要查看的货品信息！");
                return;
            }

            // An empty version box stops here, before any BOM lookup is made.
            if (QConvert.ToString(this.xfTxtBoxBOMVersion.Text)=="")
            {
                MsgBox.ShowMsgOKInformation("请选择你要货品的BOM的版本号！");
                return;
            }
            MELVIMEX.BaseInfo.Logic.Base_BOMManager baseBOMManager = new MELVIMEX.BaseInfo.Logic.Base_BOMManager();
            // GetInBomID returns 0 when the product has no BOM for the typed version, and that
            // case is checked just below.
            this.inBomID = baseBOMManager.GetInBomID(QConvert.ToString(this.xfTxtBoxBOMVersion.Text),this.xfTxtBtnInGoodsID .Key );
            // On this return the earlier table and grid stay as they were, but inBomID is now 0.
            if (this.inBomID == 0)
            {
                MsgBox.ShowMsgOKInformation("没有货品所对应的BOM结构");
                 return ;
            }
            // The required amounts are computed from the BOM and the order quantity set through
            // Quantity. The Quantity value stays fixed on this screen, so changing the version and
            // re-running keeps the same quantity.
            dtMatetialSource = baseBOMManager.GetBOMDesign(this.inBomID,this.quantity);
            this.xfdgvMaterialDesign.DataSource = dtMatetialSource;
            // Every column is set read-only first, so the quantities shown cannot be edited before
            // they are passed to the purchase order.
            foreach (DataGridViewColumn dataGridViewColumn in this.xfdgvMaterialDesign.Columns)
            {
                dataGridViewColumn.ReadOnly = true;
            }
            // The select column is added only once per table. GetBOMDesign returns a new table on
            // each run, so each run gets its own unticked column. It is made editable after the
            // loop above set every column read-only, so only the tick box can be edited.
            if (!dtMatetialSource.Columns.Contains("SelectDataColumn"))
            {
                // Adding the column to the bound table makes the grid create a matching column,
                // and the next lines look that column up by name.
                dtMatetialSource.Columns.Add(QConvert.AddSelectDataColumn());
                this.xfdgvMaterialDesign.Columns["SelectDataColumn"].HeaderText = "选择";
                this.xfdgvMaterialDesign.Columns["SelectDataColumn"].DisplayIndex = 0;
                this.xfdgvMaterialDesign.Columns["SelectDataColumn"].ReadOnly = false;
            }
            SetDataGridViewColumn.SetCustomDefColumn(this.xfdgvMaterialDesign);
            // Each named column must exist in the table from GetBOMDesign, or the indexer returns
            // null and setting HeaderText throws.
            this.xfdgvMaterialDesign.Columns["BarCode"].HeaderText = "商品条码";
            this.xfdgvMaterialDesign.Columns["GoodsID"].HeaderText = "货品编号";
            this.xfdgvMaterialDesign.Columns["GoodsName"].HeaderText = "货品名称";
            this.xfdgvMaterialDesign.Columns["ShortName"].HeaderText = "货品简称";
            this.xfdgvMaterialDesign.Columns["Spec"].HeaderText = "规格";
            this.xfdgvMaterialDesign.Columns["Model"].HeaderText = "型号";
            this.xfdgvMaterialDesign.Columns["UnitName"].HeaderText = "单位";
            this.xfdgvMaterialDesign.Columns["GoodsTypeName"].HeaderText = "货品类型";
            this.xfdgvMaterialDesign.Columns["PassDays"].HeaderText = "过期天数";
            this.xfdgvMaterialDesign.Columns["MemoryCode"].HeaderText = "助记码";
            this.xfdgvMaterialDesign.Columns["StockMostCount"].HeaderText = "库存上限";
            this.xfdgvMaterialDesign.Columns["StockLeastCount"].HeaderText = "库存下限";
            this.xfdgvMaterialDesign.Columns["WorkOperationName"].HeaderText = "加工工序";
            this.xfdgvMaterialDesign.Columns["ProcessLineName"].HeaderText = "工艺路线";
            this.xfdgvMaterialDesign.Columns["Width"].HeaderText = "宽度";
            this.xfdgvMaterialDesign.Columns["length"].HeaderText = "长度";
            this.xfdgvMaterialDesign.Columns["Height"].HeaderText = "高度";
            this.xfdgvMaterialDesign.Columns["Weight"].HeaderText = "重量";
            // These columns are only hidden in the grid. They remain in the DataRows that the
            // purchase order button hands on.
            this.xfdgvMaterialDesign.Columns["Price"].Visible = false;
            this.xfdgvMaterialDesign.Columns["InUnitID"].Visible = false;
            this.xfdgvMaterialDesign.Columns["InGoodsID"].Visible = false;
            // These three columns come from GetBOMDesign under their Chinese names. Renaming them
            // there would make these lookups fail.
            this.xfdgvMaterialDesign.Columns["所需用量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfdgvMaterialDesign.Columns["库存量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfdgvMaterialDesign.Columns["所需采购量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfdgvMaterialDesign);
            // Removing the context menu leaves the grid with no right-click menu on this screen.
            this.xfdgvMaterialDesign.ContextMenuStrip = null;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgvMaterialDesign);

        }

        private void xfBtnCreatePurchaseOrder_Click(object sender, EventArgs e)
        {
            // The purchase order list rights are checked first. Without create rights, nothing
            // happens and no message is shown.
            if (!RightControl.IsEnableCreate("CG_PurchaseOrderList")) return;
            // The filter accepts both 1 and True because the select column may hold either form
            // depending on how it was added. With no analysis run yet, an empty array is used, so
            // the "no data" message shows instead of a null error.
            DataRow[] drRows = dtMatetialSource == null ? new DataRow[0] : dtMatetialSource.Select("SelectDataColumn=1 or SelectDataColumn=True");
            if (drRows.Length == 0)
            {
                MsgBox.ShowMsgOKInformation("没有要生成的采购订单数据。");
                return;
            }
            SolveZa.BillRelObject bRO_SC_MRPDesign = new SolveZa.BillRelObject();
            // The BOM id is the one from the most recent lookup, not necessarily the one that
            // built the current table.
            bRO_SC_MRPDesign.InBillTypeIDValue = inBomID;
            // The order quantity is passed as text in ObjectIDValue, and the BOM id is passed in
            // InBillTypeIDValue, so the purchase order can trace back to this analysis.
            bRO_SC_MRPDesign.ObjectIDValue = quantity.ToString();
            CG_PurchaseOrderView cg_PurchaseOrderView = new CG_PurchaseOrderView();//实例化采购订单的窗口
            // FunctionID is set before Init runs on the new window.
            cg_PurchaseOrderView.FunctionID = "CG_PurchaseOrderView";
            // The selected rows are passed as live DataRow references from this screen's table,
            // not as copies.
            cg_PurchaseOrderView.MRPCGTipInfo = drRows;
            cg_PurchaseOrderView.BRO_SC_MRPDesign = bRO_SC_MRPDesign;
            // Init must run before NewOpenBill, which opens a new bill. EndEdit then commits the
            // filled rows before the window is shown.
            cg_PurchaseOrderView.Init();
            cg_PurchaseOrderView.NewOpenBill();//调用采购订单的新增窗体
            cg_PurchaseOrderView.EndEdit();//结束编辑
            // Show returns at once, so this handler ends while the order window stays open and
            // this screen stays usable.
            cg_PurchaseOrderView.Show();//用SHOW的方式显示采购订单的窗口
            
        }

        private void xfBtnSelectAll_Click(object sender, EventArgs e)
        {
            // Before any analysis has run there is no table and no tick column, so nothing is
            // done.
            if (dtMatetialSource == null) return;

            foreach (DataRow dr in dtMatetialSource.Rows)
            {
                // Setting 1 matches the "=1" part of the purchase order filter.
                dr["SelectDataColumn"] = 1;

            }
            // This commits any tick box still in edit mode, so a pending cell edit does not
            // override the value set in the table.
            this.xfdgvMaterialDesign.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void xfBtnCancelAll_Click(object sender, EventArgs e)
        {
            if (dtMatetialSource == null) return;
            // Like select all, this writes to every row of the table, including rows the grid has
            // filtered out, if there are any.
            foreach (DataRow dr in dtMatetialSource.Rows)
            {
                // Setting 0 clears every row. It does not invert each row's current value.
                dr["SelectDataColumn"] = 0;

            }
            this.xfdgvMaterialDesign.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
