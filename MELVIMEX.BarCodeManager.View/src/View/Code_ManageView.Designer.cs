namespace MELVIMEX.BarCodeManager.View.View
{
    partial class Code_ManageView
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

        #region Windows Form Designer generated code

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
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvNoPrint = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimPicEndDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfdgvNoStorageIn = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel4 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDTPicEndTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDTPicStartTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInGoodsID2 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnDelete2 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnSelect2 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgvDeleteBar = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBoxBarCodeValueDelete = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnConsure = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsDeleteBar = new System.Data.DataSet();
            this.dtDeleteBar = new System.Data.DataTable();
            this.BarCodeValue = new System.Data.DataColumn();
            this.xfPanel1.SuspendLayout();
            this.xfTabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNoPrint)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNoStorageIn)).BeginInit();
            this.xfPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDeleteBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDeleteBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeleteBar)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfTabControl1);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(792, 566);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnClose.Location = new System.Drawing.Point(360, 512);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 1;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage3);
            this.xfTabControl1.Location = new System.Drawing.Point(42, 44);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(709, 454);
            this.xfTabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xfPanel3);
            this.tabPage2.Controls.Add(this.xfPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(701, 429);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "未打印未入库";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.White;
            this.xfPanel3.Controls.Add(this.xfdgvNoPrint);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel3.Location = new System.Drawing.Point(3, 62);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(695, 364);
            this.xfPanel3.TabIndex = 1;
            // 
            // xfdgvNoPrint
            // 
            this.xfdgvNoPrint.AllowUserToDeleteRows = false;
            this.xfdgvNoPrint.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvNoPrint.CellClickColumnName = "";
            this.xfdgvNoPrint.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvNoPrint.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvNoPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvNoPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvNoPrint.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvNoPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvNoPrint.EditShowDropDownGoodsForm = false;
            this.xfdgvNoPrint.EnableHeadersVisualStyles = false;
            this.xfdgvNoPrint.FormName = "";
            this.xfdgvNoPrint.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvNoPrint.InObjectIDName = "";
            this.xfdgvNoPrint.IsEnterToTab = true;
            this.xfdgvNoPrint.IsOpenGoods = true;
            this.xfdgvNoPrint.IsShowSelectBtn = true;
            this.xfdgvNoPrint.IsUseEditCell = true;
            this.xfdgvNoPrint.Location = new System.Drawing.Point(0, 0);
            this.xfdgvNoPrint.MainObjectName = "";
            this.xfdgvNoPrint.ModelName = "";
            this.xfdgvNoPrint.ModoleDGName = "";
            this.xfdgvNoPrint.Name = "xfdgvNoPrint";
            this.xfdgvNoPrint.ObjectDataSet = null;
            this.xfdgvNoPrint.OwnerForm = null;
            this.xfdgvNoPrint.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvNoPrint.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvNoPrint.RowTemplate.Height = 23;
            this.xfdgvNoPrint.Size = new System.Drawing.Size(695, 364);
            this.xfdgvNoPrint.StatisticsTypeName = "";
            this.xfdgvNoPrint.SubInIDName = "";
            this.xfdgvNoPrint.SubObjectName = "";
            this.xfdgvNoPrint.TabIndex = 0;
            this.xfdgvNoPrint.UCBillDefItems = null;
            this.xfdgvNoPrint.UCBillQtyMoney = null;
            this.xfdgvNoPrint.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel2.Controls.Add(this.xfLable2);
            this.xfPanel2.Controls.Add(this.xfLable1);
            this.xfPanel2.Controls.Add(this.xfDaTimPicEndDate);
            this.xfPanel2.Controls.Add(this.xfDatTimPicStartDate);
            this.xfPanel2.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel2.Controls.Add(this.xfBtnDelete);
            this.xfPanel2.Controls.Add(this.xfBtnSelect);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(3, 3);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(695, 59);
            this.xfPanel2.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(282, 9);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(17, 12);
            this.xfLable2.TabIndex = 8;
            this.xfLable2.Text = "至";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(50, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 9;
            this.xfLable1.Text = "申请时间";
            // 
            // xfDaTimPicEndDate
            // 
            this.xfDaTimPicEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimPicEndDate.Location = new System.Drawing.Point(333, 6);
            this.xfDaTimPicEndDate.Name = "xfDaTimPicEndDate";
            this.xfDaTimPicEndDate.Size = new System.Drawing.Size(145, 21);
            this.xfDaTimPicEndDate.TabIndex = 6;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(107, 6);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(141, 21);
            this.xfDatTimPicStartDate.TabIndex = 7;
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
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(107, 33);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(371, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 4;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(41, 33);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(63, 18);
            this.xfLblInGoodsID.TabIndex = 3;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Location = new System.Drawing.Point(631, 21);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(64, 23);
            this.xfBtnDelete.TabIndex = 1;
            this.xfBtnDelete.Text = "删除";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnDelete_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(551, 21);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(64, 23);
            this.xfBtnSelect.TabIndex = 0;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.xfdgvNoStorageIn);
            this.tabPage1.Controls.Add(this.xfPanel4);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(736, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "已打印未入库";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xfdgvNoStorageIn
            // 
            this.xfdgvNoStorageIn.AllowUserToDeleteRows = false;
            this.xfdgvNoStorageIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvNoStorageIn.CellClickColumnName = "";
            this.xfdgvNoStorageIn.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvNoStorageIn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvNoStorageIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvNoStorageIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvNoStorageIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvNoStorageIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvNoStorageIn.EditShowDropDownGoodsForm = false;
            this.xfdgvNoStorageIn.EnableHeadersVisualStyles = false;
            this.xfdgvNoStorageIn.FormName = "";
            this.xfdgvNoStorageIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvNoStorageIn.InObjectIDName = "";
            this.xfdgvNoStorageIn.IsEnterToTab = true;
            this.xfdgvNoStorageIn.IsOpenGoods = true;
            this.xfdgvNoStorageIn.IsShowSelectBtn = true;
            this.xfdgvNoStorageIn.IsUseEditCell = true;
            this.xfdgvNoStorageIn.Location = new System.Drawing.Point(3, 62);
            this.xfdgvNoStorageIn.MainObjectName = "";
            this.xfdgvNoStorageIn.ModelName = "";
            this.xfdgvNoStorageIn.ModoleDGName = "";
            this.xfdgvNoStorageIn.Name = "xfdgvNoStorageIn";
            this.xfdgvNoStorageIn.ObjectDataSet = null;
            this.xfdgvNoStorageIn.OwnerForm = null;
            this.xfdgvNoStorageIn.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvNoStorageIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvNoStorageIn.RowTemplate.Height = 23;
            this.xfdgvNoStorageIn.Size = new System.Drawing.Size(730, 403);
            this.xfdgvNoStorageIn.StatisticsTypeName = "";
            this.xfdgvNoStorageIn.SubInIDName = "";
            this.xfdgvNoStorageIn.SubObjectName = "";
            this.xfdgvNoStorageIn.TabIndex = 2;
            this.xfdgvNoStorageIn.UCBillDefItems = null;
            this.xfdgvNoStorageIn.UCBillQtyMoney = null;
            this.xfdgvNoStorageIn.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel4
            // 
            this.xfPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel4.Controls.Add(this.xfLable3);
            this.xfPanel4.Controls.Add(this.xfLable4);
            this.xfPanel4.Controls.Add(this.xfDTPicEndTime);
            this.xfPanel4.Controls.Add(this.xfDTPicStartTime);
            this.xfPanel4.Controls.Add(this.xfTxtBtnInGoodsID2);
            this.xfPanel4.Controls.Add(this.xfLable5);
            this.xfPanel4.Controls.Add(this.xfBtnDelete2);
            this.xfPanel4.Controls.Add(this.xfbtnSelect2);
            this.xfPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel4.Location = new System.Drawing.Point(3, 3);
            this.xfPanel4.Name = "xfPanel4";
            this.xfPanel4.Size = new System.Drawing.Size(730, 59);
            this.xfPanel4.TabIndex = 1;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(282, 9);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(17, 12);
            this.xfLable3.TabIndex = 8;
            this.xfLable3.Text = "至";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(50, 9);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 9;
            this.xfLable4.Text = "申请时间";
            // 
            // xfDTPicEndTime
            // 
            this.xfDTPicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDTPicEndTime.Location = new System.Drawing.Point(333, 6);
            this.xfDTPicEndTime.Name = "xfDTPicEndTime";
            this.xfDTPicEndTime.Size = new System.Drawing.Size(145, 21);
            this.xfDTPicEndTime.TabIndex = 6;
            // 
            // xfDTPicStartTime
            // 
            this.xfDTPicStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDTPicStartTime.Location = new System.Drawing.Point(107, 6);
            this.xfDTPicStartTime.Name = "xfDTPicStartTime";
            this.xfDTPicStartTime.Size = new System.Drawing.Size(141, 21);
            this.xfDTPicStartTime.TabIndex = 7;
            // 
            // xfTxtBtnInGoodsID2
            // 
            this.xfTxtBtnInGoodsID2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID2.BtnShow = true;
            this.xfTxtBtnInGoodsID2.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID2.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID2.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID2.IsMaxShow = true;
            this.xfTxtBtnInGoodsID2.Key = 0;
            this.xfTxtBtnInGoodsID2.Location = new System.Drawing.Point(107, 33);
            this.xfTxtBtnInGoodsID2.Name = "xfTxtBtnInGoodsID2";
            this.xfTxtBtnInGoodsID2.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID2.objectIDValue = null;
            this.xfTxtBtnInGoodsID2.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID2.objectNameValue = null;
            this.xfTxtBtnInGoodsID2.Size = new System.Drawing.Size(371, 21);
            this.xfTxtBtnInGoodsID2.TabIndex = 4;
            this.xfTxtBtnInGoodsID2.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID2.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID2_ButtonClick);
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(41, 33);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(63, 18);
            this.xfLable5.TabIndex = 3;
            this.xfLable5.Text = "货品名称";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnDelete2
            // 
            this.xfBtnDelete2.Location = new System.Drawing.Point(631, 21);
            this.xfBtnDelete2.Name = "xfBtnDelete2";
            this.xfBtnDelete2.Size = new System.Drawing.Size(64, 23);
            this.xfBtnDelete2.TabIndex = 1;
            this.xfBtnDelete2.Text = "删除";
            this.xfBtnDelete2.UseVisualStyleBackColor = true;
            this.xfBtnDelete2.Click += new System.EventHandler(this.xfBtnDelete2_Click);
            // 
            // xfbtnSelect2
            // 
            this.xfbtnSelect2.Location = new System.Drawing.Point(551, 21);
            this.xfbtnSelect2.Name = "xfbtnSelect2";
            this.xfbtnSelect2.Size = new System.Drawing.Size(64, 23);
            this.xfbtnSelect2.TabIndex = 0;
            this.xfbtnSelect2.Text = "查询";
            this.xfbtnSelect2.UseVisualStyleBackColor = true;
            this.xfbtnSelect2.Click += new System.EventHandler(this.xfbtnSelect2_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage3.Controls.Add(this.xfLable16);
            this.tabPage3.Controls.Add(this.xfdgvDeleteBar);
            this.tabPage3.Controls.Add(this.xfTxtBoxBarCodeValueDelete);
            this.tabPage3.Controls.Add(this.xfBtnConsure);
            this.tabPage3.Controls.Add(this.xfButton1);
            this.tabPage3.Controls.Add(this.xfLable15);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(736, 468);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "删除条码";
            // 
            // xfLable16
            // 
            this.xfLable16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable16.AutoSize = true;
            this.xfLable16.ForeColor = System.Drawing.Color.Red;
            this.xfLable16.Location = new System.Drawing.Point(147, 55);
            this.xfLable16.Name = "xfLable16";
            this.xfLable16.Size = new System.Drawing.Size(185, 12);
            this.xfLable16.TabIndex = 42;
            this.xfLable16.Text = "温馨提示：只能删除未入库的条码";
            // 
            // xfdgvDeleteBar
            // 
            this.xfdgvDeleteBar.AllowUserToAddRows = false;
            this.xfdgvDeleteBar.AllowUserToDeleteRows = false;
            this.xfdgvDeleteBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvDeleteBar.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvDeleteBar.CellClickColumnName = "";
            this.xfdgvDeleteBar.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvDeleteBar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDeleteBar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvDeleteBar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvDeleteBar.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgvDeleteBar.EditShowDropDownGoodsForm = false;
            this.xfdgvDeleteBar.EnableHeadersVisualStyles = false;
            this.xfdgvDeleteBar.FormName = "";
            this.xfdgvDeleteBar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvDeleteBar.InObjectIDName = "";
            this.xfdgvDeleteBar.IsEnterToTab = true;
            this.xfdgvDeleteBar.IsOpenGoods = true;
            this.xfdgvDeleteBar.IsShowSelectBtn = true;
            this.xfdgvDeleteBar.IsUseEditCell = true;
            this.xfdgvDeleteBar.Location = new System.Drawing.Point(182, 101);
            this.xfdgvDeleteBar.MainObjectName = "";
            this.xfdgvDeleteBar.ModelName = "";
            this.xfdgvDeleteBar.ModoleDGName = "";
            this.xfdgvDeleteBar.MultiSelect = false;
            this.xfdgvDeleteBar.Name = "xfdgvDeleteBar";
            this.xfdgvDeleteBar.ObjectDataSet = null;
            this.xfdgvDeleteBar.OwnerForm = null;
            this.xfdgvDeleteBar.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDeleteBar.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgvDeleteBar.RowTemplate.Height = 23;
            this.xfdgvDeleteBar.Size = new System.Drawing.Size(291, 313);
            this.xfdgvDeleteBar.StatisticsTypeName = "";
            this.xfdgvDeleteBar.SubInIDName = "";
            this.xfdgvDeleteBar.SubObjectName = "";
            this.xfdgvDeleteBar.TabIndex = 41;
            this.xfdgvDeleteBar.UCBillDefItems = null;
            this.xfdgvDeleteBar.UCBillQtyMoney = null;
            this.xfdgvDeleteBar.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBoxBarCodeValueDelete
            // 
            this.xfTxtBoxBarCodeValueDelete.AcceptsTab = true;
            this.xfTxtBoxBarCodeValueDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxBarCodeValueDelete.Location = new System.Drawing.Point(182, 74);
            this.xfTxtBoxBarCodeValueDelete.MaxLength = 60;
            this.xfTxtBoxBarCodeValueDelete.Name = "xfTxtBoxBarCodeValueDelete";
            this.xfTxtBoxBarCodeValueDelete.Size = new System.Drawing.Size(291, 21);
            this.xfTxtBoxBarCodeValueDelete.TabIndex = 38;
            this.xfTxtBoxBarCodeValueDelete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValueDelete_KeyDown);
            // 
            // xfBtnConsure
            // 
            this.xfBtnConsure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnConsure.ForeColor = System.Drawing.Color.Black;
            this.xfBtnConsure.Location = new System.Drawing.Point(504, 74);
            this.xfBtnConsure.Name = "xfBtnConsure";
            this.xfBtnConsure.Size = new System.Drawing.Size(85, 24);
            this.xfBtnConsure.TabIndex = 40;
            this.xfBtnConsure.Text = "确定";
            this.xfBtnConsure.UseVisualStyleBackColor = true;
            this.xfBtnConsure.Click += new System.EventHandler(this.xfBtnConsure_Click);
            // 
            // xfButton1
            // 
            this.xfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfButton1.ForeColor = System.Drawing.Color.Black;
            this.xfButton1.Location = new System.Drawing.Point(504, 142);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(85, 24);
            this.xfButton1.TabIndex = 39;
            this.xfButton1.Text = "删除条码";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // xfLable15
            // 
            this.xfLable15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable15.AutoSize = true;
            this.xfLable15.Location = new System.Drawing.Point(147, 76);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(29, 12);
            this.xfLable15.TabIndex = 37;
            this.xfLable15.Text = "条码";
            // 
            // dsDeleteBar
            // 
            this.dsDeleteBar.DataSetName = "dsDeleteBar";
            this.dsDeleteBar.Tables.AddRange(new System.Data.DataTable[] {
            this.dtDeleteBar});
            // 
            // dtDeleteBar
            // 
            this.dtDeleteBar.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue});
            this.dtDeleteBar.TableName = "dtDeleteBar";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // Code_ManageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.xfPanel1);
            this.Name = "Code_ManageView";
            this.TabText = "条码整理";
            this.Tag = "";
            this.Text = "条码整理";
            this.xfPanel1.ResumeLayout(false);
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.xfPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNoPrint)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNoStorageIn)).EndInit();
            this.xfPanel4.ResumeLayout(false);
            this.xfPanel4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDeleteBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDeleteBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeleteBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimPicEndDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvNoPrint;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvNoStorageIn;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDTPicEndTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDTPicStartTime;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete2;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnSelect2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private System.Windows.Forms.TabPage tabPage3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable16;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvDeleteBar;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValueDelete;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnConsure;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable15;
        private System.Data.DataSet dsDeleteBar;
        private System.Data.DataTable dtDeleteBar;
        private System.Data.DataColumn BarCodeValue;
    }
}
