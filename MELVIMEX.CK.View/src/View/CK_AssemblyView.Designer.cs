namespace MELVIMEX.CK.View.View {
    partial class CK_AssemblyView {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfComBoxBOMVersions = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxUnit = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUnit = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCK_AssDisemblyDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfDecimalTextBoxVirtualQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfbtnTakeOut = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCreateSaleOut = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCreateAssDisembly = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.dsCK_AssDisembly = new System.Data.DataSet();
            this.dtCK_AssDisemblyDtl = new System.Data.DataTable();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID9 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Rate1 = new System.Data.DataColumn();
            this.StockAmount = new System.Data.DataColumn();
            this.CanAssemblyQty = new System.Data.DataColumn();
            this.NeedQty = new System.Data.DataColumn();
            this.Price = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.WareHouseName = new System.Data.DataColumn();
            this.bsCK_AssDisemblyDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInSalesOrderID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSalesOrderID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_AssDisemblyDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_AssDisembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfComBoxBOMVersions
            // 
            this.xfComBoxBOMVersions.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxBOMVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBOMVersions.FormattingEnabled = true;
            this.xfComBoxBOMVersions.Location = new System.Drawing.Point(388, 90);
            this.xfComBoxBOMVersions.Name = "xfComBoxBOMVersions";
            this.xfComBoxBOMVersions.Size = new System.Drawing.Size(160, 20);
            this.xfComBoxBOMVersions.TabIndex = 47;
            this.xfComBoxBOMVersions.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable5.ForeColor = System.Drawing.Color.Blue;
            this.xfLable5.Location = new System.Drawing.Point(335, 90);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(48, 21);
            this.xfLable5.TabIndex = 46;
            this.xfLable5.Text = "BOM版本";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxUnit
            // 
            this.xfComboBoxUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxUnit.FormattingEnabled = true;
            this.xfComboBoxUnit.Location = new System.Drawing.Point(139, 90);
            this.xfComboBoxUnit.Name = "xfComboBoxUnit";
            this.xfComboBoxUnit.Size = new System.Drawing.Size(161, 20);
            this.xfComboBoxUnit.TabIndex = 45;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(139, 36);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(410, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 43;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(105, 36);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(29, 21);
            this.xfLblInGoodsID.TabIndex = 44;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInWareHouseID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInWareHouseID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(103, 65);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(29, 21);
            this.xfLblInWareHouseID.TabIndex = 42;
            this.xfLblInWareHouseID.Text = "仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUnit
            // 
            this.xfLblUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUnit.AutoSize = true;
            this.xfLblUnit.Location = new System.Drawing.Point(102, 93);
            this.xfLblUnit.Name = "xfLblUnit";
            this.xfLblUnit.Size = new System.Drawing.Size(29, 12);
            this.xfLblUnit.TabIndex = 48;
            this.xfLblUnit.Text = "单位";
            // 
            // xfdgCK_AssDisemblyDtl
            // 
            this.xfdgCK_AssDisemblyDtl.AllowUserToAddRows = false;
            this.xfdgCK_AssDisemblyDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_AssDisemblyDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_AssDisemblyDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName";
            this.xfdgCK_AssDisemblyDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_AssDisemblyDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_AssDisemblyDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_AssDisemblyDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCK_AssDisemblyDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_AssDisemblyDtl.FormName = "";
            this.xfdgCK_AssDisemblyDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_AssDisemblyDtl.InObjectIDName = "";
            this.xfdgCK_AssDisemblyDtl.IsEnterToTab = true;
            this.xfdgCK_AssDisemblyDtl.IsOpenGoods = true;
            this.xfdgCK_AssDisemblyDtl.IsShowSelectBtn = true;
            this.xfdgCK_AssDisemblyDtl.IsUseEditCell = true;
            this.xfdgCK_AssDisemblyDtl.Location = new System.Drawing.Point(0, 142);
            this.xfdgCK_AssDisemblyDtl.MainObjectName = "";
            this.xfdgCK_AssDisemblyDtl.ModelName = "";
            this.xfdgCK_AssDisemblyDtl.ModoleDGName = "";
            this.xfdgCK_AssDisemblyDtl.MultiSelect = false;
            this.xfdgCK_AssDisemblyDtl.Name = "xfdgCK_AssDisemblyDtl";
            this.xfdgCK_AssDisemblyDtl.ObjectDataSet = null;
            this.xfdgCK_AssDisemblyDtl.OwnerForm = null;
            this.xfdgCK_AssDisemblyDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_AssDisemblyDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_AssDisemblyDtl.RowTemplate.Height = 23;
            this.xfdgCK_AssDisemblyDtl.Size = new System.Drawing.Size(794, 426);
            this.xfdgCK_AssDisemblyDtl.StatisticsTypeName = "";
            this.xfdgCK_AssDisemblyDtl.SubInIDName = "";
            this.xfdgCK_AssDisemblyDtl.SubObjectName = "";
            this.xfdgCK_AssDisemblyDtl.TabIndex = 49;
            this.xfdgCK_AssDisemblyDtl.UCBillDefItems = null;
            this.xfdgCK_AssDisemblyDtl.UCBillQtyMoney = null;
            this.xfdgCK_AssDisemblyDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBtnInSalesOrderID);
            this.xfPanel1.Controls.Add(this.xfLblInSalesOrderID);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfPanel1.Controls.Add(this.xfDecimalTextBoxVirtualQuantity);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfbtnTakeOut);
            this.xfPanel1.Controls.Add(this.xfBtnCreateSaleOut);
            this.xfPanel1.Controls.Add(this.xfBtnCreateAssDisembly);
            this.xfPanel1.Controls.Add(this.xfLable7);
            this.xfPanel1.Controls.Add(this.xfQuantity);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInWareHouseID);
            this.xfPanel1.Controls.Add(this.xfLblUnit);
            this.xfPanel1.Controls.Add(this.xfComBoxBOMVersions);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLable5);
            this.xfPanel1.Controls.Add(this.xfComboBoxUnit);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 142);
            this.xfPanel1.TabIndex = 50;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(139, 63);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(410, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 97;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfDecimalTextBoxVirtualQuantity
            // 
            this.xfDecimalTextBoxVirtualQuantity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecimalTextBoxVirtualQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecimalTextBoxVirtualQuantity.IsInput = true;
            this.xfDecimalTextBoxVirtualQuantity.Location = new System.Drawing.Point(388, 115);
            this.xfDecimalTextBoxVirtualQuantity.Name = "xfDecimalTextBoxVirtualQuantity";
            this.xfDecimalTextBoxVirtualQuantity.Size = new System.Drawing.Size(160, 21);
            this.xfDecimalTextBoxVirtualQuantity.TabIndex = 54;
            this.xfDecimalTextBoxVirtualQuantity.Text = "0.00";
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(81, 119);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 53;
            this.xfLable1.Text = "下单数量";
            // 
            // xfbtnTakeOut
            // 
            this.xfbtnTakeOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnTakeOut.Location = new System.Drawing.Point(602, 102);
            this.xfbtnTakeOut.Name = "xfbtnTakeOut";
            this.xfbtnTakeOut.Size = new System.Drawing.Size(130, 23);
            this.xfbtnTakeOut.TabIndex = 52;
            this.xfbtnTakeOut.Text = "生成生产领料出库单";
            this.xfbtnTakeOut.UseVisualStyleBackColor = true;
            this.xfbtnTakeOut.Click += new System.EventHandler(this.xfbtnTakeOut_Click);
            // 
            // xfBtnCreateSaleOut
            // 
            this.xfBtnCreateSaleOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnCreateSaleOut.Location = new System.Drawing.Point(602, 61);
            this.xfBtnCreateSaleOut.Name = "xfBtnCreateSaleOut";
            this.xfBtnCreateSaleOut.Size = new System.Drawing.Size(130, 23);
            this.xfBtnCreateSaleOut.TabIndex = 52;
            this.xfBtnCreateSaleOut.Text = "生成销售发货出库单";
            this.xfBtnCreateSaleOut.UseVisualStyleBackColor = true;
            this.xfBtnCreateSaleOut.Click += new System.EventHandler(this.xfBtnCreateSaleOut_Click);
            // 
            // xfBtnCreateAssDisembly
            // 
            this.xfBtnCreateAssDisembly.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnCreateAssDisembly.Location = new System.Drawing.Point(602, 22);
            this.xfBtnCreateAssDisembly.Name = "xfBtnCreateAssDisembly";
            this.xfBtnCreateAssDisembly.Size = new System.Drawing.Size(130, 23);
            this.xfBtnCreateAssDisembly.TabIndex = 51;
            this.xfBtnCreateAssDisembly.Text = "生成组装单";
            this.xfBtnCreateAssDisembly.UseVisualStyleBackColor = true;
            this.xfBtnCreateAssDisembly.Click += new System.EventHandler(this.xfBtnCreateAssDisembly_Click);
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable7.Location = new System.Drawing.Point(317, 120);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(65, 12);
            this.xfLable7.TabIndex = 50;
            this.xfLable7.Text = "虚拟库存量";
            // 
            // xfQuantity
            // 
            this.xfQuantity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfQuantity.IsInput = true;
            this.xfQuantity.Location = new System.Drawing.Point(139, 115);
            this.xfQuantity.Name = "xfQuantity";
            this.xfQuantity.Size = new System.Drawing.Size(160, 21);
            this.xfQuantity.TabIndex = 49;
            this.xfQuantity.Text = "0.00";
            this.xfQuantity.TextChanged += new System.EventHandler(this.xfQuantity_TextChanged);
            // 
            // dsCK_AssDisembly
            // 
            this.dsCK_AssDisembly.DataSetName = "dsCK_AssDisembly";
            this.dsCK_AssDisembly.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_AssDisemblyDtl});
            // 
            // dtCK_AssDisemblyDtl
            // 
            this.dtCK_AssDisemblyDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID9,
            this.UnitName,
            this.Rate1,
            this.StockAmount,
            this.CanAssemblyQty,
            this.NeedQty,
            this.Price,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.Remark,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.dataColumn1,
            this.WareHouseName});
            this.dtCK_AssDisemblyDtl.TableName = "CK_AssDisemblyDtl";
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID9
            // 
            this.InUnitID9.ColumnName = "InUnitID";
            this.InUnitID9.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // Rate1
            // 
            this.Rate1.ColumnName = "Rate";
            this.Rate1.DataType = typeof(decimal);
            // 
            // StockAmount
            // 
            this.StockAmount.ColumnName = "StockAmount";
            this.StockAmount.DataType = typeof(decimal);
            // 
            // CanAssemblyQty
            // 
            this.CanAssemblyQty.ColumnName = "CanAssemblyQty";
            this.CanAssemblyQty.DataType = typeof(decimal);
            // 
            // NeedQty
            // 
            this.NeedQty.ColumnName = "NeedQty";
            this.NeedQty.DataType = typeof(decimal);
            // 
            // Price
            // 
            this.Price.ColumnName = "Price";
            this.Price.DataType = typeof(decimal);
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(float);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(float);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(float);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(float);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // Length
            // 
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "InWareHouseID";
            this.dataColumn1.ColumnName = "InWareHouseID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // WareHouseName
            // 
            this.WareHouseName.ColumnName = "WareHouseName";
            // 
            // bsCK_AssDisemblyDtl
            // 
            this.bsCK_AssDisemblyDtl.DataMember = "CK_AssDisemblyDtl";
            this.bsCK_AssDisemblyDtl.DataSource = this.dsCK_AssDisembly;
            // 
            // xfTxtBtnInSalesOrderID
            // 
            this.xfTxtBtnInSalesOrderID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInSalesOrderID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInSalesOrderID.BtnShow = true;
            this.xfTxtBtnInSalesOrderID.FunctionName = "XS_SalesOrderView";
            this.xfTxtBtnInSalesOrderID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSalesOrderID.InObjectIDName = "InSalesOrderID";
            this.xfTxtBtnInSalesOrderID.IsMaxShow = true;
            this.xfTxtBtnInSalesOrderID.Key = 0;
            this.xfTxtBtnInSalesOrderID.Location = new System.Drawing.Point(140, 9);
            this.xfTxtBtnInSalesOrderID.Name = "xfTxtBtnInSalesOrderID";
            this.xfTxtBtnInSalesOrderID.ObjectIDName = "SalesOrderID";
            this.xfTxtBtnInSalesOrderID.objectIDValue = null;
            this.xfTxtBtnInSalesOrderID.ObjectName = "SalesOrderID";
            this.xfTxtBtnInSalesOrderID.objectNameValue = null;
            this.xfTxtBtnInSalesOrderID.Size = new System.Drawing.Size(409, 21);
            this.xfTxtBtnInSalesOrderID.TabIndex = 98;
            this.xfTxtBtnInSalesOrderID.TableNameOrViewName = "XS_SalesOrder";
            this.xfTxtBtnInSalesOrderID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSalesOrderID_ButtonClick);
            // 
            // xfLblInSalesOrderID
            // 
            this.xfLblInSalesOrderID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInSalesOrderID.Location = new System.Drawing.Point(71, 9);
            this.xfLblInSalesOrderID.Name = "xfLblInSalesOrderID";
            this.xfLblInSalesOrderID.Size = new System.Drawing.Size(63, 21);
            this.xfLblInSalesOrderID.TabIndex = 99;
            this.xfLblInSalesOrderID.Text = "销售订单";
            this.xfLblInSalesOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CK_AssemblyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfdgCK_AssDisemblyDtl);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_AssemblyView";
            this.TabText = "快速组装";
            this.Text = "快速组装";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_AssDisemblyDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_AssDisembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyDtl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Data.DataTable dtUnit = new System.Data.DataTable();
        private BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new BaseInfo.Logic.Base_GoodsManager();
        private UI.Win.Controls.XFComboBox xfComBoxBOMVersions;
        private UI.Win.Controls.XFLable xfLable5;
        private UI.Win.Controls.XFComboBox xfComboBoxUnit;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private UI.Win.Controls.XFLable xfLblInGoodsID;
        private UI.Win.Controls.XFLable xfLblInWareHouseID;
        private UI.Win.Controls.XFLable xfLblUnit;
        private UI.Win.Common.XFDataGridView xfdgCK_AssDisemblyDtl;
        private UI.Win.Controls.XFPanel xfPanel1;
        private UI.Win.Controls.XFLable xfLable7;
        private UI.Win.Controls.XFDecimalTextBox xfQuantity;
        private UI.Win.Controls.XFButton xfBtnCreateSaleOut;
        private UI.Win.Controls.XFButton xfBtnCreateAssDisembly;
        public System.Data.DataSet dsCK_AssDisembly;
        private System.Data.DataTable dtCK_AssDisemblyDtl;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsTypeName19;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn BarCode;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn InUnitID9;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn Rate1;
        private System.Data.DataColumn PassDays20;
        private System.Data.DataColumn MemoryCode21;
        private System.Data.DataColumn StockMostCount22;
        private System.Data.DataColumn StockLeastCount23;
        private System.Data.DataColumn WorkOperationName24;
        private System.Data.DataColumn ProcessLineName25;
        private System.Data.DataColumn UserDef126;
        private System.Data.DataColumn UserDef227;
        private System.Data.DataColumn UserDef328;
        private System.Data.DataColumn UserDef429;
        private System.Data.DataColumn UserDef530;
        private System.Data.DataColumn UserDef631;
        private System.Data.DataColumn UserDef732;
        private System.Data.DataColumn UserDef833;
        private System.Data.DataColumn UserDef934;
        private System.Data.DataColumn UserDef1035;
        private System.Data.DataColumn UserDef1136;
        private System.Data.DataColumn UserDef1237;
        private System.Data.DataColumn Remark;
        private UI.Win.Controls.XFDecimalTextBox xfDecimalTextBoxVirtualQuantity;
        private UI.Win.Controls.XFLable xfLable1;
        private System.Windows.Forms.BindingSource bsCK_AssDisemblyDtl;
        private System.Data.DataColumn Price;
        private System.Data.DataColumn StockAmount;
        private System.Data.DataColumn CanAssemblyQty;
        private System.Data.DataColumn NeedQty;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn WareHouseName;
        private UI.Win.Controls.XFButton xfbtnTakeOut;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSalesOrderID;
        private UI.Win.Controls.XFLable xfLblInSalesOrderID;
    }
}
