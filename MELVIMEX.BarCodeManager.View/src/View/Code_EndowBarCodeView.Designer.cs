namespace MELVIMEX.BarCodeManager.View.View
{
    partial class Code_EndowBarCodeView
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCode_OperationInStorage = new System.Data.DataSet();
            this.dtCode_OperationInStorage = new System.Data.DataTable();
            this.BarCodeValue = new System.Data.DataColumn();
            this.InApplyBarCodeID3 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.SerialNumber = new System.Data.DataColumn();
            this.Layer = new System.Data.DataColumn();
            this.RelBarCodeValue = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.dtOldBarCode = new System.Data.DataTable();
            this.dtOldBarCode1 = new System.Data.DataColumn();
            this.bsCode_OperationInStorage = new System.Windows.Forms.BindingSource(this.components);
            this.dsCode_ApplyBarCode = new System.Data.DataSet();
            this.dtCode_ApplyBarCode = new System.Data.DataTable();
            this.InGoodsID3 = new System.Data.DataColumn();
            this.ApplyBatch4 = new System.Data.DataColumn();
            this.Amount5 = new System.Data.DataColumn();
            this.ApplyUser8 = new System.Data.DataColumn();
            this.ApplyDate9 = new System.Data.DataColumn();
            this.RelQuantity14 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.PassDay21 = new System.Data.DataColumn();
            this.InRelCodeTypeID = new System.Data.DataColumn();
            this.OneInDefRuleID = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeLevel = new System.Data.DataTable();
            this.InDefRuleID = new System.Data.DataColumn();
            this.DefRuleName = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Packlevel = new System.Data.DataColumn();
            this.Count = new System.Data.DataColumn();
            this.Rate = new System.Data.DataColumn();
            this.IsCreate = new System.Data.DataColumn();
            this.bsCode_ApplyBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfPnlProgress = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfStaStr = new MELVIMEX.UI.Win.Controls.XFStatusStrip(this.components);
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tsProcessLblValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxUnitQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfdgCode_ApplyBarCodeLevel = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPassDay = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblApplyBatch = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxApplyBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblApplyUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnApplyUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblApplyDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicApplyDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInRelCodeTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboxInRelCodeTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfTxtBtnInApplyBarCodeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnEndowBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPnlBaseInfo = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.bsCode_ApplyBarCodeLevel = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_OperationInStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_OperationInStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_OperationInStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_ApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCode)).BeginInit();
            this.xfPnlProgress.SuspendLayout();
            this.xfStaStr.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ApplyBarCodeLevel)).BeginInit();
            this.xfPnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCodeLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // dsCode_OperationInStorage
            // 
            this.dsCode_OperationInStorage.DataSetName = "dsCode_OperationInStorage";
            this.dsCode_OperationInStorage.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_OperationInStorage,
            this.dtOldBarCode});
            // 
            // dtCode_OperationInStorage
            // 
            this.dtCode_OperationInStorage.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue,
            this.InApplyBarCodeID3,
            this.dataColumn1,
            this.SerialNumber,
            this.Layer,
            this.RelBarCodeValue,
            this.Quantity,
            this.InGoodsID2});
            this.dtCode_OperationInStorage.TableName = "Code_OperationInStorage";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.Caption = "BarCodeValue";
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // InApplyBarCodeID3
            // 
            this.InApplyBarCodeID3.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID3.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "seq";
            this.dataColumn1.DataType = typeof(int);
            // 
            // SerialNumber
            // 
            this.SerialNumber.ColumnName = "SerialNumber";
            // 
            // Layer
            // 
            this.Layer.ColumnName = "Layer";
            this.Layer.DataType = typeof(int);
            // 
            // RelBarCodeValue
            // 
            this.RelBarCodeValue.ColumnName = "RelBarCodeValue";
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // dtOldBarCode
            // 
            this.dtOldBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.dtOldBarCode1});
            this.dtOldBarCode.TableName = "dtOldBarCode";
            // 
            // dtOldBarCode1
            // 
            this.dtOldBarCode1.ColumnName = "BarCodeValue";
            // 
            // bsCode_OperationInStorage
            // 
            this.bsCode_OperationInStorage.DataMember = "Code_OperationInStorage";
            this.bsCode_OperationInStorage.DataSource = this.dsCode_OperationInStorage;
            // 
            // dsCode_ApplyBarCode
            // 
            this.dsCode_ApplyBarCode.DataSetName = "dsCode_ApplyBarCode";
            this.dsCode_ApplyBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_ApplyBarCode,
            this.dtCode_ApplyBarCodeLevel});
            // 
            // dtCode_ApplyBarCode
            // 
            this.dtCode_ApplyBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID3,
            this.ApplyBatch4,
            this.Amount5,
            this.ApplyUser8,
            this.ApplyDate9,
            this.RelQuantity14,
            this.Remark15,
            this.PassDay21,
            this.InRelCodeTypeID,
            this.OneInDefRuleID});
            this.dtCode_ApplyBarCode.TableName = "Code_ApplyBarCode";
            // 
            // InGoodsID3
            // 
            this.InGoodsID3.ColumnName = "InGoodsID";
            this.InGoodsID3.DataType = typeof(int);
            // 
            // ApplyBatch4
            // 
            this.ApplyBatch4.ColumnName = "ApplyBatch";
            this.ApplyBatch4.MaxLength = 30;
            // 
            // Amount5
            // 
            this.Amount5.ColumnName = "Amount";
            this.Amount5.DataType = typeof(int);
            // 
            // ApplyUser8
            // 
            this.ApplyUser8.ColumnName = "ApplyUser";
            this.ApplyUser8.DataType = typeof(int);
            // 
            // ApplyDate9
            // 
            this.ApplyDate9.ColumnName = "ApplyDate";
            this.ApplyDate9.DataType = typeof(System.DateTime);
            // 
            // RelQuantity14
            // 
            this.RelQuantity14.ColumnName = "RelQuantity";
            this.RelQuantity14.DataType = typeof(int);
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            // 
            // PassDay21
            // 
            this.PassDay21.ColumnName = "PassDay";
            this.PassDay21.DefaultValue = "0";
            // 
            // InRelCodeTypeID
            // 
            this.InRelCodeTypeID.ColumnName = "InRelCodeTypeID";
            // 
            // OneInDefRuleID
            // 
            this.OneInDefRuleID.ColumnName = "OneInDefRuleID";
            // 
            // dtCode_ApplyBarCodeLevel
            // 
            this.dtCode_ApplyBarCodeLevel.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDefRuleID,
            this.DefRuleName,
            this.InUnitID,
            this.UnitName,
            this.Packlevel,
            this.Count,
            this.Rate,
            this.IsCreate});
            this.dtCode_ApplyBarCodeLevel.TableName = "Code_ApplyBarCodeLevel";
            // 
            // InDefRuleID
            // 
            this.InDefRuleID.ColumnName = "InDefRuleID";
            // 
            // DefRuleName
            // 
            this.DefRuleName.ColumnName = "DefRuleName";
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // Packlevel
            // 
            this.Packlevel.ColumnName = "Packlevel";
            // 
            // Count
            // 
            this.Count.ColumnName = "Count";
            // 
            // Rate
            // 
            this.Rate.ColumnName = "Rate";
            // 
            // IsCreate
            // 
            this.IsCreate.ColumnName = "IsCreate";
            this.IsCreate.DataType = typeof(bool);
            // 
            // bsCode_ApplyBarCode
            // 
            this.bsCode_ApplyBarCode.DataMember = "Code_ApplyBarCode";
            this.bsCode_ApplyBarCode.DataSource = this.dsCode_ApplyBarCode;
            // 
            // xfPnlProgress
            // 
            this.xfPnlProgress.BackColor = System.Drawing.Color.White;
            this.xfPnlProgress.Controls.Add(this.xfStaStr);
            this.xfPnlProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPnlProgress.Location = new System.Drawing.Point(0, 547);
            this.xfPnlProgress.Name = "xfPnlProgress";
            this.xfPnlProgress.Size = new System.Drawing.Size(794, 21);
            this.xfPnlProgress.TabIndex = 10;
            this.xfPnlProgress.Visible = false;
            // 
            // xfStaStr
            // 
            this.xfStaStr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfStaStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsProgressBar,
            this.tsProcessLblValue});
            this.xfStaStr.Location = new System.Drawing.Point(0, -1);
            this.xfStaStr.Name = "xfStaStr";
            this.xfStaStr.Size = new System.Drawing.Size(794, 22);
            this.xfStaStr.TabIndex = 0;
            this.xfStaStr.Text = "xfStatusStrip1";
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(250, 18);
            this.tsProgressBar.Visible = false;
            // 
            // tsProcessLblValue
            // 
            this.tsProcessLblValue.Name = "tsProcessLblValue";
            this.tsProcessLblValue.Size = new System.Drawing.Size(0, 17);
            // 
            // xfPanel1
            // 
            this.xfPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfGroupBox1);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInApplyBarCodeID);
            this.xfPanel1.Controls.Add(this.xfLblInApplyBarCodeID);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Location = new System.Drawing.Point(37, 43);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(720, 463);
            this.xfPanel1.TabIndex = 12;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Red;
            this.xfLable3.Location = new System.Drawing.Point(33, 443);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(251, 12);
            this.xfLable3.TabIndex = 18;
            this.xfLable3.Text = "温馨提示：同一时间只能生成一个批次的条码!";
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxUnitQuantity);
            this.xfGroupBox1.Controls.Add(this.xfdgCode_ApplyBarCodeLevel);
            this.xfGroupBox1.Controls.Add(this.xfLable4);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxPassDay);
            this.xfGroupBox1.Controls.Add(this.xfLable2);
            this.xfGroupBox1.Controls.Add(this.xfLblApplyBatch);
            this.xfGroupBox1.Controls.Add(this.xfLblInGoodsID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxApplyBatch);
            this.xfGroupBox1.Controls.Add(this.xfLblApplyUser);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnApplyUser);
            this.xfGroupBox1.Controls.Add(this.xfLblApplyDate);
            this.xfGroupBox1.Controls.Add(this.xfDatTimPicApplyDate);
            this.xfGroupBox1.Controls.Add(this.xfLblInRelCodeTypeID);
            this.xfGroupBox1.Controls.Add(this.xfComboxInRelCodeTypeID);
            this.xfGroupBox1.Controls.Add(this.xfLblRemark);
            this.xfGroupBox1.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfGroupBox1.Location = new System.Drawing.Point(35, 86);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(650, 354);
            this.xfGroupBox1.TabIndex = 17;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "详细信息";
            // 
            // xfTxtBoxUnitQuantity
            // 
            this.xfTxtBoxUnitQuantity.Enabled = false;
            this.xfTxtBoxUnitQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxUnitQuantity.IsInput = true;
            this.xfTxtBoxUnitQuantity.Location = new System.Drawing.Point(95, 100);
            this.xfTxtBoxUnitQuantity.Name = "xfTxtBoxUnitQuantity";
            this.xfTxtBoxUnitQuantity.ReadOnly = true;
            this.xfTxtBoxUnitQuantity.Size = new System.Drawing.Size(198, 21);
            this.xfTxtBoxUnitQuantity.TabIndex = 87;
            this.xfTxtBoxUnitQuantity.Text = "0.00";
            // 
            // xfdgCode_ApplyBarCodeLevel
            // 
            this.xfdgCode_ApplyBarCodeLevel.AllowUserToAddRows = false;
            this.xfdgCode_ApplyBarCodeLevel.AllowUserToDeleteRows = false;
            this.xfdgCode_ApplyBarCodeLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgCode_ApplyBarCodeLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCode_ApplyBarCodeLevel.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCode_ApplyBarCodeLevel.CellClickColumnName = "";
            this.xfdgCode_ApplyBarCodeLevel.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCode_ApplyBarCodeLevel.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_ApplyBarCodeLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCode_ApplyBarCodeLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCode_ApplyBarCodeLevel.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCode_ApplyBarCodeLevel.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCode_ApplyBarCodeLevel.EditShowDropDownGoodsForm = false;
            this.xfdgCode_ApplyBarCodeLevel.EnableHeadersVisualStyles = false;
            this.xfdgCode_ApplyBarCodeLevel.FormName = "";
            this.xfdgCode_ApplyBarCodeLevel.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCode_ApplyBarCodeLevel.InObjectIDName = "";
            this.xfdgCode_ApplyBarCodeLevel.IsEnterToTab = true;
            this.xfdgCode_ApplyBarCodeLevel.IsOpenGoods = true;
            this.xfdgCode_ApplyBarCodeLevel.IsShowSelectBtn = true;
            this.xfdgCode_ApplyBarCodeLevel.IsUseEditCell = true;
            this.xfdgCode_ApplyBarCodeLevel.IsUserDelete = true;
            this.xfdgCode_ApplyBarCodeLevel.Location = new System.Drawing.Point(6, 174);
            this.xfdgCode_ApplyBarCodeLevel.MainObjectName = "";
            this.xfdgCode_ApplyBarCodeLevel.ModelName = "";
            this.xfdgCode_ApplyBarCodeLevel.ModoleDGName = "";
            this.xfdgCode_ApplyBarCodeLevel.Name = "xfdgCode_ApplyBarCodeLevel";
            this.xfdgCode_ApplyBarCodeLevel.ObjectDataSet = null;
            this.xfdgCode_ApplyBarCodeLevel.OwnerForm = null;
            this.xfdgCode_ApplyBarCodeLevel.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_ApplyBarCodeLevel.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCode_ApplyBarCodeLevel.RowTemplate.Height = 23;
            this.xfdgCode_ApplyBarCodeLevel.Size = new System.Drawing.Size(638, 167);
            this.xfdgCode_ApplyBarCodeLevel.StatisticsTypeName = "";
            this.xfdgCode_ApplyBarCodeLevel.SubInIDName = "";
            this.xfdgCode_ApplyBarCodeLevel.SubObjectName = "";
            this.xfdgCode_ApplyBarCodeLevel.TabIndex = 73;
            this.xfdgCode_ApplyBarCodeLevel.UCBillDefItems = null;
            this.xfdgCode_ApplyBarCodeLevel.UCBillQtyMoney = null;
            this.xfdgCode_ApplyBarCodeLevel.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(32, 102);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(59, 20);
            this.xfLable4.TabIndex = 35;
            this.xfLable4.Text = "单位数量";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPassDay
            // 
            this.xfTxtBoxPassDay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "PassDay", true));
            this.xfTxtBoxPassDay.Location = new System.Drawing.Point(430, 79);
            this.xfTxtBoxPassDay.Name = "xfTxtBoxPassDay";
            this.xfTxtBoxPassDay.ReadOnly = true;
            this.xfTxtBoxPassDay.Size = new System.Drawing.Size(188, 21);
            this.xfTxtBoxPassDay.TabIndex = 36;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(367, 80);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(59, 20);
            this.xfLable2.TabIndex = 35;
            this.xfLable2.Text = "过期天数";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblApplyBatch
            // 
            this.xfLblApplyBatch.Location = new System.Drawing.Point(367, 22);
            this.xfLblApplyBatch.Name = "xfLblApplyBatch";
            this.xfLblApplyBatch.Size = new System.Drawing.Size(59, 20);
            this.xfLblApplyBatch.TabIndex = 23;
            this.xfLblApplyBatch.Text = "批次";
            this.xfLblApplyBatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(32, 20);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(59, 20);
            this.xfLblInGoodsID.TabIndex = 21;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_ApplyBarCode, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(95, 20);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.ReadOnly = true;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(198, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 22;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxApplyBatch
            // 
            this.xfTxtBoxApplyBatch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "ApplyBatch", true));
            this.xfTxtBoxApplyBatch.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxApplyBatch.Location = new System.Drawing.Point(430, 22);
            this.xfTxtBoxApplyBatch.MaxLength = 30;
            this.xfTxtBoxApplyBatch.Name = "xfTxtBoxApplyBatch";
            this.xfTxtBoxApplyBatch.ReadOnly = true;
            this.xfTxtBoxApplyBatch.Size = new System.Drawing.Size(188, 21);
            this.xfTxtBoxApplyBatch.TabIndex = 24;
            // 
            // xfLblApplyUser
            // 
            this.xfLblApplyUser.Location = new System.Drawing.Point(367, 51);
            this.xfLblApplyUser.Name = "xfLblApplyUser";
            this.xfLblApplyUser.Size = new System.Drawing.Size(59, 20);
            this.xfLblApplyUser.TabIndex = 28;
            this.xfLblApplyUser.Text = "申请人";
            this.xfLblApplyUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnApplyUser
            // 
            this.xfTxtBtnApplyUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnApplyUser.BtnShow = true;
            this.xfTxtBtnApplyUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_ApplyBarCode, "ApplyUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnApplyUser.FunctionName = "Base_UserView";
            this.xfTxtBtnApplyUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnApplyUser.InObjectIDName = "InUserID";
            this.xfTxtBtnApplyUser.IsMaxShow = true;
            this.xfTxtBtnApplyUser.Key = 0;
            this.xfTxtBtnApplyUser.Location = new System.Drawing.Point(430, 51);
            this.xfTxtBtnApplyUser.Name = "xfTxtBtnApplyUser";
            this.xfTxtBtnApplyUser.ObjectIDName = "UserID";
            this.xfTxtBtnApplyUser.objectIDValue = null;
            this.xfTxtBtnApplyUser.ObjectName = "UserName";
            this.xfTxtBtnApplyUser.objectNameValue = null;
            this.xfTxtBtnApplyUser.ReadOnly = true;
            this.xfTxtBtnApplyUser.Size = new System.Drawing.Size(188, 21);
            this.xfTxtBtnApplyUser.TabIndex = 27;
            this.xfTxtBtnApplyUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblApplyDate
            // 
            this.xfLblApplyDate.Location = new System.Drawing.Point(32, 48);
            this.xfLblApplyDate.Name = "xfLblApplyDate";
            this.xfLblApplyDate.Size = new System.Drawing.Size(59, 20);
            this.xfLblApplyDate.TabIndex = 30;
            this.xfLblApplyDate.Text = "生码日期";
            this.xfLblApplyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicApplyDate
            // 
            this.xfDatTimPicApplyDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "ApplyDate", true));
            this.xfDatTimPicApplyDate.Enabled = false;
            this.xfDatTimPicApplyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicApplyDate.Location = new System.Drawing.Point(95, 48);
            this.xfDatTimPicApplyDate.Name = "xfDatTimPicApplyDate";
            this.xfDatTimPicApplyDate.Size = new System.Drawing.Size(198, 21);
            this.xfDatTimPicApplyDate.TabIndex = 29;
            // 
            // xfLblInRelCodeTypeID
            // 
            this.xfLblInRelCodeTypeID.Location = new System.Drawing.Point(32, 76);
            this.xfLblInRelCodeTypeID.Name = "xfLblInRelCodeTypeID";
            this.xfLblInRelCodeTypeID.Size = new System.Drawing.Size(59, 20);
            this.xfLblInRelCodeTypeID.TabIndex = 32;
            this.xfLblInRelCodeTypeID.Text = "关联方式";
            this.xfLblInRelCodeTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboxInRelCodeTypeID
            // 
            this.xfComboxInRelCodeTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCode_ApplyBarCode, "InRelCodeTypeID", true));
            this.xfComboxInRelCodeTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxInRelCodeTypeID.Enabled = false;
            this.xfComboxInRelCodeTypeID.Location = new System.Drawing.Point(95, 76);
            this.xfComboxInRelCodeTypeID.Name = "xfComboxInRelCodeTypeID";
            this.xfComboxInRelCodeTypeID.Size = new System.Drawing.Size(198, 20);
            this.xfComboxInRelCodeTypeID.TabIndex = 31;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(32, 125);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(59, 20);
            this.xfLblRemark.TabIndex = 33;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(95, 127);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ReadOnly = true;
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(475, 30);
            this.xfMulTxtBoxRemark.TabIndex = 34;
            // 
            // xfTxtBtnInApplyBarCodeID
            // 
            this.xfTxtBtnInApplyBarCodeID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInApplyBarCodeID.BtnShow = true;
            this.xfTxtBtnInApplyBarCodeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_OperationInStorage, "InApplyBarCodeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInApplyBarCodeID.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnInApplyBarCodeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyBarCodeID.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.IsMaxShow = true;
            this.xfTxtBtnInApplyBarCodeID.Key = 0;
            this.xfTxtBtnInApplyBarCodeID.Location = new System.Drawing.Point(197, 59);
            this.xfTxtBtnInApplyBarCodeID.Name = "xfTxtBtnInApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectIDValue = null;
            this.xfTxtBtnInApplyBarCodeID.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectNameValue = null;
            this.xfTxtBtnInApplyBarCodeID.Size = new System.Drawing.Size(369, 21);
            this.xfTxtBtnInApplyBarCodeID.TabIndex = 12;
            this.xfTxtBtnInApplyBarCodeID.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnInApplyBarCodeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyBarCodeID_ButtonClick);
            // 
            // xfLblInApplyBarCodeID
            // 
            this.xfLblInApplyBarCodeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInApplyBarCodeID.Location = new System.Drawing.Point(154, 59);
            this.xfLblInApplyBarCodeID.Name = "xfLblInApplyBarCodeID";
            this.xfLblInApplyBarCodeID.Size = new System.Drawing.Size(36, 21);
            this.xfLblInApplyBarCodeID.TabIndex = 14;
            this.xfLblInApplyBarCodeID.Text = "单号";
            this.xfLblInApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.Red;
            this.xfLable1.Location = new System.Drawing.Point(316, 2);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(112, 21);
            this.xfLable1.TabIndex = 13;
            this.xfLable1.Text = "生码";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnCancel.Location = new System.Drawing.Point(442, 519);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(83, 25);
            this.xfBtnCancel.TabIndex = 16;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfBtnEndowBarCode
            // 
            this.xfBtnEndowBarCode.ForeColor = System.Drawing.Color.Black;
            this.xfBtnEndowBarCode.Location = new System.Drawing.Point(270, 519);
            this.xfBtnEndowBarCode.Name = "xfBtnEndowBarCode";
            this.xfBtnEndowBarCode.Size = new System.Drawing.Size(83, 25);
            this.xfBtnEndowBarCode.TabIndex = 15;
            this.xfBtnEndowBarCode.Text = "提交生码";
            this.xfBtnEndowBarCode.UseVisualStyleBackColor = true;
            this.xfBtnEndowBarCode.Click += new System.EventHandler(this.xfBtnEndowBarCode_Click);
            // 
            // xfPnlBaseInfo
            // 
            this.xfPnlBaseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPnlBaseInfo.Controls.Add(this.xfBtnCancel);
            this.xfPnlBaseInfo.Controls.Add(this.xfBtnEndowBarCode);
            this.xfPnlBaseInfo.Controls.Add(this.xfPanel1);
            this.xfPnlBaseInfo.Controls.Add(this.xfPnlProgress);
            this.xfPnlBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPnlBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.xfPnlBaseInfo.Name = "xfPnlBaseInfo";
            this.xfPnlBaseInfo.Size = new System.Drawing.Size(794, 568);
            this.xfPnlBaseInfo.TabIndex = 9;
            // 
            // bsCode_ApplyBarCodeLevel
            // 
            this.bsCode_ApplyBarCodeLevel.DataMember = "Code_ApplyBarCodeLevel";
            this.bsCode_ApplyBarCodeLevel.DataSource = this.dsCode_ApplyBarCode;
            // 
            // Code_EndowBarCodeView
            // 
            this.AcceptButton = this.xfBtnEndowBarCode;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfPnlBaseInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_EndowBarCodeView";
            this.ShowInTaskbar = false;
            this.TabText = "生码编辑";
            this.Text = "生码编辑";
            this.Load += new System.EventHandler(this.Code_EndowBarCodeView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_OperationInStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_OperationInStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_OperationInStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_ApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCode)).EndInit();
            this.xfPnlProgress.ResumeLayout(false);
            this.xfPnlProgress.PerformLayout();
            this.xfStaStr.ResumeLayout(false);
            this.xfStaStr.PerformLayout();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ApplyBarCodeLevel)).EndInit();
            this.xfPnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCodeLevel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Data.DataSet dsCode_OperationInStorage;
        private System.Data.DataTable dtCode_OperationInStorage;
        private System.Data.DataColumn BarCodeValue;
        private System.Data.DataColumn InApplyBarCodeID3;
        private System.Windows.Forms.BindingSource bsCode_OperationInStorage;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn SerialNumber;
        private System.Data.DataColumn Layer;
        private System.Data.DataColumn RelBarCodeValue;
        private System.Data.DataTable dtOldBarCode;
        private System.Data.DataColumn dtOldBarCode1;
        private System.Windows.Forms.BindingSource bsCode_ApplyBarCode;
        public System.Data.DataSet dsCode_ApplyBarCode;
        private System.Data.DataTable dtCode_ApplyBarCode;
        private System.Data.DataColumn InGoodsID3;
        private System.Data.DataColumn ApplyBatch4;
        private System.Data.DataColumn Amount5;
        private System.Data.DataColumn ApplyUser8;
        private System.Data.DataColumn ApplyDate9;
        private System.Data.DataColumn RelQuantity14;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn PassDay21;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlProgress;
        private MELVIMEX.UI.Win.Controls.XFStatusStrip xfStaStr;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel tsProcessLblValue;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfTxtBoxPassDay;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnApplyUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicApplyDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInRelCodeTypeID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxInRelCodeTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnEndowBarCode;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlBaseInfo;
        private System.Data.DataColumn InRelCodeTypeID;
        private System.Data.DataColumn OneInDefRuleID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCode_ApplyBarCodeLevel;
        private System.Data.DataTable dtCode_ApplyBarCodeLevel;
        private System.Data.DataColumn InDefRuleID;
        private System.Data.DataColumn DefRuleName;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn Packlevel;
        private System.Data.DataColumn Count;
        private System.Data.DataColumn Rate;
        private System.Data.DataColumn IsCreate;
        private System.Windows.Forms.BindingSource bsCode_ApplyBarCodeLevel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxUnitQuantity;
        private System.Data.DataColumn Quantity;
        private System.Data.DataColumn InGoodsID2;
    }
}
