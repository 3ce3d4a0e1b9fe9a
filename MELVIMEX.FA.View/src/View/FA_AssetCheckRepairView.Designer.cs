namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetCheckRepairView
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsFA_AssetCheckRepair = new System.Data.DataSet();
            this.dtFA_AssetCheckRepair = new System.Data.DataTable();
            this.InAssetCheckRepairID0 = new System.Data.DataColumn();
            this.AssetCheckRepairID1 = new System.Data.DataColumn();
            this.InAssetCheckPlanID2 = new System.Data.DataColumn();
            this.RepairMoney3 = new System.Data.DataColumn();
            this.RepairDate4 = new System.Data.DataColumn();
            this.InComID5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.InUserID7 = new System.Data.DataColumn();
            this.RepairResult8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.DoBillUser10 = new System.Data.DataColumn();
            this.DoBillDate11 = new System.Data.DataColumn();
            this.Remark12 = new System.Data.DataColumn();
            this.AssetBarCode13 = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.bsFA_AssetCheckRepair = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetCheckRepairID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInAssetCheckPlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInAssetCheckPlanID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRepairMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicRepairDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRepairResult = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRepairResult = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxRepairMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetCheckRepair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetCheckRepair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetCheckRepair)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfDecTxtBoxRepairMoney);
            this.pnlBaseInfo.Controls.Add(this.xfLblTransferTime);
            this.pnlBaseInfo.Controls.Add(this.xfLblTransferID);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetCheckRepairID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInAssetCheckPlanID);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicRepairDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.pnlBaseInfo.Controls.Add(this.xfLblRepairMoney);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetBarCode);
            this.pnlBaseInfo.Controls.Add(this.xfLblInAssetCheckPlanID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRepairResult);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRepairResult);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxRepairResult, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRepairResult, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInAssetCheckPlanID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblAssetBarCode, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRepairMoney, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxAssetBarCode, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicRepairDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInAssetCheckPlanID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxAssetCheckRepairID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTransferID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTransferTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDecTxtBoxRepairMoney, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            // 
            // dsFA_AssetCheckRepair
            // 
            this.dsFA_AssetCheckRepair.DataSetName = "dsFA_AssetCheckRepair";
            this.dsFA_AssetCheckRepair.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetCheckRepair});
            // 
            // dtFA_AssetCheckRepair
            // 
            this.dtFA_AssetCheckRepair.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetCheckRepairID0,
            this.AssetCheckRepairID1,
            this.InAssetCheckPlanID2,
            this.RepairMoney3,
            this.RepairDate4,
            this.InComID5,
            this.InDeptID6,
            this.InUserID7,
            this.RepairResult8,
            this.RatifyState9,
            this.DoBillUser10,
            this.DoBillDate11,
            this.Remark12,
            this.AssetBarCode13,
            this.Dr});
            this.dtFA_AssetCheckRepair.TableName = "FA_AssetCheckRepair";
            // 
            // InAssetCheckRepairID0
            // 
            this.InAssetCheckRepairID0.ColumnName = "InAssetCheckRepairID";
            this.InAssetCheckRepairID0.DataType = typeof(int);
            // 
            // AssetCheckRepairID1
            // 
            this.AssetCheckRepairID1.ColumnName = "AssetCheckRepairID";
            this.AssetCheckRepairID1.MaxLength = 30;
            // 
            // InAssetCheckPlanID2
            // 
            this.InAssetCheckPlanID2.ColumnName = "InAssetCheckPlanID";
            this.InAssetCheckPlanID2.DataType = typeof(int);
            // 
            // RepairMoney3
            // 
            this.RepairMoney3.ColumnName = "RepairMoney";
            this.RepairMoney3.DataType = typeof(decimal);
            // 
            // RepairDate4
            // 
            this.RepairDate4.ColumnName = "RepairDate";
            this.RepairDate4.DataType = typeof(System.DateTime);
            // 
            // InComID5
            // 
            this.InComID5.ColumnName = "InComID";
            this.InComID5.DataType = typeof(int);
            // 
            // InDeptID6
            // 
            this.InDeptID6.ColumnName = "InDeptID";
            this.InDeptID6.DataType = typeof(int);
            // 
            // InUserID7
            // 
            this.InUserID7.ColumnName = "InUserID";
            this.InUserID7.DataType = typeof(int);
            // 
            // RepairResult8
            // 
            this.RepairResult8.ColumnName = "RepairResult";
            this.RepairResult8.MaxLength = 100;
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            // 
            // DoBillUser10
            // 
            this.DoBillUser10.ColumnName = "DoBillUser";
            this.DoBillUser10.DataType = typeof(int);
            // 
            // DoBillDate11
            // 
            this.DoBillDate11.ColumnName = "DoBillDate";
            this.DoBillDate11.DataType = typeof(System.DateTime);
            // 
            // Remark12
            // 
            this.Remark12.ColumnName = "Remark";
            this.Remark12.MaxLength = 100;
            // 
            // AssetBarCode13
            // 
            this.AssetBarCode13.ColumnName = "AssetBarCode";
            this.AssetBarCode13.MaxLength = 100;
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            // 
            // bsFA_AssetCheckRepair
            // 
            this.bsFA_AssetCheckRepair.DataMember = "FA_AssetCheckRepair";
            this.bsFA_AssetCheckRepair.DataSource = this.dsFA_AssetCheckRepair;
            // 
            // xfTxtBoxAssetCheckRepairID
            // 
            this.xfTxtBoxAssetCheckRepairID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetCheckRepairID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetCheckRepair, "InAssetCheckRepairID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetCheckRepairID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckRepair, "AssetCheckRepairID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetCheckRepairID.Location = new System.Drawing.Point(410, 7);
            this.xfTxtBoxAssetCheckRepairID.MaxLength = 30;
            this.xfTxtBoxAssetCheckRepairID.Name = "xfTxtBoxAssetCheckRepairID";
            this.xfTxtBoxAssetCheckRepairID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetCheckRepairID.TabIndex = 0;
            // 
            // xfLblInAssetCheckPlanID
            // 
            this.xfLblInAssetCheckPlanID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInAssetCheckPlanID.Location = new System.Drawing.Point(95, 88);
            this.xfLblInAssetCheckPlanID.Name = "xfLblInAssetCheckPlanID";
            this.xfLblInAssetCheckPlanID.Size = new System.Drawing.Size(82, 21);
            this.xfLblInAssetCheckPlanID.TabIndex = 4;
            this.xfLblInAssetCheckPlanID.Text = "定检计划名称";
            this.xfLblInAssetCheckPlanID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInAssetCheckPlanID
            // 
            this.xfTxtBtnInAssetCheckPlanID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetCheckPlanID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInAssetCheckPlanID.BtnShow = true;
            this.xfTxtBtnInAssetCheckPlanID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetCheckRepair, "InAssetCheckPlanID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInAssetCheckPlanID.FunctionName = "FA_AssetCheckPlanView";
            this.xfTxtBtnInAssetCheckPlanID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInAssetCheckPlanID.InObjectIDName = "InAssetCheckPlanID";
            this.xfTxtBtnInAssetCheckPlanID.IsMaxShow = true;
            this.xfTxtBtnInAssetCheckPlanID.Key = 0;
            this.xfTxtBtnInAssetCheckPlanID.Location = new System.Drawing.Point(181, 88);
            this.xfTxtBtnInAssetCheckPlanID.Name = "xfTxtBtnInAssetCheckPlanID";
            this.xfTxtBtnInAssetCheckPlanID.ObjectIDName = "AssetCheckPlanID";
            this.xfTxtBtnInAssetCheckPlanID.objectIDValue = null;
            this.xfTxtBtnInAssetCheckPlanID.ObjectName = "AssetCheckPlanName";
            this.xfTxtBtnInAssetCheckPlanID.objectNameValue = null;
            this.xfTxtBtnInAssetCheckPlanID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInAssetCheckPlanID.TabIndex = 1;
            this.xfTxtBtnInAssetCheckPlanID.TableNameOrViewName = "FA_AssetCheckPlan";
            this.xfTxtBtnInAssetCheckPlanID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetCheckPlanID_ButtonClick);
            // 
            // xfLblRepairMoney
            // 
            this.xfLblRepairMoney.Location = new System.Drawing.Point(95, 124);
            this.xfLblRepairMoney.Name = "xfLblRepairMoney";
            this.xfLblRepairMoney.Size = new System.Drawing.Size(82, 21);
            this.xfLblRepairMoney.TabIndex = 5;
            this.xfLblRepairMoney.Text = "检修费用";
            this.xfLblRepairMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicRepairDate
            // 
            this.xfDatTimPicRepairDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicRepairDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetCheckRepair, "RepairDate", true));
            this.xfDatTimPicRepairDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckRepair, "RepairDate", true));
            this.xfDatTimPicRepairDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicRepairDate.Location = new System.Drawing.Point(625, 7);
            this.xfDatTimPicRepairDate.Name = "xfDatTimPicRepairDate";
            this.xfDatTimPicRepairDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicRepairDate.TabIndex = 3;
            // 
            // xfLblRepairResult
            // 
            this.xfLblRepairResult.Location = new System.Drawing.Point(95, 159);
            this.xfLblRepairResult.Name = "xfLblRepairResult";
            this.xfLblRepairResult.Size = new System.Drawing.Size(82, 21);
            this.xfLblRepairResult.TabIndex = 10;
            this.xfLblRepairResult.Text = "检修结果";
            this.xfLblRepairResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRepairResult
            // 
            this.xfTxtBoxRepairResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRepairResult.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckRepair, "RepairResult", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRepairResult.Location = new System.Drawing.Point(181, 159);
            this.xfTxtBoxRepairResult.MaxLength = 100;
            this.xfTxtBoxRepairResult.Multiline = true;
            this.xfTxtBoxRepairResult.Name = "xfTxtBoxRepairResult";
            this.xfTxtBoxRepairResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRepairResult.Size = new System.Drawing.Size(383, 144);
            this.xfTxtBoxRepairResult.TabIndex = 7;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(106, 322);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 14;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckRepair, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(181, 323);
            this.xfTxtBoxRemark.MaxLength = 100;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(383, 144);
            this.xfTxtBoxRemark.TabIndex = 11;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(466, 87);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(74, 21);
            this.xfLblAssetBarCode.TabIndex = 15;
            this.xfLblAssetBarCode.Text = "资产条码";
            this.xfLblAssetBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckRepair, "AssetBarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(543, 88);
            this.xfTxtBoxAssetBarCode.MaxLength = 100;
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetBarCode.TabIndex = 12;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(9, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 18;
            this.xfLblTitle.Text = "资产定检维修单";
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(567, 7);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 26;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(376, 7);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 25;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxRepairMoney
            // 
            this.xfDecTxtBoxRepairMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetCheckRepair, "RepairMoney", true));
            this.xfDecTxtBoxRepairMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxRepairMoney.IsInput = true;
            this.xfDecTxtBoxRepairMoney.Location = new System.Drawing.Point(181, 125);
            this.xfDecTxtBoxRepairMoney.Name = "xfDecTxtBoxRepairMoney";
            this.xfDecTxtBoxRepairMoney.Size = new System.Drawing.Size(154, 21);
            this.xfDecTxtBoxRepairMoney.TabIndex = 96;
            this.xfDecTxtBoxRepairMoney.Text = "0.00";
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "检修公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetCheckRepair, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetCheckRepair, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetCheckRepair, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetCheckRepair, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetCheckRepair, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "检修部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 26, 9, 812);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 97;
            this.ucBillDeptUserDate1.UserText = "检修人";
            // 
            // FA_AssetCheckRepairView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetCheckRepairView";
            this.TabText = "资产定检维修";
            this.Text = "资产定检维修编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetCheckRepair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetCheckRepair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetCheckRepair)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsFA_AssetCheckRepair;
        private System.Data.DataTable dtFA_AssetCheckRepair;
        private System.Data.DataColumn InAssetCheckRepairID0;
        private System.Data.DataColumn AssetCheckRepairID1;
        private System.Data.DataColumn InAssetCheckPlanID2;
        private System.Data.DataColumn RepairMoney3;
        private System.Data.DataColumn RepairDate4;
        private System.Data.DataColumn InComID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn InUserID7;
        private System.Data.DataColumn RepairResult8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn DoBillUser10;
        private System.Data.DataColumn DoBillDate11;
        private System.Data.DataColumn Remark12;
        private System.Data.DataColumn AssetBarCode13;
        private System.Windows.Forms.BindingSource bsFA_AssetCheckRepair;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckRepairID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInAssetCheckPlanID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetCheckPlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRepairMoney;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicRepairDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRepairResult;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRepairResult;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn Dr;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxRepairMoney;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
    }
}
