namespace MELVIMEX.CK.View.View
{
    partial class CK_CodeInfoView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xftxtBoxBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfCheBoxDeCrypt = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnReSet = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgvBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel6 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfdgvOperation = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox3 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfPanelUserInfo = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblInGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsCodeInfo = new System.Windows.Forms.BindingSource(this.components);
            this.dsCodeInfo = new System.Data.DataSet();
            this.dtCodeInfo = new System.Data.DataTable();
            this.BarCode = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.PassDays = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.UserDef1 = new System.Data.DataColumn();
            this.UserDef2 = new System.Data.DataColumn();
            this.UserDef3 = new System.Data.DataColumn();
            this.UserDef4 = new System.Data.DataColumn();
            this.UserDef5 = new System.Data.DataColumn();
            this.UserDef6 = new System.Data.DataColumn();
            this.UserDef7 = new System.Data.DataColumn();
            this.UserDef8 = new System.Data.DataColumn();
            this.UserDef9 = new System.Data.DataColumn();
            this.UserDef10 = new System.Data.DataColumn();
            this.UserDef11 = new System.Data.DataColumn();
            this.UserDef12 = new System.Data.DataColumn();
            this.InGoodsCustomAID = new System.Data.DataColumn();
            this.InGoodsCustomBID = new System.Data.DataColumn();
            this.dtReBarCode = new System.Data.DataTable();
            this.Seq = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.RelBarCodeValue = new System.Data.DataColumn();
            this.Layer = new System.Data.DataColumn();
            this.GoodsName2 = new System.Data.DataColumn();
            this.dtSelect = new System.Data.DataTable();
            this.InBillID = new System.Data.DataColumn();
            this.BillID = new System.Data.DataColumn();
            this.BillTypeName = new System.Data.DataColumn();
            this.FunctionID = new System.Data.DataColumn();
            this.BillDate = new System.Data.DataColumn();
            this.XFDecTxtBoxUserDef12 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsCustomBID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxUserDef2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.XFDecTxtBoxUserDef11 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef3 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.XFDecTxtBoxUserDef10 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef4 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.XFDecTxtBoxUserDef9 = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblUserDef4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef5 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef8 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxUserDef6 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsCustomAID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxUserDef7 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfChkBoxAdvanceFilter = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDecTxtBoxUnitQty = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCode2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsType = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPassDays = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBoxButton = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfdgSC_FlowCardProcessScan = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsReBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCode)).BeginInit();
            this.xfPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOperation)).BeginInit();
            this.xfGroupBox3.SuspendLayout();
            this.xfPanelUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCodeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCodeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            this.xfGroupBoxButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_FlowCardProcessScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReBarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(85, 15);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "条码";
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(499, 11);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(68, 23);
            this.xfBtnSelect.TabIndex = 2;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xftxtBoxBarCode
            // 
            this.xftxtBoxBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xftxtBoxBarCode.Location = new System.Drawing.Point(117, 11);
            this.xftxtBoxBarCode.MaxLength = 60;
            this.xftxtBoxBarCode.Name = "xftxtBoxBarCode";
            this.xftxtBoxBarCode.Size = new System.Drawing.Size(362, 21);
            this.xftxtBoxBarCode.TabIndex = 1;
            this.xftxtBoxBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xftxtBoxBarCode_KeyDown);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfCheBoxDeCrypt);
            this.xfPanel1.Controls.Add(this.xftxtBoxBarCode);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfbtnReSet);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 45);
            this.xfPanel1.TabIndex = 4;
            // 
            // xfCheBoxDeCrypt
            // 
            this.xfCheBoxDeCrypt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheBoxDeCrypt.AutoSize = true;
            this.xfCheBoxDeCrypt.Location = new System.Drawing.Point(27, 13);
            this.xfCheBoxDeCrypt.Name = "xfCheBoxDeCrypt";
            this.xfCheBoxDeCrypt.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxDeCrypt.TabIndex = 0;
            this.xfCheBoxDeCrypt.Text = "解密";
            this.xfCheBoxDeCrypt.UseVisualStyleBackColor = true;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(699, 11);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(68, 23);
            this.xfBtnClose.TabIndex = 3;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfbtnReSet
            // 
            this.xfbtnReSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnReSet.Location = new System.Drawing.Point(599, 11);
            this.xfbtnReSet.Name = "xfbtnReSet";
            this.xfbtnReSet.Size = new System.Drawing.Size(68, 23);
            this.xfbtnReSet.TabIndex = 3;
            this.xfbtnReSet.Text = "清空";
            this.xfbtnReSet.UseVisualStyleBackColor = true;
            this.xfbtnReSet.Click += new System.EventHandler(this.xfbtnReSet_Click);
            // 
            // xfdgvBarCode
            // 
            this.xfdgvBarCode.AllowUserToAddRows = false;
            this.xfdgvBarCode.AllowUserToDeleteRows = false;
            this.xfdgvBarCode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvBarCode.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgvBarCode.CellClickColumnName = "";
            this.xfdgvBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBarCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBarCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvBarCode.EditShowDropDownGoodsForm = false;
            this.xfdgvBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvBarCode.FormName = "";
            this.xfdgvBarCode.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgvBarCode.InObjectIDName = "";
            this.xfdgvBarCode.IsEnterToTab = true;
            this.xfdgvBarCode.IsOpenGoods = true;
            this.xfdgvBarCode.IsShowSelectBtn = true;
            this.xfdgvBarCode.IsUseEditCell = true;
            this.xfdgvBarCode.Location = new System.Drawing.Point(3, 17);
            this.xfdgvBarCode.MainObjectName = "";
            this.xfdgvBarCode.ModelName = "";
            this.xfdgvBarCode.ModoleDGName = "";
            this.xfdgvBarCode.MultiSelect = false;
            this.xfdgvBarCode.Name = "xfdgvBarCode";
            this.xfdgvBarCode.ObjectDataSet = null;
            this.xfdgvBarCode.OwnerForm = null;
            this.xfdgvBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBarCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvBarCode.RowTemplate.Height = 23;
            this.xfdgvBarCode.Size = new System.Drawing.Size(385, 64);
            this.xfdgvBarCode.StatisticsTypeName = "";
            this.xfdgvBarCode.SubInIDName = "";
            this.xfdgvBarCode.SubObjectName = "";
            this.xfdgvBarCode.TabIndex = 0;
            this.xfdgvBarCode.UCBillDefItems = null;
            this.xfdgvBarCode.UCBillQtyMoney = null;
            this.xfdgvBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel6
            // 
            this.xfPanel6.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel6.Controls.Add(this.tableLayoutPanel1);
            this.xfPanel6.Controls.Add(this.xfPanelUserInfo);
            this.xfPanel6.Controls.Add(this.xfGroupBox1);
            this.xfPanel6.Controls.Add(this.xfGroupBoxButton);
            this.xfPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel6.Location = new System.Drawing.Point(0, 45);
            this.xfPanel6.Name = "xfPanel6";
            this.xfPanel6.Size = new System.Drawing.Size(794, 530);
            this.xfPanel6.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.xfGroupBox2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xfGroupBox3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 263);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(794, 90);
            this.tableLayoutPanel1.TabIndex = 115;
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfdgvOperation);
            this.xfGroupBox2.Controls.Add(this.xfLable2);
            this.xfGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(391, 84);
            this.xfGroupBox2.TabIndex = 4;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "业务流向";
            // 
            // xfdgvOperation
            // 
            this.xfdgvOperation.AllowUserToAddRows = false;
            this.xfdgvOperation.AllowUserToDeleteRows = false;
            this.xfdgvOperation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvOperation.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgvOperation.CellClickColumnName = "";
            this.xfdgvOperation.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvOperation.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOperation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvOperation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvOperation.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvOperation.EditShowDropDownGoodsForm = false;
            this.xfdgvOperation.EnableHeadersVisualStyles = false;
            this.xfdgvOperation.FormName = "";
            this.xfdgvOperation.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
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
            this.xfdgvOperation.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOperation.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvOperation.RowTemplate.Height = 23;
            this.xfdgvOperation.Size = new System.Drawing.Size(385, 64);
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
            this.xfLable2.Location = new System.Drawing.Point(65, 1);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(257, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "温馨提示：双击数据行即可以打开相应的单据。";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfGroupBox3
            // 
            this.xfGroupBox3.Controls.Add(this.xfdgvBarCode);
            this.xfGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfGroupBox3.Location = new System.Drawing.Point(400, 3);
            this.xfGroupBox3.Name = "xfGroupBox3";
            this.xfGroupBox3.Size = new System.Drawing.Size(391, 84);
            this.xfGroupBox3.TabIndex = 5;
            this.xfGroupBox3.TabStop = false;
            this.xfGroupBox3.Text = "包装关联码";
            // 
            // xfPanelUserInfo
            // 
            this.xfPanelUserInfo.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelUserInfo.Controls.Add(this.xfLblInGoodsCustomBID);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef1);
            this.xfPanelUserInfo.Controls.Add(this.XFDecTxtBoxUserDef12);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef1);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBtnInGoodsCustomBID);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef2);
            this.xfPanelUserInfo.Controls.Add(this.XFDecTxtBoxUserDef11);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef2);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef8);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef3);
            this.xfPanelUserInfo.Controls.Add(this.XFDecTxtBoxUserDef10);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef3);
            this.xfPanelUserInfo.Controls.Add(this.xfLblInGoodsCustomAID);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef4);
            this.xfPanelUserInfo.Controls.Add(this.XFDecTxtBoxUserDef9);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef4);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef11);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef5);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef12);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef5);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef8);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef6);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef10);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef6);
            this.xfPanelUserInfo.Controls.Add(this.xfComBoxTreInGoodsCustomAID);
            this.xfPanelUserInfo.Controls.Add(this.xfTxtBoxUserDef7);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef9);
            this.xfPanelUserInfo.Controls.Add(this.xfLblUserDef7);
            this.xfPanelUserInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelUserInfo.Location = new System.Drawing.Point(0, 121);
            this.xfPanelUserInfo.Name = "xfPanelUserInfo";
            this.xfPanelUserInfo.Size = new System.Drawing.Size(794, 142);
            this.xfPanelUserInfo.TabIndex = 114;
            this.xfPanelUserInfo.Visible = false;
            // 
            // xfLblInGoodsCustomBID
            // 
            this.xfLblInGoodsCustomBID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsCustomBID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfLblInGoodsCustomBID.Location = new System.Drawing.Point(274, 8);
            this.xfLblInGoodsCustomBID.Name = "xfLblInGoodsCustomBID";
            this.xfLblInGoodsCustomBID.Size = new System.Drawing.Size(75, 21);
            this.xfLblInGoodsCustomBID.TabIndex = 110;
            this.xfLblInGoodsCustomBID.Text = "扩展自定义B";
            this.xfLblInGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef1
            // 
            this.xfTxtBoxUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef1", true));
            this.xfTxtBoxUserDef1.Location = new System.Drawing.Point(110, 34);
            this.xfTxtBoxUserDef1.MaxLength = 30;
            this.xfTxtBoxUserDef1.Name = "xfTxtBoxUserDef1";
            this.xfTxtBoxUserDef1.Size = new System.Drawing.Size(134, 21);
            this.xfTxtBoxUserDef1.TabIndex = 86;
            // 
            // bsCodeInfo
            // 
            this.bsCodeInfo.DataMember = "dtCodeInfo";
            this.bsCodeInfo.DataSource = this.dsCodeInfo;
            // 
            // dsCodeInfo
            // 
            this.dsCodeInfo.DataSetName = "dsCodeInfo";
            this.dsCodeInfo.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCodeInfo,
            this.dtReBarCode,
            this.dtSelect});
            // 
            // dtCodeInfo
            // 
            this.dtCodeInfo.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCode,
            this.GoodsID,
            this.GoodsName,
            this.PassDays,
            this.Spec,
            this.GoodsTypeName,
            this.UnitName,
            this.Model,
            this.Quantity,
            this.UserDef1,
            this.UserDef2,
            this.UserDef3,
            this.UserDef4,
            this.UserDef5,
            this.UserDef6,
            this.UserDef7,
            this.UserDef8,
            this.UserDef9,
            this.UserDef10,
            this.UserDef11,
            this.UserDef12,
            this.InGoodsCustomAID,
            this.InGoodsCustomBID});
            this.dtCodeInfo.TableName = "dtCodeInfo";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // PassDays
            // 
            this.PassDays.ColumnName = "PassDays";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // UserDef1
            // 
            this.UserDef1.ColumnName = "UserDef1";
            // 
            // UserDef2
            // 
            this.UserDef2.Caption = "UserDef2";
            this.UserDef2.ColumnName = "UserDef2";
            // 
            // UserDef3
            // 
            this.UserDef3.ColumnName = "UserDef3";
            // 
            // UserDef4
            // 
            this.UserDef4.ColumnName = "UserDef4";
            // 
            // UserDef5
            // 
            this.UserDef5.ColumnName = "UserDef5";
            // 
            // UserDef6
            // 
            this.UserDef6.ColumnName = "UserDef6";
            // 
            // UserDef7
            // 
            this.UserDef7.ColumnName = "UserDef7";
            // 
            // UserDef8
            // 
            this.UserDef8.ColumnName = "UserDef8";
            // 
            // UserDef9
            // 
            this.UserDef9.ColumnName = "UserDef9";
            this.UserDef9.DataType = typeof(decimal);
            // 
            // UserDef10
            // 
            this.UserDef10.ColumnName = "UserDef10";
            this.UserDef10.DataType = typeof(decimal);
            // 
            // UserDef11
            // 
            this.UserDef11.ColumnName = "UserDef11";
            this.UserDef11.DataType = typeof(decimal);
            // 
            // UserDef12
            // 
            this.UserDef12.ColumnName = "UserDef12";
            this.UserDef12.DataType = typeof(decimal);
            // 
            // InGoodsCustomAID
            // 
            this.InGoodsCustomAID.ColumnName = "InGoodsCustomAID";
            this.InGoodsCustomAID.DataType = typeof(int);
            // 
            // InGoodsCustomBID
            // 
            this.InGoodsCustomBID.ColumnName = "InGoodsCustomBID";
            this.InGoodsCustomBID.DataType = typeof(int);
            // 
            // dtReBarCode
            // 
            this.dtReBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.Seq,
            this.BarCodeValue1,
            this.RelBarCodeValue,
            this.Layer,
            this.GoodsName2});
            this.dtReBarCode.TableName = "dtReBarCode";
            // 
            // Seq
            // 
            this.Seq.ColumnName = "Seq";
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            // 
            // RelBarCodeValue
            // 
            this.RelBarCodeValue.ColumnName = "RelBarCodeValue";
            // 
            // Layer
            // 
            this.Layer.ColumnName = "Layer";
            // 
            // GoodsName2
            // 
            this.GoodsName2.ColumnName = "GoodsName";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InBillID,
            this.BillID,
            this.BillTypeName,
            this.FunctionID,
            this.BillDate});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InBillID
            // 
            this.InBillID.ColumnName = "InBillID";
            this.InBillID.DataType = typeof(int);
            // 
            // BillID
            // 
            this.BillID.ColumnName = "BillID";
            // 
            // BillTypeName
            // 
            this.BillTypeName.ColumnName = "BillTypeName";
            // 
            // FunctionID
            // 
            this.FunctionID.ColumnName = "FunctionID";
            // 
            // BillDate
            // 
            this.BillDate.ColumnName = "BillDate";
            this.BillDate.DataType = typeof(System.DateTime);
            // 
            // XFDecTxtBoxUserDef12
            // 
            this.XFDecTxtBoxUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef12", true));
            this.XFDecTxtBoxUserDef12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef12.IsInput = true;
            this.XFDecTxtBoxUserDef12.Location = new System.Drawing.Point(627, 112);
            this.XFDecTxtBoxUserDef12.Name = "XFDecTxtBoxUserDef12";
            this.XFDecTxtBoxUserDef12.Size = new System.Drawing.Size(139, 21);
            this.XFDecTxtBoxUserDef12.TabIndex = 108;
            this.XFDecTxtBoxUserDef12.Text = "0.00";
            // 
            // xfLblUserDef1
            // 
            this.xfLblUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef1.Location = new System.Drawing.Point(30, 34);
            this.xfLblUserDef1.Name = "xfLblUserDef1";
            this.xfLblUserDef1.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef1.TabIndex = 87;
            this.xfLblUserDef1.Text = "字符自定义1";
            this.xfLblUserDef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsCustomBID
            // 
            this.xfTxtBtnInGoodsCustomBID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInGoodsCustomBID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInGoodsCustomBID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsCustomBID.BtnShow = true;
            this.xfTxtBtnInGoodsCustomBID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCodeInfo, "InGoodsCustomBID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsCustomBID.FunctionName = "Base_GoodsCustomBView";
            this.xfTxtBtnInGoodsCustomBID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsCustomBID.InObjectIDName = "InGoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.IsMaxShow = true;
            this.xfTxtBtnInGoodsCustomBID.Key = 0;
            this.xfTxtBtnInGoodsCustomBID.Location = new System.Drawing.Point(355, 8);
            this.xfTxtBtnInGoodsCustomBID.Name = "xfTxtBtnInGoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.ObjectIDName = "GoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.objectIDValue = null;
            this.xfTxtBtnInGoodsCustomBID.ObjectName = "GoodsCustomBName";
            this.xfTxtBtnInGoodsCustomBID.objectNameValue = null;
            this.xfTxtBtnInGoodsCustomBID.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBtnInGoodsCustomBID.TabIndex = 112;
            this.xfTxtBtnInGoodsCustomBID.TableNameOrViewName = "Base_GoodsCustomB";
            // 
            // xfTxtBoxUserDef2
            // 
            this.xfTxtBoxUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef2", true));
            this.xfTxtBoxUserDef2.Location = new System.Drawing.Point(355, 34);
            this.xfTxtBoxUserDef2.MaxLength = 30;
            this.xfTxtBoxUserDef2.Name = "xfTxtBoxUserDef2";
            this.xfTxtBoxUserDef2.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxUserDef2.TabIndex = 88;
            // 
            // XFDecTxtBoxUserDef11
            // 
            this.XFDecTxtBoxUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef11", true));
            this.XFDecTxtBoxUserDef11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef11.IsInput = true;
            this.XFDecTxtBoxUserDef11.Location = new System.Drawing.Point(354, 112);
            this.XFDecTxtBoxUserDef11.Name = "XFDecTxtBoxUserDef11";
            this.XFDecTxtBoxUserDef11.Size = new System.Drawing.Size(141, 21);
            this.XFDecTxtBoxUserDef11.TabIndex = 107;
            this.XFDecTxtBoxUserDef11.Text = "0.00";
            // 
            // xfLblUserDef2
            // 
            this.xfLblUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef2.Location = new System.Drawing.Point(262, 34);
            this.xfLblUserDef2.Name = "xfLblUserDef2";
            this.xfLblUserDef2.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef2.TabIndex = 89;
            this.xfLblUserDef2.Text = "字符自定义2";
            this.xfLblUserDef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef8
            // 
            this.xfLblUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef8.Location = new System.Drawing.Point(262, 85);
            this.xfLblUserDef8.Name = "xfLblUserDef8";
            this.xfLblUserDef8.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef8.TabIndex = 105;
            this.xfLblUserDef8.Text = "字符自定义8";
            this.xfLblUserDef8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef3
            // 
            this.xfTxtBoxUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef3", true));
            this.xfTxtBoxUserDef3.Location = new System.Drawing.Point(627, 34);
            this.xfTxtBoxUserDef3.MaxLength = 30;
            this.xfTxtBoxUserDef3.Name = "xfTxtBoxUserDef3";
            this.xfTxtBoxUserDef3.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxUserDef3.TabIndex = 90;
            // 
            // XFDecTxtBoxUserDef10
            // 
            this.XFDecTxtBoxUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef10", true));
            this.XFDecTxtBoxUserDef10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef10.IsInput = true;
            this.XFDecTxtBoxUserDef10.Location = new System.Drawing.Point(109, 112);
            this.XFDecTxtBoxUserDef10.Name = "XFDecTxtBoxUserDef10";
            this.XFDecTxtBoxUserDef10.Size = new System.Drawing.Size(135, 21);
            this.XFDecTxtBoxUserDef10.TabIndex = 106;
            this.XFDecTxtBoxUserDef10.Text = "0.00";
            // 
            // xfLblUserDef3
            // 
            this.xfLblUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef3.Location = new System.Drawing.Point(523, 34);
            this.xfLblUserDef3.Name = "xfLblUserDef3";
            this.xfLblUserDef3.Size = new System.Drawing.Size(99, 21);
            this.xfLblUserDef3.TabIndex = 91;
            this.xfLblUserDef3.Text = "字符自定义3";
            this.xfLblUserDef3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsCustomAID
            // 
            this.xfLblInGoodsCustomAID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsCustomAID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfLblInGoodsCustomAID.Location = new System.Drawing.Point(34, 8);
            this.xfLblInGoodsCustomAID.Name = "xfLblInGoodsCustomAID";
            this.xfLblInGoodsCustomAID.Size = new System.Drawing.Size(73, 21);
            this.xfLblInGoodsCustomAID.TabIndex = 111;
            this.xfLblInGoodsCustomAID.Text = "扩展自定义A";
            this.xfLblInGoodsCustomAID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef4
            // 
            this.xfTxtBoxUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef4", true));
            this.xfTxtBoxUserDef4.Location = new System.Drawing.Point(110, 60);
            this.xfTxtBoxUserDef4.MaxLength = 30;
            this.xfTxtBoxUserDef4.Name = "xfTxtBoxUserDef4";
            this.xfTxtBoxUserDef4.Size = new System.Drawing.Size(134, 21);
            this.xfTxtBoxUserDef4.TabIndex = 92;
            // 
            // XFDecTxtBoxUserDef9
            // 
            this.XFDecTxtBoxUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XFDecTxtBoxUserDef9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef9", true));
            this.XFDecTxtBoxUserDef9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XFDecTxtBoxUserDef9.IsInput = true;
            this.XFDecTxtBoxUserDef9.Location = new System.Drawing.Point(627, 86);
            this.XFDecTxtBoxUserDef9.Name = "XFDecTxtBoxUserDef9";
            this.XFDecTxtBoxUserDef9.Size = new System.Drawing.Size(139, 21);
            this.XFDecTxtBoxUserDef9.TabIndex = 104;
            this.XFDecTxtBoxUserDef9.Text = "0.00";
            // 
            // xfLblUserDef4
            // 
            this.xfLblUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef4.Location = new System.Drawing.Point(30, 60);
            this.xfLblUserDef4.Name = "xfLblUserDef4";
            this.xfLblUserDef4.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef4.TabIndex = 93;
            this.xfLblUserDef4.Text = "字符自定义4";
            this.xfLblUserDef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef11
            // 
            this.xfLblUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef11.Location = new System.Drawing.Point(250, 112);
            this.xfLblUserDef11.Name = "xfLblUserDef11";
            this.xfLblUserDef11.Size = new System.Drawing.Size(99, 21);
            this.xfLblUserDef11.TabIndex = 102;
            this.xfLblUserDef11.Text = "数值自定义3";
            this.xfLblUserDef11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef5
            // 
            this.xfTxtBoxUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef5", true));
            this.xfTxtBoxUserDef5.Location = new System.Drawing.Point(355, 60);
            this.xfTxtBoxUserDef5.MaxLength = 30;
            this.xfTxtBoxUserDef5.Name = "xfTxtBoxUserDef5";
            this.xfTxtBoxUserDef5.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxUserDef5.TabIndex = 94;
            // 
            // xfLblUserDef12
            // 
            this.xfLblUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef12.Location = new System.Drawing.Point(547, 112);
            this.xfLblUserDef12.Name = "xfLblUserDef12";
            this.xfLblUserDef12.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef12.TabIndex = 100;
            this.xfLblUserDef12.Text = "数值自定义4";
            this.xfLblUserDef12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef5
            // 
            this.xfLblUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef5.Location = new System.Drawing.Point(262, 60);
            this.xfLblUserDef5.Name = "xfLblUserDef5";
            this.xfLblUserDef5.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef5.TabIndex = 95;
            this.xfLblUserDef5.Text = "字符自定义5";
            this.xfLblUserDef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef8
            // 
            this.xfTxtBoxUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef8", true));
            this.xfTxtBoxUserDef8.Location = new System.Drawing.Point(355, 86);
            this.xfTxtBoxUserDef8.MaxLength = 30;
            this.xfTxtBoxUserDef8.Name = "xfTxtBoxUserDef8";
            this.xfTxtBoxUserDef8.Size = new System.Drawing.Size(140, 21);
            this.xfTxtBoxUserDef8.TabIndex = 103;
            // 
            // xfTxtBoxUserDef6
            // 
            this.xfTxtBoxUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef6", true));
            this.xfTxtBoxUserDef6.Location = new System.Drawing.Point(627, 60);
            this.xfTxtBoxUserDef6.MaxLength = 30;
            this.xfTxtBoxUserDef6.Name = "xfTxtBoxUserDef6";
            this.xfTxtBoxUserDef6.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxUserDef6.TabIndex = 96;
            // 
            // xfLblUserDef10
            // 
            this.xfLblUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef10.Location = new System.Drawing.Point(16, 112);
            this.xfLblUserDef10.Name = "xfLblUserDef10";
            this.xfLblUserDef10.Size = new System.Drawing.Size(87, 21);
            this.xfLblUserDef10.TabIndex = 97;
            this.xfLblUserDef10.Text = "数值自定义2";
            this.xfLblUserDef10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef6
            // 
            this.xfLblUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef6.Location = new System.Drawing.Point(523, 60);
            this.xfLblUserDef6.Name = "xfLblUserDef6";
            this.xfLblUserDef6.Size = new System.Drawing.Size(99, 21);
            this.xfLblUserDef6.TabIndex = 98;
            this.xfLblUserDef6.Text = "字符自定义6";
            this.xfLblUserDef6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsCustomAID
            // 
            this.xfComBoxTreInGoodsCustomAID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsCustomAID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsCustomAID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInGoodsCustomAID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsCustomAID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCodeInfo, "InGoodsCustomAID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInGoodsCustomAID.Filter = "";
            this.xfComBoxTreInGoodsCustomAID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsCustomAID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInGoodsCustomAID.Imagelist = null;
            this.xfComBoxTreInGoodsCustomAID.InObjectIDName = "InGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.Key = 0;
            this.xfComBoxTreInGoodsCustomAID.Location = new System.Drawing.Point(110, 7);
            this.xfComBoxTreInGoodsCustomAID.Name = "xfComBoxTreInGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.ObjectIDName = "GoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.ObjectName = "GoodsCustomAName";
            this.xfComBoxTreInGoodsCustomAID.ParentInObjectIDName = "ParentGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.RootCaption = "自定义A";
            this.xfComBoxTreInGoodsCustomAID.Size = new System.Drawing.Size(137, 22);
            this.xfComBoxTreInGoodsCustomAID.TabIndex = 109;
            this.xfComBoxTreInGoodsCustomAID.TableNameOrViewName = "Base_GoodsCustomA";
            this.xfComBoxTreInGoodsCustomAID.WidthAdd = 0;
            // 
            // xfTxtBoxUserDef7
            // 
            this.xfTxtBoxUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UserDef7", true));
            this.xfTxtBoxUserDef7.Location = new System.Drawing.Point(110, 86);
            this.xfTxtBoxUserDef7.MaxLength = 30;
            this.xfTxtBoxUserDef7.Name = "xfTxtBoxUserDef7";
            this.xfTxtBoxUserDef7.Size = new System.Drawing.Size(134, 21);
            this.xfTxtBoxUserDef7.TabIndex = 99;
            // 
            // xfLblUserDef9
            // 
            this.xfLblUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef9.Location = new System.Drawing.Point(545, 85);
            this.xfLblUserDef9.Name = "xfLblUserDef9";
            this.xfLblUserDef9.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef9.TabIndex = 85;
            this.xfLblUserDef9.Text = "数值自定义1";
            this.xfLblUserDef9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef7
            // 
            this.xfLblUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef7.Location = new System.Drawing.Point(30, 85);
            this.xfLblUserDef7.Name = "xfLblUserDef7";
            this.xfLblUserDef7.Size = new System.Drawing.Size(77, 21);
            this.xfLblUserDef7.TabIndex = 101;
            this.xfLblUserDef7.Text = "字符自定义7";
            this.xfLblUserDef7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfChkBoxAdvanceFilter);
            this.xfGroupBox1.Controls.Add(this.xfDecTxtBoxUnitQty);
            this.xfGroupBox1.Controls.Add(this.xfLable4);
            this.xfGroupBox1.Controls.Add(this.xfLblPassDays);
            this.xfGroupBox1.Controls.Add(this.xfLable3);
            this.xfGroupBox1.Controls.Add(this.xfLblGoodsID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxBarCode2);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxUnitName);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxGoodsType);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxPassDays);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxModel);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxSpec);
            this.xfGroupBox1.Controls.Add(this.xfLblGoodsName);
            this.xfGroupBox1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfGroupBox1.Controls.Add(this.xfLable5);
            this.xfGroupBox1.Controls.Add(this.xfLable6);
            this.xfGroupBox1.Controls.Add(this.xfLblInUnitID);
            this.xfGroupBox1.Controls.Add(this.xfLblSpec);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(794, 121);
            this.xfGroupBox1.TabIndex = 0;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "货品信息";
            // 
            // xfChkBoxAdvanceFilter
            // 
            this.xfChkBoxAdvanceFilter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChkBoxAdvanceFilter.AutoSize = true;
            this.xfChkBoxAdvanceFilter.Location = new System.Drawing.Point(31, 100);
            this.xfChkBoxAdvanceFilter.Name = "xfChkBoxAdvanceFilter";
            this.xfChkBoxAdvanceFilter.Size = new System.Drawing.Size(108, 16);
            this.xfChkBoxAdvanceFilter.TabIndex = 113;
            this.xfChkBoxAdvanceFilter.Text = "自定义查询项：";
            this.xfChkBoxAdvanceFilter.UseVisualStyleBackColor = true;
            this.xfChkBoxAdvanceFilter.CheckedChanged += new System.EventHandler(this.xfChkBoxAdvanceFilter_CheckedChanged);
            // 
            // xfDecTxtBoxUnitQty
            // 
            this.xfDecTxtBoxUnitQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecTxtBoxUnitQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "Quantity", true));
            this.xfDecTxtBoxUnitQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxUnitQty.IsInput = true;
            this.xfDecTxtBoxUnitQty.Location = new System.Drawing.Point(628, 73);
            this.xfDecTxtBoxUnitQty.Name = "xfDecTxtBoxUnitQty";
            this.xfDecTxtBoxUnitQty.Size = new System.Drawing.Size(139, 21);
            this.xfDecTxtBoxUnitQty.TabIndex = 64;
            this.xfDecTxtBoxUnitQty.Text = "0.00";
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable4.Location = new System.Drawing.Point(498, 73);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(17, 21);
            this.xfLable4.TabIndex = 63;
            this.xfLable4.Text = "天";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPassDays
            // 
            this.xfLblPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblPassDays.Location = new System.Drawing.Point(285, 73);
            this.xfLblPassDays.Name = "xfLblPassDays";
            this.xfLblPassDays.Size = new System.Drawing.Size(65, 21);
            this.xfLblPassDays.TabIndex = 62;
            this.xfLblPassDays.Text = "有效期";
            this.xfLblPassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(285, 18);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(65, 21);
            this.xfLable3.TabIndex = 51;
            this.xfLable3.Text = "商品条码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(53, 18);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblGoodsID.TabIndex = 51;
            this.xfLblGoodsID.Text = "货品编码";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCode2
            // 
            this.xfTxtBoxBarCode2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxBarCode2.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxBarCode2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "BarCode", true));
            this.xfTxtBoxBarCode2.Location = new System.Drawing.Point(356, 18);
            this.xfTxtBoxBarCode2.MaxLength = 30;
            this.xfTxtBoxBarCode2.Name = "xfTxtBoxBarCode2";
            this.xfTxtBoxBarCode2.ReadOnly = true;
            this.xfTxtBoxBarCode2.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxBarCode2.TabIndex = 52;
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "GoodsID", true));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(111, 18);
            this.xfTxtBoxGoodsID.MaxLength = 30;
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.ReadOnly = true;
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxGoodsID.TabIndex = 52;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "GoodsName", true));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(628, 18);
            this.xfTxtBoxGoodsName.MaxLength = 30;
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.ReadOnly = true;
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxGoodsName.TabIndex = 54;
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUnitName.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "UnitName", true));
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(628, 44);
            this.xfTxtBoxUnitName.MaxLength = 30;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.ReadOnly = true;
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxUnitName.TabIndex = 58;
            // 
            // xfTxtBoxGoodsType
            // 
            this.xfTxtBoxGoodsType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsType.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxGoodsType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "GoodsTypeName", true));
            this.xfTxtBoxGoodsType.Location = new System.Drawing.Point(111, 45);
            this.xfTxtBoxGoodsType.MaxLength = 30;
            this.xfTxtBoxGoodsType.Name = "xfTxtBoxGoodsType";
            this.xfTxtBoxGoodsType.ReadOnly = true;
            this.xfTxtBoxGoodsType.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxGoodsType.TabIndex = 59;
            // 
            // xfTxtBoxPassDays
            // 
            this.xfTxtBoxPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxPassDays.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxPassDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "PassDays", true));
            this.xfTxtBoxPassDays.Location = new System.Drawing.Point(356, 73);
            this.xfTxtBoxPassDays.MaxLength = 30;
            this.xfTxtBoxPassDays.Name = "xfTxtBoxPassDays";
            this.xfTxtBoxPassDays.ReadOnly = true;
            this.xfTxtBoxPassDays.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxPassDays.TabIndex = 60;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxModel.BackColor = System.Drawing.Color.White;
            this.xfTxtBoxModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "Model", true));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(111, 73);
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
            this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCodeInfo, "Spec", true));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(356, 44);
            this.xfTxtBoxSpec.MaxLength = 30;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.ReadOnly = true;
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxSpec.TabIndex = 57;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsName.Location = new System.Drawing.Point(570, 18);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 21);
            this.xfLblGoodsName.TabIndex = 53;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(53, 45);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsTypeID.TabIndex = 55;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable5.Location = new System.Drawing.Point(53, 73);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(55, 21);
            this.xfLable5.TabIndex = 56;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable6.Location = new System.Drawing.Point(570, 73);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 21);
            this.xfLable6.TabIndex = 61;
            this.xfLable6.Text = "单位数量";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUnitID
            // 
            this.xfLblInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInUnitID.Location = new System.Drawing.Point(570, 44);
            this.xfLblInUnitID.Name = "xfLblInUnitID";
            this.xfLblInUnitID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUnitID.TabIndex = 61;
            this.xfLblInUnitID.Text = "计量单位";
            this.xfLblInUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSpec.Location = new System.Drawing.Point(285, 44);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(65, 21);
            this.xfLblSpec.TabIndex = 56;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfGroupBoxButton
            // 
            this.xfGroupBoxButton.Controls.Add(this.xfdgSC_FlowCardProcessScan);
            this.xfGroupBoxButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfGroupBoxButton.Location = new System.Drawing.Point(0, 353);
            this.xfGroupBoxButton.Name = "xfGroupBoxButton";
            this.xfGroupBoxButton.Size = new System.Drawing.Size(794, 177);
            this.xfGroupBoxButton.TabIndex = 6;
            this.xfGroupBoxButton.TabStop = false;
            this.xfGroupBoxButton.Text = "生产装配";
            // 
            // xfdgSC_FlowCardProcessScan
            // 
            this.xfdgSC_FlowCardProcessScan.AllowUserToAddRows = false;
            this.xfdgSC_FlowCardProcessScan.AllowUserToDeleteRows = false;
            this.xfdgSC_FlowCardProcessScan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgSC_FlowCardProcessScan.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgSC_FlowCardProcessScan.CellClickColumnName = "";
            this.xfdgSC_FlowCardProcessScan.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_FlowCardProcessScan.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgSC_FlowCardProcessScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_FlowCardProcessScan.EditShowDropDownGoodsForm = false;
            this.xfdgSC_FlowCardProcessScan.EnableHeadersVisualStyles = false;
            this.xfdgSC_FlowCardProcessScan.FormName = "";
            this.xfdgSC_FlowCardProcessScan.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgSC_FlowCardProcessScan.InObjectIDName = "";
            this.xfdgSC_FlowCardProcessScan.IsEnterToTab = true;
            this.xfdgSC_FlowCardProcessScan.IsOpenGoods = true;
            this.xfdgSC_FlowCardProcessScan.IsShowSelectBtn = true;
            this.xfdgSC_FlowCardProcessScan.IsUseEditCell = true;
            this.xfdgSC_FlowCardProcessScan.Location = new System.Drawing.Point(3, 17);
            this.xfdgSC_FlowCardProcessScan.MainObjectName = "";
            this.xfdgSC_FlowCardProcessScan.ModelName = "";
            this.xfdgSC_FlowCardProcessScan.ModoleDGName = "";
            this.xfdgSC_FlowCardProcessScan.MultiSelect = false;
            this.xfdgSC_FlowCardProcessScan.Name = "xfdgSC_FlowCardProcessScan";
            this.xfdgSC_FlowCardProcessScan.ObjectDataSet = null;
            this.xfdgSC_FlowCardProcessScan.OwnerForm = null;
            this.xfdgSC_FlowCardProcessScan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_FlowCardProcessScan.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgSC_FlowCardProcessScan.RowTemplate.Height = 23;
            this.xfdgSC_FlowCardProcessScan.Size = new System.Drawing.Size(788, 157);
            this.xfdgSC_FlowCardProcessScan.StatisticsTypeName = "";
            this.xfdgSC_FlowCardProcessScan.SubInIDName = "";
            this.xfdgSC_FlowCardProcessScan.SubObjectName = "";
            this.xfdgSC_FlowCardProcessScan.TabIndex = 3;
            this.xfdgSC_FlowCardProcessScan.UCBillDefItems = null;
            this.xfdgSC_FlowCardProcessScan.UCBillQtyMoney = null;
            this.xfdgSC_FlowCardProcessScan.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // bsReBarCode
            // 
            this.bsReBarCode.DataMember = "dtReBarCode";
            this.bsReBarCode.DataSource = this.dsCodeInfo;
            // 
            // CK_CodeInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel6);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_CodeInfoView";
            this.TabText = "条码业务流向查询";
            this.Text = "条码业务流向查询";
            this.Load += new System.EventHandler(this.CK_CodeInfoView_Load);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCode)).EndInit();
            this.xfPanel6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOperation)).EndInit();
            this.xfGroupBox3.ResumeLayout(false);
            this.xfPanelUserInfo.ResumeLayout(false);
            this.xfPanelUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCodeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCodeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.xfGroupBoxButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_FlowCardProcessScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReBarCode)).EndInit();
            this.ResumeLayout(false);
        }

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBoxBarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel6;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvBarCode;
        private System.Data.DataSet dsCodeInfo;
        private System.Windows.Forms.BindingSource bsReBarCode;
        private System.Data.DataTable dtCodeInfo;
        private System.Data.DataColumn BarCode;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn PassDays;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn GoodsTypeName;
        private System.Data.DataColumn UnitName;
        private System.Data.DataTable dtReBarCode;
        private System.Windows.Forms.BindingSource bsCodeInfo;
        private System.Data.DataColumn Seq;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn RelBarCodeValue;
        private System.Data.DataColumn Layer;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxDeCrypt;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvOperation;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPassDays;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsType;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPassDays;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCode2;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InBillID;
        private System.Data.DataColumn BillID;
        private System.Data.DataColumn BillTypeName;
        private System.Data.DataColumn FunctionID;
        private System.Data.DataColumn BillDate;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnReSet;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsName2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_FlowCardProcessScan;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxUnitQty;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBoxButton;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox3;
        private System.Data.DataColumn Quantity;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox XFDecTxtBoxUserDef12;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox XFDecTxtBoxUserDef11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef8;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox XFDecTxtBoxUserDef10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox XFDecTxtBoxUserDef9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef12;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef10;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef6;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef1;
        private System.Data.DataColumn UserDef1;
        private System.Data.DataColumn UserDef2;
        private System.Data.DataColumn UserDef3;
        private System.Data.DataColumn UserDef4;
        private System.Data.DataColumn UserDef5;
        private System.Data.DataColumn UserDef6;
        private System.Data.DataColumn UserDef7;
        private System.Data.DataColumn UserDef8;
        private System.Data.DataColumn UserDef9;
        private System.Data.DataColumn UserDef10;
        private System.Data.DataColumn UserDef11;
        private System.Data.DataColumn UserDef12;
        private System.Data.DataColumn InGoodsCustomAID;
        private System.Data.DataColumn InGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxAdvanceFilter;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelUserInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
