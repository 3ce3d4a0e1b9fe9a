namespace MELVIMEX.CK.View.View
{
    partial class CK_PlanInView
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
            this.dsCK_PlanIn = new System.Data.DataSet();
            this.dtCK_PlanIn = new System.Data.DataTable();
            this.InPlanInID8 = new System.Data.DataColumn();
            this.PlanInID9 = new System.Data.DataColumn();
            this.PlanBillTime = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.PlanFinishTime = new System.Data.DataColumn();
            this.InTeamsGroupID = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.dtCK_PlanInDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InPlanInID = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.Dr1 = new System.Data.DataColumn();
            this.PassDays = new System.Data.DataColumn();
            this.MemoryCode = new System.Data.DataColumn();
            this.StockMostCount = new System.Data.DataColumn();
            this.StockLeastCount = new System.Data.DataColumn();
            this.WorkOperationName = new System.Data.DataColumn();
            this.ProcessLineName = new System.Data.DataColumn();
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
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.bsCK_PlanInDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_PlanIn = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPlanInID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPlanInID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPlanTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCK_PlanInDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.RelBillID = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_PlanIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_PlanIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_PlanInDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_PlanInDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_PlanIn)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_PlanInDtl)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(203, 4);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(260, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_PlanInDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_PlanInDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsCK_PlanIn
            // 
            this.dsCK_PlanIn.DataSetName = "dsCK_PlanIn";
            this.dsCK_PlanIn.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_PlanIn,
            this.dtCK_PlanInDtl});
            // 
            // dtCK_PlanIn
            // 
            this.dtCK_PlanIn.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPlanInID8,
            this.PlanInID9,
            this.PlanBillTime,
            this.RatifyState,
            this.PlanFinishTime,
            this.InTeamsGroupID,
            this.TotalQuantity,
            this.TotalFinishQuantity,
            this.Remark,
            this.InComID,
            this.InDeptID,
            this.InUserID,
            this.DoBillUser,
            this.DoBillDate,
            this.Dr,
            this.RelBillID});
            this.dtCK_PlanIn.TableName = "CK_PlanIn";
            // 
            // InPlanInID8
            // 
            this.InPlanInID8.ColumnName = "InPlanInID";
            this.InPlanInID8.DataType = typeof(int);
            // 
            // PlanInID9
            // 
            this.PlanInID9.ColumnName = "PlanInID";
            this.PlanInID9.MaxLength = 30;
            // 
            // PlanBillTime
            // 
            this.PlanBillTime.ColumnName = "PlanBillTime";
            this.PlanBillTime.DataType = typeof(System.DateTime);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // PlanFinishTime
            // 
            this.PlanFinishTime.ColumnName = "PlanFinishTime";
            this.PlanFinishTime.DataType = typeof(System.DateTime);
            // 
            // InTeamsGroupID
            // 
            this.InTeamsGroupID.ColumnName = "InTeamsGroupID";
            this.InTeamsGroupID.DataType = typeof(int);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalFinishQuantity
            // 
            this.TotalFinishQuantity.ColumnName = "TotalFinishQuantity";
            this.TotalFinishQuantity.DataType = typeof(decimal);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // DoBillUser
            // 
            this.DoBillUser.ColumnName = "DoBillUser";
            this.DoBillUser.DataType = typeof(int);
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(int);
            // 
            // dtCK_PlanInDtl
            // 
            this.dtCK_PlanInDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InPlanInID,
            this.InGoodsID,
            this.GoodsID,
            this.GoodsName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.UnitName,
            this.ShortName,
            this.GoodsTypeName,
            this.InUnitID,
            this.Quantity,
            this.FinishQuantity,
            this.dataColumn20,
            this.Dr1,
            this.PassDays,
            this.MemoryCode,
            this.StockMostCount,
            this.StockLeastCount,
            this.WorkOperationName,
            this.ProcessLineName,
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
            this.GoodsCustomAName,
            this.GoodsCustomBName});
            this.dtCK_PlanInDtl.TableName = "CK_PlanInDtl";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // InPlanInID
            // 
            this.InPlanInID.ColumnName = "InPlanInID";
            this.InPlanInID.DataType = typeof(int);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.Caption = "GoodsTypeName";
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "Remark";
            // 
            // Dr1
            // 
            this.Dr1.ColumnName = "Dr";
            this.Dr1.DataType = typeof(int);
            // 
            // PassDays
            // 
            this.PassDays.ColumnName = "PassDays";
            // 
            // MemoryCode
            // 
            this.MemoryCode.ColumnName = "MemoryCode";
            // 
            // StockMostCount
            // 
            this.StockMostCount.ColumnName = "StockMostCount";
            this.StockMostCount.DataType = typeof(decimal);
            // 
            // StockLeastCount
            // 
            this.StockLeastCount.ColumnName = "StockLeastCount";
            this.StockLeastCount.DataType = typeof(decimal);
            // 
            // WorkOperationName
            // 
            this.WorkOperationName.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName
            // 
            this.ProcessLineName.ColumnName = "ProcessLineName";
            // 
            // UserDef1
            // 
            this.UserDef1.ColumnName = "UserDef1";
            // 
            // UserDef2
            // 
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
            // 
            // UserDef10
            // 
            this.UserDef10.ColumnName = "UserDef10";
            // 
            // UserDef11
            // 
            this.UserDef11.ColumnName = "UserDef11";
            // 
            // UserDef12
            // 
            this.UserDef12.ColumnName = "UserDef12";
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // bsCK_PlanInDtl
            // 
            this.bsCK_PlanInDtl.DataMember = "CK_PlanInDtl";
            this.bsCK_PlanInDtl.DataSource = this.dsCK_PlanIn;
            // 
            // bsCK_PlanIn
            // 
            this.bsCK_PlanIn.DataMember = "CK_PlanIn";
            this.bsCK_PlanIn.DataSource = this.dsCK_PlanIn;
            // 
            // xfLblPlanInID
            // 
            this.xfLblPlanInID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPlanInID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPlanInID.ForeColor = System.Drawing.Color.White;
            this.xfLblPlanInID.Location = new System.Drawing.Point(385, 12);
            this.xfLblPlanInID.Name = "xfLblPlanInID";
            this.xfLblPlanInID.Size = new System.Drawing.Size(30, 21);
            this.xfLblPlanInID.TabIndex = 0;
            this.xfLblPlanInID.Text = "单号";
            this.xfLblPlanInID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPlanInID
            // 
            this.xfTxtBoxPlanInID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPlanInID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_PlanIn, "InPlanInID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPlanInID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_PlanIn, "PlanInID", true));
            this.xfTxtBoxPlanInID.Location = new System.Drawing.Point(415, 12);
            this.xfTxtBoxPlanInID.MaxLength = 30;
            this.xfTxtBoxPlanInID.Name = "xfTxtBoxPlanInID";
            this.xfTxtBoxPlanInID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxPlanInID.TabIndex = 0;
            // 
            // xfLblPlanFinishTime
            // 
            this.xfLblPlanFinishTime.Location = new System.Drawing.Point(17, 48);
            this.xfLblPlanFinishTime.Name = "xfLblPlanFinishTime";
            this.xfLblPlanFinishTime.Size = new System.Drawing.Size(82, 21);
            this.xfLblPlanFinishTime.TabIndex = 4;
            this.xfLblPlanFinishTime.Text = "完成日期";
            this.xfLblPlanFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanFinishTime
            // 
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_PlanIn, "PlanFinishTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_PlanIn, "PlanFinishTime", true));
            this.xfDatTimPicPlanFinishTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanFinishTime.Location = new System.Drawing.Point(101, 46);
            this.xfDatTimPicPlanFinishTime.Name = "xfDatTimPicPlanFinishTime";
            this.xfDatTimPicPlanFinishTime.Size = new System.Drawing.Size(157, 21);
            this.xfDatTimPicPlanFinishTime.TabIndex = 2;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(51, 72);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(44, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanTime
            // 
            this.xfDatTimPicPlanTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_PlanIn, "PlanBillTime", true));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_PlanIn, "PlanBillTime", true));
            this.xfDatTimPicPlanTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanTime.Location = new System.Drawing.Point(629, 12);
            this.xfDatTimPicPlanTime.Name = "xfDatTimPicPlanTime";
            this.xfDatTimPicPlanTime.Size = new System.Drawing.Size(157, 21);
            this.xfDatTimPicPlanTime.TabIndex = 0;
            // 
            // xfLblPlanTime
            // 
            this.xfLblPlanTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPlanTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPlanTime.ForeColor = System.Drawing.Color.White;
            this.xfLblPlanTime.Location = new System.Drawing.Point(573, 12);
            this.xfLblPlanTime.Name = "xfLblPlanTime";
            this.xfLblPlanTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblPlanTime.TabIndex = 4;
            this.xfLblPlanTime.Text = "开单日期";
            this.xfLblPlanTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(15, 17);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 0;
            this.xfLblTitle.Text = "入库计划单";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_PlanIn, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(101, 72);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(681, 34);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsCK_PlanIn, "TotalFinishQuantity", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_PlanIn, "TotalQuantity", true));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 9;
            this.ucBillQtyMoney1.TotalAmountMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalFinishQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalGiftMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalMainMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalTaxMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalVirtualQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRelBillID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanTime);
            this.xfPanelTop.Controls.Add(this.xfLblPlanInID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfLblPlanTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPlanInID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 120);
            this.xfPanelTop.TabIndex = 25;
            // 
            // xfTxtBoxRelBillID
            // 
            this.xfTxtBoxRelBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_PlanIn, "RelBillID", true));
            this.xfTxtBoxRelBillID.Location = new System.Drawing.Point(625, 47);
            this.xfTxtBoxRelBillID.MaxLength = 30;
            this.xfTxtBoxRelBillID.Name = "xfTxtBoxRelBillID";
            this.xfTxtBoxRelBillID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxRelBillID.TabIndex = 11;
            this.xfTxtBoxRelBillID.TextChanged += new System.EventHandler(this.xfTxtBoxRelBillID_TextChanged);
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInTeamsGroupsID.BtnShow = true;
            this.xfTxtBtnInTeamsGroupsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_PlanIn, "InTeamsGroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(359, 46);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(138, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 10;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(548, 47);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(76, 21);
            this.xfLable1.TabIndex = 9;
            this.xfLable1.Text = "关联单据号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(298, 46);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInTeamsGroupsID.TabIndex = 9;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgCK_PlanInDtl
            // 
            this.xfdgCK_PlanInDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_PlanInDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_PlanInDtl.CellClickColumnName = "GoodsName,UnitName,Quantity,Price";
            this.xfdgCK_PlanInDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_PlanInDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_PlanInDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_PlanInDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_PlanInDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_PlanInDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_PlanInDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_PlanInDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_PlanInDtl.FormName = "";
            this.xfdgCK_PlanInDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_PlanInDtl.InObjectIDName = "";
            this.xfdgCK_PlanInDtl.IsEnterToTab = true;
            this.xfdgCK_PlanInDtl.IsOpenGoods = true;
            this.xfdgCK_PlanInDtl.IsShowSelectBtn = true;
            this.xfdgCK_PlanInDtl.IsUseEditCell = true;
            this.xfdgCK_PlanInDtl.Location = new System.Drawing.Point(0, 120);
            this.xfdgCK_PlanInDtl.MainObjectName = "";
            this.xfdgCK_PlanInDtl.ModelName = "";
            this.xfdgCK_PlanInDtl.ModoleDGName = "";
            this.xfdgCK_PlanInDtl.MultiSelect = false;
            this.xfdgCK_PlanInDtl.Name = "xfdgCK_PlanInDtl";
            this.xfdgCK_PlanInDtl.ObjectDataSet = null;
            this.xfdgCK_PlanInDtl.OwnerForm = null;
            this.xfdgCK_PlanInDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_PlanInDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_PlanInDtl.RowTemplate.Height = 23;
            this.xfdgCK_PlanInDtl.Size = new System.Drawing.Size(794, 358);
            this.xfdgCK_PlanInDtl.StatisticsTypeName = "";
            this.xfdgCK_PlanInDtl.SubInIDName = "";
            this.xfdgCK_PlanInDtl.SubObjectName = "";
            this.xfdgCK_PlanInDtl.TabIndex = 4;
            this.xfdgCK_PlanInDtl.UCBillDefItems = null;
            this.xfdgCK_PlanInDtl.UCBillQtyMoney = null;
            this.xfdgCK_PlanInDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(3, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Location = new System.Drawing.Point(58, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(50, 21);
            this.textBox3.TabIndex = 1;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_PlanIn, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_PlanIn, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_PlanIn, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_PlanIn, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_PlanIn, "InUserID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 25, 13, 34, 20, 56);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 26;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // CK_PlanInView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_PlanInView";
            this.TabText = "入库计划单";
            this.Text = "入库计划单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_PlanIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_PlanIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_PlanInDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_PlanInDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_PlanIn)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_PlanInDtl)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Data.DataSet dsCK_PlanIn;
        private System.Data.DataTable dtCK_PlanInDtl;
        private System.Data.DataTable dtCK_PlanIn;
        private System.Data.DataColumn InPlanInID8;
        private System.Data.DataColumn PlanInID9;
        private System.Windows.Forms.BindingSource bsCK_PlanInDtl;
        private System.Windows.Forms.BindingSource bsCK_PlanIn;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanInID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPlanInID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_PlanInDtl;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanTime;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn PlanBillTime;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn PlanFinishTime;
        private System.Data.DataColumn InTeamsGroupID;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalFinishQuantity;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn DoBillUser;
        private System.Data.DataColumn DoBillDate;
        private System.Data.DataColumn Dr;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InPlanInID;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn Quantity;
        private System.Data.DataColumn FinishQuantity;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn Dr1;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn BarCode;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn GoodsTypeName;
        private System.Data.DataColumn PassDays;
        private System.Data.DataColumn MemoryCode;
        private System.Data.DataColumn StockMostCount;
        private System.Data.DataColumn StockLeastCount;
        private System.Data.DataColumn WorkOperationName;
        private System.Data.DataColumn ProcessLineName;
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
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRelBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Data.DataColumn RelBillID;
    }
}
