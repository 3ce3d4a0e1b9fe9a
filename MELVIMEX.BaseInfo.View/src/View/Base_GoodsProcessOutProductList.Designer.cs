namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsProcessOutProductList
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsBase_Goods = new System.Data.DataSet();
            this.dtBase_GoodsProcessOutProduct = new System.Data.DataTable();
            this.SysNo3 = new System.Data.DataColumn();
            this.InGoodsID4 = new System.Data.DataColumn();
            this.InWorkOperationID2 = new System.Data.DataColumn();
            this.OutInGoodsID = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.Dr4 = new System.Data.DataColumn();
            this.WorkOperationName = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.Quantity3 = new System.Data.DataColumn();
            this.dtBase_GoodsProcessNeedMaterials = new System.Data.DataTable();
            this.SysNo5 = new System.Data.DataColumn();
            this.InGoodsID5 = new System.Data.DataColumn();
            this.InWorkOperationID5 = new System.Data.DataColumn();
            this.NeedInGoodsID = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.LossRatio = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.Dr5 = new System.Data.DataColumn();
            this.WorkOperationName2 = new System.Data.DataColumn();
            this.GoodsName3 = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.bsBase_GoodsProcessOutProduct = new System.Windows.Forms.BindingSource(this.components);
            this.bsBase_GoodsProcessNeedMaterials = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblProcessLine = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnImportFromProcessLine = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgGoodsProcessOutProduct = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgGoodsProcessNeedMaterials = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.xfBbtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTextButtonGoods1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblModel = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessOutProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessNeedMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessOutProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessNeedMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsProcessOutProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsProcessNeedMaterials)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsBase_Goods
            // 
            this.dsBase_Goods.DataSetName = "dsBase_Goods";
            this.dsBase_Goods.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_GoodsProcessOutProduct,
            this.dtBase_GoodsProcessNeedMaterials});
            // 
            // dtBase_GoodsProcessOutProduct
            // 
            this.dtBase_GoodsProcessOutProduct.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo3,
            this.InGoodsID4,
            this.InWorkOperationID2,
            this.OutInGoodsID,
            this.Remark4,
            this.Dr4,
            this.WorkOperationName,
            this.GoodsName,
            this.Quantity3});
            this.dtBase_GoodsProcessOutProduct.TableName = "Base_GoodsProcessOutProduct";
            // 
            // SysNo3
            // 
            this.SysNo3.ColumnName = "SysNo";
            this.SysNo3.DataType = typeof(int);
            // 
            // InGoodsID4
            // 
            this.InGoodsID4.ColumnName = "InGoodsID";
            this.InGoodsID4.DataType = typeof(int);
            // 
            // InWorkOperationID2
            // 
            this.InWorkOperationID2.ColumnName = "InWorkOperationID";
            this.InWorkOperationID2.DataType = typeof(int);
            // 
            // OutInGoodsID
            // 
            this.OutInGoodsID.ColumnName = "OutInGoodsID";
            this.OutInGoodsID.DataType = typeof(int);
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            // 
            // Dr4
            // 
            this.Dr4.ColumnName = "Dr";
            this.Dr4.DataType = typeof(short);
            // 
            // WorkOperationName
            // 
            this.WorkOperationName.ColumnName = "WorkOperationName";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // Quantity3
            // 
            this.Quantity3.ColumnName = "Quantity";
            this.Quantity3.DataType = typeof(decimal);
            // 
            // dtBase_GoodsProcessNeedMaterials
            // 
            this.dtBase_GoodsProcessNeedMaterials.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo5,
            this.InGoodsID5,
            this.InWorkOperationID5,
            this.NeedInGoodsID,
            this.Quantity,
            this.LossRatio,
            this.Remark5,
            this.Dr5,
            this.WorkOperationName2,
            this.GoodsName3,
            this.ParentSysNo});
            this.dtBase_GoodsProcessNeedMaterials.TableName = "Base_GoodsProcessNeedMaterials";
            // 
            // SysNo5
            // 
            this.SysNo5.ColumnName = "SysNo";
            this.SysNo5.DataType = typeof(int);
            // 
            // InGoodsID5
            // 
            this.InGoodsID5.ColumnName = "InGoodsID";
            this.InGoodsID5.DataType = typeof(int);
            // 
            // InWorkOperationID5
            // 
            this.InWorkOperationID5.ColumnName = "InWorkOperationID";
            this.InWorkOperationID5.DataType = typeof(int);
            // 
            // NeedInGoodsID
            // 
            this.NeedInGoodsID.ColumnName = "NeedInGoodsID";
            this.NeedInGoodsID.DataType = typeof(int);
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // LossRatio
            // 
            this.LossRatio.ColumnName = "LossRatio";
            this.LossRatio.DataType = typeof(decimal);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            // 
            // Dr5
            // 
            this.Dr5.ColumnName = "Dr";
            this.Dr5.DataType = typeof(short);
            // 
            // WorkOperationName2
            // 
            this.WorkOperationName2.Caption = "WorkOperationName";
            this.WorkOperationName2.ColumnName = "WorkOperationName";
            // 
            // GoodsName3
            // 
            this.GoodsName3.Caption = "GoodsName";
            this.GoodsName3.ColumnName = "GoodsName";
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            this.ParentSysNo.DataType = typeof(int);
            // 
            // bsBase_GoodsProcessOutProduct
            // 
            this.bsBase_GoodsProcessOutProduct.DataMember = "Base_GoodsProcessOutProduct";
            this.bsBase_GoodsProcessOutProduct.DataSource = this.dsBase_Goods;
            // 
            // bsBase_GoodsProcessNeedMaterials
            // 
            this.bsBase_GoodsProcessNeedMaterials.DataMember = "Base_GoodsProcessNeedMaterials";
            this.bsBase_GoodsProcessNeedMaterials.DataSource = this.dsBase_Goods;
            // 
            // xfLblProcessLine
            // 
            this.xfLblProcessLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblProcessLine.BackColor = System.Drawing.Color.Transparent;
            this.xfLblProcessLine.Location = new System.Drawing.Point(134, 48);
            this.xfLblProcessLine.Name = "xfLblProcessLine";
            this.xfLblProcessLine.Size = new System.Drawing.Size(59, 12);
            this.xfLblProcessLine.TabIndex = 34;
            this.xfLblProcessLine.Text = "工艺路线:";
            this.xfLblProcessLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblGoodsName.AutoSize = true;
            this.xfLblGoodsName.BackColor = System.Drawing.Color.Transparent;
            this.xfLblGoodsName.Location = new System.Drawing.Point(147, 21);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 12);
            this.xfLblGoodsName.TabIndex = 34;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnImportFromProcessLine
            // 
            this.xfBtnImportFromProcessLine.Location = new System.Drawing.Point(17, 63);
            this.xfBtnImportFromProcessLine.Name = "xfBtnImportFromProcessLine";
            this.xfBtnImportFromProcessLine.Size = new System.Drawing.Size(168, 23);
            this.xfBtnImportFromProcessLine.TabIndex = 36;
            this.xfBtnImportFromProcessLine.Text = "以工艺路线生成工序产出品";
            this.xfBtnImportFromProcessLine.UseVisualStyleBackColor = true;
            this.xfBtnImportFromProcessLine.Click += new System.EventHandler(this.xfBtnImportFromProcessLine_Click);
            // 
            // xfdgGoodsProcessOutProduct
            // 
            this.xfdgGoodsProcessOutProduct.AllowUserToAddRows = false;
            this.xfdgGoodsProcessOutProduct.AllowUserToDeleteRows = false;
            this.xfdgGoodsProcessOutProduct.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgGoodsProcessOutProduct.CellClickColumnName = "GoodsName,WorkOperationName";
            this.xfdgGoodsProcessOutProduct.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgGoodsProcessOutProduct.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsProcessOutProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgGoodsProcessOutProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgGoodsProcessOutProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgGoodsProcessOutProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgGoodsProcessOutProduct.EditShowDropDownGoodsForm = false;
            this.xfdgGoodsProcessOutProduct.EnableHeadersVisualStyles = false;
            this.xfdgGoodsProcessOutProduct.FormName = "";
            this.xfdgGoodsProcessOutProduct.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgGoodsProcessOutProduct.InObjectIDName = "";
            this.xfdgGoodsProcessOutProduct.IsEnterToTab = true;
            this.xfdgGoodsProcessOutProduct.IsOpenGoods = true;
            this.xfdgGoodsProcessOutProduct.IsShowSelectBtn = true;
            this.xfdgGoodsProcessOutProduct.IsUseEditCell = true;
            this.xfdgGoodsProcessOutProduct.Location = new System.Drawing.Point(3, 17);
            this.xfdgGoodsProcessOutProduct.MainObjectName = "";
            this.xfdgGoodsProcessOutProduct.ModelName = "";
            this.xfdgGoodsProcessOutProduct.ModoleDGName = "";
            this.xfdgGoodsProcessOutProduct.MultiSelect = false;
            this.xfdgGoodsProcessOutProduct.Name = "xfdgGoodsProcessOutProduct";
            this.xfdgGoodsProcessOutProduct.ObjectDataSet = null;
            this.xfdgGoodsProcessOutProduct.OwnerForm = null;
            this.xfdgGoodsProcessOutProduct.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsProcessOutProduct.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgGoodsProcessOutProduct.RowTemplate.Height = 23;
            this.xfdgGoodsProcessOutProduct.Size = new System.Drawing.Size(368, 403);
            this.xfdgGoodsProcessOutProduct.StatisticsTypeName = "";
            this.xfdgGoodsProcessOutProduct.SubInIDName = "";
            this.xfdgGoodsProcessOutProduct.SubObjectName = "";
            this.xfdgGoodsProcessOutProduct.TabIndex = 7;
            this.xfdgGoodsProcessOutProduct.UCBillDefItems = null;
            this.xfdgGoodsProcessOutProduct.UCBillQtyMoney = null;
            this.xfdgGoodsProcessOutProduct.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgGoodsProcessOutProduct.CellButtonClick += new System.EventHandler(this.xfdgGoodsProcessOutProduct_CellButtonClick);
            this.xfdgGoodsProcessOutProduct.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgGoodsProcessOutProduct_CellClick);
            // 
            // xfdgGoodsProcessNeedMaterials
            // 
            this.xfdgGoodsProcessNeedMaterials.AllowUserToAddRows = false;
            this.xfdgGoodsProcessNeedMaterials.AllowUserToDeleteRows = false;
            this.xfdgGoodsProcessNeedMaterials.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgGoodsProcessNeedMaterials.CellClickColumnName = "GoodsName,WorkOperationName";
            this.xfdgGoodsProcessNeedMaterials.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgGoodsProcessNeedMaterials.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsProcessNeedMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgGoodsProcessNeedMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgGoodsProcessNeedMaterials.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgGoodsProcessNeedMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgGoodsProcessNeedMaterials.EditShowDropDownGoodsForm = false;
            this.xfdgGoodsProcessNeedMaterials.EnableHeadersVisualStyles = false;
            this.xfdgGoodsProcessNeedMaterials.FormName = "";
            this.xfdgGoodsProcessNeedMaterials.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgGoodsProcessNeedMaterials.InObjectIDName = "";
            this.xfdgGoodsProcessNeedMaterials.IsEnterToTab = true;
            this.xfdgGoodsProcessNeedMaterials.IsOpenGoods = true;
            this.xfdgGoodsProcessNeedMaterials.IsShowSelectBtn = true;
            this.xfdgGoodsProcessNeedMaterials.IsUseEditCell = true;
            this.xfdgGoodsProcessNeedMaterials.Location = new System.Drawing.Point(3, 17);
            this.xfdgGoodsProcessNeedMaterials.MainObjectName = "";
            this.xfdgGoodsProcessNeedMaterials.ModelName = "";
            this.xfdgGoodsProcessNeedMaterials.ModoleDGName = "";
            this.xfdgGoodsProcessNeedMaterials.MultiSelect = false;
            this.xfdgGoodsProcessNeedMaterials.Name = "xfdgGoodsProcessNeedMaterials";
            this.xfdgGoodsProcessNeedMaterials.ObjectDataSet = null;
            this.xfdgGoodsProcessNeedMaterials.OwnerForm = null;
            this.xfdgGoodsProcessNeedMaterials.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsProcessNeedMaterials.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgGoodsProcessNeedMaterials.RowTemplate.Height = 23;
            this.xfdgGoodsProcessNeedMaterials.Size = new System.Drawing.Size(369, 403);
            this.xfdgGoodsProcessNeedMaterials.StatisticsTypeName = "";
            this.xfdgGoodsProcessNeedMaterials.SubInIDName = "";
            this.xfdgGoodsProcessNeedMaterials.SubObjectName = "";
            this.xfdgGoodsProcessNeedMaterials.TabIndex = 9;
            this.xfdgGoodsProcessNeedMaterials.UCBillDefItems = null;
            this.xfdgGoodsProcessNeedMaterials.UCBillQtyMoney = null;
            this.xfdgGoodsProcessNeedMaterials.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgGoodsProcessNeedMaterials.CellButtonClick += new System.EventHandler(this.xfdgGoodsProcessNeedMaterials_CellButtonClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(17, 92);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.94748F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(761, 429);
            this.tableLayoutPanel1.TabIndex = 37;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.xfdgGoodsProcessOutProduct);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(374, 423);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工序产出品";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.xfdgGoodsProcessNeedMaterials);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(383, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 423);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "工序所需物料";
            // 
            // xfBbtnSave
            // 
            this.xfBbtnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBbtnSave.Location = new System.Drawing.Point(248, 533);
            this.xfBbtnSave.Name = "xfBbtnSave";
            this.xfBbtnSave.Size = new System.Drawing.Size(79, 23);
            this.xfBbtnSave.TabIndex = 38;
            this.xfBbtnSave.Text = "保存";
            this.xfBbtnSave.UseVisualStyleBackColor = true;
            this.xfBbtnSave.Click += new System.EventHandler(this.xfBbtnSave_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnClose.Location = new System.Drawing.Point(468, 533);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(79, 23);
            this.xfBtnClose.TabIndex = 38;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfTextButtonGoods1
            // 
            this.xfTextButtonGoods1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTextButtonGoods1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTextButtonGoods1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTextButtonGoods1.BtnShow = true;
            this.xfTextButtonGoods1.FunctionName = "Base_GoodsView";
            this.xfTextButtonGoods1.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTextButtonGoods1.InObjectIDName = "InGoodsID";
            this.xfTextButtonGoods1.IsMaxShow = true;
            this.xfTextButtonGoods1.Key = 0;
            this.xfTextButtonGoods1.Location = new System.Drawing.Point(206, 15);
            this.xfTextButtonGoods1.Name = "xfTextButtonGoods1";
            this.xfTextButtonGoods1.ObjectIDName = "GoodsID";
            this.xfTextButtonGoods1.objectIDValue = null;
            this.xfTextButtonGoods1.ObjectName = "GoodsName";
            this.xfTextButtonGoods1.objectNameValue = null;
            this.xfTextButtonGoods1.Size = new System.Drawing.Size(441, 21);
            this.xfTextButtonGoods1.TabIndex = 35;
            this.xfTextButtonGoods1.TableNameOrViewName = "Base_Goods";
            this.xfTextButtonGoods1.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTextButtonGoods1_SelectComplete);
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblSpec.BackColor = System.Drawing.Color.Transparent;
            this.xfLblSpec.Location = new System.Drawing.Point(392, 48);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(35, 12);
            this.xfLblSpec.TabIndex = 34;
            this.xfLblSpec.Text = "规格:";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblModel
            // 
            this.xfLblModel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblModel.BackColor = System.Drawing.Color.Transparent;
            this.xfLblModel.Location = new System.Drawing.Point(626, 48);
            this.xfLblModel.Name = "xfLblModel";
            this.xfLblModel.Size = new System.Drawing.Size(35, 12);
            this.xfLblModel.TabIndex = 34;
            this.xfLblModel.Text = "型号:";
            this.xfLblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Base_GoodsProcessOutProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfTextButtonGoods1);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblModel);
            this.Controls.Add(this.xfLblSpec);
            this.Controls.Add(this.xfLblProcessLine);
            this.Controls.Add(this.xfLblGoodsName);
            this.Controls.Add(this.xfBbtnSave);
            this.Controls.Add(this.xfBtnImportFromProcessLine);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Base_GoodsProcessOutProductList";
            this.TabText = "货品工序产出品";
            this.Text = "货品工序产出品";
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessOutProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsProcessNeedMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessOutProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_GoodsProcessNeedMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsProcessOutProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsProcessNeedMaterials)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsBase_Goods;
        private System.Data.DataTable dtBase_GoodsProcessOutProduct;
        private System.Data.DataColumn SysNo3;
        private System.Data.DataColumn InGoodsID4;
        private System.Data.DataColumn InWorkOperationID2;
        private System.Data.DataColumn OutInGoodsID;
        private System.Data.DataColumn Remark4;
        private System.Data.DataColumn Dr4;
        private System.Data.DataColumn WorkOperationName;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn Quantity3;
        private System.Data.DataTable dtBase_GoodsProcessNeedMaterials;
        private System.Data.DataColumn SysNo5;
        private System.Data.DataColumn InGoodsID5;
        private System.Data.DataColumn InWorkOperationID5;
        private System.Data.DataColumn NeedInGoodsID;
        private System.Data.DataColumn Quantity;
        private System.Data.DataColumn LossRatio;
        private System.Data.DataColumn Remark5;
        private System.Data.DataColumn Dr5;
        private System.Data.DataColumn WorkOperationName2;
        private System.Data.DataColumn GoodsName3;
        private System.Data.DataColumn ParentSysNo;
        private System.Windows.Forms.BindingSource bsBase_GoodsProcessOutProduct;
        private System.Windows.Forms.BindingSource bsBase_GoodsProcessNeedMaterials;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnImportFromProcessLine;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgGoodsProcessOutProduct;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgGoodsProcessNeedMaterials;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProcessLine;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFButton xfBbtnSave;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTextButtonGoods1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblModel;
    }
}
