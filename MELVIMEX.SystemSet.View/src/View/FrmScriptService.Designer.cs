namespace MELVIMEX.SystemSet.View.View
{
    partial class FrmScriptService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScriptService));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfBtnExcute = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxScript = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfPanel6 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfSplitContainer1 = new MELVIMEX.UI.Win.Controls.XFSplitContainer(this.components);
            this.xfTxtBoxSelect = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDGVResult = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel9 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfPanel4 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvGoodsStockStatistics = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel5 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnStockDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnStockUpdate = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxQuantity = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxMoney = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfComBoxTreInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfBtnStockSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.xfdgvApplyBarCodeList = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel8 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel7 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfCheckBox1 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDateTimePicker1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDateTimePicker2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelectFile = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxImportFile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnUpdate = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xfCheBoxAllGoods = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnReDo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnReDoGoodsName = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.xfPanel10 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvOutBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnSelectOut = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.xfTxtBoxError = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgvSys_Exception = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnDeleteError = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelectError = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicErrorEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicErrorStart = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable18 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicStartBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnSelectOverCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.xfPanel6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDGVResult)).BeginInit();
            this.xfPanel9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.xfPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvGoodsStockStatistics)).BeginInit();
            this.xfPanel5.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvApplyBarCodeList)).BeginInit();
            this.xfPanel8.SuspendLayout();
            this.xfPanel7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.xfPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOutBarCode)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSys_Exception)).BeginInit();
            this.SuspendLayout();
            // 
            // xfBtnExcute
            // 
            this.xfBtnExcute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnExcute.Location = new System.Drawing.Point(336, 6);
            this.xfBtnExcute.Name = "xfBtnExcute";
            this.xfBtnExcute.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExcute.TabIndex = 0;
            this.xfBtnExcute.Text = "执行SQL";
            this.xfBtnExcute.UseVisualStyleBackColor = true;
            this.xfBtnExcute.Click += new System.EventHandler(this.xfBtnExcute_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.xfBtnClose.Location = new System.Drawing.Point(354, 521);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 1;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfTxtBoxScript
            // 
            this.xfTxtBoxScript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfTxtBoxScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTxtBoxScript.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxScript.ForeColor = System.Drawing.Color.Red;
            this.xfTxtBoxScript.Location = new System.Drawing.Point(3, 3);
            this.xfTxtBoxScript.MaxLength = 4000;
            this.xfTxtBoxScript.Multiline = true;
            this.xfTxtBoxScript.Name = "xfTxtBoxScript";
            this.xfTxtBoxScript.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxScript.Size = new System.Drawing.Size(735, 394);
            this.xfTxtBoxScript.TabIndex = 2;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfTabControl1);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(782, 568);
            this.xfPanel1.TabIndex = 3;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Red;
            this.xfLable1.Location = new System.Drawing.Point(53, 24);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(257, 12);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "温馨提示：请在数据库维护前，进行系统备份。";
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Controls.Add(this.tabPage3);
            this.xfTabControl1.Controls.Add(this.tabPage4);
            this.xfTabControl1.Controls.Add(this.tabPage5);
            this.xfTabControl1.Controls.Add(this.tabPage6);
            this.xfTabControl1.Controls.Add(this.tabPage7);
            this.xfTabControl1.Controls.Add(this.tabPage8);
            this.xfTabControl1.Location = new System.Drawing.Point(17, 54);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(749, 460);
            this.xfTabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfTxtBoxScript);
            this.tabPage1.Controls.Add(this.xfPanel6);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(741, 435);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "增删改语句";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xfPanel6
            // 
            this.xfPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel6.Controls.Add(this.xfBtnExcute);
            this.xfPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel6.Location = new System.Drawing.Point(3, 397);
            this.xfPanel6.Name = "xfPanel6";
            this.xfPanel6.Size = new System.Drawing.Size(735, 35);
            this.xfPanel6.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfSplitContainer1);
            this.tabPage2.Controls.Add(this.xfPanel9);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(741, 435);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "查询语句";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.xfSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfTxtBoxSelect);
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfDGVResult);
            this.xfSplitContainer1.Size = new System.Drawing.Size(735, 397);
            this.xfSplitContainer1.SplitterDistance = 276;
            this.xfSplitContainer1.SplitterWidth = 6;
            this.xfSplitContainer1.TabIndex = 5;
            // 
            // xfTxtBoxSelect
            // 
            this.xfTxtBoxSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfTxtBoxSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTxtBoxSelect.Location = new System.Drawing.Point(0, 0);
            this.xfTxtBoxSelect.MaxLength = 4000;
            this.xfTxtBoxSelect.Multiline = true;
            this.xfTxtBoxSelect.Name = "xfTxtBoxSelect";
            this.xfTxtBoxSelect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxSelect.Size = new System.Drawing.Size(276, 397);
            this.xfTxtBoxSelect.TabIndex = 3;
            // 
            // xfDGVResult
            // 
            this.xfDGVResult.AllowUserToDeleteRows = false;
            this.xfDGVResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfDGVResult.CellClickColumnName = "";
            this.xfDGVResult.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfDGVResult.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDGVResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfDGVResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfDGVResult.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfDGVResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfDGVResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfDGVResult.EditShowDropDownGoodsForm = false;
            this.xfDGVResult.EnableHeadersVisualStyles = false;
            this.xfDGVResult.FormName = "";
            this.xfDGVResult.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfDGVResult.InObjectIDName = "";
            this.xfDGVResult.IsEnterToTab = true;
            this.xfDGVResult.IsOpenGoods = true;
            this.xfDGVResult.IsShowSelectBtn = true;
            this.xfDGVResult.IsUseEditCell = true;
            this.xfDGVResult.Location = new System.Drawing.Point(0, 0);
            this.xfDGVResult.MainObjectName = "";
            this.xfDGVResult.ModelName = "";
            this.xfDGVResult.ModoleDGName = "";
            this.xfDGVResult.MultiSelect = false;
            this.xfDGVResult.Name = "xfDGVResult";
            this.xfDGVResult.ObjectDataSet = null;
            this.xfDGVResult.OwnerForm = null;
            this.xfDGVResult.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDGVResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfDGVResult.RowTemplate.Height = 23;
            this.xfDGVResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfDGVResult.Size = new System.Drawing.Size(453, 397);
            this.xfDGVResult.StatisticsTypeName = "";
            this.xfDGVResult.SubInIDName = "";
            this.xfDGVResult.SubObjectName = "";
            this.xfDGVResult.TabIndex = 0;
            this.xfDGVResult.UCBillDefItems = null;
            this.xfDGVResult.UCBillQtyMoney = null;
            this.xfDGVResult.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel9
            // 
            this.xfPanel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel9.Controls.Add(this.xfBtnExport);
            this.xfPanel9.Controls.Add(this.xfBtnSelect);
            this.xfPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel9.Location = new System.Drawing.Point(3, 400);
            this.xfPanel9.Name = "xfPanel9";
            this.xfPanel9.Size = new System.Drawing.Size(735, 32);
            this.xfPanel9.TabIndex = 6;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnExport.Location = new System.Drawing.Point(648, 3);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExport.TabIndex = 5;
            this.xfBtnExport.Text = "导出Excel";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(181, 4);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelect.TabIndex = 4;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage3.Controls.Add(this.xfPanel4);
            this.tabPage3.Controls.Add(this.xfPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(741, 435);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "库存调整";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // xfPanel4
            // 
            this.xfPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel4.Controls.Add(this.xfdgvGoodsStockStatistics);
            this.xfPanel4.Controls.Add(this.xfPanel5);
            this.xfPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel4.Location = new System.Drawing.Point(0, 68);
            this.xfPanel4.Name = "xfPanel4";
            this.xfPanel4.Size = new System.Drawing.Size(741, 367);
            this.xfPanel4.TabIndex = 62;
            // 
            // xfdgvGoodsStockStatistics
            // 
            this.xfdgvGoodsStockStatistics.AllowUserToAddRows = false;
            this.xfdgvGoodsStockStatistics.AllowUserToDeleteRows = false;
            this.xfdgvGoodsStockStatistics.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvGoodsStockStatistics.CellClickColumnName = "";
            this.xfdgvGoodsStockStatistics.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvGoodsStockStatistics.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvGoodsStockStatistics.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvGoodsStockStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvGoodsStockStatistics.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvGoodsStockStatistics.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvGoodsStockStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvGoodsStockStatistics.EditShowDropDownGoodsForm = false;
            this.xfdgvGoodsStockStatistics.EnableHeadersVisualStyles = false;
            this.xfdgvGoodsStockStatistics.FormName = "";
            this.xfdgvGoodsStockStatistics.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvGoodsStockStatistics.InObjectIDName = "";
            this.xfdgvGoodsStockStatistics.IsEnterToTab = true;
            this.xfdgvGoodsStockStatistics.IsOpenGoods = true;
            this.xfdgvGoodsStockStatistics.IsShowSelectBtn = true;
            this.xfdgvGoodsStockStatistics.IsUseEditCell = true;
            this.xfdgvGoodsStockStatistics.Location = new System.Drawing.Point(0, 0);
            this.xfdgvGoodsStockStatistics.MainObjectName = "";
            this.xfdgvGoodsStockStatistics.ModelName = "";
            this.xfdgvGoodsStockStatistics.ModoleDGName = "";
            this.xfdgvGoodsStockStatistics.MultiSelect = false;
            this.xfdgvGoodsStockStatistics.Name = "xfdgvGoodsStockStatistics";
            this.xfdgvGoodsStockStatistics.ObjectDataSet = null;
            this.xfdgvGoodsStockStatistics.OwnerForm = null;
            this.xfdgvGoodsStockStatistics.ReadOnly = true;
            this.xfdgvGoodsStockStatistics.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvGoodsStockStatistics.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvGoodsStockStatistics.RowTemplate.Height = 23;
            this.xfdgvGoodsStockStatistics.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvGoodsStockStatistics.Size = new System.Drawing.Size(741, 303);
            this.xfdgvGoodsStockStatistics.StatisticsTypeName = "";
            this.xfdgvGoodsStockStatistics.SubInIDName = "";
            this.xfdgvGoodsStockStatistics.SubObjectName = "";
            this.xfdgvGoodsStockStatistics.TabIndex = 60;
            this.xfdgvGoodsStockStatistics.UCBillDefItems = null;
            this.xfdgvGoodsStockStatistics.UCBillQtyMoney = null;
            this.xfdgvGoodsStockStatistics.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel5
            // 
            this.xfPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel5.Controls.Add(this.xfBtnStockDelete);
            this.xfPanel5.Controls.Add(this.xfLable13);
            this.xfPanel5.Controls.Add(this.xfBtnStockUpdate);
            this.xfPanel5.Controls.Add(this.xfTxtBoxQuantity);
            this.xfPanel5.Controls.Add(this.xfLable5);
            this.xfPanel5.Controls.Add(this.xfTxtBoxPurchaseBatch);
            this.xfPanel5.Controls.Add(this.xfTxtBoxMoney);
            this.xfPanel5.Controls.Add(this.xfLable6);
            this.xfPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel5.Location = new System.Drawing.Point(0, 303);
            this.xfPanel5.Name = "xfPanel5";
            this.xfPanel5.Size = new System.Drawing.Size(741, 64);
            this.xfPanel5.TabIndex = 61;
            // 
            // xfBtnStockDelete
            // 
            this.xfBtnStockDelete.Location = new System.Drawing.Point(651, 20);
            this.xfBtnStockDelete.Name = "xfBtnStockDelete";
            this.xfBtnStockDelete.Size = new System.Drawing.Size(55, 23);
            this.xfBtnStockDelete.TabIndex = 58;
            this.xfBtnStockDelete.Text = "删除";
            this.xfBtnStockDelete.UseVisualStyleBackColor = true;
            this.xfBtnStockDelete.Click += new System.EventHandler(this.xfBtnStockDelete_Click);
            // 
            // xfLable13
            // 
            this.xfLable13.Location = new System.Drawing.Point(38, 34);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(53, 19);
            this.xfLable13.TabIndex = 57;
            this.xfLable13.Text = "批次";
            this.xfLable13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnStockUpdate
            // 
            this.xfBtnStockUpdate.Location = new System.Drawing.Point(576, 20);
            this.xfBtnStockUpdate.Name = "xfBtnStockUpdate";
            this.xfBtnStockUpdate.Size = new System.Drawing.Size(55, 23);
            this.xfBtnStockUpdate.TabIndex = 56;
            this.xfBtnStockUpdate.Text = "修改";
            this.xfBtnStockUpdate.UseVisualStyleBackColor = true;
            this.xfBtnStockUpdate.Click += new System.EventHandler(this.xfBtnStockUpdate_Click);
            // 
            // xfTxtBoxQuantity
            // 
            this.xfTxtBoxQuantity.Location = new System.Drawing.Point(97, 8);
            this.xfTxtBoxQuantity.MaxLength = 60;
            this.xfTxtBoxQuantity.Name = "xfTxtBoxQuantity";
            this.xfTxtBoxQuantity.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxQuantity.TabIndex = 52;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(53, 8);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(40, 19);
            this.xfLable5.TabIndex = 54;
            this.xfLable5.Text = "数量";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseBatch
            // 
            this.xfTxtBoxPurchaseBatch.Location = new System.Drawing.Point(97, 35);
            this.xfTxtBoxPurchaseBatch.MaxLength = 60;
            this.xfTxtBoxPurchaseBatch.Name = "xfTxtBoxPurchaseBatch";
            this.xfTxtBoxPurchaseBatch.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxPurchaseBatch.TabIndex = 52;
            // 
            // xfTxtBoxMoney
            // 
            this.xfTxtBoxMoney.Location = new System.Drawing.Point(303, 8);
            this.xfTxtBoxMoney.MaxLength = 60;
            this.xfTxtBoxMoney.Name = "xfTxtBoxMoney";
            this.xfTxtBoxMoney.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxMoney.TabIndex = 52;
            // 
            // xfLable6
            // 
            this.xfLable6.Location = new System.Drawing.Point(246, 8);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 19);
            this.xfLable6.TabIndex = 54;
            this.xfLable6.Text = "金额";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel3.Controls.Add(this.xfComBoxTreInWareHouseID);
            this.xfPanel3.Controls.Add(this.xfTxtBoxBarCode);
            this.xfPanel3.Controls.Add(this.xfTxtBoxSpec);
            this.xfPanel3.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel3.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfPanel3.Controls.Add(this.xfBtnStockSelect);
            this.xfPanel3.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel3.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfPanel3.Controls.Add(this.xfLable4);
            this.xfPanel3.Controls.Add(this.xfLable3);
            this.xfPanel3.Controls.Add(this.xfLable2);
            this.xfPanel3.Controls.Add(this.xfLblGoodsID);
            this.xfPanel3.Controls.Add(this.xfLblSpec);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel3.Location = new System.Drawing.Point(0, 0);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(741, 68);
            this.xfPanel3.TabIndex = 61;
            // 
            // xfComBoxTreInWareHouseID
            // 
            this.xfComBoxTreInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfComBoxTreInWareHouseID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfComBoxTreInWareHouseID.BtnShow = true;
            this.xfComBoxTreInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfComBoxTreInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfComBoxTreInWareHouseID.IsMaxShow = true;
            this.xfComBoxTreInWareHouseID.Key = 0;
            this.xfComBoxTreInWareHouseID.Location = new System.Drawing.Point(303, 12);
            this.xfComBoxTreInWareHouseID.Name = "xfComBoxTreInWareHouseID";
            this.xfComBoxTreInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfComBoxTreInWareHouseID.objectIDValue = null;
            this.xfComBoxTreInWareHouseID.ObjectName = "WareHouseName";
            this.xfComBoxTreInWareHouseID.objectNameValue = null;
            this.xfComBoxTreInWareHouseID.Size = new System.Drawing.Size(132, 21);
            this.xfComBoxTreInWareHouseID.TabIndex = 139;
            this.xfComBoxTreInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfComBoxTreInWareHouseID.ButtonClick += new System.EventHandler(this.xfComBoxTreInWareHouseID_ButtonClick);
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.AcceptsReturn = false;
            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(551, 11);
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.SelectName = "BarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(139, 22);
            this.xfTxtBoxBarCode.TabIndex = 63;
            this.xfTxtBoxBarCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(303, 37);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(132, 22);
            this.xfTxtBoxSpec.TabIndex = 62;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(73, 37);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(128, 22);
            this.xfTxtBoxGoodsName.TabIndex = 61;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;
            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(73, 11);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(128, 22);
            this.xfTxtBoxGoodsID.TabIndex = 60;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfBtnStockSelect
            // 
            this.xfBtnStockSelect.Location = new System.Drawing.Point(695, 38);
            this.xfBtnStockSelect.Name = "xfBtnStockSelect";
            this.xfBtnStockSelect.Size = new System.Drawing.Size(48, 23);
            this.xfBtnStockSelect.TabIndex = 56;
            this.xfBtnStockSelect.Text = "查询";
            this.xfBtnStockSelect.UseVisualStyleBackColor = true;
            this.xfBtnStockSelect.Click += new System.EventHandler(this.xfBtnStockSelect_Click);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(14, 38);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 49;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(551, 37);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(139, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 59;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(263, 12);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(34, 21);
            this.xfLable4.TabIndex = 48;
            this.xfLable4.Text = "仓库";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(494, 40);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 19);
            this.xfLable3.TabIndex = 58;
            this.xfLable3.Text = "货品类型";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(494, 14);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 19);
            this.xfLable2.TabIndex = 55;
            this.xfLable2.Text = "商品条码";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Location = new System.Drawing.Point(16, 14);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 54;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(265, 41);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(36, 18);
            this.xfLblSpec.TabIndex = 57;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage4.Controls.Add(this.xfdgvApplyBarCodeList);
            this.tabPage4.Controls.Add(this.xfPanel8);
            this.tabPage4.Controls.Add(this.xfPanel7);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(741, 435);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "移除过期条码";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // xfdgvApplyBarCodeList
            // 
            this.xfdgvApplyBarCodeList.AllowUserToAddRows = false;
            this.xfdgvApplyBarCodeList.AllowUserToDeleteRows = false;
            this.xfdgvApplyBarCodeList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvApplyBarCodeList.CellClickColumnName = "";
            this.xfdgvApplyBarCodeList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvApplyBarCodeList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvApplyBarCodeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvApplyBarCodeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvApplyBarCodeList.DataFilter = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvApplyBarCodeList.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgvApplyBarCodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvApplyBarCodeList.EditShowDropDownGoodsForm = false;
            this.xfdgvApplyBarCodeList.EnableHeadersVisualStyles = false;
            this.xfdgvApplyBarCodeList.FormName = "";
            this.xfdgvApplyBarCodeList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvApplyBarCodeList.InObjectIDName = "";
            this.xfdgvApplyBarCodeList.IsEnterToTab = true;
            this.xfdgvApplyBarCodeList.IsOpenGoods = true;
            this.xfdgvApplyBarCodeList.IsShowSelectBtn = true;
            this.xfdgvApplyBarCodeList.IsUseEditCell = true;
            this.xfdgvApplyBarCodeList.Location = new System.Drawing.Point(0, 67);
            this.xfdgvApplyBarCodeList.MainObjectName = "";
            this.xfdgvApplyBarCodeList.ModelName = "";
            this.xfdgvApplyBarCodeList.ModoleDGName = "";
            this.xfdgvApplyBarCodeList.MultiSelect = false;
            this.xfdgvApplyBarCodeList.Name = "xfdgvApplyBarCodeList";
            this.xfdgvApplyBarCodeList.ObjectDataSet = null;
            this.xfdgvApplyBarCodeList.OwnerForm = null;
            this.xfdgvApplyBarCodeList.ReadOnly = true;
            this.xfdgvApplyBarCodeList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvApplyBarCodeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgvApplyBarCodeList.RowTemplate.Height = 23;
            this.xfdgvApplyBarCodeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvApplyBarCodeList.Size = new System.Drawing.Size(741, 335);
            this.xfdgvApplyBarCodeList.StatisticsTypeName = "";
            this.xfdgvApplyBarCodeList.SubInIDName = "";
            this.xfdgvApplyBarCodeList.SubObjectName = "";
            this.xfdgvApplyBarCodeList.TabIndex = 67;
            this.xfdgvApplyBarCodeList.UCBillDefItems = null;
            this.xfdgvApplyBarCodeList.UCBillQtyMoney = null;
            this.xfdgvApplyBarCodeList.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel8
            // 
            this.xfPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel8.Controls.Add(this.xfBtnDelete);
            this.xfPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel8.Location = new System.Drawing.Point(0, 402);
            this.xfPanel8.Name = "xfPanel8";
            this.xfPanel8.Size = new System.Drawing.Size(741, 33);
            this.xfPanel8.TabIndex = 66;
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnDelete.Location = new System.Drawing.Point(339, 5);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDelete.TabIndex = 0;
            this.xfBtnDelete.Text = "移除";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnDelete_Click);
            // 
            // xfPanel7
            // 
            this.xfPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel7.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel7.Controls.Add(this.xfCheckBox1);
            this.xfPanel7.Controls.Add(this.xfLable9);
            this.xfPanel7.Controls.Add(this.xfDateTimePicker1);
            this.xfPanel7.Controls.Add(this.xfDateTimePicker2);
            this.xfPanel7.Controls.Add(this.xfLable10);
            this.xfPanel7.Controls.Add(this.xfLable11);
            this.xfPanel7.Controls.Add(this.xfLable12);
            this.xfPanel7.Controls.Add(this.xfTextBox1);
            this.xfPanel7.Controls.Add(this.xfButton1);
            this.xfPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel7.Location = new System.Drawing.Point(0, 0);
            this.xfPanel7.Name = "xfPanel7";
            this.xfPanel7.Size = new System.Drawing.Size(741, 67);
            this.xfPanel7.TabIndex = 64;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(382, 35);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(145, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 60;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnOverGoodsID_ButtonClick);
            // 
            // xfCheckBox1
            // 
            this.xfCheckBox1.AutoSize = true;
            this.xfCheckBox1.Checked = true;
            this.xfCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheckBox1.Location = new System.Drawing.Point(79, 11);
            this.xfCheckBox1.Name = "xfCheckBox1";
            this.xfCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBox1.TabIndex = 65;
            this.xfCheckBox1.UseVisualStyleBackColor = true;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(97, 8);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(53, 20);
            this.xfLable9.TabIndex = 62;
            this.xfLable9.Text = "制单日期";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDateTimePicker1
            // 
            this.xfDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicker1.Location = new System.Drawing.Point(382, 8);
            this.xfDateTimePicker1.Name = "xfDateTimePicker1";
            this.xfDateTimePicker1.Size = new System.Drawing.Size(145, 21);
            this.xfDateTimePicker1.TabIndex = 63;
            // 
            // xfDateTimePicker2
            // 
            this.xfDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicker2.Location = new System.Drawing.Point(152, 8);
            this.xfDateTimePicker2.Name = "xfDateTimePicker2";
            this.xfDateTimePicker2.Size = new System.Drawing.Size(148, 21);
            this.xfDateTimePicker2.TabIndex = 61;
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(334, 10);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(17, 18);
            this.xfLable10.TabIndex = 64;
            this.xfLable10.Text = "至";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable11
            // 
            this.xfLable11.Location = new System.Drawing.Point(321, 36);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(57, 18);
            this.xfLable11.TabIndex = 59;
            this.xfLable11.Text = "货品名称";
            this.xfLable11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable12
            // 
            this.xfLable12.Location = new System.Drawing.Point(90, 38);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(55, 15);
            this.xfLable12.TabIndex = 58;
            this.xfLable12.Text = "生码单号";
            this.xfLable12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextBox1
            // 
            this.xfTextBox1.Location = new System.Drawing.Point(151, 35);
            this.xfTextBox1.MaxLength = 60;
            this.xfTextBox1.Name = "xfTextBox1";
            this.xfTextBox1.Size = new System.Drawing.Size(147, 21);
            this.xfTextBox1.TabIndex = 57;
            // 
            // xfButton1
            // 
            this.xfButton1.Location = new System.Drawing.Point(576, 34);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(75, 23);
            this.xfButton1.TabIndex = 56;
            this.xfButton1.Text = "查询";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfBtnSelectOverCode_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage5.Controls.Add(this.tableLayoutPanel2);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(741, 435);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "数据库升级";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.40331F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.59669F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tableLayoutPanel2.Controls.Add(this.xfLable14, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.xfBtnSelectFile, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.xfTxtBoxImportFile, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.xfBtnUpdate, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(99, 185);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.37681F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.62319F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(544, 64);
            this.tableLayoutPanel2.TabIndex = 37;
            // 
            // xfLable14
            // 
            this.xfLable14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable14.AutoSize = true;
            this.xfLable14.ForeColor = System.Drawing.Color.Black;
            this.xfLable14.Location = new System.Drawing.Point(14, 8);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(53, 12);
            this.xfLable14.TabIndex = 35;
            this.xfLable14.Text = "导入文件";
            // 
            // xfBtnSelectFile
            // 
            this.xfBtnSelectFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfBtnSelectFile.Location = new System.Drawing.Point(409, 3);
            this.xfBtnSelectFile.Name = "xfBtnSelectFile";
            this.xfBtnSelectFile.Size = new System.Drawing.Size(67, 23);
            this.xfBtnSelectFile.TabIndex = 34;
            this.xfBtnSelectFile.Text = "选择...";
            this.xfBtnSelectFile.UseVisualStyleBackColor = true;
            this.xfBtnSelectFile.Click += new System.EventHandler(this.xfBtnSelectFile_Click);
            // 
            // xfTxtBoxImportFile
            // 
            this.xfTxtBoxImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxImportFile.Location = new System.Drawing.Point(73, 3);
            this.xfTxtBoxImportFile.MaxLength = 60;
            this.xfTxtBoxImportFile.Multiline = true;
            this.xfTxtBoxImportFile.Name = "xfTxtBoxImportFile";
            this.xfTxtBoxImportFile.Size = new System.Drawing.Size(330, 23);
            this.xfTxtBoxImportFile.TabIndex = 36;
            // 
            // xfBtnUpdate
            // 
            this.xfBtnUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfBtnUpdate.BackgroundImage")));
            this.xfBtnUpdate.Location = new System.Drawing.Point(201, 35);
            this.xfBtnUpdate.Name = "xfBtnUpdate";
            this.xfBtnUpdate.Size = new System.Drawing.Size(74, 23);
            this.xfBtnUpdate.TabIndex = 32;
            this.xfBtnUpdate.Text = "确定";
            this.xfBtnUpdate.UseVisualStyleBackColor = true;
            this.xfBtnUpdate.Click += new System.EventHandler(this.xfBtnUpdate_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage6.Controls.Add(this.tableLayoutPanel1);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(741, 435);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "重新计算成本和库存";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.96859F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.03141F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.Controls.Add(this.xfCheBoxAllGoods, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfBtnReDo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.xfLable15, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xfTxtBtnReDoGoodsName, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(111, 177);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(519, 81);
            this.tableLayoutPanel1.TabIndex = 65;
            // 
            // xfCheBoxAllGoods
            // 
            this.xfCheBoxAllGoods.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfCheBoxAllGoods.AutoSize = true;
            this.xfCheBoxAllGoods.Location = new System.Drawing.Point(72, 5);
            this.xfCheBoxAllGoods.Name = "xfCheBoxAllGoods";
            this.xfCheBoxAllGoods.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxAllGoods.TabIndex = 63;
            this.xfCheBoxAllGoods.Text = "所有货品";
            this.xfCheBoxAllGoods.UseVisualStyleBackColor = true;
            this.xfCheBoxAllGoods.CheckedChanged += new System.EventHandler(this.xfCheBoxAllGoods_CheckedChanged);
            // 
            // xfBtnReDo
            // 
            this.xfBtnReDo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnReDo.Location = new System.Drawing.Point(214, 55);
            this.xfBtnReDo.Name = "xfBtnReDo";
            this.xfBtnReDo.Size = new System.Drawing.Size(75, 23);
            this.xfBtnReDo.TabIndex = 64;
            this.xfBtnReDo.Text = "重新计算";
            this.xfBtnReDo.UseVisualStyleBackColor = true;
            this.xfBtnReDo.Click += new System.EventHandler(this.xfBtnReDo_Click);
            // 
            // xfLable15
            // 
            this.xfLable15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xfLable15.Location = new System.Drawing.Point(9, 30);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(57, 18);
            this.xfLable15.TabIndex = 61;
            this.xfLable15.Text = "货品名称";
            this.xfLable15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnReDoGoodsName
            // 
            this.xfTxtBtnReDoGoodsName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnReDoGoodsName.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnReDoGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnReDoGoodsName.BtnShow = true;
            this.xfTxtBtnReDoGoodsName.FunctionName = "Base_GoodsView";
            this.xfTxtBtnReDoGoodsName.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnReDoGoodsName.InObjectIDName = "InGoodsID";
            this.xfTxtBtnReDoGoodsName.IsMaxShow = true;
            this.xfTxtBtnReDoGoodsName.Key = 0;
            this.xfTxtBtnReDoGoodsName.Location = new System.Drawing.Point(72, 29);
            this.xfTxtBtnReDoGoodsName.Name = "xfTxtBtnReDoGoodsName";
            this.xfTxtBtnReDoGoodsName.ObjectIDName = "GoodsID";
            this.xfTxtBtnReDoGoodsName.objectIDValue = null;
            this.xfTxtBtnReDoGoodsName.ObjectName = "GoodsName";
            this.xfTxtBtnReDoGoodsName.objectNameValue = null;
            this.xfTxtBtnReDoGoodsName.Size = new System.Drawing.Size(360, 21);
            this.xfTxtBtnReDoGoodsName.TabIndex = 62;
            this.xfTxtBtnReDoGoodsName.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnReDoGoodsName.ButtonClick += new System.EventHandler(this.xfTxtBtnReDoGoodsName_ButtonClick);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage7.Controls.Add(this.xfPanel10);
            this.tabPage7.Controls.Add(this.xfPanel2);
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(741, 435);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "查询出库重复条码";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // xfPanel10
            // 
            this.xfPanel10.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel10.Controls.Add(this.xfdgvOutBarCode);
            this.xfPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel10.Location = new System.Drawing.Point(3, 69);
            this.xfPanel10.Name = "xfPanel10";
            this.xfPanel10.Size = new System.Drawing.Size(735, 363);
            this.xfPanel10.TabIndex = 64;
            // 
            // xfdgvOutBarCode
            // 
            this.xfdgvOutBarCode.AllowUserToAddRows = false;
            this.xfdgvOutBarCode.AllowUserToDeleteRows = false;
            this.xfdgvOutBarCode.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvOutBarCode.CellClickColumnName = "";
            this.xfdgvOutBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvOutBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOutBarCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.xfdgvOutBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvOutBarCode.DataFilter = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvOutBarCode.DefaultCellStyle = dataGridViewCellStyle11;
            this.xfdgvOutBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvOutBarCode.EditShowDropDownGoodsForm = false;
            this.xfdgvOutBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvOutBarCode.FormName = "";
            this.xfdgvOutBarCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvOutBarCode.InObjectIDName = "";
            this.xfdgvOutBarCode.IsEnterToTab = true;
            this.xfdgvOutBarCode.IsOpenGoods = true;
            this.xfdgvOutBarCode.IsShowSelectBtn = true;
            this.xfdgvOutBarCode.IsUseEditCell = true;
            this.xfdgvOutBarCode.Location = new System.Drawing.Point(0, 0);
            this.xfdgvOutBarCode.MainObjectName = "";
            this.xfdgvOutBarCode.ModelName = "";
            this.xfdgvOutBarCode.ModoleDGName = "";
            this.xfdgvOutBarCode.MultiSelect = false;
            this.xfdgvOutBarCode.Name = "xfdgvOutBarCode";
            this.xfdgvOutBarCode.ObjectDataSet = null;
            this.xfdgvOutBarCode.OwnerForm = null;
            this.xfdgvOutBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOutBarCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.xfdgvOutBarCode.RowTemplate.Height = 23;
            this.xfdgvOutBarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvOutBarCode.Size = new System.Drawing.Size(735, 363);
            this.xfdgvOutBarCode.StatisticsTypeName = "";
            this.xfdgvOutBarCode.SubInIDName = "";
            this.xfdgvOutBarCode.SubObjectName = "";
            this.xfdgvOutBarCode.TabIndex = 1;
            this.xfdgvOutBarCode.UCBillDefItems = null;
            this.xfdgvOutBarCode.UCBillQtyMoney = null;
            this.xfdgvOutBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel2.Controls.Add(this.xfTxtBoxStorageOutBillID);
            this.xfPanel2.Controls.Add(this.xfBtnSelectOut);
            this.xfPanel2.Controls.Add(this.xfLable16);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(3, 3);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(735, 66);
            this.xfPanel2.TabIndex = 63;
            // 
            // xfTxtBoxStorageOutBillID
            // 
            this.xfTxtBoxStorageOutBillID.Location = new System.Drawing.Point(139, 24);
            this.xfTxtBoxStorageOutBillID.MaxLength = 60;
            this.xfTxtBoxStorageOutBillID.Name = "xfTxtBoxStorageOutBillID";
            this.xfTxtBoxStorageOutBillID.Size = new System.Drawing.Size(197, 21);
            this.xfTxtBoxStorageOutBillID.TabIndex = 66;
            // 
            // xfBtnSelectOut
            // 
            this.xfBtnSelectOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelectOut.Location = new System.Drawing.Point(342, 24);
            this.xfBtnSelectOut.Name = "xfBtnSelectOut";
            this.xfBtnSelectOut.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelectOut.TabIndex = 65;
            this.xfBtnSelectOut.Text = "查询";
            this.xfBtnSelectOut.UseVisualStyleBackColor = true;
            this.xfBtnSelectOut.Click += new System.EventHandler(this.xfBtnSelectOut_Click);
            // 
            // xfLable16
            // 
            this.xfLable16.Location = new System.Drawing.Point(65, 26);
            this.xfLable16.Name = "xfLable16";
            this.xfLable16.Size = new System.Drawing.Size(70, 19);
            this.xfLable16.TabIndex = 61;
            this.xfLable16.Text = "出库单号：";
            this.xfLable16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage8.Controls.Add(this.xfTxtBoxError);
            this.tabPage8.Controls.Add(this.xfdgvSys_Exception);
            this.tabPage8.Controls.Add(this.xfBtnDeleteError);
            this.tabPage8.Controls.Add(this.xfBtnSelectError);
            this.tabPage8.Controls.Add(this.xfLable17);
            this.tabPage8.Controls.Add(this.xfDatTimPicErrorEnd);
            this.tabPage8.Controls.Add(this.xfDatTimPicErrorStart);
            this.tabPage8.Controls.Add(this.xfLable18);
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(741, 435);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "错误码日志查询";
            // 
            // xfTxtBoxError
            // 
            this.xfTxtBoxError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfTxtBoxError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfTxtBoxError.Location = new System.Drawing.Point(0, 318);
            this.xfTxtBoxError.MaxLength = 60;
            this.xfTxtBoxError.Multiline = true;
            this.xfTxtBoxError.Name = "xfTxtBoxError";
            this.xfTxtBoxError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxError.Size = new System.Drawing.Size(741, 117);
            this.xfTxtBoxError.TabIndex = 71;
            // 
            // xfdgvSys_Exception
            // 
            this.xfdgvSys_Exception.AllowUserToAddRows = false;
            this.xfdgvSys_Exception.AllowUserToDeleteRows = false;
            this.xfdgvSys_Exception.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvSys_Exception.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvSys_Exception.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSys_Exception.CellClickColumnName = "";
            this.xfdgvSys_Exception.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSys_Exception.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSys_Exception.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.xfdgvSys_Exception.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSys_Exception.DataFilter = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSys_Exception.DefaultCellStyle = dataGridViewCellStyle14;
            this.xfdgvSys_Exception.EditShowDropDownGoodsForm = false;
            this.xfdgvSys_Exception.EnableHeadersVisualStyles = false;
            this.xfdgvSys_Exception.FormName = "";
            this.xfdgvSys_Exception.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSys_Exception.InObjectIDName = "";
            this.xfdgvSys_Exception.IsEnterToTab = true;
            this.xfdgvSys_Exception.IsOpenGoods = true;
            this.xfdgvSys_Exception.IsShowSelectBtn = true;
            this.xfdgvSys_Exception.IsUseEditCell = true;
            this.xfdgvSys_Exception.Location = new System.Drawing.Point(3, 48);
            this.xfdgvSys_Exception.MainObjectName = "";
            this.xfdgvSys_Exception.ModelName = "";
            this.xfdgvSys_Exception.ModoleDGName = "";
            this.xfdgvSys_Exception.MultiSelect = false;
            this.xfdgvSys_Exception.Name = "xfdgvSys_Exception";
            this.xfdgvSys_Exception.ObjectDataSet = null;
            this.xfdgvSys_Exception.OwnerForm = null;
            this.xfdgvSys_Exception.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSys_Exception.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.xfdgvSys_Exception.RowTemplate.Height = 23;
            this.xfdgvSys_Exception.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvSys_Exception.Size = new System.Drawing.Size(735, 264);
            this.xfdgvSys_Exception.StatisticsTypeName = "";
            this.xfdgvSys_Exception.SubInIDName = "";
            this.xfdgvSys_Exception.SubObjectName = "";
            this.xfdgvSys_Exception.TabIndex = 70;
            this.xfdgvSys_Exception.UCBillDefItems = null;
            this.xfdgvSys_Exception.UCBillQtyMoney = null;
            this.xfdgvSys_Exception.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvSys_Exception.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvSys_Exception_CellContentClick);
            // 
            // xfBtnDeleteError
            // 
            this.xfBtnDeleteError.Location = new System.Drawing.Point(580, 16);
            this.xfBtnDeleteError.Name = "xfBtnDeleteError";
            this.xfBtnDeleteError.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDeleteError.TabIndex = 69;
            this.xfBtnDeleteError.Text = "删除";
            this.xfBtnDeleteError.UseVisualStyleBackColor = true;
            this.xfBtnDeleteError.Click += new System.EventHandler(this.xfBtnDeleteError_Click);
            // 
            // xfBtnSelectError
            // 
            this.xfBtnSelectError.Location = new System.Drawing.Point(450, 16);
            this.xfBtnSelectError.Name = "xfBtnSelectError";
            this.xfBtnSelectError.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelectError.TabIndex = 69;
            this.xfBtnSelectError.Text = "查询";
            this.xfBtnSelectError.UseVisualStyleBackColor = true;
            this.xfBtnSelectError.Click += new System.EventHandler(this.xfBtnSelectError_Click);
            // 
            // xfLable17
            // 
            this.xfLable17.Location = new System.Drawing.Point(85, 17);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(35, 20);
            this.xfLable17.TabIndex = 66;
            this.xfLable17.Text = "日期";
            this.xfLable17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDatTimPicErrorEnd
            // 
            this.xfDatTimPicErrorEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicErrorEnd.Location = new System.Drawing.Point(299, 17);
            this.xfDatTimPicErrorEnd.Name = "xfDatTimPicErrorEnd";
            this.xfDatTimPicErrorEnd.Size = new System.Drawing.Size(145, 21);
            this.xfDatTimPicErrorEnd.TabIndex = 67;
            // 
            // xfDatTimPicErrorStart
            // 
            this.xfDatTimPicErrorStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicErrorStart.Location = new System.Drawing.Point(122, 17);
            this.xfDatTimPicErrorStart.Name = "xfDatTimPicErrorStart";
            this.xfDatTimPicErrorStart.Size = new System.Drawing.Size(148, 21);
            this.xfDatTimPicErrorStart.TabIndex = 65;
            // 
            // xfLable18
            // 
            this.xfLable18.Location = new System.Drawing.Point(276, 19);
            this.xfLable18.Name = "xfLable18";
            this.xfLable18.Size = new System.Drawing.Size(17, 18);
            this.xfLable18.TabIndex = 68;
            this.xfLable18.Text = "至";
            this.xfLable18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Checked = true;
            this.xfChbIsWithTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(11, 11);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 65;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(29, 8);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 62;
            this.xfLblSalesBillTime.Text = "制单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(314, 8);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(145, 21);
            this.xfDaTimePicEnd.TabIndex = 63;
            // 
            // xfDatTimPicStartBillTime
            // 
            this.xfDatTimPicStartBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartBillTime.Location = new System.Drawing.Point(84, 8);
            this.xfDatTimPicStartBillTime.Name = "xfDatTimPicStartBillTime";
            this.xfDatTimPicStartBillTime.Size = new System.Drawing.Size(148, 21);
            this.xfDatTimPicStartBillTime.TabIndex = 61;
            // 
            // xfLable8
            // 
            this.xfLable8.Location = new System.Drawing.Point(266, 10);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(17, 18);
            this.xfLable8.TabIndex = 64;
            this.xfLable8.Text = "至";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.Location = new System.Drawing.Point(253, 38);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(57, 18);
            this.xfLable7.TabIndex = 59;
            this.xfLable7.Text = "货品名称";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblApplyBarCodeID
            // 
            this.xfLblApplyBarCodeID.Location = new System.Drawing.Point(22, 38);
            this.xfLblApplyBarCodeID.Name = "xfLblApplyBarCodeID";
            this.xfLblApplyBarCodeID.Size = new System.Drawing.Size(55, 15);
            this.xfLblApplyBarCodeID.TabIndex = 58;
            this.xfLblApplyBarCodeID.Text = "生码单号";
            this.xfLblApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxApplyBarCodeID
            // 
            this.xfTxtBoxApplyBarCodeID.Location = new System.Drawing.Point(83, 35);
            this.xfTxtBoxApplyBarCodeID.MaxLength = 60;
            this.xfTxtBoxApplyBarCodeID.Name = "xfTxtBoxApplyBarCodeID";
            this.xfTxtBoxApplyBarCodeID.Size = new System.Drawing.Size(147, 21);
            this.xfTxtBoxApplyBarCodeID.TabIndex = 57;
            // 
            // xfBtnSelectOverCode
            // 
            this.xfBtnSelectOverCode.Location = new System.Drawing.Point(489, 35);
            this.xfBtnSelectOverCode.Name = "xfBtnSelectOverCode";
            this.xfBtnSelectOverCode.Size = new System.Drawing.Size(48, 23);
            this.xfBtnSelectOverCode.TabIndex = 56;
            this.xfBtnSelectOverCode.Text = "查询";
            this.xfBtnSelectOverCode.UseVisualStyleBackColor = true;
            // 
            // FrmScriptService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 568);
            this.Controls.Add(this.xfPanel1);
            this.Name = "FrmScriptService";
            this.TabText = "数据库脚本维护";
            this.Text = "数据库脚本维护";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.xfPanel6.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel1.PerformLayout();
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfDGVResult)).EndInit();
            this.xfPanel9.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.xfPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvGoodsStockStatistics)).EndInit();
            this.xfPanel5.ResumeLayout(false);
            this.xfPanel5.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.xfPanel3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvApplyBarCodeList)).EndInit();
            this.xfPanel8.ResumeLayout(false);
            this.xfPanel7.ResumeLayout(false);
            this.xfPanel7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.xfPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOutBarCode)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSys_Exception)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExcute;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxScript;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFSplitContainer xfSplitContainer1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSelect;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfDGVResult;
        private System.Windows.Forms.TabPage tabPage3;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel4;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvGoodsStockStatistics;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel6;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxQuantity;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnStockUpdate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnStockSelect;
        private System.Windows.Forms.TabPage tabPage4;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel7;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicker1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicker2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable12;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox1;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectOverCode;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvApplyBarCodeList;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel8;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable13;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBatch;
        private System.Windows.Forms.TabPage tabPage5;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectFile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable14;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxImportFile;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnUpdate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfComBoxTreInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnStockDelete;
        private System.Windows.Forms.TabPage tabPage6;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnReDoGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable15;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnReDo;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxAllGoods;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private System.Windows.Forms.TabPage tabPage7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable16;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel10;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvOutBarCode;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectOut;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageOutBillID;
        private System.Windows.Forms.TabPage tabPage8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable17;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicErrorEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicErrorStart;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable18;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSys_Exception;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDeleteError;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectError;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxError;

    }
}
