namespace MELVIMEX.CK.View.View
{
    partial class CK_SplitView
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxOriginalBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSplit = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxOriginalQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfBtnSelectView = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.xfdgvApplyCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfdgvBarCodeValue = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnPrint = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.dsCode = new System.Data.DataSet();
            this.dtCode_ApplyBarCode2 = new System.Data.DataTable();
            this.InApplyBarCodeID0 = new System.Data.DataColumn();
            this.ApplyBarCodeID1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.RatifyState10 = new System.Data.DataColumn();
            this.InRelCodeTypeID11 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.DoBillUser16 = new System.Data.DataColumn();
            this.DoBillDate17 = new System.Data.DataColumn();
            this.IsExecute18 = new System.Data.DataColumn();
            this.OutCompCount19 = new System.Data.DataColumn();
            this.ActiveCount20 = new System.Data.DataColumn();
            this.OffCount21 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.CreateCodeUser = new System.Data.DataColumn();
            this.CreateCodeDate = new System.Data.DataColumn();
            this.PackLevel = new System.Data.DataColumn();
            this.ApplyType1 = new System.Data.DataColumn();
            this.PrintCount = new System.Data.DataColumn();
            this.UnitQuantity = new System.Data.DataColumn();
            this.OPType = new System.Data.DataColumn();
            this.inComID = new System.Data.DataColumn();
            this.IsRemainder = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeDtl = new System.Data.DataTable();
            this.SysNo1 = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.InDefRuleID = new System.Data.DataColumn();
            this.InItemID = new System.Data.DataColumn();
            this.Sequences = new System.Data.DataColumn();
            this.ItemPara = new System.Data.DataColumn();
            this.ItemLenght = new System.Data.DataColumn();
            this.ItemFomat1 = new System.Data.DataColumn();
            this.Remark1 = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeLevel = new System.Data.DataTable();
            this.SysNo2 = new System.Data.DataColumn();
            this.InApplyBarCodeID34 = new System.Data.DataColumn();
            this.InDefRuleID23 = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.Packlevel1 = new System.Data.DataColumn();
            this.Count = new System.Data.DataColumn();
            this.Rate = new System.Data.DataColumn();
            this.IsCreate = new System.Data.DataColumn();
            this.dtCode_ChildSpec = new System.Data.DataTable();
            this.ChildSpec1 = new System.Data.DataColumn();
            this.Quantity1 = new System.Data.DataColumn();
            this.InApplyBarCodeID1 = new System.Data.DataColumn();
            this.bsCode_Apply = new System.Windows.Forms.BindingSource(this.components);
            this.xfGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvApplyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCodeValue)).BeginInit();
            this.xfPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ChildSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_Apply)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(44, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "原始条码";
            // 
            // xfTxtBoxOriginalBarCode
            // 
            this.xfTxtBoxOriginalBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxOriginalBarCode.Location = new System.Drawing.Point(103, 5);
            this.xfTxtBoxOriginalBarCode.MaxLength = 60;
            this.xfTxtBoxOriginalBarCode.Name = "xfTxtBoxOriginalBarCode";
            this.xfTxtBoxOriginalBarCode.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBoxOriginalBarCode.TabIndex = 1;
            this.xfTxtBoxOriginalBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxOriginalBarCode_KeyDown);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.Enabled = false;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(103, 36);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.ReadOnly = true;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 3;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(44, 40);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "货品名称";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(20, 72);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(77, 12);
            this.xfLable3.TabIndex = 4;
            this.xfLable3.Text = "原始单位数量";
            // 
            // xfBtnSplit
            // 
            this.xfBtnSplit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfBtnSplit.Enabled = false;
            this.xfBtnSplit.Location = new System.Drawing.Point(232, 94);
            this.xfBtnSplit.Name = "xfBtnSplit";
            this.xfBtnSplit.Size = new System.Drawing.Size(40, 40);
            this.xfBtnSplit.TabIndex = 6;
            this.xfBtnSplit.Text = "分割条码";
            this.xfBtnSplit.UseVisualStyleBackColor = true;
            this.xfBtnSplit.Click += new System.EventHandler(this.xfBtnSplit_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnClose.Location = new System.Drawing.Point(360, 524);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 6;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfbtnSelect
            // 
            this.xfbtnSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfbtnSelect.Location = new System.Drawing.Point(463, 4);
            this.xfbtnSelect.Name = "xfbtnSelect";
            this.xfbtnSelect.Size = new System.Drawing.Size(51, 23);
            this.xfbtnSelect.TabIndex = 8;
            this.xfbtnSelect.Text = "查询";
            this.xfbtnSelect.UseVisualStyleBackColor = true;
            this.xfbtnSelect.Click += new System.EventHandler(this.xfbtnSelect_Click);
            // 
            // xfTxtBoxOriginalQuantity
            // 
            this.xfTxtBoxOriginalQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfTxtBoxOriginalQuantity.Enabled = false;
            this.xfTxtBoxOriginalQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxOriginalQuantity.IsInput = true;
            this.xfTxtBoxOriginalQuantity.Location = new System.Drawing.Point(103, 67);
            this.xfTxtBoxOriginalQuantity.Name = "xfTxtBoxOriginalQuantity";
            this.xfTxtBoxOriginalQuantity.ReadOnly = true;
            this.xfTxtBoxOriginalQuantity.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxOriginalQuantity.TabIndex = 10;
            this.xfTxtBoxOriginalQuantity.Text = "0.00";
            // 
            // xfBtnSelectView
            // 
            this.xfBtnSelectView.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.xfBtnSelectView, 2);
            this.xfBtnSelectView.Location = new System.Drawing.Point(463, 35);
            this.xfBtnSelectView.Name = "xfBtnSelectView";
            this.xfBtnSelectView.Size = new System.Drawing.Size(111, 23);
            this.xfBtnSelectView.TabIndex = 13;
            this.xfBtnSelectView.Text = "查询分割记录";
            this.xfBtnSelectView.UseVisualStyleBackColor = true;
            this.xfBtnSelectView.Click += new System.EventHandler(this.xfBtnSelectView_Click);
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.xfGroupBox1.Location = new System.Drawing.Point(86, 19);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(622, 141);
            this.xfGroupBox1.TabIndex = 14;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "原始条码";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.42739F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.51729F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.xfBtnSelectView, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.xfbtnSelect, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfTxtBoxOriginalQuantity, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.xfTxtBtnInGoodsID, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.xfTxtBoxOriginalBarCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfLable1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfLable2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xfLable3, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(22, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(577, 94);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox2.Controls.Add(this.tableLayoutPanel2);
            this.xfGroupBox2.Location = new System.Drawing.Point(90, 173);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(615, 345);
            this.xfGroupBox2.TabIndex = 15;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "分割条码";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.xfdgvApplyCode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.xfTxtBtnInClientID, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.xfTxtBtnInSupplierID, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.xfdgvBarCodeValue, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.xfLable12, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.xfTxtBoxBatch, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.xfLable7, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.xfLable11, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.xfBtnSplit, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.xfBtnPrint, 5, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(21, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(574, 319);
            this.tableLayoutPanel2.TabIndex = 17;
            // 
            // xfdgvApplyCode
            // 
            this.xfdgvApplyCode.AllowUserToDeleteRows = false;
            this.xfdgvApplyCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvApplyCode.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvApplyCode.CellClickColumnName = "";
            this.xfdgvApplyCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvApplyCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvApplyCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvApplyCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel2.SetColumnSpan(this.xfdgvApplyCode, 2);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvApplyCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvApplyCode.EditShowDropDownGoodsForm = false;
            this.xfdgvApplyCode.EnableHeadersVisualStyles = false;
            this.xfdgvApplyCode.FormName = "";
            this.xfdgvApplyCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvApplyCode.InObjectIDName = "";
            this.xfdgvApplyCode.IsEnterToTab = true;
            this.xfdgvApplyCode.IsOpenGoods = true;
            this.xfdgvApplyCode.IsShowSelectBtn = true;
            this.xfdgvApplyCode.IsUseEditCell = true;
            this.xfdgvApplyCode.Location = new System.Drawing.Point(3, 3);
            this.xfdgvApplyCode.MainObjectName = "";
            this.xfdgvApplyCode.ModelName = "";
            this.xfdgvApplyCode.ModoleDGName = "";
            this.xfdgvApplyCode.Name = "xfdgvApplyCode";
            this.xfdgvApplyCode.ObjectDataSet = null;
            this.xfdgvApplyCode.OwnerForm = null;
            this.xfdgvApplyCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvApplyCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvApplyCode.RowTemplate.Height = 23;
            this.xfdgvApplyCode.Size = new System.Drawing.Size(223, 222);
            this.xfdgvApplyCode.StatisticsTypeName = "";
            this.xfdgvApplyCode.SubInIDName = "";
            this.xfdgvApplyCode.SubObjectName = "";
            this.xfdgvApplyCode.TabIndex = 89;
            this.xfdgvApplyCode.UCBillDefItems = null;
            this.xfdgvApplyCode.UCBillQtyMoney = null;
            this.xfdgvApplyCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(89, 295);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBtnInClientID.TabIndex = 101;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(89, 265);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 102;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfdgvBarCodeValue
            // 
            this.xfdgvBarCodeValue.AllowUserToDeleteRows = false;
            this.xfdgvBarCodeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvBarCodeValue.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvBarCodeValue.CellClickColumnName = "";
            this.xfdgvBarCodeValue.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBarCodeValue.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBarCodeValue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvBarCodeValue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel2.SetColumnSpan(this.xfdgvBarCodeValue, 2);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBarCodeValue.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvBarCodeValue.EditShowDropDownGoodsForm = false;
            this.xfdgvBarCodeValue.EnableHeadersVisualStyles = false;
            this.xfdgvBarCodeValue.FormName = "";
            this.xfdgvBarCodeValue.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvBarCodeValue.InObjectIDName = "";
            this.xfdgvBarCodeValue.IsEnterToTab = true;
            this.xfdgvBarCodeValue.IsOpenGoods = true;
            this.xfdgvBarCodeValue.IsShowSelectBtn = true;
            this.xfdgvBarCodeValue.IsUseEditCell = true;
            this.xfdgvBarCodeValue.Location = new System.Drawing.Point(289, 3);
            this.xfdgvBarCodeValue.MainObjectName = "";
            this.xfdgvBarCodeValue.ModelName = "";
            this.xfdgvBarCodeValue.ModoleDGName = "";
            this.xfdgvBarCodeValue.Name = "xfdgvBarCodeValue";
            this.xfdgvBarCodeValue.ObjectDataSet = null;
            this.xfdgvBarCodeValue.OwnerForm = null;
            this.xfdgvBarCodeValue.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBarCodeValue.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvBarCodeValue.RowTemplate.Height = 23;
            this.xfdgvBarCodeValue.Size = new System.Drawing.Size(222, 222);
            this.xfdgvBarCodeValue.StatisticsTypeName = "";
            this.xfdgvBarCodeValue.SubInIDName = "";
            this.xfdgvBarCodeValue.SubObjectName = "";
            this.xfdgvBarCodeValue.TabIndex = 99;
            this.xfdgvBarCodeValue.UCBillDefItems = null;
            this.xfdgvBarCodeValue.UCBillQtyMoney = null;
            this.xfdgvBarCodeValue.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLable12
            // 
            this.xfLable12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable12.AutoSize = true;
            this.xfLable12.ForeColor = System.Drawing.Color.Black;
            this.xfLable12.Location = new System.Drawing.Point(54, 237);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(29, 12);
            this.xfLable12.TabIndex = 93;
            this.xfLable12.Text = "批次";
            // 
            // xfTxtBoxBatch
            // 
            this.xfTxtBoxBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxBatch.Location = new System.Drawing.Point(89, 233);
            this.xfTxtBoxBatch.MaxLength = 60;
            this.xfTxtBoxBatch.Name = "xfTxtBoxBatch";
            this.xfTxtBoxBatch.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxBatch.TabIndex = 100;
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(42, 269);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(41, 12);
            this.xfLable7.TabIndex = 95;
            this.xfLable7.Text = "供应商";
            // 
            // xfLable11
            // 
            this.xfLable11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable11.AutoSize = true;
            this.xfLable11.ForeColor = System.Drawing.Color.Black;
            this.xfLable11.Location = new System.Drawing.Point(54, 299);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(29, 12);
            this.xfLable11.TabIndex = 94;
            this.xfLable11.Text = "客户";
            // 
            // xfBtnPrint
            // 
            this.xfBtnPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfBtnPrint.Location = new System.Drawing.Point(517, 94);
            this.xfBtnPrint.Name = "xfBtnPrint";
            this.xfBtnPrint.Size = new System.Drawing.Size(40, 40);
            this.xfBtnPrint.TabIndex = 17;
            this.xfBtnPrint.Text = "打印条码";
            this.xfBtnPrint.UseVisualStyleBackColor = true;
            this.xfBtnPrint.Click += new System.EventHandler(this.xfBtnPrint_Click);
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel3.Controls.Add(this.xfGroupBox1);
            this.xfPanel3.Controls.Add(this.xfGroupBox2);
            this.xfPanel3.Controls.Add(this.xfBtnClose);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel3.Location = new System.Drawing.Point(0, 0);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(794, 575);
            this.xfPanel3.TabIndex = 18;
            // 
            // dsCode
            // 
            this.dsCode.DataSetName = "dsCode";
            this.dsCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_ApplyBarCode2,
            this.dtCode_ApplyBarCodeDtl,
            this.dtCode_ApplyBarCodeLevel,
            this.dtCode_ChildSpec});
            // 
            // dtCode_ApplyBarCode2
            // 
            this.dtCode_ApplyBarCode2.Columns.AddRange(new System.Data.DataColumn[] {
            this.InApplyBarCodeID0,
            this.ApplyBarCodeID1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.RatifyState10,
            this.InRelCodeTypeID11,
            this.dataColumn7,
            this.DoBillUser16,
            this.DoBillDate17,
            this.IsExecute18,
            this.OutCompCount19,
            this.ActiveCount20,
            this.OffCount21,
            this.dataColumn8,
            this.CreateCodeUser,
            this.CreateCodeDate,
            this.PackLevel,
            this.ApplyType1,
            this.PrintCount,
            this.UnitQuantity,
            this.OPType,
            this.inComID,
            this.IsRemainder});
            this.dtCode_ApplyBarCode2.TableName = "Code_ApplyBarCode";
            // 
            // InApplyBarCodeID0
            // 
            this.InApplyBarCodeID0.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID0.DataType = typeof(int);
            // 
            // ApplyBarCodeID1
            // 
            this.ApplyBarCodeID1.ColumnName = "ApplyBarCodeID";
            this.ApplyBarCodeID1.MaxLength = 30;
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "InGoodsID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ApplyBatch";
            this.dataColumn3.MaxLength = 30;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Amount";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "ApplyUser";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ApplyDate";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // RatifyState10
            // 
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.MaxLength = 8;
            // 
            // InRelCodeTypeID11
            // 
            this.InRelCodeTypeID11.ColumnName = "InRelCodeTypeID";
            this.InRelCodeTypeID11.DataType = typeof(int);
            this.InRelCodeTypeID11.DefaultValue = 0;
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Remark";
            this.dataColumn7.MaxLength = 100;
            // 
            // DoBillUser16
            // 
            this.DoBillUser16.ColumnName = "DoBillUser";
            this.DoBillUser16.DataType = typeof(int);
            // 
            // DoBillDate17
            // 
            this.DoBillDate17.ColumnName = "DoBillDate";
            this.DoBillDate17.DataType = typeof(System.DateTime);
            // 
            // IsExecute18
            // 
            this.IsExecute18.ColumnName = "IsExecute";
            this.IsExecute18.DataType = typeof(bool);
            // 
            // OutCompCount19
            // 
            this.OutCompCount19.ColumnName = "OutCompCount";
            this.OutCompCount19.DataType = typeof(int);
            this.OutCompCount19.DefaultValue = 0;
            // 
            // ActiveCount20
            // 
            this.ActiveCount20.ColumnName = "ActiveCount";
            this.ActiveCount20.DataType = typeof(int);
            this.ActiveCount20.DefaultValue = 0;
            // 
            // OffCount21
            // 
            this.OffCount21.ColumnName = "OffCount";
            this.OffCount21.DataType = typeof(int);
            this.OffCount21.DefaultValue = 0;
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "PassDay";
            this.dataColumn8.DefaultValue = "0";
            // 
            // CreateCodeUser
            // 
            this.CreateCodeUser.ColumnName = "CreateCodeUser";
            this.CreateCodeUser.DataType = typeof(int);
            // 
            // CreateCodeDate
            // 
            this.CreateCodeDate.ColumnName = "CreateCodeDate";
            this.CreateCodeDate.DataType = typeof(System.DateTime);
            // 
            // PackLevel
            // 
            this.PackLevel.ColumnName = "PackLevel";
            // 
            // ApplyType1
            // 
            this.ApplyType1.ColumnName = "ApplyType";
            this.ApplyType1.DataType = typeof(int);
            // 
            // PrintCount
            // 
            this.PrintCount.ColumnName = "PrintCount";
            this.PrintCount.DataType = typeof(int);
            // 
            // UnitQuantity
            // 
            this.UnitQuantity.ColumnName = "UnitQuantity";
            this.UnitQuantity.DataType = typeof(decimal);
            // 
            // OPType
            // 
            this.OPType.ColumnName = "OPType";
            this.OPType.DataType = typeof(int);
            // 
            // inComID
            // 
            this.inComID.ColumnName = "inComID";
            this.inComID.DataType = typeof(int);
            // 
            // IsRemainder
            // 
            this.IsRemainder.ColumnName = "IsRemainder";
            this.IsRemainder.DataType = typeof(bool);
            // 
            // dtCode_ApplyBarCodeDtl
            // 
            this.dtCode_ApplyBarCodeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo1,
            this.ParentSysNo,
            this.InDefRuleID,
            this.InItemID,
            this.Sequences,
            this.ItemPara,
            this.ItemLenght,
            this.ItemFomat1,
            this.Remark1});
            this.dtCode_ApplyBarCodeDtl.TableName = "Code_ApplyBarCodeDtl";
            // 
            // SysNo1
            // 
            this.SysNo1.ColumnName = "SysNo";
            this.SysNo1.DataType = typeof(int);
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            // 
            // InDefRuleID
            // 
            this.InDefRuleID.ColumnName = "InDefRuleID";
            // 
            // InItemID
            // 
            this.InItemID.ColumnName = "InItemID";
            // 
            // Sequences
            // 
            this.Sequences.ColumnName = "Sequences";
            // 
            // ItemPara
            // 
            this.ItemPara.ColumnName = "ItemPara";
            // 
            // ItemLenght
            // 
            this.ItemLenght.ColumnName = "ItemLenght";
            // 
            // ItemFomat1
            // 
            this.ItemFomat1.ColumnName = "ItemFomat";
            // 
            // Remark1
            // 
            this.Remark1.ColumnName = "Remark";
            // 
            // dtCode_ApplyBarCodeLevel
            // 
            this.dtCode_ApplyBarCodeLevel.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo2,
            this.InApplyBarCodeID34,
            this.InDefRuleID23,
            this.InUnitID,
            this.Packlevel1,
            this.Count,
            this.Rate,
            this.IsCreate});
            this.dtCode_ApplyBarCodeLevel.TableName = "Code_ApplyBarCodeLevel";
            // 
            // SysNo2
            // 
            this.SysNo2.ColumnName = "SysNo";
            // 
            // InApplyBarCodeID34
            // 
            this.InApplyBarCodeID34.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID34.DataType = typeof(int);
            // 
            // InDefRuleID23
            // 
            this.InDefRuleID23.ColumnName = "InDefRuleID";
            this.InDefRuleID23.DataType = typeof(int);
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // Packlevel1
            // 
            this.Packlevel1.ColumnName = "Packlevel";
            this.Packlevel1.DataType = typeof(int);
            // 
            // Count
            // 
            this.Count.ColumnName = "Count";
            this.Count.DataType = typeof(int);
            // 
            // Rate
            // 
            this.Rate.ColumnName = "Rate";
            this.Rate.DataType = typeof(int);
            // 
            // IsCreate
            // 
            this.IsCreate.ColumnName = "IsCreate";
            // 
            // dtCode_ChildSpec
            // 
            this.dtCode_ChildSpec.Columns.AddRange(new System.Data.DataColumn[] {
            this.ChildSpec1,
            this.Quantity1,
            this.InApplyBarCodeID1});
            this.dtCode_ChildSpec.TableName = "Code_ChildSpec";
            // 
            // ChildSpec1
            // 
            this.ChildSpec1.ColumnName = "ChildSpec";
            // 
            // Quantity1
            // 
            this.Quantity1.ColumnName = "Quantity";
            this.Quantity1.DataType = typeof(int);
            this.Quantity1.DefaultValue = 1;
            // 
            // InApplyBarCodeID1
            // 
            this.InApplyBarCodeID1.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID1.DataType = typeof(int);
            // 
            // bsCode_Apply
            // 
            this.bsCode_Apply.DataMember = "Code_ChildSpec";
            this.bsCode_Apply.DataSource = this.dsCode;
            // 
            // CK_SplitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_SplitView";
            this.ShowInTaskbar = false;
            this.TabText = "分割条码(货品)";
            this.Text = "分割条码(货品)";
            this.xfGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvApplyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCodeValue)).EndInit();
            this.xfPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ChildSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_Apply)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxOriginalBarCode;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSplit;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnSelect;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxOriginalQuantity;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectView;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvApplyCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable12;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBatch;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        public System.Data.DataSet dsCode;
        private System.Data.DataTable dtCode_ApplyBarCode2;
        private System.Data.DataColumn InApplyBarCodeID0;
        private System.Data.DataColumn ApplyBarCodeID1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn RatifyState10;
        private System.Data.DataColumn InRelCodeTypeID11;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn DoBillUser16;
        private System.Data.DataColumn DoBillDate17;
        private System.Data.DataColumn IsExecute18;
        private System.Data.DataColumn OutCompCount19;
        private System.Data.DataColumn ActiveCount20;
        private System.Data.DataColumn OffCount21;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn CreateCodeUser;
        private System.Data.DataColumn CreateCodeDate;
        private System.Data.DataColumn PackLevel;
        private System.Data.DataColumn ApplyType1;
        private System.Data.DataColumn PrintCount;
        private System.Data.DataColumn UnitQuantity;
        private System.Data.DataTable dtCode_ApplyBarCodeDtl;
        private System.Data.DataColumn SysNo1;
        private System.Data.DataColumn ParentSysNo;
        private System.Data.DataColumn InDefRuleID;
        private System.Data.DataColumn InItemID;
        private System.Data.DataColumn Sequences;
        private System.Data.DataColumn ItemPara;
        private System.Data.DataColumn ItemLenght;
        private System.Data.DataColumn ItemFomat1;
        private System.Data.DataColumn Remark1;
        private System.Data.DataTable dtCode_ApplyBarCodeLevel;
        private System.Data.DataColumn SysNo2;
        private System.Data.DataColumn InApplyBarCodeID34;
        private System.Data.DataColumn InDefRuleID23;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn Packlevel1;
        private System.Data.DataColumn Count;
        private System.Data.DataColumn Rate;
        private System.Data.DataColumn IsCreate;
        private System.Data.DataTable dtCode_ChildSpec;
        private System.Data.DataColumn ChildSpec1;
        private System.Data.DataColumn Quantity1;
        private System.Data.DataColumn InApplyBarCodeID1;
        private System.Windows.Forms.BindingSource bsCode_Apply;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnPrint;
        private System.Data.DataColumn OPType;
        private System.Data.DataColumn inComID;
        private System.Data.DataColumn IsRemainder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
