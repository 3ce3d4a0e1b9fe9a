namespace MELVIMEX.PMS.View.View
{
    partial class SC_ProcessLineView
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC_ProcessLineView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSC_ProcessLine = new System.Data.DataSet();
            this.dtSC_ProcessLine = new System.Data.DataTable();
            this.InProcessLineID0 = new System.Data.DataColumn();
            this.ProcessLineID1 = new System.Data.DataColumn();
            this.ProcessLineName2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.dtSC_ProcessLineDtl = new System.Data.DataTable();
            this.SysNo6 = new System.Data.DataColumn();
            this.InProcessLineID7 = new System.Data.DataColumn();
            this.InWorkOperationID8 = new System.Data.DataColumn();
            this.SeqNo9 = new System.Data.DataColumn();
            this.WorkOperationName = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsSC_ProcessLine = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_ProcessLineDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblProcessLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProcessLineID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblProcessLineName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProcessLineName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfbtnFirst = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnLast = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnMove = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgSC_ProcessLineDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ProcessLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProcessLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProcessLineDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProcessLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProcessLineDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.xfPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ProcessLineDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgSC_ProcessLineDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(742, 490);
            // 
            // dsSC_ProcessLine
            // 
            this.dsSC_ProcessLine.DataSetName = "dsSC_ProcessLine";
            this.dsSC_ProcessLine.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_ProcessLine,
            this.dtSC_ProcessLineDtl});
            // 
            // dtSC_ProcessLine
            // 
            this.dtSC_ProcessLine.Columns.AddRange(new System.Data.DataColumn[] {
            this.InProcessLineID0,
            this.ProcessLineID1,
            this.ProcessLineName2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5});
            this.dtSC_ProcessLine.TableName = "SC_ProcessLine";
            // 
            // InProcessLineID0
            // 
            this.InProcessLineID0.ColumnName = "InProcessLineID";
            this.InProcessLineID0.DataType = typeof(int);
            // 
            // ProcessLineID1
            // 
            this.ProcessLineID1.ColumnName = "ProcessLineID";
            this.ProcessLineID1.MaxLength = 30;
            // 
            // ProcessLineName2
            // 
            this.ProcessLineName2.ColumnName = "ProcessLineName";
            this.ProcessLineName2.MaxLength = 30;
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(int);
            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            this.Remark5.MaxLength = 100;
            // 
            // dtSC_ProcessLineDtl
            // 
            this.dtSC_ProcessLineDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo6,
            this.InProcessLineID7,
            this.InWorkOperationID8,
            this.SeqNo9,
            this.WorkOperationName,
            this.dataColumn1});
            this.dtSC_ProcessLineDtl.TableName = "SC_ProcessLineDtl";
            // 
            // SysNo6
            // 
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            // 
            // InProcessLineID7
            // 
            this.InProcessLineID7.ColumnName = "InProcessLineID";
            this.InProcessLineID7.DataType = typeof(int);
            // 
            // InWorkOperationID8
            // 
            this.InWorkOperationID8.ColumnName = "InWorkOperationID";
            this.InWorkOperationID8.DataType = typeof(int);
            // 
            // SeqNo9
            // 
            this.SeqNo9.ColumnName = "SeqNo";
            this.SeqNo9.DataType = typeof(short);
            // 
            // WorkOperationName
            // 
            this.WorkOperationName.ColumnName = "WorkOperationName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // bsSC_ProcessLine
            // 
            this.bsSC_ProcessLine.DataMember = "SC_ProcessLine";
            this.bsSC_ProcessLine.DataSource = this.dsSC_ProcessLine;
            // 
            // bsSC_ProcessLineDtl
            // 
            this.bsSC_ProcessLineDtl.DataMember = "SC_ProcessLineDtl";
            this.bsSC_ProcessLineDtl.DataSource = this.dsSC_ProcessLine;
            // 
            // xfLblProcessLineID
            // 
            this.xfLblProcessLineID.Location = new System.Drawing.Point(3, 14);
            this.xfLblProcessLineID.Name = "xfLblProcessLineID";
            this.xfLblProcessLineID.Size = new System.Drawing.Size(99, 21);
            this.xfLblProcessLineID.TabIndex = 6;
            this.xfLblProcessLineID.Text = "工艺路线编号";
            this.xfLblProcessLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProcessLineID
            // 
            this.xfTxtBoxProcessLineID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_ProcessLine, "InProcessLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxProcessLineID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ProcessLine, "ProcessLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxProcessLineID.Location = new System.Drawing.Point(105, 12);
            this.xfTxtBoxProcessLineID.MaxLength = 30;
            this.xfTxtBoxProcessLineID.Name = "xfTxtBoxProcessLineID";
            this.xfTxtBoxProcessLineID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxProcessLineID.TabIndex = 5;
            // 
            // xfLblProcessLineName
            // 
            this.xfLblProcessLineName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblProcessLineName.Location = new System.Drawing.Point(304, 12);
            this.xfLblProcessLineName.Name = "xfLblProcessLineName";
            this.xfLblProcessLineName.Size = new System.Drawing.Size(94, 21);
            this.xfLblProcessLineName.TabIndex = 8;
            this.xfLblProcessLineName.Text = "工艺路线";
            this.xfLblProcessLineName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProcessLineName
            // 
            this.xfTxtBoxProcessLineName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ProcessLine, "ProcessLineName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxProcessLineName.Location = new System.Drawing.Point(401, 12);
            this.xfTxtBoxProcessLineName.MaxLength = 30;
            this.xfTxtBoxProcessLineName.Name = "xfTxtBoxProcessLineName";
            this.xfTxtBoxProcessLineName.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxProcessLineName.TabIndex = 7;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillUser.Location = new System.Drawing.Point(352, 10);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(44, 21);
            this.xfLblDoBillUser.TabIndex = 10;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ProcessLine, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(399, 10);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(136, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 9;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblDoBillDate.Location = new System.Drawing.Point(526, 8);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 12;
            this.xfLblDoBillDate.Text = "制单时间";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ProcessLine, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(603, 8);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(127, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 11;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(28, 35);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 14;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ProcessLine, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(105, 39);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(462, 21);
            this.xfMulTxtBoxRemark.TabIndex = 13;
            // 
            // xfbtnFirst
            // 
            this.xfbtnFirst.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfbtnFirst.BackgroundImage")));
            this.xfbtnFirst.Location = new System.Drawing.Point(17, 131);
            this.xfbtnFirst.Name = "xfbtnFirst";
            this.xfbtnFirst.Size = new System.Drawing.Size(21, 20);
            this.xfbtnFirst.TabIndex = 7;
            this.xfbtnFirst.UseVisualStyleBackColor = true;
            this.xfbtnFirst.Click += new System.EventHandler(this.xfbtnFirst_Click);
            // 
            // xfBtnLast
            // 
            this.xfBtnLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfBtnLast.BackgroundImage")));
            this.xfBtnLast.Location = new System.Drawing.Point(17, 183);
            this.xfBtnLast.Name = "xfBtnLast";
            this.xfBtnLast.Size = new System.Drawing.Size(21, 20);
            this.xfBtnLast.TabIndex = 8;
            this.xfBtnLast.UseVisualStyleBackColor = true;
            this.xfBtnLast.Click += new System.EventHandler(this.xfBtnLast_Click);
            // 
            // xfBtnMove
            // 
            this.xfBtnMove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfBtnMove.BackgroundImage")));
            this.xfBtnMove.Location = new System.Drawing.Point(17, 235);
            this.xfBtnMove.Name = "xfBtnMove";
            this.xfBtnMove.Size = new System.Drawing.Size(21, 19);
            this.xfBtnMove.TabIndex = 8;
            this.xfBtnMove.UseVisualStyleBackColor = true;
            this.xfBtnMove.Click += new System.EventHandler(this.xfBtnMove_Click);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxProcessLineName);
            this.xfPanelTop.Controls.Add(this.xfLblProcessLineID);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblProcessLineName);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxProcessLineID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(742, 69);
            this.xfPanelTop.TabIndex = 15;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfPanelBottom.Controls.Add(this.xfLblDoBillUser);
            this.xfPanelBottom.Controls.Add(this.xfDatTimPicDoBillDate);
            this.xfPanelBottom.Controls.Add(this.xfLblDoBillDate);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 453);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(742, 37);
            this.xfPanelBottom.TabIndex = 16;
            // 
            // xfdgSC_ProcessLineDtl
            // 
            this.xfdgSC_ProcessLineDtl.AllowUserToDeleteRows = false;
            this.xfdgSC_ProcessLineDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSC_ProcessLineDtl.CellClickColumnName = "WorkOperationName";
            this.xfdgSC_ProcessLineDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_ProcessLineDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ProcessLineDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSC_ProcessLineDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_ProcessLineDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_ProcessLineDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSC_ProcessLineDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_ProcessLineDtl.EditShowDropDownGoodsForm = false;
            this.xfdgSC_ProcessLineDtl.EnableHeadersVisualStyles = false;
            this.xfdgSC_ProcessLineDtl.FormName = "";
            this.xfdgSC_ProcessLineDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSC_ProcessLineDtl.InObjectIDName = "";
            this.xfdgSC_ProcessLineDtl.IsEnterToTab = true;
            this.xfdgSC_ProcessLineDtl.IsOpenGoods = true;
            this.xfdgSC_ProcessLineDtl.IsShowSelectBtn = true;
            this.xfdgSC_ProcessLineDtl.IsUseEditCell = true;
            this.xfdgSC_ProcessLineDtl.Location = new System.Drawing.Point(0, 69);
            this.xfdgSC_ProcessLineDtl.MainObjectName = "";
            this.xfdgSC_ProcessLineDtl.ModelName = "";
            this.xfdgSC_ProcessLineDtl.ModoleDGName = "";
            this.xfdgSC_ProcessLineDtl.MultiSelect = false;
            this.xfdgSC_ProcessLineDtl.Name = "xfdgSC_ProcessLineDtl";
            this.xfdgSC_ProcessLineDtl.ObjectDataSet = null;
            this.xfdgSC_ProcessLineDtl.OwnerForm = null;
            this.xfdgSC_ProcessLineDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ProcessLineDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSC_ProcessLineDtl.RowTemplate.Height = 23;
            this.xfdgSC_ProcessLineDtl.Size = new System.Drawing.Size(687, 384);
            this.xfdgSC_ProcessLineDtl.StatisticsTypeName = "";
            this.xfdgSC_ProcessLineDtl.SubInIDName = "";
            this.xfdgSC_ProcessLineDtl.SubObjectName = "";
            this.xfdgSC_ProcessLineDtl.TabIndex = 5;
            this.xfdgSC_ProcessLineDtl.UCBillDefItems = null;
            this.xfdgSC_ProcessLineDtl.UCBillQtyMoney = null;
            this.xfdgSC_ProcessLineDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSC_ProcessLineDtl.CellButtonClick += new System.EventHandler(this.xfdgSC_ProcessLineDtl_CellButtonClick);
            this.xfdgSC_ProcessLineDtl.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.xfdgSC_ProcessLineDtl_EditingControlShowing);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfbtnFirst);
            this.xfPanel1.Controls.Add(this.xfBtnMove);
            this.xfPanel1.Controls.Add(this.xfBtnLast);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanel1.Location = new System.Drawing.Point(687, 69);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(55, 384);
            this.xfPanel1.TabIndex = 17;
            // 
            // SC_ProcessLineView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 515);
            this.Name = "SC_ProcessLineView";
            this.TabText = "工艺路线";
            this.Text = "工艺路线编辑";
            this.Load += new System.EventHandler(this.SC_ProcessLineView_Load);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ProcessLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProcessLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProcessLineDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProcessLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProcessLineDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ProcessLineDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsSC_ProcessLine;
        private System.Data.DataTable dtSC_ProcessLine;
        private System.Data.DataColumn InProcessLineID0;
        private System.Data.DataColumn ProcessLineID1;
        private System.Data.DataColumn ProcessLineName2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private System.Data.DataTable dtSC_ProcessLineDtl;
        private System.Data.DataColumn SysNo6;
        private System.Data.DataColumn InProcessLineID7;
        private System.Data.DataColumn InWorkOperationID8;
        private System.Data.DataColumn SeqNo9;
        private System.Windows.Forms.BindingSource bsSC_ProcessLine;
        private System.Windows.Forms.BindingSource bsSC_ProcessLineDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProcessLineID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxProcessLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProcessLineName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxProcessLineName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnLast;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnFirst;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnMove;
        private System.Data.DataColumn WorkOperationName;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_ProcessLineDtl;

    }
}
