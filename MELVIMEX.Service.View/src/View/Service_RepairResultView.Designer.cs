namespace MELVIMEX.Service.View.View
{
    partial class Service_RepairResultView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsService_RepairResult = new System.Data.DataSet();
            this.dtService_RepairResult = new System.Data.DataTable();
            this.InRepairResultID0 = new System.Data.DataColumn();
            this.RepairResultID1 = new System.Data.DataColumn();
            this.FinishTime5 = new System.Data.DataColumn();
            this.InRepairApplyID2 = new System.Data.DataColumn();
            this.BarCodeValue3 = new System.Data.DataColumn();
            this.Solution = new System.Data.DataColumn();
            this.ResultInfo6 = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.RepairUser4 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtService_RepairResultDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InRepairResultID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsID12 = new System.Data.DataColumn();
            this.GoodsName13 = new System.Data.DataColumn();
            this.BarCodeValue14 = new System.Data.DataColumn();
            this.InUnitID15 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsService_RepairResult = new System.Windows.Forms.BindingSource(this.components);
            this.bsService_RepairResultDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblRepairResultID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRepairResultID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInRepairApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInRepairApplyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicFinishTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblResultInfo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxSolution = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxResultInfo = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgService_RepairResultDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsService_RepairResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairResultDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsService_RepairResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsService_RepairResultDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgService_RepairResultDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgService_RepairResultDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(793, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgService_RepairResultDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsService_RepairResult
            // 
            this.dsService_RepairResult.DataSetName = "dsService_RepairResult";
            this.dsService_RepairResult.Tables.AddRange(new System.Data.DataTable[] {
            this.dtService_RepairResult,
            this.dtService_RepairResultDtl});
            // 
            // dtService_RepairResult
            // 
            this.dtService_RepairResult.Columns.AddRange(new System.Data.DataColumn[] {
            this.InRepairResultID0,
            this.RepairResultID1,
            this.FinishTime5,
            this.InRepairApplyID2,
            this.BarCodeValue3,
            this.Solution,
            this.ResultInfo6,
            this.InDeptID,
            this.RepairUser4,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState,
            this.InComID});
            this.dtService_RepairResult.TableName = "Service_RepairResult";
            // 
            // InRepairResultID0
            // 
            this.InRepairResultID0.ColumnName = "InRepairResultID";
            this.InRepairResultID0.DataType = typeof(int);
            // 
            // RepairResultID1
            // 
            this.RepairResultID1.ColumnName = "RepairResultID";
            // 
            // FinishTime5
            // 
            this.FinishTime5.ColumnName = "FinishTime";
            this.FinishTime5.DataType = typeof(System.DateTime);
            // 
            // InRepairApplyID2
            // 
            this.InRepairApplyID2.ColumnName = "InRepairApplyID";
            this.InRepairApplyID2.DataType = typeof(int);
            // 
            // BarCodeValue3
            // 
            this.BarCodeValue3.ColumnName = "BarCodeValue";
            // 
            // Solution
            // 
            this.Solution.ColumnName = "Solution";
            // 
            // ResultInfo6
            // 
            this.ResultInfo6.ColumnName = "ResultInfo";
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // RepairUser4
            // 
            this.RepairUser4.ColumnName = "RepairUser";
            this.RepairUser4.DataType = typeof(int);
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtService_RepairResultDtl
            // 
            this.dtService_RepairResultDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InRepairResultID10,
            this.InGoodsID11,
            this.GoodsID12,
            this.GoodsName13,
            this.BarCodeValue14,
            this.InUnitID15,
            this.UnitName,
            this.dataColumn1});
            this.dtService_RepairResultDtl.TableName = "Service_RepairResultDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InRepairResultID10
            // 
            this.InRepairResultID10.ColumnName = "InRepairResultID";
            this.InRepairResultID10.DataType = typeof(int);
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsID12
            // 
            this.GoodsID12.ColumnName = "GoodsID";
            // 
            // GoodsName13
            // 
            this.GoodsName13.ColumnName = "GoodsName";
            // 
            // BarCodeValue14
            // 
            this.BarCodeValue14.ColumnName = "BarCodeValue";
            // 
            // InUnitID15
            // 
            this.InUnitID15.ColumnName = "InUnitID";
            this.InUnitID15.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // bsService_RepairResult
            // 
            this.bsService_RepairResult.DataMember = "Service_RepairResult";
            this.bsService_RepairResult.DataSource = this.dsService_RepairResult;
            // 
            // bsService_RepairResultDtl
            // 
            this.bsService_RepairResultDtl.DataMember = "Service_RepairResultDtl";
            this.bsService_RepairResultDtl.DataSource = this.dsService_RepairResult;
            // 
            // xfLblRepairResultID
            // 
            this.xfLblRepairResultID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblRepairResultID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblRepairResultID.ForeColor = System.Drawing.Color.White;
            this.xfLblRepairResultID.Location = new System.Drawing.Point(363, 5);
            this.xfLblRepairResultID.Name = "xfLblRepairResultID";
            this.xfLblRepairResultID.Size = new System.Drawing.Size(32, 21);
            this.xfLblRepairResultID.TabIndex = 0;
            this.xfLblRepairResultID.Text = "单号";
            this.xfLblRepairResultID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRepairResultID
            // 
            this.xfTxtBoxRepairResultID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRepairResultID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsService_RepairResult, "InRepairResultID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRepairResultID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairResult, "RepairResultID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRepairResultID.Location = new System.Drawing.Point(399, 5);
            this.xfTxtBoxRepairResultID.MaxLength = 30;
            this.xfTxtBoxRepairResultID.Name = "xfTxtBoxRepairResultID";
            this.xfTxtBoxRepairResultID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxRepairResultID.TabIndex = 0;
            // 
            // xfLblInRepairApplyID
            // 
            this.xfLblInRepairApplyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInRepairApplyID.Location = new System.Drawing.Point(12, 57);
            this.xfLblInRepairApplyID.Name = "xfLblInRepairApplyID";
            this.xfLblInRepairApplyID.Size = new System.Drawing.Size(83, 21);
            this.xfLblInRepairApplyID.TabIndex = 1;
            this.xfLblInRepairApplyID.Text = "维修申请单号";
            this.xfLblInRepairApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInRepairApplyID
            // 
            this.xfTxtBtnInRepairApplyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInRepairApplyID.BtnShow = true;
            this.xfTxtBtnInRepairApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsService_RepairResult, "InRepairApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInRepairApplyID.FunctionName = "Service_RepairApplyView";
            this.xfTxtBtnInRepairApplyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInRepairApplyID.InObjectIDName = "InRepairApplyID";
            this.xfTxtBtnInRepairApplyID.IsMaxShow = true;
            this.xfTxtBtnInRepairApplyID.Key = 0;
            this.xfTxtBtnInRepairApplyID.Location = new System.Drawing.Point(101, 57);
            this.xfTxtBtnInRepairApplyID.Name = "xfTxtBtnInRepairApplyID";
            this.xfTxtBtnInRepairApplyID.ObjectIDName = "InRepairApplyID";
            this.xfTxtBtnInRepairApplyID.objectIDValue = null;
            this.xfTxtBtnInRepairApplyID.ObjectName = "RepairApplyID";
            this.xfTxtBtnInRepairApplyID.objectNameValue = null;
            this.xfTxtBtnInRepairApplyID.Size = new System.Drawing.Size(414, 21);
            this.xfTxtBtnInRepairApplyID.TabIndex = 1;
            this.xfTxtBtnInRepairApplyID.TableNameOrViewName = "Service_RepairApply";
            this.xfTxtBtnInRepairApplyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInRepairApplyID_ButtonClick);
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(12, 86);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(83, 21);
            this.xfLblBarCodeValue.TabIndex = 2;
            this.xfLblBarCodeValue.Text = "产品条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairResult, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(101, 86);
            this.xfTxtBoxBarCodeValue.MaxLength = 30;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(414, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 2;
            // 
            // xfLblFinishTime
            // 
            this.xfLblFinishTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblFinishTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblFinishTime.ForeColor = System.Drawing.Color.White;
            this.xfLblFinishTime.Location = new System.Drawing.Point(559, 5);
            this.xfLblFinishTime.Name = "xfLblFinishTime";
            this.xfLblFinishTime.Size = new System.Drawing.Size(65, 21);
            this.xfLblFinishTime.TabIndex = 4;
            this.xfLblFinishTime.Text = "开单时间";
            this.xfLblFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicFinishTime
            // 
            this.xfDatTimPicFinishTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsService_RepairResult, "FinishTime", true));
            this.xfDatTimPicFinishTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishTime.Location = new System.Drawing.Point(627, 5);
            this.xfDatTimPicFinishTime.Name = "xfDatTimPicFinishTime";
            this.xfDatTimPicFinishTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicFinishTime.TabIndex = 4;
            // 
            // xfLblResultInfo
            // 
            this.xfLblResultInfo.ForeColor = System.Drawing.Color.Blue;
            this.xfLblResultInfo.Location = new System.Drawing.Point(12, 114);
            this.xfLblResultInfo.Name = "xfLblResultInfo";
            this.xfLblResultInfo.Size = new System.Drawing.Size(83, 21);
            this.xfLblResultInfo.TabIndex = 5;
            this.xfLblResultInfo.Text = "解决方法";
            this.xfLblResultInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxSolution
            // 
            this.xfMulTxtBoxSolution.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairResult, "Solution", true));
            this.xfMulTxtBoxSolution.Location = new System.Drawing.Point(101, 115);
            this.xfMulTxtBoxSolution.MaxLength = 100;
            this.xfMulTxtBoxSolution.Multiline = true;
            this.xfMulTxtBoxSolution.Name = "xfMulTxtBoxSolution";
            this.xfMulTxtBoxSolution.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxSolution.Size = new System.Drawing.Size(680, 47);
            this.xfMulTxtBoxSolution.TabIndex = 5;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.xfLblTitle);
            this.xfPanel1.Controls.Add(this.xfTxtBoxRepairResultID);
            this.xfPanel1.Controls.Add(this.xfLblRepairResultID);
            this.xfPanel1.Controls.Add(this.xfLblInRepairApplyID);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInRepairApplyID);
            this.xfPanel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfMulTxtBoxResultInfo);
            this.xfPanel1.Controls.Add(this.xfMulTxtBoxSolution);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfLblResultInfo);
            this.xfPanel1.Controls.Add(this.xfDatTimPicFinishTime);
            this.xfPanel1.Controls.Add(this.xfLblFinishTime);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(793, 228);
            this.xfPanel1.TabIndex = 8;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(19, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 23;
            this.xfLblTitle.Text = "维修结果单";
            // 
            // xfMulTxtBoxResultInfo
            // 
            this.xfMulTxtBoxResultInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsService_RepairResult, "ResultInfo", true));
            this.xfMulTxtBoxResultInfo.Location = new System.Drawing.Point(101, 171);
            this.xfMulTxtBoxResultInfo.MaxLength = 100;
            this.xfMulTxtBoxResultInfo.Multiline = true;
            this.xfMulTxtBoxResultInfo.Name = "xfMulTxtBoxResultInfo";
            this.xfMulTxtBoxResultInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxResultInfo.Size = new System.Drawing.Size(680, 47);
            this.xfMulTxtBoxResultInfo.TabIndex = 5;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(12, 170);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(83, 21);
            this.xfLable1.TabIndex = 5;
            this.xfLable1.Text = "维修结果";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgService_RepairResultDtl
            // 
            this.xfdgService_RepairResultDtl.AllowUserToDeleteRows = false;
            this.xfdgService_RepairResultDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgService_RepairResultDtl.CellClickColumnName = "GoodsName";
            this.xfdgService_RepairResultDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgService_RepairResultDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgService_RepairResultDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgService_RepairResultDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgService_RepairResultDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgService_RepairResultDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgService_RepairResultDtl.EditShowDropDownGoodsForm = false;
            this.xfdgService_RepairResultDtl.EnableHeadersVisualStyles = false;
            this.xfdgService_RepairResultDtl.FormName = "";
            this.xfdgService_RepairResultDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgService_RepairResultDtl.InObjectIDName = "";
            this.xfdgService_RepairResultDtl.IsEnterToTab = true;
            this.xfdgService_RepairResultDtl.IsOpenGoods = true;
            this.xfdgService_RepairResultDtl.IsShowSelectBtn = true;
            this.xfdgService_RepairResultDtl.IsUseEditCell = true;
            this.xfdgService_RepairResultDtl.Location = new System.Drawing.Point(0, 228);
            this.xfdgService_RepairResultDtl.MainObjectName = "";
            this.xfdgService_RepairResultDtl.ModelName = "";
            this.xfdgService_RepairResultDtl.ModoleDGName = "";
            this.xfdgService_RepairResultDtl.Name = "xfdgService_RepairResultDtl";
            this.xfdgService_RepairResultDtl.ObjectDataSet = null;
            this.xfdgService_RepairResultDtl.OwnerForm = null;
            this.xfdgService_RepairResultDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgService_RepairResultDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgService_RepairResultDtl.RowTemplate.Height = 23;
            this.xfdgService_RepairResultDtl.Size = new System.Drawing.Size(793, 288);
            this.xfdgService_RepairResultDtl.StatisticsTypeName = "";
            this.xfdgService_RepairResultDtl.SubInIDName = "";
            this.xfdgService_RepairResultDtl.SubObjectName = "";
            this.xfdgService_RepairResultDtl.TabIndex = 9;
            this.xfdgService_RepairResultDtl.UCBillDefItems = null;
            this.xfdgService_RepairResultDtl.UCBillQtyMoney = null;
            this.xfdgService_RepairResultDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgService_RepairResultDtl.CellButtonClick += new System.EventHandler(this.xfdgService_RepairResultDtl_CellButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsService_RepairResult, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsService_RepairResult, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsService_RepairResult, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsService_RepairResult, "RepairUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsService_RepairResult, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 5, 14, 50, 0, 0);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(793, 32);
            this.ucBillDeptUserDate1.TabIndex = 10;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // Service_RepairResultView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 573);
            this.Name = "Service_RepairResultView";
            this.TabText = "维修结果单";
            this.Text = "维修结果单编辑";
            this.Load += new System.EventHandler(this.Service_RepairResultView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsService_RepairResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtService_RepairResultDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsService_RepairResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsService_RepairResultDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgService_RepairResultDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsService_RepairResult;
        private System.Data.DataTable dtService_RepairResult;
        private System.Data.DataColumn InRepairResultID0;
        private System.Data.DataColumn RepairResultID1;
        private System.Data.DataColumn InRepairApplyID2;
        private System.Data.DataColumn BarCodeValue3;
        private System.Data.DataColumn RepairUser4;
        private System.Data.DataColumn FinishTime5;
        private System.Data.DataColumn ResultInfo6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataTable dtService_RepairResultDtl;
        private System.Data.DataColumn SysNo9;
        private System.Data.DataColumn InRepairResultID10;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn GoodsID12;
        private System.Data.DataColumn GoodsName13;
        private System.Data.DataColumn BarCodeValue14;
        private System.Data.DataColumn InUnitID15;
        private System.Windows.Forms.BindingSource bsService_RepairResult;
        private System.Windows.Forms.BindingSource bsService_RepairResultDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRepairResultID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRepairResultID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInRepairApplyID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInRepairApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFinishTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicFinishTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblResultInfo;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxSolution;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgService_RepairResultDtl;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxResultInfo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn Solution;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn dataColumn1;
        private UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn InComID;
    }
}
