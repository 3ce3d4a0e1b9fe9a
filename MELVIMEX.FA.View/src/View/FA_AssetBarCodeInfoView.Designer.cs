namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetBarCodeInfoView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xftxtBoxBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCheBoxDeCrypt = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnReSet = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel6 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfdgvOperation = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfCheckBoxUseReturnState = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxBorrowState = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxDisposeState = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxQuitState = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxDr = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblAssetID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxAssetName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxKeeper = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxKeeperDept = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxAssetType = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxKeeperCompany = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInAssetTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInfo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel6.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOperation)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(85, 35);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "条码";
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnSelect.Location = new System.Drawing.Point(499, 31);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(68, 23);
            this.xfBtnSelect.TabIndex = 2;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xftxtBoxBarCode
            // 
            this.xftxtBoxBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xftxtBoxBarCode.Location = new System.Drawing.Point(117, 31);
            this.xftxtBoxBarCode.MaxLength = 60;
            this.xftxtBoxBarCode.Name = "xftxtBoxBarCode";
            this.xftxtBoxBarCode.Size = new System.Drawing.Size(362, 21);
            this.xftxtBoxBarCode.TabIndex = 1;
            this.xftxtBoxBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xftxtBoxBarCode_KeyDown);
            // 
            // xfCheBoxDeCrypt
            // 
            this.xfCheBoxDeCrypt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfCheBoxDeCrypt.AutoSize = true;
            this.xfCheBoxDeCrypt.Location = new System.Drawing.Point(27, 33);
            this.xfCheBoxDeCrypt.Name = "xfCheBoxDeCrypt";
            this.xfCheBoxDeCrypt.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxDeCrypt.TabIndex = 0;
            this.xfCheBoxDeCrypt.Text = "解密";
            this.xfCheBoxDeCrypt.UseVisualStyleBackColor = true;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnClose.Location = new System.Drawing.Point(699, 31);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(68, 23);
            this.xfBtnClose.TabIndex = 3;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfbtnReSet
            // 
            this.xfbtnReSet.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfbtnReSet.Location = new System.Drawing.Point(599, 31);
            this.xfbtnReSet.Name = "xfbtnReSet";
            this.xfbtnReSet.Size = new System.Drawing.Size(68, 23);
            this.xfbtnReSet.TabIndex = 3;
            this.xfbtnReSet.Text = "清空";
            this.xfbtnReSet.UseVisualStyleBackColor = true;
            this.xfbtnReSet.Click += new System.EventHandler(this.xfbtnReSet_Click);
            // 
            // xfPanel6
            // 
            this.xfPanel6.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel6.Controls.Add(this.xfCheBoxDeCrypt);
            this.xfPanel6.Controls.Add(this.xfGroupBox2);
            this.xfPanel6.Controls.Add(this.xftxtBoxBarCode);
            this.xfPanel6.Controls.Add(this.xfGroupBox1);
            this.xfPanel6.Controls.Add(this.xfLable1);
            this.xfPanel6.Controls.Add(this.xfBtnClose);
            this.xfPanel6.Controls.Add(this.xfBtnSelect);
            this.xfPanel6.Controls.Add(this.xfbtnReSet);
            this.xfPanel6.Controls.Add(this.xfLblInfo);
            this.xfPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel6.Location = new System.Drawing.Point(0, 0);
            this.xfPanel6.Name = "xfPanel6";
            this.xfPanel6.Size = new System.Drawing.Size(794, 575);
            this.xfPanel6.TabIndex = 9;
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox2.Controls.Add(this.xfdgvOperation);
            this.xfGroupBox2.Controls.Add(this.xfLable2);
            this.xfGroupBox2.Location = new System.Drawing.Point(23, 213);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(748, 316);
            this.xfGroupBox2.TabIndex = 4;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "业务流向";
            // 
            // xfdgvOperation
            // 
            this.xfdgvOperation.AllowUserToAddRows = false;
            this.xfdgvOperation.AllowUserToDeleteRows = false;
            this.xfdgvOperation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvOperation.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvOperation.CellClickColumnName = "";
            this.xfdgvOperation.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvOperation.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOperation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvOperation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvOperation.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvOperation.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvOperation.EditShowDropDownGoodsForm = false;
            this.xfdgvOperation.EnableHeadersVisualStyles = false;
            this.xfdgvOperation.FormName = "";
            this.xfdgvOperation.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvOperation.InObjectIDName = "";
            this.xfdgvOperation.IsEnterToTab = true;
            this.xfdgvOperation.IsOpenGoods = true;
            this.xfdgvOperation.IsShowSelectBtn = true;
            this.xfdgvOperation.IsUseEditCell = true;
            this.xfdgvOperation.Location = new System.Drawing.Point(3, 17);
            this.xfdgvOperation.MainObjectName = "";
            this.xfdgvOperation.ModelName = "";
            this.xfdgvOperation.ModoleDGName = "";
            this.xfdgvOperation.MultiSelect = false;
            this.xfdgvOperation.Name = "xfdgvOperation";
            this.xfdgvOperation.ObjectDataSet = null;
            this.xfdgvOperation.OwnerForm = null;
            this.xfdgvOperation.ReadOnly = true;
            this.xfdgvOperation.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOperation.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvOperation.RowTemplate.Height = 23;
            this.xfdgvOperation.Size = new System.Drawing.Size(742, 296);
            this.xfdgvOperation.StatisticsTypeName = "";
            this.xfdgvOperation.SubInIDName = "";
            this.xfdgvOperation.SubObjectName = "";
            this.xfdgvOperation.TabIndex = 1;
            this.xfdgvOperation.UCBillDefItems = null;
            this.xfdgvOperation.UCBillQtyMoney = null;
            this.xfdgvOperation.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvOperation.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvOperation_CellDoubleClick);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Red;
            this.xfLable2.Location = new System.Drawing.Point(64, 0);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(257, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "温馨提示：双击数据行即可以打开相应的单据。";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox1.Controls.Add(this.xfCheckBoxUseReturnState);
            this.xfGroupBox1.Controls.Add(this.xfCheckBoxBorrowState);
            this.xfGroupBox1.Controls.Add(this.xfCheckBoxDisposeState);
            this.xfGroupBox1.Controls.Add(this.xfCheckBoxQuitState);
            this.xfGroupBox1.Controls.Add(this.xfCheckBoxDr);
            this.xfGroupBox1.Controls.Add(this.xfLblAssetID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxAssetID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxAssetName);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxKeeper);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxUnitName);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxKeeperDept);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxAssetType);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxKeeperCompany);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxModel);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxSpec);
            this.xfGroupBox1.Controls.Add(this.xfLblAssetName);
            this.xfGroupBox1.Controls.Add(this.xfLable6);
            this.xfGroupBox1.Controls.Add(this.xfLblInAssetTypeID);
            this.xfGroupBox1.Controls.Add(this.xfLable4);
            this.xfGroupBox1.Controls.Add(this.xfLable5);
            this.xfGroupBox1.Controls.Add(this.xfLable3);
            this.xfGroupBox1.Controls.Add(this.xfLblInUnitID);
            this.xfGroupBox1.Controls.Add(this.xfLblSpec);
            this.xfGroupBox1.Location = new System.Drawing.Point(23, 58);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(749, 149);
            this.xfGroupBox1.TabIndex = 0;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "资产信息";
            // 
            // xfCheckBoxUseReturnState
            // 
            this.xfCheckBoxUseReturnState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUseReturnState.AutoSize = true;
            this.xfCheckBoxUseReturnState.Enabled = false;
            this.xfCheckBoxUseReturnState.Location = new System.Drawing.Point(572, 115);
            this.xfCheckBoxUseReturnState.Name = "xfCheckBoxUseReturnState";
            this.xfCheckBoxUseReturnState.Size = new System.Drawing.Size(96, 16);
            this.xfCheckBoxUseReturnState.TabIndex = 62;
            this.xfCheckBoxUseReturnState.Text = "领用退还状态";
            this.xfCheckBoxUseReturnState.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxBorrowState
            // 
            this.xfCheckBoxBorrowState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxBorrowState.AutoSize = true;
            this.xfCheckBoxBorrowState.Enabled = false;
            this.xfCheckBoxBorrowState.Location = new System.Drawing.Point(452, 115);
            this.xfCheckBoxBorrowState.Name = "xfCheckBoxBorrowState";
            this.xfCheckBoxBorrowState.Size = new System.Drawing.Size(72, 16);
            this.xfCheckBoxBorrowState.TabIndex = 62;
            this.xfCheckBoxBorrowState.Text = "借用状态";
            this.xfCheckBoxBorrowState.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxDisposeState
            // 
            this.xfCheckBoxDisposeState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxDisposeState.AutoSize = true;
            this.xfCheckBoxDisposeState.Enabled = false;
            this.xfCheckBoxDisposeState.Location = new System.Drawing.Point(332, 115);
            this.xfCheckBoxDisposeState.Name = "xfCheckBoxDisposeState";
            this.xfCheckBoxDisposeState.Size = new System.Drawing.Size(72, 16);
            this.xfCheckBoxDisposeState.TabIndex = 62;
            this.xfCheckBoxDisposeState.Text = "处置状态";
            this.xfCheckBoxDisposeState.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxQuitState
            // 
            this.xfCheckBoxQuitState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxQuitState.AutoSize = true;
            this.xfCheckBoxQuitState.Enabled = false;
            this.xfCheckBoxQuitState.Location = new System.Drawing.Point(212, 115);
            this.xfCheckBoxQuitState.Name = "xfCheckBoxQuitState";
            this.xfCheckBoxQuitState.Size = new System.Drawing.Size(72, 16);
            this.xfCheckBoxQuitState.TabIndex = 62;
            this.xfCheckBoxQuitState.Text = "退出状态";
            this.xfCheckBoxQuitState.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxDr
            // 
            this.xfCheckBoxDr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxDr.AutoSize = true;
            this.xfCheckBoxDr.Enabled = false;
            this.xfCheckBoxDr.Location = new System.Drawing.Point(92, 115);
            this.xfCheckBoxDr.Name = "xfCheckBoxDr";
            this.xfCheckBoxDr.Size = new System.Drawing.Size(72, 16);
            this.xfCheckBoxDr.TabIndex = 62;
            this.xfCheckBoxDr.Text = "删除状态";
            this.xfCheckBoxDr.UseVisualStyleBackColor = true;
            // 
            // xfLblAssetID
            // 
            this.xfLblAssetID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblAssetID.Location = new System.Drawing.Point(24, 19);
            this.xfLblAssetID.Name = "xfLblAssetID";
            this.xfLblAssetID.Size = new System.Drawing.Size(55, 21);
            this.xfLblAssetID.TabIndex = 51;
            this.xfLblAssetID.Text = "资产编码";
            this.xfLblAssetID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetID
            // 
            this.xfTxtBoxAssetID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetID.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxAssetID.Location = new System.Drawing.Point(82, 19);
            this.xfTxtBoxAssetID.MaxLength = 30;
            this.xfTxtBoxAssetID.Name = "xfTxtBoxAssetID";
            this.xfTxtBoxAssetID.ReadOnly = true;
            this.xfTxtBoxAssetID.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxAssetID.TabIndex = 52;
            // 
            // xfTxtBoxAssetName
            // 
            this.xfTxtBoxAssetName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetName.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxAssetName.Location = new System.Drawing.Point(327, 18);
            this.xfTxtBoxAssetName.MaxLength = 30;
            this.xfTxtBoxAssetName.Name = "xfTxtBoxAssetName";
            this.xfTxtBoxAssetName.ReadOnly = true;
            this.xfTxtBoxAssetName.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxAssetName.TabIndex = 54;
            // 
            // xfTxtBoxKeeper
            // 
            this.xfTxtBoxKeeper.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxKeeper.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxKeeper.Location = new System.Drawing.Point(599, 75);
            this.xfTxtBoxKeeper.MaxLength = 30;
            this.xfTxtBoxKeeper.Name = "xfTxtBoxKeeper";
            this.xfTxtBoxKeeper.ReadOnly = true;
            this.xfTxtBoxKeeper.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxKeeper.TabIndex = 58;
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUnitName.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(599, 46);
            this.xfTxtBoxUnitName.MaxLength = 30;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.ReadOnly = true;
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxUnitName.TabIndex = 58;
            // 
            // xfTxtBoxKeeperDept
            // 
            this.xfTxtBoxKeeperDept.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxKeeperDept.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxKeeperDept.Location = new System.Drawing.Point(327, 75);
            this.xfTxtBoxKeeperDept.MaxLength = 30;
            this.xfTxtBoxKeeperDept.Name = "xfTxtBoxKeeperDept";
            this.xfTxtBoxKeeperDept.ReadOnly = true;
            this.xfTxtBoxKeeperDept.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxKeeperDept.TabIndex = 57;
            // 
            // xfTxtBoxAssetType
            // 
            this.xfTxtBoxAssetType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetType.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxAssetType.Location = new System.Drawing.Point(599, 18);
            this.xfTxtBoxAssetType.MaxLength = 30;
            this.xfTxtBoxAssetType.Name = "xfTxtBoxAssetType";
            this.xfTxtBoxAssetType.ReadOnly = true;
            this.xfTxtBoxAssetType.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxAssetType.TabIndex = 59;
            // 
            // xfTxtBoxKeeperCompany
            // 
            this.xfTxtBoxKeeperCompany.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxKeeperCompany.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxKeeperCompany.Location = new System.Drawing.Point(82, 77);
            this.xfTxtBoxKeeperCompany.MaxLength = 30;
            this.xfTxtBoxKeeperCompany.Name = "xfTxtBoxKeeperCompany";
            this.xfTxtBoxKeeperCompany.ReadOnly = true;
            this.xfTxtBoxKeeperCompany.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxKeeperCompany.TabIndex = 57;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxModel.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxModel.Location = new System.Drawing.Point(327, 46);
            this.xfTxtBoxModel.MaxLength = 30;
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.ReadOnly = true;
            this.xfTxtBoxModel.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxModel.TabIndex = 57;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSpec.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(82, 48);
            this.xfTxtBoxSpec.MaxLength = 30;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.ReadOnly = true;
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxSpec.TabIndex = 57;
            // 
            // xfLblAssetName
            // 
            this.xfLblAssetName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblAssetName.Location = new System.Drawing.Point(269, 18);
            this.xfLblAssetName.Name = "xfLblAssetName";
            this.xfLblAssetName.Size = new System.Drawing.Size(53, 21);
            this.xfLblAssetName.TabIndex = 53;
            this.xfLblAssetName.Text = "资产名称";
            this.xfLblAssetName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable6.Location = new System.Drawing.Point(270, 75);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(55, 21);
            this.xfLable6.TabIndex = 56;
            this.xfLable6.Text = "保管部门";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInAssetTypeID
            // 
            this.xfLblInAssetTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInAssetTypeID.Location = new System.Drawing.Point(541, 18);
            this.xfLblInAssetTypeID.Name = "xfLblInAssetTypeID";
            this.xfLblInAssetTypeID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInAssetTypeID.TabIndex = 55;
            this.xfLblInAssetTypeID.Text = "资产类型";
            this.xfLblInAssetTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable4.Location = new System.Drawing.Point(541, 75);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 21);
            this.xfLable4.TabIndex = 61;
            this.xfLable4.Text = "保管人";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable5.Location = new System.Drawing.Point(270, 46);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(55, 21);
            this.xfLable5.TabIndex = 56;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(11, 77);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(65, 21);
            this.xfLable3.TabIndex = 56;
            this.xfLable3.Text = "保管公司";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUnitID
            // 
            this.xfLblInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInUnitID.Location = new System.Drawing.Point(541, 46);
            this.xfLblInUnitID.Name = "xfLblInUnitID";
            this.xfLblInUnitID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUnitID.TabIndex = 61;
            this.xfLblInUnitID.Text = "计量单位";
            this.xfLblInUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSpec.Location = new System.Drawing.Point(11, 48);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(65, 21);
            this.xfLblSpec.TabIndex = 56;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInfo
            // 
            this.xfLblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xfLblInfo.Location = new System.Drawing.Point(28, 532);
            this.xfLblInfo.Name = "xfLblInfo";
            this.xfLblInfo.Size = new System.Drawing.Size(438, 21);
            this.xfLblInfo.TabIndex = 56;
            this.xfLblInfo.Text = "总共0条记录";
            this.xfLblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FA_AssetBarCodeInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel6);
            this.Name = "FA_AssetBarCodeInfoView";
            this.TabText = "资产流向查询";
            this.Text = "资产流向查询";
            this.xfPanel6.ResumeLayout(false);
            this.xfPanel6.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOperation)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBoxBarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel6;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxDeCrypt;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvOperation;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetType;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnReSet;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxKeeper;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxKeeperDept;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxKeeperCompany;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInfo;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUseReturnState;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxBorrowState;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxDisposeState;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxQuitState;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxDr;
    }
}
